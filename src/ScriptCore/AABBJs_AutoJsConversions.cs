/*
 * Converts AABBJs to and from a JavaScript object of shape {min, max}, with each corner converted
 * by the Float3 conversions. ToJs builds the object, JsIs checks its shape without throwing, and
 * FromJs rebuilds the C# value. FromJs throws FormatException on a non-object or a missing
 * property.
 */
using Velletra.Base.Math;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using System;

namespace Velletra.Comm.ScriptCore
{
    public static class AABBJs_AutoJsConversions
    {
        // From C# object X to a JsValue.
        public static JsValue ToJs(this AABBJs v, Engine e)
        {
            // A null box becomes undefined, and FromJs maps undefined back to null, so null
            // survives a round trip.
            if (v == null)
            {
                return JsValue.Undefined;
            }
            JsObject jsObj = new JsObject(e);
            JsValue JS_minV = JsValue.Undefined;
            JS_minV = Float3_AutoJsConversions.ToJs(v.min, e);
            // A corner that converts to undefined is left off the object, and JsIs and FromJs then
            // reject it.
            if (!JS_minV.IsUndefined())
            {
                jsObj.Set("min", JS_minV, true);
            }
            JsValue JS_maxV = JsValue.Undefined;
            JS_maxV = Float3_AutoJsConversions.ToJs(v.max, e);
            if (!JS_maxV.IsUndefined())
            {
                jsObj.Set("max", JS_maxV, true);
            }
            return jsObj;
        }

        // True iff 'v' is of the expected JS type
        public static bool JsIs(JsValue v)
        {
            // Checks the nested min and max shapes as well, so a true result means FromJs should
            // not fail on structure.
            if (v.IsUndefined())
            {
                return false;
            }
            if (!v.IsObject())
            {
                return false;
            }
            ObjectInstance inst = (ObjectInstance)v;
            if (!inst.HasOwnProperty("min"))
            {
                return false;
            }
            if (!Float3_AutoJsConversions.JsIs(inst.Get("min")))
            {
                return false;
            }
            if (!inst.HasOwnProperty("max"))
            {
                return false;
            }
            if (!Float3_AutoJsConversions.JsIs(inst.Get("max")))
            {
                return false;
            }
            return true;
        }

        // From a JsValue to a C# object X
        public static AABBJs FromJs(JsValue v, Engine e)
        {
            // Only undefined maps to null; a JavaScript null is not an object, so it reaches the
            // FormatException below.
            if (v.IsUndefined())
            {
                return null;
            }
            if (!v.IsObject())
            {
                throw new FormatException("Conversion from javascript to AABBJs: Value must be an object.");
            }
            ObjectInstance inst = (ObjectInstance)v;
            AABBJs outpV = new AABBJs();
            // FromJs does not call JsIs; checking each corner's shape is left to the Float3
            // conversion.
            if (!inst.HasOwnProperty("min"))
            {
                throw new FormatException("Conversion from javascript to AABBJs: Required property 'min' is not present.");
            }
            outpV.min = Float3_AutoJsConversions.FromJs(inst.Get("min"), e);
            if (!inst.HasOwnProperty("max"))
            {
                throw new FormatException("Conversion from javascript to AABBJs: Required property 'max' is not present.");
            }
            outpV.max = Float3_AutoJsConversions.FromJs(inst.Get("max"), e);
            return outpV;
        }
    }
}
