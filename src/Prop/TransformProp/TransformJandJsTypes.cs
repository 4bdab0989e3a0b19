/*
 * Defines three kinds of transform start data: scale/Euler/translation,
 * scale/quaternion/translation, and eye/target/up. Each compares equal within per-field
 * tolerances. All three are exposed to the Jint script engine through the JsBind attributes, with
 * generated conversion classes. The extension methods dispatch on the concrete type to convert
 * start data and updates into JS values. They read them back by trying each type's JsIs check in a
 * fixed order and taking the first match. They also pack start data into LiveTypes "set" messages
 * that hold a constant vector for each field.
 */
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Float3 = Velletra.Base.Math.Float3;
using Float4 = Velletra.Base.Math.Float4;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using String = System.String;

using System;
using System.Linq;

namespace Velletra.Comm.Prop.TransformProp
{
    [JsBindInterface]
    public class TransformDataSRT : ITransformData
    {
        /// <summary>
        /// Defaults describe the neutral transform: unit scale, zero angles, and the origin.
        /// </summary>
        [JsBindProperty] public Float3 scale { get; set; } = Float3.Ones;
        [JsBindProperty] public Float3 euler { get; set; } = Float3.Origin;
        [JsBindProperty] public Float3 translation { get; set; } = Float3.Origin;

        public override string ToString() => $"@{translation}, rot {euler}, x{scale}";

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
                return true;

            if (obj == null)
                return false;

            if (GetType() != obj.GetType())
                return false;

            TransformDataSRT other = (TransformDataSRT)obj;
            // Equality works within tolerances, not exactly. Angles are in degrees, so they get
            // the looser 0.01, while translation and scale get 0.000001.
            return Float3.Matches(other.translation, this.translation, 0.000001f) &&
                Float3.Matches(other.euler, this.euler, 0.01f) &&
                Float3.Matches(other.scale, this.scale, 0.000001f);
        }

