/*
 * Extension methods pairing each Base math value with its protobuf message. ToPb copies the
 * components into a new message, and FromPb copies them back into the math type. The array forms
 * convert element by element.
 */
using System.Collections.Generic;
using System.Linq;
using Color4F = Velletra.Base.Math.Color4F;
using MathAabb = Velletra.Base.Math.AxisAlignedBoundingBox;
using MathFloat2 = Velletra.Base.Math.Float2;
using MathFloat3 = Velletra.Base.Math.Float3;
using MathFloat4 = Velletra.Base.Math.Float4;

namespace Velletra.Comm.Comm.LiveTypes
{
    /// <summary>
    /// Conversions between the Base math types and the common protobuf messages.
    /// </summary>
    public static class CommonTypesExtensions
    {
        public static Float2 ToPb(this MathFloat2 v) => new Float2 { X = v.x, Y = v.y };

        public static MathFloat2 FromPb(this Float2 v) => new MathFloat2(v.X, v.Y);

        public static Float3 ToPb(this MathFloat3 v) => new Float3 { X = v.x, Y = v.y, Z = v.z };

        public static MathFloat3 FromPb(this Float3 v) => new MathFloat3(v.X, v.Y, v.Z);

        public static Float4 ToPb(this MathFloat4 v) => new Float4 { X = v.x, Y = v.y, Z = v.z, W = v.w };

        /// <summary>
        /// A null message gives the default MathFloat4 instead of a null dereference.
        /// </summary>
        public static MathFloat4 FromPb(this Float4 v) => v == null ? default : new MathFloat4(v.X, v.Y, v.Z, v.W);

        public static Color4 ToPb(this Color4F c) => new Color4 { R = c.r, G = c.g, B = c.b, A = c.a };

        /// <summary>
        /// A null message gives the default Color4F.
        /// </summary>
        public static Color4F FromPb(this Color4 c) => c == null ? default : new Color4F(c.R, c.G, c.B, c.A);

        /// <summary>
        /// The collection initializer adds every converted element to the repeated Values field,
        /// enumerating vs once while the message is built.
        /// </summary>
        public static Float2Array ToPb(this IEnumerable<MathFloat2> vs) => new Float2Array { Values = { vs.Select(v => v.ToPb()) } };

        /// <summary>
        /// Returns a lazy Select, so the elements are converted on each enumeration and later edits
        /// to a.Values show up.
        /// </summary>
        public static IEnumerable<MathFloat2> FromPb(this Float2Array a) => a.Values.Select(v => v.FromPb());

        public static Float3Array ToPb(this IEnumerable<MathFloat3> vs) => new Float3Array { Values = { vs.Select(v => v.ToPb()) } };

        public static IEnumerable<MathFloat3> FromPb(this Float3Array a) => a.Values.Select(v => v.FromPb());

        /// <summary>
        /// Min and Max each go through the Float3 FromPb conversion.
        /// </summary>
        public static MathAabb FromPb(this AxisAlignedBoundingBox b) => new MathAabb(b.Min.FromPb(), b.Max.FromPb());
    }
}
