/*
 * Converts a look-at record and eight transform-update records between C# objects and Jint
 * JavaScript values. Each static class handles one type with three members: ToJs builds a fresh
 * JsObject from the fields, JsIs tests whether a JS value has the shape the type needs, and FromJs
 * builds a new C# instance or throws FormatException. Vector and quaternion fields go out through
 * their own ToJs extension and are checked and read back through Float3_AutoJsConversions or
 * Float4_AutoJsConversions. Plain numbers are written as JsNumber and read back with AsNumber.
 * Nothing is kept between calls; the Engine argument creates the JS objects and is passed on to
 * nested conversions.
 */
using Velletra.Base.Math;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using System;

#nullable enable

namespace Velletra.Comm.Prop.TransformProp
{
    /// <summary>
    /// Maps TransformDataLookAt to a JS object whose eye, lookAt and nominalUp properties carry its
    /// three vector fields, and back.
    /// </summary>
    public static class TransformDataLookAt_AutoJsConversions
    {
        /// <summary>
        /// A null record becomes undefined rather than an empty object. Otherwise each field is
        /// added only when its nested conversion gives a defined value, so a field that converts to
        /// undefined is left off the object instead of being stored as undefined.
        /// </summary>
        public static JsValue ToJs(this TransformDataLookAt v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var eyeJs = JsValue.Undefined;
            eyeJs = v.eye.ToJs(e);
            if (!eyeJs.IsUndefined())
            {
                o.Set("eye", eyeJs, true);
            }
            var lookAtJs = JsValue.Undefined;
            lookAtJs = v.lookAt.ToJs(e);
            if (!lookAtJs.IsUndefined())
            {
                o.Set("lookAt", lookAtJs, true);
            }
            var nominalUpJs = JsValue.Undefined;
            nominalUpJs = v.nominalUp.ToJs(e);
            if (!nominalUpJs.IsUndefined())
            {
                o.Set("nominalUp", nominalUpJs, true);
            }
            return o;
        }

