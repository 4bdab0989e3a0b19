/*
 * Exposes a fixed set of transform helpers to the Jint script engine as one object whose members
 * cannot be changed. Property reads, descriptor lookups and key enumeration share the same 24
 * names, with Get also answering toJSON. Each name maps to a ClrFunction that is created lazily
 * and cached per instance. Its implementation checks the argument count, converts script values
 * with the matching _AutoJsConversions helper, calls the same-named method of this class, and
 * converts the result back with ToJs or into a JsBoolean. InitStatic publishes an instance as a
 * global and InitModule as a module export; each call builds a new instance with its own caches.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Math;
using Velletra.Comm.Prop.TransformProp;
using Jint;
using Jint.Native;
using Jint.Native.Function;
using Jint.Runtime;
using Jint.Runtime.Descriptors;
using Jint.Runtime.Interop;
using Jint.Runtime.Modules;

namespace Velletra.Comm.ScriptCore
{
    /// <summary>
    /// Script binding of TransformT: the read-only global or module export "Transform".
    /// </summary>
    public partial class TransformT
    {
        /// <summary>
        /// The engine is handed to the base constructor. The Engine property it provides is what
        /// every lazily built ClrFunction and every conversion below is tied to.
        /// </summary>
        public TransformT(Engine eng) : base(eng)
        { }

        /// <summary>
        /// Binds a freshly built instance to the global name Transform. A second call binds another
        /// new instance, so the functions read from the first are different objects from those read
        /// from the second.
        /// </summary>
        public static void InitStatic(Engine e)
        {
            e.SetValue("Transform", new TransformT(e));
        }

        /// <summary>
        /// Exports a new instance under the name Transform from the module being built. This
        /// instance and any set by InitStatic on the same engine are separate objects with separate
        /// function caches.
        /// </summary>
        public static void InitModule(ModuleBuilder mb, Engine e)
        {
            mb.ExportValue("Transform", new TransformT(e));
        }

        /// <summary>
        /// Answers reads by comparing the name against each known string in turn. The getter for a
        /// matched name creates and caches its function on first read, so later reads return the
        /// same object and Transform.srt === Transform.srt holds. The receiver is ignored and the
        /// base class is never consulted, so any other name, including inherited ones such as
        /// toString, reads as undefined.
        /// </summary>
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            // The names are all distinct, so the order of these checks changes only how many
            // comparisons a lookup takes (up to 25), not its result.
            if (property == "srt") return __srt;
            if (property == "sqt") return __sqt;
            if (property == "lookat") return __lookat;
            if (property == "isSrt") return __isSrt;
            if (property == "isSqt") return __isSqt;
            if (property == "isLookAt") return __isLookAt;
            if (property == "shiftUpdate") return __shiftUpdate;
            if (property == "lookAtUpdate") return __lookAtUpdate;
            if (property == "scaleUpdate") return __scaleUpdate;
            if (property == "scaleNonuniformUpdate") return __scaleNonuniformUpdate;
            if (property == "rotateEulerUpdate") return __rotateEulerUpdate;
            if (property == "rotateQuatUpdate") return __rotateQuatUpdate;
            if (property == "toEulerUpdate") return __toEulerUpdate;
            if (property == "toQuatUpdate") return __toQuatUpdate;
            if (property == "isShiftUpdate") return __isShiftUpdate;
            if (property == "isLookAtUpdate") return __isLookAtUpdate;
            if (property == "isScaleUpdate") return __isScaleUpdate;
            if (property == "isScaleNonuniformUpdate") return __isScaleNonuniformUpdate;
            if (property == "isRotateEulerUpdate") return __isRotateEulerUpdate;
            if (property == "isRotateQuatUpdate") return __isRotateQuatUpdate;
            if (property == "isToEulerUpdate") return __isToEulerUpdate;
            if (property == "isToQuatUpdate") return __isToQuatUpdate;
            if (property == "transformToSrt") return __transformToSrt;
            if (property == "transformToLookAt") return __transformToLookAt;
            // toJSON returns the object itself, not a function. It has no descriptor in
            // GetOwnProperty and is absent from GetOwnPropertyKeys, so only direct reads see it.
            if (property == "toJSON") return this;

            // Unknown names raise no error here; they simply read as undefined.
            return Undefined;
        }

        /// <summary>
        /// Every assignment is refused by returning false. Under ECMAScript rules, a refused
        /// assignment throws a TypeError in strict-mode script and does nothing in sloppy mode, so
        /// Transform.srt = 1 leaves srt unchanged either way.
        /// </summary>
        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }

        /// <summary>
        /// Returns the descriptor for one of the 24 names. Each descriptor wraps the same cached
        /// function that Get returns, so Object.getOwnPropertyDescriptor and a plain read agree on
        /// identity. Each descriptor is non-writable, enumerable and configurable.
        /// </summary>
        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            if (property == "srt") return __srt_property;
            if (property == "sqt") return __sqt_property;
            if (property == "lookat") return __lookat_property;
            if (property == "isSrt") return __isSrt_property;
            if (property == "isSqt") return __isSqt_property;
            if (property == "isLookAt") return __isLookAt_property;
            if (property == "shiftUpdate") return __shiftUpdate_property;
            if (property == "lookAtUpdate") return __lookAtUpdate_property;
            if (property == "scaleUpdate") return __scaleUpdate_property;
            if (property == "scaleNonuniformUpdate") return __scaleNonuniformUpdate_property;
            if (property == "rotateEulerUpdate") return __rotateEulerUpdate_property;
            if (property == "rotateQuatUpdate") return __rotateQuatUpdate_property;
            if (property == "toEulerUpdate") return __toEulerUpdate_property;
            if (property == "toQuatUpdate") return __toQuatUpdate_property;
            if (property == "isShiftUpdate") return __isShiftUpdate_property;
            if (property == "isLookAtUpdate") return __isLookAtUpdate_property;
            if (property == "isScaleUpdate") return __isScaleUpdate_property;
            if (property == "isScaleNonuniformUpdate") return __isScaleNonuniformUpdate_property;
            if (property == "isRotateEulerUpdate") return __isRotateEulerUpdate_property;
            if (property == "isRotateQuatUpdate") return __isRotateQuatUpdate_property;
            if (property == "isToEulerUpdate") return __isToEulerUpdate_property;
            if (property == "isToQuatUpdate") return __isToQuatUpdate_property;
            if (property == "transformToSrt") return __transformToSrt_property;
            if (property == "transformToLookAt") return __transformToLookAt_property;
            // Unknown names, and toJSON, get PropertyDescriptor.Undefined, which reports the
            // property as absent.
            return PropertyDescriptor.Undefined;
        }

        /// <summary>
        /// Storing an own property through this override raises an InvalidOperationException, so
        /// nothing is added by this path.
        /// </summary>
        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new InvalidOperationException("Instance does not support setting new properties.");
        }

        /// <summary>
        /// Built on the first GetOwnPropertyKeys call and reused afterwards. Callers receive this
        /// same list instance each time, so a caller that modifies it changes what later calls
        /// return.
        /// </summary>
        List<JsValue> keys;
        /// <summary>
        /// The types filter is not consulted: the 24 string keys come back even when only symbols
        /// are requested.
        /// </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            // The order here is the enumeration order scripts see. It matches the order of the
            // checks in Get and GetOwnProperty.
            keys ??= new List<JsValue>() { "srt","sqt","lookat","isSrt","isSqt","isLookAt","shiftUpdate","lookAtUpdate","scaleUpdate","scaleNonuniformUpdate","rotateEulerUpdate","rotateQuatUpdate","toEulerUpdate","toQuatUpdate","isShiftUpdate","isLookAtUpdate","isScaleUpdate","isScaleNonuniformUpdate","isRotateEulerUpdate","isRotateQuatUpdate","isToEulerUpdate","isToQuatUpdate","transformToSrt","transformToLookAt" };
            return keys;
        }

        /// <summary>
        /// Each name follows the same four-member pattern. A null backing field holds the function,
        /// and a property creates a ClrFunction on first use with ??= and caches it; a second field
        /// and property do the same for the PropertyDescriptor that wraps that function. Adding a
        /// name means adding these members, a branch in Get and in GetOwnProperty, an entry in the
        /// key list, and an implementation method.
        /// </summary>
        Function __srt_backingField = null;
        /// <summary>
        /// The ClrFunction receives the script-visible name, the implementation delegate below, a
        /// declared length of 0 and PropertyFlag.AllForbidden. The declared length is 0 for every
        /// function, however many arguments the function reads.
        /// </summary>
        Function __srt => __srt_backingField ??= new ClrFunction(Engine, "srt", srtFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __srt_property_backingField = null;
        /// <summary>
        /// Building the descriptor reads __srt, which forces the function's creation. Whichever of
        /// the two is read first, both end up holding the one cached function.
        /// </summary>
        PropertyDescriptor __srt_property => __srt_property_backingField ??= new PropertyDescriptor(__srt, false, true, true);
        Function __sqt_backingField = null;
        Function __sqt => __sqt_backingField ??= new ClrFunction(Engine, "sqt", sqtFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __sqt_property_backingField = null;
        PropertyDescriptor __sqt_property => __sqt_property_backingField ??= new PropertyDescriptor(__sqt, false, true, true);
        Function __lookat_backingField = null;
        Function __lookat => __lookat_backingField ??= new ClrFunction(Engine, "lookat", lookatFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __lookat_property_backingField = null;
        PropertyDescriptor __lookat_property => __lookat_property_backingField ??= new PropertyDescriptor(__lookat, false, true, true);
        Function __isSrt_backingField = null;
        Function __isSrt => __isSrt_backingField ??= new ClrFunction(Engine, "isSrt", isSrtFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isSrt_property_backingField = null;
        PropertyDescriptor __isSrt_property => __isSrt_property_backingField ??= new PropertyDescriptor(__isSrt, false, true, true);
        Function __isSqt_backingField = null;
        Function __isSqt => __isSqt_backingField ??= new ClrFunction(Engine, "isSqt", isSqtFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isSqt_property_backingField = null;
        PropertyDescriptor __isSqt_property => __isSqt_property_backingField ??= new PropertyDescriptor(__isSqt, false, true, true);
        Function __isLookAt_backingField = null;
        Function __isLookAt => __isLookAt_backingField ??= new ClrFunction(Engine, "isLookAt", isLookAtFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isLookAt_property_backingField = null;
        PropertyDescriptor __isLookAt_property => __isLookAt_property_backingField ??= new PropertyDescriptor(__isLookAt, false, true, true);
        Function __shiftUpdate_backingField = null;
        Function __shiftUpdate => __shiftUpdate_backingField ??= new ClrFunction(Engine, "shiftUpdate", shiftUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __shiftUpdate_property_backingField = null;
        PropertyDescriptor __shiftUpdate_property => __shiftUpdate_property_backingField ??= new PropertyDescriptor(__shiftUpdate, false, true, true);
        Function __lookAtUpdate_backingField = null;
        Function __lookAtUpdate => __lookAtUpdate_backingField ??= new ClrFunction(Engine, "lookAtUpdate", lookAtUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __lookAtUpdate_property_backingField = null;
        PropertyDescriptor __lookAtUpdate_property => __lookAtUpdate_property_backingField ??= new PropertyDescriptor(__lookAtUpdate, false, true, true);
        Function __scaleUpdate_backingField = null;
        Function __scaleUpdate => __scaleUpdate_backingField ??= new ClrFunction(Engine, "scaleUpdate", scaleUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __scaleUpdate_property_backingField = null;
        PropertyDescriptor __scaleUpdate_property => __scaleUpdate_property_backingField ??= new PropertyDescriptor(__scaleUpdate, false, true, true);
        Function __scaleNonuniformUpdate_backingField = null;
        Function __scaleNonuniformUpdate => __scaleNonuniformUpdate_backingField ??= new ClrFunction(Engine, "scaleNonuniformUpdate", scaleNonuniformUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __scaleNonuniformUpdate_property_backingField = null;
        PropertyDescriptor __scaleNonuniformUpdate_property => __scaleNonuniformUpdate_property_backingField ??= new PropertyDescriptor(__scaleNonuniformUpdate, false, true, true);
        Function __rotateEulerUpdate_backingField = null;
        Function __rotateEulerUpdate => __rotateEulerUpdate_backingField ??= new ClrFunction(Engine, "rotateEulerUpdate", rotateEulerUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __rotateEulerUpdate_property_backingField = null;
        PropertyDescriptor __rotateEulerUpdate_property => __rotateEulerUpdate_property_backingField ??= new PropertyDescriptor(__rotateEulerUpdate, false, true, true);
        Function __rotateQuatUpdate_backingField = null;
        Function __rotateQuatUpdate => __rotateQuatUpdate_backingField ??= new ClrFunction(Engine, "rotateQuatUpdate", rotateQuatUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __rotateQuatUpdate_property_backingField = null;
        PropertyDescriptor __rotateQuatUpdate_property => __rotateQuatUpdate_property_backingField ??= new PropertyDescriptor(__rotateQuatUpdate, false, true, true);
        Function __toEulerUpdate_backingField = null;
        Function __toEulerUpdate => __toEulerUpdate_backingField ??= new ClrFunction(Engine, "toEulerUpdate", toEulerUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __toEulerUpdate_property_backingField = null;
        PropertyDescriptor __toEulerUpdate_property => __toEulerUpdate_property_backingField ??= new PropertyDescriptor(__toEulerUpdate, false, true, true);
        Function __toQuatUpdate_backingField = null;
        Function __toQuatUpdate => __toQuatUpdate_backingField ??= new ClrFunction(Engine, "toQuatUpdate", toQuatUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __toQuatUpdate_property_backingField = null;
        PropertyDescriptor __toQuatUpdate_property => __toQuatUpdate_property_backingField ??= new PropertyDescriptor(__toQuatUpdate, false, true, true);
        Function __isShiftUpdate_backingField = null;
        Function __isShiftUpdate => __isShiftUpdate_backingField ??= new ClrFunction(Engine, "isShiftUpdate", isShiftUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isShiftUpdate_property_backingField = null;
        PropertyDescriptor __isShiftUpdate_property => __isShiftUpdate_property_backingField ??= new PropertyDescriptor(__isShiftUpdate, false, true, true);
        Function __isLookAtUpdate_backingField = null;
        Function __isLookAtUpdate => __isLookAtUpdate_backingField ??= new ClrFunction(Engine, "isLookAtUpdate", isLookAtUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isLookAtUpdate_property_backingField = null;
        PropertyDescriptor __isLookAtUpdate_property => __isLookAtUpdate_property_backingField ??= new PropertyDescriptor(__isLookAtUpdate, false, true, true);
        Function __isScaleUpdate_backingField = null;
        Function __isScaleUpdate => __isScaleUpdate_backingField ??= new ClrFunction(Engine, "isScaleUpdate", isScaleUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isScaleUpdate_property_backingField = null;
        PropertyDescriptor __isScaleUpdate_property => __isScaleUpdate_property_backingField ??= new PropertyDescriptor(__isScaleUpdate, false, true, true);
        Function __isScaleNonuniformUpdate_backingField = null;
        Function __isScaleNonuniformUpdate => __isScaleNonuniformUpdate_backingField ??= new ClrFunction(Engine, "isScaleNonuniformUpdate", isScaleNonuniformUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isScaleNonuniformUpdate_property_backingField = null;
        PropertyDescriptor __isScaleNonuniformUpdate_property => __isScaleNonuniformUpdate_property_backingField ??= new PropertyDescriptor(__isScaleNonuniformUpdate, false, true, true);
        Function __isRotateEulerUpdate_backingField = null;
        Function __isRotateEulerUpdate => __isRotateEulerUpdate_backingField ??= new ClrFunction(Engine, "isRotateEulerUpdate", isRotateEulerUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isRotateEulerUpdate_property_backingField = null;
        PropertyDescriptor __isRotateEulerUpdate_property => __isRotateEulerUpdate_property_backingField ??= new PropertyDescriptor(__isRotateEulerUpdate, false, true, true);
        Function __isRotateQuatUpdate_backingField = null;
        Function __isRotateQuatUpdate => __isRotateQuatUpdate_backingField ??= new ClrFunction(Engine, "isRotateQuatUpdate", isRotateQuatUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isRotateQuatUpdate_property_backingField = null;
        PropertyDescriptor __isRotateQuatUpdate_property => __isRotateQuatUpdate_property_backingField ??= new PropertyDescriptor(__isRotateQuatUpdate, false, true, true);
        Function __isToEulerUpdate_backingField = null;
        Function __isToEulerUpdate => __isToEulerUpdate_backingField ??= new ClrFunction(Engine, "isToEulerUpdate", isToEulerUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isToEulerUpdate_property_backingField = null;
        PropertyDescriptor __isToEulerUpdate_property => __isToEulerUpdate_property_backingField ??= new PropertyDescriptor(__isToEulerUpdate, false, true, true);
        Function __isToQuatUpdate_backingField = null;
        Function __isToQuatUpdate => __isToQuatUpdate_backingField ??= new ClrFunction(Engine, "isToQuatUpdate", isToQuatUpdateFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __isToQuatUpdate_property_backingField = null;
        PropertyDescriptor __isToQuatUpdate_property => __isToQuatUpdate_property_backingField ??= new PropertyDescriptor(__isToQuatUpdate, false, true, true);
        Function __transformToSrt_backingField = null;
        Function __transformToSrt => __transformToSrt_backingField ??= new ClrFunction(Engine, "transformToSrt", transformToSrtFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __transformToSrt_property_backingField = null;
        PropertyDescriptor __transformToSrt_property => __transformToSrt_property_backingField ??= new PropertyDescriptor(__transformToSrt, false, true, true);
        Function __transformToLookAt_backingField = null;
        /// <summary>
        /// The key list, Get and GetOwnProperty must name exactly the names these pairs define. If
        /// they differ, a name becomes readable but not enumerable, or the reverse.
        /// </summary>
        Function __transformToLookAt => __transformToLookAt_backingField ??= new ClrFunction(Engine, "transformToLookAt", transformToLookAtFunctionImpl, 0, PropertyFlag.AllForbidden);
        PropertyDescriptor __transformToLookAt_property_backingField = null;
        PropertyDescriptor __transformToLookAt_property => __transformToLookAt_property_backingField ??= new PropertyDescriptor(__transformToLookAt, false, true, true);
        /// <summary>
        /// Converts three script values to Float3 with Float3_AutoJsConversions, calls srt with
        /// them in order, and converts the returned SRT data back with
        /// TransformDataSRT_AutoJsConversions. thisObject is unused, so the function behaves the
        /// same when detached from Transform.
        /// </summary>
        JsValue srtFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            // Counts are checked one argument at a time, just before each conversion, so earlier
            // arguments are already converted when a later one is missing. For example, srt(a, b)
            // converts a and b, then throws an ArgumentException saying 2 were provided. If FromJs
            // rejects an early argument, that error comes before any count error. Arguments beyond
            // the third are ignored.
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'srt(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            if (arguments.Length <= 1)
            { throw new ArgumentException($"Insufficient Argument Count for function 'srt(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg1 = Float3_AutoJsConversions.FromJs(arguments[1], Engine);
            if (arguments.Length <= 2)
            { throw new ArgumentException($"Insufficient Argument Count for function 'srt(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg2 = Float3_AutoJsConversions.FromJs(arguments[2], Engine);
            // ToJs is given this instance's Engine, so the returned value belongs to the same
            // engine as the call.
            return TransformDataSRT_AutoJsConversions.ToJs(srt(arg0, arg1, arg2), Engine);
        }
        /// <summary>
        /// Same shape as srt, except that the middle argument is converted with
        /// Float4_AutoJsConversions into four components.
        /// </summary>
        JsValue sqtFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'sqt(Velletra.Base.Math.Float3,Velletra.Base.Math.Float4,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            if (arguments.Length <= 1)
            { throw new ArgumentException($"Insufficient Argument Count for function 'sqt(Velletra.Base.Math.Float3,Velletra.Base.Math.Float4,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg1 = Float4_AutoJsConversions.FromJs(arguments[1], Engine);
            if (arguments.Length <= 2)
            { throw new ArgumentException($"Insufficient Argument Count for function 'sqt(Velletra.Base.Math.Float3,Velletra.Base.Math.Float4,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg2 = Float3_AutoJsConversions.FromJs(arguments[2], Engine);
            return TransformDataSQT_AutoJsConversions.ToJs(sqt(arg0, arg1, arg2), Engine);
        }
        /// <summary>
        /// Takes two required Float3 arguments and an optional third; only the first two are
        /// checked for presence.
        /// </summary>
        JsValue lookatFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'lookat(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            if (arguments.Length <= 1)
            { throw new ArgumentException($"Insufficient Argument Count for function 'lookat(Velletra.Base.Math.Float3,Velletra.Base.Math.Float3,Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg1 = Float3_AutoJsConversions.FromJs(arguments[1], Engine);
            // When fewer than three arguments are passed, default(Float3) goes to lookat in place
            // of the third. lookat therefore cannot tell lookat(a, b) apart from a call whose
            // third argument converts to that same default.
            var arg2 = default(Float3);
            if (arguments.Length > 2)
            { arg2 = Float3_AutoJsConversions.FromJs(arguments[2], Engine); }
            return TransformDataLookAt_AutoJsConversions.ToJs(lookat(arg0, arg1, arg2), Engine);
        }
        /// <summary>
        /// The is-functions pass the raw JsValue through unconverted, so any value, including
        /// undefined or null, is accepted once one argument is present; only a call with no
        /// arguments throws. The same holds for isSqt, isLookAt and the eight update checks below.
        /// </summary>
        JsValue isSrtFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isSrt(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            // The bool result is mapped to the shared JsBoolean.True or JsBoolean.False values
            // rather than to a new object.
            return isSrt(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isSqtFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isSqt(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isSqt(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isLookAtFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isLookAt(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isLookAt(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        /// <summary>
        /// Converts one Float3 and passes it to shiftUpdate; the result is returned through
        /// TransformUpdateShift_AutoJsConversions.
        /// </summary>
        JsValue shiftUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'shiftUpdate(Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            return TransformUpdateShift_AutoJsConversions.ToJs(shiftUpdate(arg0), Engine);
        }
        JsValue lookAtUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'lookAtUpdate(Velletra.Base.Math.Float3,float)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            if (arguments.Length <= 1)
            { throw new ArgumentException($"Insufficient Argument Count for function 'lookAtUpdate(Velletra.Base.Math.Float3,float)' ({arguments.Length} provided)."); }
            // The second argument is read with AsNumber and narrowed from double to float, so it
            // keeps only single precision: a script value of 0.1 arrives as 0.100000001490116.
            // toEulerUpdate and toQuatUpdate narrow their second argument the same way.
            var arg1 = (float)arguments[1].AsNumber();
            return TransformUpdateLookAt_AutoJsConversions.ToJs(lookAtUpdate(arg0, arg1), Engine);
        }
        JsValue scaleUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'scaleUpdate(float)' ({arguments.Length} provided)."); }
            // The factor is narrowed to float before scaleUpdate sees it. For example, 1.0000001
            // becomes 1.00000012, the nearest float.
            var arg0 = (float)arguments[0].AsNumber();
            return TransformUpdateScaleUniform_AutoJsConversions.ToJs(scaleUpdate(arg0), Engine);
        }
        /// <summary>
        /// The per-axis factors are converted as one Float3 and returned through
        /// TransformUpdateScaleNonuniform_AutoJsConversions.
        /// </summary>
        JsValue scaleNonuniformUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'scaleNonuniformUpdate(Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            return TransformUpdateScaleNonuniform_AutoJsConversions.ToJs(scaleNonuniformUpdate(arg0), Engine);
        }
        JsValue rotateEulerUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'rotateEulerUpdate(Velletra.Base.Math.Float3)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            return TransformUpdateRotateEuler_AutoJsConversions.ToJs(rotateEulerUpdate(arg0), Engine);
        }
        /// <summary>
        /// The argument is converted as a Float4 and handed to rotateQuatUpdate with no other
        /// processing here.
        /// </summary>
        JsValue rotateQuatUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'rotateQuatUpdate(Velletra.Base.Math.Float4)' ({arguments.Length} provided)."); }
            var arg0 = Float4_AutoJsConversions.FromJs(arguments[0], Engine);
            return TransformUpdateRotateQuat_AutoJsConversions.ToJs(rotateQuatUpdate(arg0), Engine);
        }
        /// <summary>
        /// Requires a Float3 and a number. toQuatUpdate below has the same shape with a Float4
        /// first.
        /// </summary>
        JsValue toEulerUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'toEulerUpdate(Velletra.Base.Math.Float3,float)' ({arguments.Length} provided)."); }
            var arg0 = Float3_AutoJsConversions.FromJs(arguments[0], Engine);
            if (arguments.Length <= 1)
            { throw new ArgumentException($"Insufficient Argument Count for function 'toEulerUpdate(Velletra.Base.Math.Float3,float)' ({arguments.Length} provided)."); }
            var arg1 = (float)arguments[1].AsNumber();
            return TransformUpdateToEuler_AutoJsConversions.ToJs(toEulerUpdate(arg0, arg1), Engine);
        }
        JsValue toQuatUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'toQuatUpdate(Velletra.Base.Math.Float4,float)' ({arguments.Length} provided)."); }
            var arg0 = Float4_AutoJsConversions.FromJs(arguments[0], Engine);
            if (arguments.Length <= 1)
            { throw new ArgumentException($"Insufficient Argument Count for function 'toQuatUpdate(Velletra.Base.Math.Float4,float)' ({arguments.Length} provided)."); }
            var arg1 = (float)arguments[1].AsNumber();
            return TransformUpdateToQuat_AutoJsConversions.ToJs(toQuatUpdate(arg0, arg1), Engine);
        }
        /// <summary>
        /// Like the start-pose checks, the update checks take the raw value. isShiftUpdate(5)
        /// reaches isShiftUpdate with the number 5, and its answer is mapped to a JsBoolean.
        /// </summary>
        JsValue isShiftUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isShiftUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isShiftUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isLookAtUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isLookAtUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isLookAtUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isScaleUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isScaleUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isScaleUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isScaleNonuniformUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isScaleNonuniformUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isScaleNonuniformUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isRotateEulerUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isRotateEulerUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isRotateEulerUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isRotateQuatUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isRotateQuatUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isRotateQuatUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isToEulerUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isToEulerUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isToEulerUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        JsValue isToQuatUpdateFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'isToQuatUpdate(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return isToQuatUpdate(arg0) ? JsBoolean.True : JsBoolean.False;
        }
        /// <summary>
        /// Accepts any script value and passes it unconverted to transformToSrt, then converts the
        /// result with TransformDataSRT_AutoJsConversions. Which inputs are accepted is decided by
        /// transformToSrt, not by this wrapper.
        /// </summary>
        JsValue transformToSrtFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'transformToSrt(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return TransformDataSRT_AutoJsConversions.ToJs(transformToSrt(arg0), Engine);
        }
        /// <summary>
        /// Same as transformToSrt, except that the result goes back as look-at data through
        /// TransformDataLookAt_AutoJsConversions.
        /// </summary>
        JsValue transformToLookAtFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            if (arguments.Length <= 0)
            { throw new ArgumentException($"Insufficient Argument Count for function 'transformToLookAt(Jint.Native.JsValue)' ({arguments.Length} provided)."); }
            var arg0 = arguments[0];
            return TransformDataLookAt_AutoJsConversions.ToJs(transformToLookAt(arg0), Engine);
        }
    }
}
