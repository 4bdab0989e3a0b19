namespace Velletra.Comm.Comm.LiveTypes
{
    /// <summary>
    /// Conversions between the base math types and their protobuf messages.
    /// </summary>
    public static class CommonTypesExtensions
    {
        public static Float4 ToPb(this Base.Math.Float4 v) => new Float4 { X = v.x, Y = v.y, Z = v.z, W = v.w };
        public static Base.Math.Float4 FromPb(this Float4 v) => new Base.Math.Float4(v.X, v.Y, v.Z, v.W);
        public static Color4 ToPb(this Base.Math.Color4F c) => new Color4 { R = c.r, G = c.g, B = c.b, A = c.a };
        public static Base.Math.Color4F FromPb(this Color4 c) => new Base.Math.Color4F(c.R, c.G, c.B, c.A);
    }
}