        /// <summary>
        /// Returns false for undefined and for anything that is not an object, JS null included. It
        /// also returns false when eye, lookAt or nominalUp is missing as an own property or fails
        /// the Float3 check. Inherited properties do not count, because HasOwnProperty looks only
        /// at the object itself. For example, an object holding only eye and lookAt returns false.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("eye")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("eye"))) return false;
            if (!o.HasOwnProperty("lookAt")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("lookAt"))) return false;
            if (!o.HasOwnProperty("nominalUp")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("nominalUp"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformDataLookAt. An undefined JsValue returns null. A non-object JsValue or a missing required property throws a FormatException.</summary>
        public static TransformDataLookAt FromJs(JsValue v, Engine e) {
            // Only undefined maps to null. JS null is neither undefined nor an object, so it falls
            // through to the next line and throws.
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformDataLookAt: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            // The instance is created before any property is checked, so a later throw discards a
            // partly filled object. Properties are checked in declaration order, so the first
            // missing one is the one reported.
            TransformDataLookAt o = new TransformDataLookAt();
            if (!jsO.HasOwnProperty("eye")) throw new FormatException("Conversion from javascript to TransformDataLookAt: Required property 'eye' is not present.");
            // Any exception from the Float3 conversion is not caught here and reaches the caller
            // unchanged.
            o.eye = Float3_AutoJsConversions.FromJs(jsO.Get("eye"), e);
            if (!jsO.HasOwnProperty("lookAt")) throw new FormatException("Conversion from javascript to TransformDataLookAt: Required property 'lookAt' is not present.");
            o.lookAt = Float3_AutoJsConversions.FromJs(jsO.Get("lookAt"), e);
            // nominalUp is optional in this method: when it is absent, nothing is thrown and the
            // field keeps whatever the constructor left. JsIs, by contrast, requires it, so an
            // object this method accepts can still make JsIs return false.
            if (jsO.HasOwnProperty("nominalUp")) {
                o.nominalUp = Float3_AutoJsConversions.FromJs(jsO.Get("nominalUp"), e);
            }
            return o;
        }
    }
    /// <summary>
    /// Maps TransformUpdateShift to an object with a single moveBy vector property, and back.
    /// </summary>
    public static class TransformUpdateShift_AutoJsConversions
    {
        /// <summary>
        /// A null record gives undefined. Otherwise moveBy is written only when its own conversion
        /// yields a defined value, which can leave an empty object.
        /// </summary>
        public static JsValue ToJs(this TransformUpdateShift v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var moveByJs = JsValue.Undefined;
            moveByJs = v.moveBy.ToJs(e);
            if (!moveByJs.IsUndefined())
            {
                o.Set("moveBy", moveByJs, true);
            }
            return o;
        }

        /// <summary>
        /// True only for an object that has an own moveBy property passing the Float3 check. A bare
        /// number, an empty object or JS null gives false.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("moveBy")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("moveBy"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateShift. An undefined JsValue returns null. A non-object JsValue or a missing required property throws a FormatException.</summary>
        public static TransformUpdateShift FromJs(JsValue v, Engine e) {
            // Undefined input yields null, but an object without moveBy throws. Callers that need
            // to probe a value without catching exceptions should call JsIs first.
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateShift: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateShift o = new TransformUpdateShift();
            if (!jsO.HasOwnProperty("moveBy")) throw new FormatException("Conversion from javascript to TransformUpdateShift: Required property 'moveBy' is not present.");
            o.moveBy = Float3_AutoJsConversions.FromJs(jsO.Get("moveBy"), e);
            return o;
        }
    }
    /// <summary>
    /// Handles the uniform scale update, whose scale is one number rather than a vector. Its checks
    /// therefore use IsNumber instead of a Float3 conversion.
    /// </summary>
    public static class TransformUpdateScaleUniform_AutoJsConversions
    {
        public static JsValue ToJs(this TransformUpdateScaleUniform v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var scaleJs = JsValue.Undefined;
            // The number is wrapped directly in a JsNumber, with no nested conversion for this
            // field.
            scaleJs = new JsNumber(v.scale);
            if (!scaleJs.IsUndefined())
            {
                o.Set("scale", scaleJs, true);
            }
            return o;
        }

        /// <summary>
        /// Requires an own scale property holding a JS number. For example, a scale given as the
        /// string "2" returns false, because numeric strings are not converted.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("scale")) return false;
            if (o.HasOwnProperty("scale") && !o.Get("scale").IsNumber())
            {
                return false;
            }
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateScaleUniform. An undefined JsValue returns null. A non-object JsValue, a missing required property or a property of the wrong type throws a FormatException.</summary>
        public static TransformUpdateScaleUniform FromJs(JsValue v, Engine e) {
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateScaleUniform: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateScaleUniform o = new TransformUpdateScaleUniform();
            if (!jsO.HasOwnProperty("scale")) throw new FormatException("Conversion from javascript to TransformUpdateScaleUniform: Required property 'scale' is not present.");
            // The type is checked before AsNumber is read. A string, boolean or object value
            // therefore produces this FormatException, which names the property and the type.
            if (!jsO.Get("scale").IsNumber())
            {
                throw new FormatException("Property 'scale' for type 'TransformUpdateScaleUniform' must be a Number.");
            }
            // Reads the value as a double. For example, an input scale of 2.5 stores 2.5; no range
            // is enforced, so zero or negative scales pass through unchanged.
            o.scale = jsO.Get("scale").AsNumber();
            return o;
        }
    }
    /// <summary>
    /// Same layout as the uniform variant, but scale is a three-component vector handled by the
    /// Float3 conversions.
    /// </summary>
    public static class TransformUpdateScaleNonuniform_AutoJsConversions
    {
        public static JsValue ToJs(this TransformUpdateScaleNonuniform v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var scaleJs = JsValue.Undefined;
            scaleJs = v.scale.ToJs(e);
            if (!scaleJs.IsUndefined())
            {
                o.Set("scale", scaleJs, true);
            }
            return o;
        }

        /// <summary>
        /// Whether a bare number is accepted for scale depends on Float3_AutoJsConversions.JsIs
        /// alone, whereas the uniform variant tests IsNumber for the same property name.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("scale")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("scale"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateScaleNonuniform. An undefined JsValue returns null. A non-object JsValue or a missing required property throws a FormatException.</summary>
        public static TransformUpdateScaleNonuniform FromJs(JsValue v, Engine e) {
            // Undefined gives null. A non-object, or an object with no own scale property, throws
            // before the Float3 conversion runs.
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateScaleNonuniform: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateScaleNonuniform o = new TransformUpdateScaleNonuniform();
            if (!jsO.HasOwnProperty("scale")) throw new FormatException("Conversion from javascript to TransformUpdateScaleNonuniform: Required property 'scale' is not present.");
            o.scale = Float3_AutoJsConversions.FromJs(jsO.Get("scale"), e);
            return o;
        }
    }
    /// <summary>
    /// Maps a rotation given as a three-component euler value to and from a JS object with one
    /// euler property.
    /// </summary>
    public static class TransformUpdateRotateEuler_AutoJsConversions
    {
        public static JsValue ToJs(this TransformUpdateRotateEuler v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var eulerJs = JsValue.Undefined;
            eulerJs = v.euler.ToJs(e);
            if (!eulerJs.IsUndefined())
            {
                o.Set("euler", eulerJs, true);
            }
            return o;
        }

        /// <summary>
        /// True only when euler is an own property of an object and passes the Float3 check.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("euler")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("euler"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateRotateEuler. An undefined JsValue returns null. A non-object JsValue or a missing required property throws a FormatException.</summary>
        public static TransformUpdateRotateEuler FromJs(JsValue v, Engine e) {
            // Follows the same order as the other single-property conversions: undefined check,
            // object check, presence check, then the nested Float3 read.
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateRotateEuler: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateRotateEuler o = new TransformUpdateRotateEuler();
            if (!jsO.HasOwnProperty("euler")) throw new FormatException("Conversion from javascript to TransformUpdateRotateEuler: Required property 'euler' is not present.");
            o.euler = Float3_AutoJsConversions.FromJs(jsO.Get("euler"), e);
            return o;
        }
    }
    /// <summary>
    /// Same as the Euler class, except that quat is checked and read through
    /// Float4_AutoJsConversions as a four-component value.
    /// </summary>
    public static class TransformUpdateRotateQuat_AutoJsConversions
    {
        public static JsValue ToJs(this TransformUpdateRotateQuat v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var quatJs = JsValue.Undefined;
            quatJs = v.quat.ToJs(e);
            if (!quatJs.IsUndefined())
            {
                o.Set("quat", quatJs, true);
            }
            return o;
        }

        /// <summary>
        /// Uses the Float4 check, so a value that would satisfy the Float3 check for euler need not
        /// pass here.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("quat")) return false;
            if (!Float4_AutoJsConversions.JsIs(o.Get("quat"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateRotateQuat. An undefined JsValue returns null. A non-object JsValue or a missing required property throws a FormatException.</summary>
        public static TransformUpdateRotateQuat FromJs(JsValue v, Engine e) {
            // Errors from Float4_AutoJsConversions.FromJs are not caught and reach the caller
            // after the presence check has passed.
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateRotateQuat: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateRotateQuat o = new TransformUpdateRotateQuat();
            if (!jsO.HasOwnProperty("quat")) throw new FormatException("Conversion from javascript to TransformUpdateRotateQuat: Required property 'quat' is not present.");
            o.quat = Float4_AutoJsConversions.FromJs(jsO.Get("quat"), e);
            return o;
        }
    }
    /// <summary>
    /// Pairs a numeric percentageToMove with a Float3 point rotateToFacePt. Both properties are
    /// required by JsIs and by FromJs.
    /// </summary>
    public static class TransformUpdateLookAt_AutoJsConversions
    {
        public static JsValue ToJs(this TransformUpdateLookAt v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var percentageToMoveJs = JsValue.Undefined;
            // The number is written exactly as stored. No range is enforced, so values such as
            // 0.5, 0 or 150 pass through unchanged.
            percentageToMoveJs = new JsNumber(v.percentageToMove);
            if (!percentageToMoveJs.IsUndefined())
            {
                o.Set("percentageToMove", percentageToMoveJs, true);
            }
            var rotateToFacePtJs = JsValue.Undefined;
            rotateToFacePtJs = v.rotateToFacePt.ToJs(e);
            if (!rotateToFacePtJs.IsUndefined())
            {
                o.Set("rotateToFacePt", rotateToFacePtJs, true);
            }
            return o;
        }

        /// <summary>
        /// The number is checked before the point. A percentageToMove given as the string "50" is
        /// rejected without consulting the Float3 check.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("percentageToMove")) return false;
            if (o.HasOwnProperty("percentageToMove") && !o.Get("percentageToMove").IsNumber())
            {
                return false;
            }
            if (!o.HasOwnProperty("rotateToFacePt")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("rotateToFacePt"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateLookAt. An undefined JsValue returns null. A non-object JsValue, a missing required property or a property of the wrong type throws a FormatException.</summary>
        public static TransformUpdateLookAt FromJs(JsValue v, Engine e) {
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateLookAt: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateLookAt o = new TransformUpdateLookAt();
            // The order of checks decides which error is reported. An object missing both
            // properties reports percentageToMove, and a non-number percentageToMove is reported
            // even when rotateToFacePt is also absent.
            if (!jsO.HasOwnProperty("percentageToMove")) throw new FormatException("Conversion from javascript to TransformUpdateLookAt: Required property 'percentageToMove' is not present.");
            if (!jsO.Get("percentageToMove").IsNumber())
            {
                throw new FormatException("Property 'percentageToMove' for type 'TransformUpdateLookAt' must be a Number.");
            }
            // NaN and Infinity are JS numbers, so they pass the check above and are stored as they
            // are.
            o.percentageToMove = jsO.Get("percentageToMove").AsNumber();
            if (!jsO.HasOwnProperty("rotateToFacePt")) throw new FormatException("Conversion from javascript to TransformUpdateLookAt: Required property 'rotateToFacePt' is not present.");
            o.rotateToFacePt = Float3_AutoJsConversions.FromJs(jsO.Get("rotateToFacePt"), e);
            return o;
        }
    }
    /// <summary>
    /// Same layout as the look-at update, except that the target is a Float3 rotateToEuler instead
    /// of a point to face.
    /// </summary>
    public static class TransformUpdateToEuler_AutoJsConversions
    {
        public static JsValue ToJs(this TransformUpdateToEuler v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var percentageToMoveJs = JsValue.Undefined;
            // percentageToMove is copied without clamping, just as in the look-at update.
            percentageToMoveJs = new JsNumber(v.percentageToMove);
            if (!percentageToMoveJs.IsUndefined())
            {
                o.Set("percentageToMove", percentageToMoveJs, true);
            }
            var rotateToEulerJs = JsValue.Undefined;
            rotateToEulerJs = v.rotateToEuler.ToJs(e);
            if (!rotateToEulerJs.IsUndefined())
            {
                o.Set("rotateToEuler", rotateToEulerJs, true);
            }
            return o;
        }

        /// <summary>
        /// Rejects an object in which either property is missing, the number is not a JS number, or
        /// rotateToEuler fails the Float3 check. The checks stop at the first failure.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("percentageToMove")) return false;
            if (o.HasOwnProperty("percentageToMove") && !o.Get("percentageToMove").IsNumber())
            {
                return false;
            }
            if (!o.HasOwnProperty("rotateToEuler")) return false;
            if (!Float3_AutoJsConversions.JsIs(o.Get("rotateToEuler"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateToEuler. An undefined JsValue returns null. A non-object JsValue, a missing required property or a property of the wrong type throws a FormatException.</summary>
        public static TransformUpdateToEuler FromJs(JsValue v, Engine e) {
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateToEuler: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateToEuler o = new TransformUpdateToEuler();
            // As in the look-at update, a missing or non-number percentageToMove is reported
            // before rotateToEuler is looked at.
            if (!jsO.HasOwnProperty("percentageToMove")) throw new FormatException("Conversion from javascript to TransformUpdateToEuler: Required property 'percentageToMove' is not present.");
            if (!jsO.Get("percentageToMove").IsNumber())
            {
                throw new FormatException("Property 'percentageToMove' for type 'TransformUpdateToEuler' must be a Number.");
            }
            o.percentageToMove = jsO.Get("percentageToMove").AsNumber();
            if (!jsO.HasOwnProperty("rotateToEuler")) throw new FormatException("Conversion from javascript to TransformUpdateToEuler: Required property 'rotateToEuler' is not present.");
            o.rotateToEuler = Float3_AutoJsConversions.FromJs(jsO.Get("rotateToEuler"), e);
            return o;
        }
    }
    /// <summary>
    /// Same as the ToEuler class, except that the target rotateToQuat goes through the Float4
    /// conversions.
    /// </summary>
    public static class TransformUpdateToQuat_AutoJsConversions
    {
        public static JsValue ToJs(this TransformUpdateToQuat v, Engine e)
        {
            if (v == null)
            {
                return JsValue.Undefined;
            }

            JsObject o = new JsObject(e);
            var percentageToMoveJs = JsValue.Undefined;
            percentageToMoveJs = new JsNumber(v.percentageToMove);
            if (!percentageToMoveJs.IsUndefined())
            {
                o.Set("percentageToMove", percentageToMoveJs, true);
            }
            var rotateToQuatJs = JsValue.Undefined;
            rotateToQuatJs = v.rotateToQuat.ToJs(e);
            if (!rotateToQuatJs.IsUndefined())
            {
                o.Set("rotateToQuat", rotateToQuatJs, true);
            }
            return o;
        }

        /// <summary>
        /// Both properties must be own properties. The number check runs first, and the Float4
        /// check on rotateToQuat runs only if it passes.
        /// </summary>
        public static bool JsIs(JsValue v) {
            if (v.IsUndefined()) return false;
            if (!v.IsObject()) return false; ObjectInstance o = (ObjectInstance)v;
            if (!o.HasOwnProperty("percentageToMove")) return false;
            if (o.HasOwnProperty("percentageToMove") && !o.Get("percentageToMove").IsNumber())
            {
                return false;
            }
            if (!o.HasOwnProperty("rotateToQuat")) return false;
            if (!Float4_AutoJsConversions.JsIs(o.Get("rotateToQuat"))) return false;
            return true;
        }

        /// <summary>Converts the passed JsValue to a TransformUpdateToQuat. An undefined JsValue returns null. A non-object JsValue, a missing required property or a property of the wrong type throws a FormatException.</summary>
        public static TransformUpdateToQuat FromJs(JsValue v, Engine e) {
            if (v.IsUndefined()) return null;
            if (!v.IsObject()) throw new FormatException("Conversion from javascript to TransformUpdateToQuat: Value must be an object.");
            ObjectInstance jsO = (ObjectInstance)v;
            TransformUpdateToQuat o = new TransformUpdateToQuat();
            // For example, an object with a numeric percentageToMove of 0.25 and no rotateToQuat
            // property passes the number checks, stores 0.25 on the new instance, and then throws
            // at the rotateToQuat presence check.
            if (!jsO.HasOwnProperty("percentageToMove")) throw new FormatException("Conversion from javascript to TransformUpdateToQuat: Required property 'percentageToMove' is not present.");
            if (!jsO.Get("percentageToMove").IsNumber())
            {
                throw new FormatException("Property 'percentageToMove' for type 'TransformUpdateToQuat' must be a Number.");
            }
            o.percentageToMove = jsO.Get("percentageToMove").AsNumber();
            if (!jsO.HasOwnProperty("rotateToQuat")) throw new FormatException("Conversion from javascript to TransformUpdateToQuat: Required property 'rotateToQuat' is not present.");
            // The result is returned only after both properties have been read, so callers never
            // receive a half-filled record.
            o.rotateToQuat = Float4_AutoJsConversions.FromJs(jsO.Get("rotateToQuat"), e);
            return o;
        }
    }
}
