/*
 * An RGBA float colour with channel-wise arithmetic, construction from HSV, tolerance comparison,
 * and parsing from web hex or from numbers in ToString's form.
 */
using System;

namespace Velletra.Base.Math
{
    /// <summary>
    /// An RGBA colour with float channels, nominally 0 to 1.
    /// </summary>
    public struct Color4F
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color4F(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public float R => r;
        public float G => g;
        public float B => b;
        public float A => a;

        public static Color4F Clear => new Color4F(0, 0, 0, 0);
        public static Color4F Black => new Color4F(0, 0, 0, 1);
        public static Color4F White => new Color4F(1, 1, 1, 1);
        public static Color4F Yellow => new Color4F(1, 1, 0, 1);

        public static Color4F operator +(Color4F x, Color4F y) => new Color4F(x.r + y.r, x.g + y.g, x.b + y.b, x.a + y.a);
        public static Color4F operator -(Color4F x, Color4F y) => new Color4F(x.r - y.r, x.g - y.g, x.b - y.b, x.a - y.a);
        /// <summary>
        /// Scaling multiplies in double and narrows back to float; alpha is scaled too, so halving
        /// a colour also halves its opacity.
        /// </summary>
        public static Color4F operator *(Color4F x, double s) => new Color4F((float)(x.r * s), (float)(x.g * s), (float)(x.b * s), (float)(x.a * s));
        /// <summary>
        /// Division multiplies by the reciprocal, so an s of 0 makes the channels infinite or NaN,
        /// which ResolveFinite can replace.
        /// </summary>
        public static Color4F operator /(Color4F x, double s) => x * (1 / s);
        /// <summary>Channel-wise product (a colour filter).</summary>
        public static Color4F operator *(Color4F x, Color4F y) => new Color4F(x.r * y.r, x.g * y.g, x.b * y.b, x.a * y.a);

        /// <summary>From hue in degrees (wrapping), saturation and value 0 to 1.</summary>
        public static Color4F HSV(float hue, float s, float v, float a)
        {
            // The hue wraps into 0 to 360 even when negative, then splits into six 60-degree
            // sectors: -90 becomes 270, so h is 4.5.
            var h = ((hue % 360) + 360) % 360 / 60;
            var c = v * s;
            // c is the chroma and x the middle component; m then lifts all three channels so the
            // largest equals v.
            var x = c * (1 - MathF.Abs(h % 2 - 1));
            var m = v - c;
            // At hue 30, s 1, v 1: h is 0.5, c is 1, x is 0.5, m is 0, giving the first sector's
            // (1, 0.5, 0).
            var (r1, g1, b1) = h < 1 ? (c, x, 0f) : h < 2 ? (x, c, 0f) : h < 3 ? (0f, c, x) : h < 4 ? (0f, x, c) : h < 5 ? (x, 0f, c) : (c, 0f, x);
            return new Color4F(r1 + m, g1 + m, b1 + m, a);
        }

        public static bool Matches(Color4F x, Color4F y, float tolerance = Helpers.DefaultTolerance) =>
            Helpers.Matches(x.r, y.r, tolerance) && Helpers.Matches(x.g, y.g, tolerance) &&
            Helpers.Matches(x.b, y.b, tolerance) && Helpers.Matches(x.a, y.a, tolerance);

        /// <summary>This colour, or fallback when a channel is NaN or infinite.</summary>
        public Color4F ResolveFinite(Color4F fallback) =>
            float.IsFinite(r) && float.IsFinite(g) && float.IsFinite(b) && float.IsFinite(a) ? this : fallback;

        /// <summary>
        /// Reads a web colour ("#RRGGBB", "#RRGGBBAA") or three or four numbers (ToString's form); null if neither.
        /// </summary>
        public static Color4F? Parse(string s)
        {
            // The web form is tried first, so a hex string of six or eight digits, with or without
            // '#', is read as hex and not as numbers.
            var web = Color4.TryParseWebColor(s);
            if (web.HasValue)
                return web.Value.ToColor4F();
            var n = Helpers.ParseNumbers(s);
            if (n == null || n.Length < 3 || n.Length > 4)
                return null;
            // Three numbers mean an opaque colour: alpha defaults to 1.
            return new Color4F((float)n[0], (float)n[1], (float)n[2], n.Length == 4 ? (float)n[3] : 1);
        }

        /// <summary>
        /// Invariant formatting keeps '.' as the decimal mark whatever the current culture.
        /// </summary>
        public override string ToString() => FormattableString.Invariant($"({r}, {g}, {b}, {a})");
    }
}
