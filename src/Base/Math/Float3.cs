using System;
using System.Text.Json.Serialization;

namespace Velletra.Base.Math
{
    /// <summary>
    /// A point or direction in 3D. Right-handed; the fields x, y, z are what JSON and script objects carry.
    /// </summary>
    public struct Float3
    {
        public float x;
        public float y;
        public float z;

        public Float3(double x, double y, double z)
        {
            this.x = (float)x;
            this.y = (float)y;
            this.z = (float)z;
        }

        [JsonIgnore] public float X => x;
        [JsonIgnore] public float Y => y;
        [JsonIgnore] public float Z => z;

        /// <summary>The vector as a direction: w = 0.</summary>
        public Float4 XYZ0 => new Float4(this, 0);
        /// <summary>The vector as a point: w = 1.</summary>
        public Float4 XYZ1 => new Float4(this, 1);

        public static Float3 Origin => new Float3(0, 0, 0);
        public static Float3 Ones => new Float3(1, 1, 1);
        public static Float3 XAxis => new Float3(1, 0, 0);
        public static Float3 YAxis => new Float3(0, 1, 0);
        public static Float3 ZAxis => new Float3(0, 0, 1);

        public static Float3 operator +(Float3 a, Float3 b) => new Float3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Float3 operator -(Float3 a, Float3 b) => new Float3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Float3 operator -(Float3 a) => new Float3(-a.x, -a.y, -a.z);
        public static Float3 operator *(Float3 a, float s) => new Float3(a.x * s, a.y * s, a.z * s);
        public static Float3 operator /(Float3 a, float s) => new Float3(a.x / s, a.y / s, a.z / s);
        /// <summary>Component-wise product, as for combining scales.</summary>
        public static Float3 operator *(Float3 a, Float3 b) => Scale(a, b);

        public static Float3 Scale(Float3 a, Float3 b) => new Float3(a.x * b.x, a.y * b.y, a.z * b.z);
        public static Float3 Scale(Float3 a, float s) => a * s;

        public static float Dot(Float3 a, Float3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        public static Float3 Cross(Float3 a, Float3 b) =>
            new Float3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

        /// <summary>The vector from a to b.</summary>
        public static Float3 FromTo(Float3 a, Float3 b) => b - a;

        public float Magnitude2() => Dot(this, this);
        public float Magnitude() => MathF.Sqrt(Magnitude2());

        public Float3 Normalize() => this / Magnitude();

        /// <summary>Normalizes, or returns fallback when the vector is (nearly) zero.</summary>
        public Float3 SafeNormalize(Float3 fallback)
        {
            var m = Magnitude();
            return m < 1e-6f ? fallback : this / m;
        }

        /// <summary>Rotates about axis by radians, counter-clockwise looking down the axis (right-hand rule).</summary>
        public Float3 Rotate(Float3 axis, float radians)
        {
            var k = axis.Normalize();
            var c = MathF.Cos(radians);
            var s = MathF.Sin(radians);
            return this * c + Cross(k, this) * s + k * (Dot(k, this) * (1 - c));
        }

        /// <summary>
        /// Direction of azimuth theta (about Y, from -Z, the forward axis, toward +X) and elevation psi (toward +Y), radians.
        /// </summary>
        public static Float3 FromPolar(float theta, float psi, float dist) =>
            new Float3(MathF.Cos(psi) * MathF.Sin(theta), MathF.Sin(psi), -MathF.Cos(psi) * MathF.Cos(theta)) * dist;

        /// <summary>Azimuth of v as FromPolar takes it.</summary>
        public static float CalculateTheta(Float3 v) => MathF.Atan2(v.x, -v.z);

        /// <summary>Elevation of v as FromPolar takes it.</summary>
        public static float CalculatePsi(Float3 v) => MathF.Atan2(v.y, MathF.Sqrt(v.x * v.x + v.z * v.z));

        public static bool Matches(Float3 a, Float3 b, float tolerance = Helpers.DefaultTolerance) =>
            Helpers.Matches(a.x, b.x, tolerance) && Helpers.Matches(a.y, b.y, tolerance) && Helpers.Matches(a.z, b.z, tolerance);

        public bool Matches(Float3 o, float tolerance) => Matches(this, o, tolerance);

        public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
    }
}
