/*
 * Converts the two transform records, one holding scale, euler and translation and one holding
 * scale, quat and translation, between .NET objects and Jint JavaScript values. ToJs builds a
 * plain script object whose properties come from the per-vector converters. JsIs checks a script
 * value's shape and returns false instead of throwing. FromJs rebuilds the record and throws
 * FormatException when the shape is wrong. Every component goes through the Float3 or Float4
 * converters, so their rules on what counts as a valid vector apply here as well.
 */
using System;
using System.Linq;
using Velletra.Base.Math;
using Velletra.Comm.Prop.Gen;
using Velletra.Comm.Prop.VectorProp;
using Velletra.Comm.Prop.ScalarProp;
using Velletra.Comm.Prop.ColorProp;
using Jint;
using Jint.Native;
using Jint.Native.Function;
using Jint.Native.Object;
using Jint.Native.Symbol;
using Array = System.Array;

namespace Velletra.Comm.Prop.TransformProp
{
    public static class TransformDataSRT_AutoJsConversions
    {		        public static JsValue ToJs(this TransformDataSRT v, Jint.Engine e)
        {
	        // A null record maps to undefined, and FromJs maps undefined back to null, so null
	        // survives a round trip.
	        if (v == null) return JsValue.Undefined;
	        var rst = new JsObject(e);
	        
            // A component converter may yield undefined; such a component is left off the object
            // entirely, so the key is absent rather than present with an undefined value.
            var scaleProp = JsValue.Undefined;
            scaleProp = v.scale.ToJs(e);
            // The third argument makes Set throw if the property cannot be written, instead of
            // failing silently.
            if (!scaleProp.IsUndefined()) rst.Set("scale", scaleProp, true);
            var eulerProp = JsValue.Undefined;
            eulerProp = v.euler.ToJs(e);
            if (!eulerProp.IsUndefined()) rst.Set("euler", eulerProp, true);
            var translationProp = JsValue.Undefined;
            translationProp = v.translation.ToJs(e);
            if (!translationProp.IsUndefined()) rst.Set("translation", translationProp, true);
			            return rst;
        }
        
        /// <summary>
        /// Each of the three properties must be an own property and must pass the matching vector
        /// check; the first failure returns false.
        /// </summary>
        public static bool JsIs(JsValue v)
        {
	        if (v.IsUndefined()) return false;
	        if (!v.IsObject()) return false;
	        // The cast cannot fail here because IsObject has just been checked.
	        var j = (ObjectInstance)v;
            // HasOwnProperty ignores the prototype chain, so an object that has 'scale' only
            // through inheritance is rejected.
            if (!j.HasOwnProperty("scale")) return false;
            if (!Float3_AutoJsConversions.JsIs(j.Get("scale"))) return false;
            if (!j.HasOwnProperty("euler")) return false;
            if (!Float3_AutoJsConversions.JsIs(j.Get("euler"))) return false;
            if (!j.HasOwnProperty("translation")) return false;
            if (!Float3_AutoJsConversions.JsIs(j.Get("translation"))) return false;
	        
            return true;
        }
        public static TransformDataSRT FromJs(JsValue v, Jint.Engine e)
        {
	        // Only undefined means no value; a JavaScript null is not undefined and is not an
	        // object, so it reaches the object check below and throws.
	        if (v.IsUndefined()) return null;
	        var rst = new TransformDataSRT();
	        if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformDataSRT: Value must be an object.");
	        var o = (ObjectInstance)v;
			
	        // Properties are checked and converted in the order scale, euler, translation; the
	        // first missing one stops conversion with a FormatException naming it, and a present
	        // but malformed value fails however Float3_AutoJsConversions.FromJs fails.
	        if (!o.HasOwnProperty("scale")) throw new FormatException("Conversion from javascript to TransformDataSRT: Required property 'scale' is not present.");
	        rst.scale = Float3_AutoJsConversions.FromJs(o.Get("scale"), e);
	        if (!o.HasOwnProperty("euler")) throw new FormatException("Conversion from javascript to TransformDataSRT: Required property 'euler' is not present.");
	        rst.euler = Float3_AutoJsConversions.FromJs(o.Get("euler"), e);
	        if (!o.HasOwnProperty("translation")) throw new FormatException("Conversion from javascript to TransformDataSRT: Required property 'translation' is not present.");
	        rst.translation = Float3_AutoJsConversions.FromJs(o.Get("translation"), e);
	        return rst;
        }
    }
    
    /// <summary>
    /// Same pattern as the SRT converter, except that rotation is a 'quat' handled by the Float4
    /// converter instead of a three-component 'euler'.
    /// </summary>
    public static class TransformDataSQT_AutoJsConversions
    {		        public static JsValue ToJs(this TransformDataSQT v, Jint.Engine e)
        {
	        if (v == null) return JsValue.Undefined;
	        var rst = new JsObject(e);
	        
            var scaleProp = JsValue.Undefined;
            scaleProp = v.scale.ToJs(e);
            if (!scaleProp.IsUndefined()) rst.Set("scale", scaleProp, true);
            var quatProp = JsValue.Undefined;
            quatProp = v.quat.ToJs(e);
            if (!quatProp.IsUndefined()) rst.Set("quat", quatProp, true);
            var translationProp = JsValue.Undefined;
            translationProp = v.translation.ToJs(e);
            if (!translationProp.IsUndefined()) rst.Set("translation", translationProp, true);
			            return rst;
        }
        
        public static bool JsIs(JsValue v)
        {
	        if (v.IsUndefined()) return false;
	        if (!v.IsObject()) return false;
	        var j = (ObjectInstance)v;
            if (!j.HasOwnProperty("scale")) return false;
            if (!Float3_AutoJsConversions.JsIs(j.Get("scale"))) return false;
            if (!j.HasOwnProperty("quat")) return false;
            // The rotation is checked with the Float4 rule here, while scale and translation still
            // use the Float3 rule.
            if (!Float4_AutoJsConversions.JsIs(j.Get("quat"))) return false;
            if (!j.HasOwnProperty("translation")) return false;
            if (!Float3_AutoJsConversions.JsIs(j.Get("translation"))) return false;
	        
            return true;
        }
        public static TransformDataSQT FromJs(JsValue v, Jint.Engine e)
        {
	        if (v.IsUndefined()) return null;
	        var rst = new TransformDataSQT();
	        if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformDataSQT: Value must be an object.");
	        var o = (ObjectInstance)v;
			
	        if (!o.HasOwnProperty("scale")) throw new FormatException("Conversion from javascript to TransformDataSQT: Required property 'scale' is not present.");
	        rst.scale = Float3_AutoJsConversions.FromJs(o.Get("scale"), e);
	        // As with SRT, a missing 'quat' throws before translation is looked at.
	        if (!o.HasOwnProperty("quat")) throw new FormatException("Conversion from javascript to TransformDataSQT: Required property 'quat' is not present.");
	        rst.quat = Float4_AutoJsConversions.FromJs(o.Get("quat"), e);
	        if (!o.HasOwnProperty("translation")) throw new FormatException("Conversion from javascript to TransformDataSQT: Required property 'translation' is not present.");
	        rst.translation = Float3_AutoJsConversions.FromJs(o.Get("translation"), e);
	        return rst;
        }
    }
}
