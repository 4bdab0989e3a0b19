namespace Velletra.Base.Math
{
    /// <summary>
    /// Conversion between degrees and radians.
    /// </summary>
    public static class Angle
    {
        public static float DegreesToRadians(float degrees) => degrees * (System.MathF.PI / 180f);

        public static float RadiansToDegrees(float radians) => radians * (180f / System.MathF.PI);
    }
}
