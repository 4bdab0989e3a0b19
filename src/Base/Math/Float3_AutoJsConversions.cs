using Jint;
using Jint.Native;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Converts between Float3 and script objects { x, y, z }.
    /// </summary>
    public static class Float3_AutoJsConversions
    {
        static readonly string[] Names = { "x", "y", "z" };

        public static JsValue ToJs(this Float3 v, Engine e) => JsConversionHelpers.NumberObject(e, Names, v.x, v.y, v.z);

        // True iff 'v' is of the expected JS type
        public static bool JsIs(JsValue v) => JsConversionHelpers.HasNumbers(v, Names);

        /// <summary>Undefined gives the zero vector; anything else that is not { x, y, z } throws FormatException.</summary>
        public static Float3 FromJs(JsValue v, Engine e)
        {
            if (v.IsUndefined())
                return default;
            var n = JsConversionHelpers.ReadNumbers(v, Names, "Float3");
            return new Float3(n[0], n[1], n[2]);
        }
    }
}
