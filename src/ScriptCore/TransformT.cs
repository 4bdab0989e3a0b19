/*
 * Exposes a JavaScript object named Transform through Jint that lets scripts build transform
 * values, build transform update commands, and test or convert them. The factory methods fill a
 * fresh data or update object from their arguments without further checks. The is-methods pass the
 * JS value to the matching AutoJsConversions type's JsIs. The two conversion methods first turn a
 * JS value into a complete transform with FromJs and then reshape it into SRT or look-at form.
 */
using Velletra.Base.Math;
using Velletra.Comm.ScriptCore;
using Jint;
using Jint.Native;
using Jint.Native.Object;
using Jint.Runtime.Modules;
using Velletra.Comm.Prop.TransformProp;

namespace Velletra.Comm.ScriptCore
{
    [JsBindObject(JsName = "Transform")]
    public partial class TransformT : ObjectInstance
    {
        /// <summary>
        /// SRT keeps rotation as Euler angles, while sqt below takes a four-component quaternion in
        /// the same middle slot.
        /// </summary>
        [JsBindMethod]
        public TransformDataSRT srt(Float3 scale, Float3 euler, Float3 trans)
            => new TransformDataSRT() { scale = scale, euler = euler, translation = trans };

        [JsBindMethod]
        public TransformDataSQT sqt(Float3 scale, Float4 quat, Float3 trans)
            => new TransformDataSQT() { scale = scale, quat = quat, translation = trans };

        /// <summary>
        /// An omitted up arrives as the zero vector, which matches default within .00001 and is
        /// replaced by Float3.YAxis; so lookat(eye, target) gets (0,1,0) as nominalUp.
        /// </summary>
        [JsBindMethod]
        public TransformDataLookAt lookat(Float3 eye, Float3 lookat, Float3 up = default)
            => new TransformDataLookAt() { eye = eye, lookAt = lookat, nominalUp = up.Matches(default, .00001f) ? Float3.YAxis : up };

        [JsBindMethod]
        public bool isSrt(JsValue v)
            => TransformDataSRT_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isSqt(JsValue v)
            => TransformDataSQT_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isLookAt(JsValue v)
            => TransformDataLookAt_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public TransformUpdateShift shiftUpdate(Float3 mv)
            => new TransformUpdateShift() { moveBy = mv };

        /// <summary>
        /// perc is stored unchanged as percentageToMove, with no clamping here; the same holds for
        /// toEulerUpdate and toQuatUpdate.
        /// </summary>
        [JsBindMethod]
        public TransformUpdateLookAt lookAtUpdate(Float3 toFace, float perc)
            => new TransformUpdateLookAt() { rotateToFacePt = toFace, percentageToMove = perc };

        [JsBindMethod]
        public TransformUpdateScaleUniform scaleUpdate(float scale)
            => new TransformUpdateScaleUniform() { scale = scale };

        [JsBindMethod]
        public TransformUpdateScaleNonuniform scaleNonuniformUpdate(Float3 scale)
            => new TransformUpdateScaleNonuniform() { scale = scale };

        [JsBindMethod]
        public TransformUpdateRotateEuler rotateEulerUpdate(Float3 eu)
            => new TransformUpdateRotateEuler() { euler = eu };

        [JsBindMethod]
        public TransformUpdateRotateQuat rotateQuatUpdate(Float4 quat)
            => new TransformUpdateRotateQuat() { quat = quat };

        [JsBindMethod]
        public TransformUpdateToEuler toEulerUpdate(Float3 euler, float perc)
            => new TransformUpdateToEuler() { rotateToEuler = euler, percentageToMove = perc };

        [JsBindMethod]
        public TransformUpdateToQuat toQuatUpdate(Float4 quat, float perc)
            => new TransformUpdateToQuat() { rotateToQuat = quat, percentageToMove = perc };

        [JsBindMethod]
        public bool isShiftUpdate(JsValue v)
            => TransformUpdateShift_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isLookAtUpdate(JsValue v)
            => TransformUpdateLookAt_AutoJsConversions.JsIs(v);

        /// <summary>
        /// Recognises only the uniform scale update; a value made by scaleNonuniformUpdate is
        /// tested by isScaleNonuniformUpdate instead.
        /// </summary>
        [JsBindMethod]
        public bool isScaleUpdate(JsValue v)
            => TransformUpdateScaleUniform_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isScaleNonuniformUpdate(JsValue v)
            => TransformUpdateScaleNonuniform_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isRotateEulerUpdate(JsValue v)
            => TransformUpdateRotateEuler_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isRotateQuatUpdate(JsValue v)
            => TransformUpdateRotateQuat_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isToEulerUpdate(JsValue v)
            => TransformUpdateToEuler_AutoJsConversions.JsIs(v);

        [JsBindMethod]
        public bool isToQuatUpdate(JsValue v)
            => TransformUpdateToQuat_AutoJsConversions.JsIs(v);

        /// <summary>
        /// Any value that FromJs accepts as a complete transform can be passed here, for example
        /// one built by lookat, and it comes back in scale/euler/translation form.
        /// </summary>
        [JsBindMethod]
        public TransformDataSRT transformToSrt(JsValue v)
            => TransformCompleteConverters.CompleteToSrt(TransformCompleteConverters.FromJs(v));

        [JsBindMethod]
        public TransformDataLookAt transformToLookAt(JsValue v)
            => TransformCompleteConverters.CompleteToLookAt(TransformCompleteConverters.FromJs(v));
    }
}
