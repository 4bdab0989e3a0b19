using System;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Rotation quaternions, kept in a Float4 as (x, y, z, w).
    /// </summary>
    public static class Quaternion
    {
        /// <summary>The unit quaternion of m's rotation; the scale is divided out first.</summary>
        public static Float4 FromMatrix(Matrix34 m)
        {
            var a = m.a.Normalize();
            var b = m.b.Normalize();
            var c = m.c.Normalize();
            var trace = a.x + b.y + c.z;
            if (trace > 0)
            {
                var s = 0.5f / MathF.Sqrt(trace + 1);
                return new Float4((b.z - c.y) * s, (c.x - a.z) * s, (a.y - b.x) * s, 0.25f / s);
            }
            if (a.x > b.y && a.x > c.z)
            {
                var s = 2 * MathF.Sqrt(1 + a.x - b.y - c.z);
                return new Float4(0.25f * s, (b.x + a.y) / s, (c.x + a.z) / s, (b.z - c.y) / s);
            }
            if (b.y > c.z)
            {
                var s = 2 * MathF.Sqrt(1 + b.y - a.x - c.z);
                return new Float4((b.x + a.y) / s, 0.25f * s, (c.y + b.z) / s, (c.x - a.z) / s);
            }
            var s3 = 2 * MathF.Sqrt(1 + c.z - a.x - b.y);
            return new Float4((c.x + a.z) / s3, (c.y + b.z) / s3, 0.25f * s3, (a.y - b.x) / s3);
        }
    }
}
