namespace Velletra.Base.Math
{
    /// <summary>
    /// Interpolation: linear, inverse linear, cubic Hermite, and Euler angles the short way round.
    /// </summary>
    public static class Interp
    {
        public static double Lerp(double a, double b, double t) => a + (b - a) * t;
        public static Float3 Lerp(Float3 a, Float3 b, float t) => a + (b - a) * t;
        public static Float4 Lerp(Float4 a, Float4 b, float t) => a + (b - a) * t;
        public static Color4F Lerp(Color4F a, Color4F b, float t) => a + (b - a) * t;

        /// <summary>Where v lies from a (0) to b (1).</summary>
        public static double InvLerp(double v, double a, double b) => (v - a) / (b - a);

        public static float Clamp(float v, float min, float max) => v < min ? min : v > max ? max : v;

        /// <summary>Cubic Hermite weights at t for the end values and the end tangents.</summary>
        static (float h00, float h01, float h10, float h11) HermiteWeights(float t)
        {
            var t2 = t * t;
            var t3 = t2 * t;
            return (2 * t3 - 3 * t2 + 1, -2 * t3 + 3 * t2, t3 - 2 * t2 + t, t3 - t2);
        }

        /// <summary>Cubic Hermite curve from a to b with end tangents outTangent (at a) and inTangent (at b).</summary>
        public static double HermiteLerp(double a, double b, float outTangent, float inTangent, float t)
        {
            var h = HermiteWeights(t);
            return h.h00 * a + h.h01 * b + h.h10 * outTangent + h.h11 * inTangent;
        }

        /// <summary>
        /// Cubic Hermite curve from a to b whose end tangents are outRate and inRate times (b - a): rates 1 and 1 give a
        /// straight line, 0 a flat end.
        /// </summary>
        public static Float4 HermiteLerp(Float4 a, Float4 b, float outRate, float inRate, float t)
        {
            var h = HermiteWeights(t);
            return a + (b - a) * (h.h01 + h.h10 * outRate + h.h11 * inRate);
        }

        /// <summary>As the Float4 form.</summary>
        public static Color4F HermiteLerp(Color4F a, Color4F b, float outRate, float inRate, float t)
        {
            var h = HermiteWeights(t);
            return a + (b - a) * (h.h01 + h.h10 * outRate + h.h11 * inRate);
        }

        /// <summary>Lerps Euler angles in degrees, each axis the shorter way round (350 to 10 passes 0).</summary>
        public static Float3 LerpEulerClosest(Float3 a, Float3 b, float t) =>
            a + new Float3(ClosestDelta(b.x - a.x), ClosestDelta(b.y - a.y), ClosestDelta(b.z - a.z)) * t;

        static float ClosestDelta(float d)
        {
            d %= 360;
            return d > 180 ? d - 360 : d < -180 ? d + 360 : d;
        }
    }
}
