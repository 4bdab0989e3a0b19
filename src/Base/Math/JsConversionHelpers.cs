using System;
using Jint;
using Jint.Native;
using Jint.Native.Object;

namespace Velletra.Base.Math
{
    /// <summary>
    /// The shared steps of the *_AutoJsConversions classes: script objects with number-valued own properties.
    /// </summary>
    internal static class JsConversionHelpers
    {
        public static JsObject NumberObject(Engine e, string[] names, params float[] values)
        {
            var o = new JsObject(e);
            for (var i = 0; i < names.Length; i++)
                o.Set(names[i], values[i], true);
            return o;
        }

        /// <summary>True iff v is an object with every one of names as an own number property.</summary>
        public static bool HasNumbers(JsValue v, string[] names)
        {
            if (!v.IsObject())
                return false;
            var o = (ObjectInstance)v;
            foreach (var n in names)
                if (!o.HasOwnProperty(n) || !o.Get(n).IsNumber())
                    return false;
            return true;
        }

        /// <summary>The named number properties of v, in order; throws FormatException when v is not such an object.</summary>
        public static float[] ReadNumbers(JsValue v, string[] names, string typeName)
        {
            if (!v.IsObject())
                throw new FormatException($"Conversion from javascript to {typeName}: Value must be an object.");
            var o = (ObjectInstance)v;
            var r = new float[names.Length];
            for (var i = 0; i < names.Length; i++)
            {
                if (!o.HasOwnProperty(names[i]))
                    throw new FormatException($"Conversion from javascript to {typeName}: Required property '{names[i]}' is not present.");
                var p = o.Get(names[i]);
                if (!p.IsNumber())
                    throw new FormatException($"Conversion from javascript to {typeName}: Property '{names[i]}' must be a number.");
                r[i] = (float)p.AsNumber();
            }
            return r;
        }
    }
}
