namespace Velletra.Base.Math
{
    /// <summary>
    /// A shape in space that GeometryIntersection can measure.
    /// </summary>
    public interface IGeometricObject
    {
        AxisAlignedBoundingBox GetBounds();
    }
}
