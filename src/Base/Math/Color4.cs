/*
 * An RGBA byte colour that reads hex web colours and widens to float channels.
 */
using System.Globalization;

namespace Velletra.Base.Math
{
    /// <summary>
    /// An RGBA colour with byte channels, as web colours write it.
    /// </summary>
    public struct Color4
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color4(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        /// <summary>
        /// Each byte is divided by 255, so 0 gives 0, 255 gives 1 and 128 about 0.502.
        /// </summary>
        public Color4F ToColor4F() => new Color4F(r / 255f, g / 255f, b / 255f, a / 255f);

        /// <summary>Reads "RRGGBB" or "RRGGBBAA", with or without '#'; throws FormatException otherwise.</summary>
        public static Color4 ParseWebColor(string hex) =>
            TryParseWebColor(hex) ?? throw new System.FormatException($"'{hex}' is not a web colour.");

        public static Color4 FromWebColor(string hex) => ParseWebColor(hex);

        internal static Color4? TryParseWebColor(string hex)
        {
            hex = hex?.Trim().TrimStart('#');
            if (hex == null || (hex.Length != 6 && hex.Length != 8) ||
                !uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var v))
                return null;
            // Six digits carry no alpha, so the value moves up a byte and gets an opaque 0xFF
            // alpha: FF8000 becomes 0xFF8000FF.
            if (hex.Length == 6)
                v = (v << 8) | 0xFF;
            // Each cast keeps the low eight bits of its shift, taking the channels from the high
            // byte down.
            return new Color4((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
        }
    }
}
