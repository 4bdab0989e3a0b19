using System;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Distances between shapes.
    /// </summary>
    public static class GeometryIntersection
    {
        /// <summary>
        /// The gap between two shapes, 0 where they touch or overlap. Spheres are measured from their surface; any other
        /// shape by its bounding box.
        /// </summary>
        public static float DistanceBetween(IGeometricObject a, IGeometricObject b)
        {
            var ra = a is Sphere sa ? sa.Radius : 0;
            var rb = b is Sphere sb ? sb.Radius : 0;
            var ba = a is Sphere s1 ? new AxisAlignedBoundingBox(s1.Center, s1.Center) : a.GetBounds();
            var bb = b is Sphere s2 ? new AxisAlignedBoundingBox(s2.Center, s2.Center) : b.GetBounds();
            var gap = new Float3(
                Gap(ba.min.x, ba.max.x, bb.min.x, bb.max.x),
                Gap(ba.min.y, ba.max.y, bb.min.y, bb.max.y),
                Gap(ba.min.z, ba.max.z, bb.min.z, bb.max.z));
            return MathF.Max(0, gap.Magnitude() - ra - rb);
        }

        static float Gap(float minA, float maxA, float minB, float maxB) => MathF.Max(0, MathF.Max(minB - maxA, minA - maxB));
    }
}
