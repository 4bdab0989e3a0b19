namespace Velletra.Base.Math
{
    /// <summary>
    /// The order in which Euler angles are applied, about fixed axes.
    /// </summary>
    public enum RotationOrderEnum
    {
        /// <summary>About Z first, then X, then Y.</summary>
        EulerZXY,
        Zxy = EulerZXY,
    }
}
