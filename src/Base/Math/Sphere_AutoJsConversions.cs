using System;
using Jint;
using Jint.Native;
using Jint.Native.Object;

namespace Velletra.Base.Math
{
    /// <summary>
    /// Converts between Sphere and script objects { center: Float3, radius: number }.
    /// </summary>
    public static class Sphere_AutoJsConversions
    {
        public static JsValue ToJs(this Sphere v, Engine e)
        {
            if (v == null)
                return JsValue.Undefined;
            var o = new JsObject(e);
            o.Set("center", v.Center.ToJs(e), true);
            o.Set("radius", v.Radius, true);
            return o;
        }

        // True iff 'v' is of the expected JS type
        public static bool JsIs(JsValue v)
        {
            if (!v.IsObject())
                return false;
            var o = (ObjectInstance)v;
            return o.HasOwnProperty("center") && Float3_AutoJsConversions.JsIs(o.Get("center")) &&
                   o.HasOwnProperty("radius") && o.Get("radius").IsNumber();
        }

        /// <summary>Undefined gives null; anything else that is not a sphere object throws FormatException.</summary>
        public static Sphere FromJs(JsValue v, Engine e)
        {
            if (v.IsUndefined())
                return null;
            if (!JsIs(v))
                throw new FormatException("Conversion from javascript to Sphere: Value must be an object { center, radius }.");
            var o = (ObjectInstance)v;
            return new Sphere { Center = Float3_AutoJsConversions.FromJs(o.Get("center"), e), Radius = (float)o.Get("radius").AsNumber() };
        }
    }
}
