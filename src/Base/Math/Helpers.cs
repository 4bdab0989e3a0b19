using System;
using System.Globalization;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Numeric helpers: tolerant comparison and finiteness fallback.
    /// </summary>
    public static class Helpers
    {
        /// <summary>The tolerance Matches uses when none is given.</summary>
        public const float DefaultTolerance = 0.00001f;

        /// <summary>True when a and b differ by no more than tolerance.</summary>
        public static bool Matches(this double a, double b, double tolerance = DefaultTolerance) => System.Math.Abs(a - b) <= tolerance;

        public static bool Matches(this float a, float b, float tolerance = DefaultTolerance) => MathF.Abs(a - b) <= tolerance;

        /// <summary>v, or fallback when v is NaN or infinite.</summary>
        public static double ResolveFinite(double v, double fallback) => double.IsFinite(v) ? v : fallback;

        public static float Max(float a, float b) => MathF.Max(a, b);

        /// <summary>Numbers separated by commas or spaces, optionally in brackets; null if any is not a number.</summary>
        internal static double[] ParseNumbers(string s)
        {
            var parts = s?.Trim().Trim('(', ')', '[', ']').Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts == null)
                return null;
            var n = new double[parts.Length];
            for (var i = 0; i < parts.Length; i++)
                if (!double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i]))
                    return null;
            return n;
        }
    }
}
