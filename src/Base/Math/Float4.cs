using System;
using System.Text.Json.Serialization;

namespace Velletra.Base.Math
{
    /// <summary>
    /// A four-component vector: vector properties, quaternions (x, y, z, w) and UV rects (offset x, y, scale z, w).
    /// </summary>
    public struct Float4
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Float4(double x, double y, double z, double w)
        {
            this.x = (float)x;
            this.y = (float)y;
            this.z = (float)z;
            this.w = (float)w;
        }

        public Float4(Float3 xyz, float w) : this(xyz.x, xyz.y, xyz.z, w)
        {
        }

        [JsonIgnore] public float X => x;
        [JsonIgnore] public float Y => y;
        [JsonIgnore] public float Z => z;
        [JsonIgnore] public float W => w;
        public Float3 XYZ => new Float3(x, y, z);

        public static Float4 Origin => new Float4(0, 0, 0, 0);
        public static Float4 Ones => new Float4(1, 1, 1, 1);
        /// <summary>The identity quaternion.</summary>
        public static Float4 WAxis => new Float4(0, 0, 0, 1);
        /// <summary>The whole texture: offset (0, 0), scale (1, 1).</summary>
        public static Float4 BasicRect => new Float4(0, 0, 1, 1);

        public static Float4 operator +(Float4 a, Float4 b) => new Float4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
        public static Float4 operator -(Float4 a, Float4 b) => new Float4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
        public static Float4 operator -(Float4 a) => new Float4(-a.x, -a.y, -a.z, -a.w);
        public static Float4 operator *(Float4 a, double s) => new Float4(a.x * s, a.y * s, a.z * s, a.w * s);
        public static Float4 operator /(Float4 a, double s) => new Float4(a.x / s, a.y / s, a.z / s, a.w / s);

        public static bool Matches(Float4 a, Float4 b, float tolerance = Helpers.DefaultTolerance) =>
            Helpers.Matches(a.x, b.x, tolerance) && Helpers.Matches(a.y, b.y, tolerance) &&
            Helpers.Matches(a.z, b.z, tolerance) && Helpers.Matches(a.w, b.w, tolerance);

        /// <summary>This vector, or fallback when a component is NaN or infinite.</summary>
        public Float4 ResolveFinite(Float4 fallback) =>
            float.IsFinite(x) && float.IsFinite(y) && float.IsFinite(z) && float.IsFinite(w) ? this : fallback;

        /// <summary>
        /// Reads three or four numbers separated by commas or spaces, optionally in brackets (ToString's form); w defaults to 1.
        /// Null when the text is not such a vector.
        /// </summary>
        public static Float4? Parse(string s)
        {
            var n = Helpers.ParseNumbers(s);
            if (n == null || n.Length < 3 || n.Length > 4)
                return null;
            return new Float4(n[0], n[1], n[2], n.Length == 4 ? n[3] : 1);
        }

        public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z}, {w})");
    }
}
