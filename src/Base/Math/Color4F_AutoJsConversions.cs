using Jint;
using Jint.Native;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Converts between Color4F and script objects { r, g, b, a }.
    /// </summary>
    public static class Color4F_AutoJsConversions
    {
        static readonly string[] Names = { "r", "g", "b", "a" };

        public static JsValue ToJs(this Color4F v, Engine e) => JsConversionHelpers.NumberObject(e, Names, v.r, v.g, v.b, v.a);

        // True iff 'v' is of the expected JS type
        public static bool JsIs(JsValue v) => JsConversionHelpers.HasNumbers(v, Names);

        /// <summary>Undefined gives Clear; anything else that is not { r, g, b, a } throws FormatException.</summary>
        public static Color4F FromJs(JsValue v, Engine e)
        {
            if (v.IsUndefined())
                return default;
            var n = JsConversionHelpers.ReadNumbers(v, Names, "Color4F");
            return new Color4F(n[0], n[1], n[2], n[3]);
        }
    }
}
