using Jint;
using Jint.Native;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Converts between Float4 and script objects { x, y, z, w }.
    /// </summary>
    public static class Float4_AutoJsConversions
    {
        static readonly string[] Names = { "x", "y", "z", "w" };

        public static JsValue ToJs(this Float4 v, Engine e) => JsConversionHelpers.NumberObject(e, Names, v.x, v.y, v.z, v.w);

        // True iff 'v' is of the expected JS type
        public static bool JsIs(JsValue v) => JsConversionHelpers.HasNumbers(v, Names);

        /// <summary>Undefined gives the zero vector; anything else that is not { x, y, z, w } throws FormatException.</summary>
        public static Float4 FromJs(JsValue v, Engine e)
        {
            if (v.IsUndefined())
                return default;
            var n = JsConversionHelpers.ReadNumbers(v, Names, "Float4");
            return new Float4(n[0], n[1], n[2], n[3]);
        }
    }
}
