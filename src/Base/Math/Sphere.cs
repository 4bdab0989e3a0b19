/*
 * Holds a ball as a center and radius; its bounding box is the cube reaching Radius past Center on
 * each axis.
 */
namespace Velletra.Base.Math
{
    /// <summary>
    /// A ball of Radius about Center.
    /// </summary>
    public class Sphere : IGeometricObject
    {
        public Float3 Center { get; set; }
        public float Radius { get; set; }

        public AxisAlignedBoundingBox GetBounds()
        {
            var r = new Float3(Radius, Radius, Radius);
            // Radius 2 at (1, 0, 0) gives min (-1, -2, -2) and max (3, 2, 2).
            return new AxisAlignedBoundingBox(Center - r, Center + r);
        }
    }
}