        public override int GetHashCode()
        {
            // Combines the three field hashes with the multiplier 17, in translation, rotation,
            // scale order.
            return (translation.GetHashCode() * 17 + euler.GetHashCode()) * 17 + scale.GetHashCode();
        }
    }

    [JsBindInterface]
    public class TransformDataSQT : ITransformData
    {
        [JsBindProperty] public Float3 scale { get; set; } = Float3.Ones;
        [JsBindProperty] public Float4 quat { get; set; } = Float4.WAxis;
        [JsBindProperty] public Float3 translation { get; set; } = Float3.Origin;

        public override string ToString() => $"@{translation}, quat {quat}, x{scale}";

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
                return true;

            if (obj == null)
                return false;

            if (GetType() != obj.GetType())
                return false;

            TransformDataSQT other = (TransformDataSQT)obj;
            return Float3.Matches(other.translation, this.translation, 0.000001f) &&
                Float4.Matches(other.quat, this.quat, 0.0001f) &&  //note this tolerance must be high enough for the lack of accuracy from Euler->Quat->Euler
                Float3.Matches(other.scale, this.scale, 0.000001f);
        }

        public override int GetHashCode()
        {
            return (translation.GetHashCode() * 17 + quat.GetHashCode()) * 17 + scale.GetHashCode();
        }
    }

    [JsBindInterface]
    public class TransformDataLookAt : ITransformData
    {
        [JsBindProperty] public Float3 eye { get; set; } = Float3.Origin;
        [JsBindProperty] public Float3 lookAt { get; set; } = Float3.ZAxis;
        /// <summary>
        /// Marked optional for scripts, so a JS object may omit it and keep the +Y default.
        /// </summary>
        [JsBindProperty(Optional = true)] public Float3 nominalUp { get; set; } = Float3.YAxis;

        public void Resolve(out Float3 pos, out Float3 right, out Float3 forward, out Float3 up)
        {
            // Degenerate inputs fall back to fixed axes: if the eye equals the target, forward is
            // +Z, and if forward is parallel to up, right is forward crossed with +Z (or +X when
            // forward lies along Z).
            forward = Float3.FromTo(eye, lookAt).SafeNormalize(Float3.ZAxis);
            right = Float3.Cross(forward, nominalUp).SafeNormalize(Float3.Cross(forward, Float3.ZAxis).SafeNormalize(Float3.XAxis));
            // Recomputed from right and forward, so the returned up is perpendicular to both, even
            // when nominalUp was not.
            up = Float3.Cross(right, forward);
            pos = eye;
        }

        public override string ToString() => $"from {eye}, to {lookAt}, up {nominalUp}";

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(obj, this))
                return true;

            if (obj == null)
                return false;

            if (GetType() != obj.GetType())
                return false;

            TransformDataLookAt other = (TransformDataLookAt)obj;
            return Float3.Matches(other.eye, this.eye, 0.000001f) &&
                Float3.Matches(other.lookAt, this.lookAt, 0.000001f) &&
                Float3.Matches(other.nominalUp, this.nominalUp, 0.000001f);
        }

        public override int GetHashCode()
        {
            return (eye.GetHashCode() * 17 + lookAt.GetHashCode()) * 17 + nominalUp.GetHashCode();
        }
    }

    public static class TransformDataExtensions
    {
        /// <summary>
        /// Picks the generated converter for the concrete start-data type; any other type throws.
        /// </summary>
        public static JsValue ToJs(this ITransformData td, Engine e) =>
            td switch
            {
                TransformDataSRT srt => TransformDataSRT_AutoJsConversions.ToJs(srt, e),
                TransformDataSQT sqt => TransformDataSQT_AutoJsConversions.ToJs(sqt, e),
                TransformDataLookAt la => TransformDataLookAt_AutoJsConversions.ToJs(la, e),
                _ => throw new NotImplementedException("TransformData.ToJs(): Unexpected TransformData type '" + td.GetType().Name + "'")
            };

        /// <summary>
        /// Values that are not JS objects give null. The checks run in the order SRT, SQT, look-at,
        /// so an object that passes more than one check is read as the first type that matches. An
        /// object that matches none also gives null.
        /// </summary>
        public static ITransformData ToTransformData(this JsValue j)
        {
            var o = j as ObjectInstance;
            if (o == null)
                return null;

            if (TransformDataSRT_AutoJsConversions.JsIs(j))
                return TransformDataSRT_AutoJsConversions.FromJs(j, o.Engine);
            if (TransformDataSQT_AutoJsConversions.JsIs(j))
                return TransformDataSQT_AutoJsConversions.FromJs(j, o.Engine);
            if (TransformDataLookAt_AutoJsConversions.JsIs(j))
                return TransformDataLookAt_AutoJsConversions.FromJs(j, o.Engine);

            return null;
        }

        public static JsValue ToJs(this ITransformUpdate td, Engine e) =>
            td switch
            {
                TransformUpdateShift sh => TransformUpdateShift_AutoJsConversions.ToJs(sh, e),
                TransformUpdateLookAt la => TransformUpdateLookAt_AutoJsConversions.ToJs(la, e),
                TransformUpdateScaleUniform unif => TransformUpdateScaleUniform_AutoJsConversions.ToJs(unif, e),
                TransformUpdateScaleNonuniform nunif => TransformUpdateScaleNonuniform_AutoJsConversions.ToJs(nunif, e),
                TransformUpdateRotateEuler re => TransformUpdateRotateEuler_AutoJsConversions.ToJs(re, e),
                TransformUpdateRotateQuat rq => TransformUpdateRotateQuat_AutoJsConversions.ToJs(rq, e),
                TransformUpdateToEuler re => TransformUpdateToEuler_AutoJsConversions.ToJs(re, e),
                TransformUpdateToQuat rq => TransformUpdateToQuat_AutoJsConversions.ToJs(rq, e),
                _ => throw new NotImplementedException("TransformUpdate ToJs(): Unexpected TransformUpdate type '" + td.GetType().Name + "'")
            };

        /// <summary>
        /// Same pattern as ToTransformData over the eight update kinds. Here the converters receive
        /// a null engine instead of the object's own.
        /// </summary>
        public static ITransformUpdate ToTransformUpdate(this JsValue j)
        {
            if (!(j is ObjectInstance))
                return null;

            if (TransformUpdateShift_AutoJsConversions.JsIs(j))
                return TransformUpdateShift_AutoJsConversions.FromJs(j, null);
            if (TransformUpdateLookAt_AutoJsConversions.JsIs(j))
                return TransformUpdateLookAt_AutoJsConversions.FromJs(j, null);
            if (TransformUpdateScaleUniform_AutoJsConversions.JsIs(j))
                return TransformUpdateScaleUniform_AutoJsConversions.FromJs(j, null);
            if (TransformUpdateScaleNonuniform_AutoJsConversions.JsIs(j))
                return TransformUpdateScaleNonuniform_AutoJsConversions.FromJs(j, null);
            if (TransformUpdateRotateEuler_AutoJsConversions.JsIs(j))
                return TransformUpdateRotateEuler_AutoJsConversions.FromJs(j, null);
            if (TransformUpdateRotateQuat_AutoJsConversions.JsIs(j))
                return TransformUpdateRotateQuat_AutoJsConversions.FromJs(j, null);
            if (TransformUpdateToEuler_AutoJsConversions.JsIs(j))
                return TransformUpdateToEuler_AutoJsConversions.FromJs(j, null);
            if (TransformUpdateToQuat_AutoJsConversions.JsIs(j))
                return TransformUpdateToQuat_AutoJsConversions.FromJs(j, null);
            return null;
        }

        /// <summary>
        /// Positions and scales are widened with a fourth component of 1 (XYZ1), while Euler angles
        /// and the look-at up direction get 0 (XYZ0). Each vector is stored as the Constant of a
        /// VectorPropertyValue.
        /// </summary>
        public static Comm.LiveTypes.TransformSetSRT DataToSet(this TransformDataSRT srt) => new Comm.LiveTypes.TransformSetSRT
        {
            Scale = new Comm.LiveTypes.VectorPropertyValue { Constant =  srt.scale.XYZ1.ToPb() },
            RotationEuler = new Comm.LiveTypes.VectorPropertyValue { Constant = srt.euler.XYZ0.ToPb() },
            TransformPos = new Comm.LiveTypes.VectorPropertyValue { Constant = srt.translation.XYZ1.ToPb() },
        };
        public static Comm.LiveTypes.TransformSetSQT DataToSet(this TransformDataSQT sqt) => new Comm.LiveTypes.TransformSetSQT
        {
            Scale = new Comm.LiveTypes.VectorPropertyValue { Constant = sqt.scale.XYZ1.ToPb() },
            RotationQuat = new Comm.LiveTypes.VectorPropertyValue { Constant = sqt.quat.ToPb() },
            TransformPos = new Comm.LiveTypes.VectorPropertyValue { Constant = sqt.translation.XYZ1.ToPb() },
        };
        public static Comm.LiveTypes.TransformSetLookAt DataToSet(this TransformDataLookAt la) => new Comm.LiveTypes.TransformSetLookAt
        {
            Eye = new Comm.LiveTypes.VectorPropertyValue { Constant = la.eye.XYZ1.ToPb() },
            LookAt = new Comm.LiveTypes.VectorPropertyValue { Constant = la.lookAt.XYZ1.ToPb() },
            Up = new Comm.LiveTypes.VectorPropertyValue { Constant = la.nominalUp.XYZ0.ToPb() },
        };

    }

}
