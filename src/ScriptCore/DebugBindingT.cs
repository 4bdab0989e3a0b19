/*
 * Exposes a script object whose seven methods send one argument to a writer channel: objects are
 * serialized to JSON and other values are converted with ToString. Instead of storing real
 * properties, the class overrides Jint's lookups. Get and GetOwnProperty map each name to a
 * function and descriptor that are built once on first use, the key list is fixed, and writes are
 * refused. A script call runs through the ClrFunction into a *FunctionImpl wrapper, which checks
 * the argument count and then calls the public method; that method resolves the writer from the
 * factory and writes. InitStatic installs a fresh instance as the global "out", and InitModule
 * exports one from a module.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.ProcessSys;
using Jint;
using Jint.Native;
using Jint.Native.Function;
using Jint.Native.Json;
using Jint.Native.Object;
using Jint.Runtime;
using Jint.Runtime.Descriptors;
using Jint.Runtime.Interop;
using Jint.Runtime.Modules;

namespace Velletra.Comm.ScriptCore
{
    [JsBindObject(JsName = "out")]
    public class DebugBindingT : ObjectInstance
    {
        #region Binding Object init

	    /// <summary>
	    /// Resolved again on every call rather than cached, so each message goes to whatever writer
	    /// the factory returns at that moment. Unless a factory is handed in, messages go to
	    /// DebugOutput.
	    /// </summary>
	    private Func<IMessageWriter> wGet = () => DebugOutputWriter.Instance;
        /// <summary>
        /// Chains to the engine-only constructor first, then replaces the default factory; a null
        /// factory is stored as is, and the first write fails when it is invoked.
        /// </summary>
        public DebugBindingT(Func<IMessageWriter> wGet, Engine e) : this(e)
	    {
            this.wGet = wGet;
	    }

        /// <summary>
        /// This constructor keeps the DebugOutput writer, and instances built with it are the ones
        /// InitStatic and InitModule register.
        /// </summary>
        public DebugBindingT(Engine eng) : base(eng) { }

        /// <summary>
        /// Stateless adapter that hands every message to the static DebugOutput.Out; the single
        /// shared Instance is the default factory's result.
        /// </summary>
        private class DebugOutputWriter : IMessageWriter
        {
            public static readonly DebugOutputWriter Instance = new DebugOutputWriter();
            public void Out(string channel, string message) => Velletra.Base.Core.DebugOutput.Out(channel, message);
        }

        /// <summary>
        /// Each call builds a new instance, so the global "out" is bound to whichever instance was
        /// set last.
        /// </summary>
        public static void InitStatic(Engine e)
        {
            e.SetValue<DebugBindingT>("out", new DebugBindingT(e));
        }

        public static void InitModule(ModuleBuilder mb, Engine e) {
			mb.ExportValue("out", new DebugBindingT(e));
		}
        #endregion

        /// <summary>
        /// Anything Jint treats as an object, arrays included, is serialized with no replacer and a
        /// one-space indent, so {a:1} becomes "{\n \"a\": 1\n}"; a primitive such as 5 or "hi" is
        /// written as "5" or "hi" without quotes, and a null reference gives a null message.
        /// </summary>
        [JsBindMethod]
        public void log(JsValue val)
        {
            wGet().Out("log", val?.IsObject() == true
                      ? new JsonSerializer(Engine).Serialize(val, JsValue.Undefined, " ").AsString()
                      : val?.ToString());
        }

        /// <summary>
        /// Same conversion as log, on the "print" channel.
        /// </summary>
        [JsBindMethod]
        public void print(JsValue val)
        {
            wGet().Out("print", val?.IsObject() == true
                      ? new JsonSerializer(Engine).Serialize(val, JsValue.Undefined, " ").AsString()
                      : val?.ToString());
        }

        /// <summary>
        /// Same conversion as log, on the "debug" channel.
        /// </summary>
        [JsBindMethod]
        public void debug(JsValue val)
        {
            wGet().Out("debug", val?.IsObject() == true
                      ? new JsonSerializer(Engine).Serialize(val, JsValue.Undefined, " ").AsString()
                      : val?.ToString());
        }

        /// <summary>
        /// Same conversion as log; shares the "warning" channel with warning, so the two names
        /// cannot be told apart downstream.
        /// </summary>
        [JsBindMethod]
        public void warn(JsValue val)
        {
            wGet().Out("warning", val?.IsObject() == true
                      ? new JsonSerializer(Engine).Serialize(val, JsValue.Undefined, " ").AsString()
                      : val?.ToString());
        }

        [JsBindMethod]
        public void warning(JsValue val)
        {
            wGet().Out("warning", val?.IsObject() == true
                      ? new JsonSerializer(Engine).Serialize(val, JsValue.Undefined, " ").AsString()
                      : val?.ToString());
        }

        /// <summary>
        /// Same conversion as log, on the "error" channel.
        /// </summary>
        [JsBindMethod]
        public void error(JsValue val)
        {
            wGet().Out("error", val?.IsObject() == true
                      ? new JsonSerializer(Engine).Serialize(val, JsValue.Undefined, " ").AsString()
                      : val?.ToString());
        }

        /// <summary>
        /// Same conversion as log, on the "verbose" channel.
        /// </summary>
        [JsBindMethod]
        public void verbose(JsValue val)
        {
            wGet().Out("verbose", val?.IsObject() == true
                      ? new JsonSerializer(Engine).Serialize(val, JsValue.Undefined, " ").AsString()
                      : val?.ToString());
        }

        /// <summary>
        /// Compares the key against each name in turn and returns the cached function, so out.log
        /// === out.log holds. The prototype chain is never consulted, so any other name, such as
        /// toString, yields undefined; toJSON is the one extra name and yields the object itself.
        /// </summary>
        public override JsValue Get(JsValue property, JsValue receiver)
        {
            if (property == "log") {
                return __log;
            }

            if (property == "print") {
                return __print;
            }

            if (property == "debug") {
                return __debug;
            }

            if (property == "warn") {
                return __warn;
            }

            if (property == "warning") {
                return __warning;
            }

            if (property == "error") {
                return __error;
            }

            if (property == "verbose") {
                return __verbose;
            }

            if (property == "toJSON") {
                return this;
            }

            return JsValue.Undefined;
        }

        /// <summary>
        /// Refuses every assignment by returning false, so out.log = f leaves the binding
        /// unchanged; in strict-mode script a false result from a set is reported as a TypeError.
        /// </summary>
        public override bool Set(JsValue property, JsValue value, JsValue receiver)
        {
            return false;
        }

        /// <summary>
        /// Covers the same seven names as Get but not toJSON, so toJSON can be read yet is not
        /// reported as an own property.
        /// </summary>
        public override PropertyDescriptor GetOwnProperty(JsValue property)
        {
            if (property == "log") {
                return __log_property;
            }

            if (property == "print") {
                return __print_property;
            }

            if (property == "debug") {
                return __debug_property;
            }

            if (property == "warn") {
                return __warn_property;
            }

            if (property == "warning") {
                return __warning_property;
            }

            if (property == "error") {
                return __error_property;
            }

            if (property == "verbose") {
                return __verbose_property;
            }

            return PropertyDescriptor.Undefined;
        }

        /// <summary>
        /// Defining a new property through this path raises an InvalidOperationException rather
        /// than storing anything.
        /// </summary>
        protected override void SetOwnProperty(JsValue property, PropertyDescriptor desc)
        {
            throw new InvalidOperationException("Instance does not support setting new properties.");
        }
        
        /// <summary>
        /// Built on first request and returned as the same list afterwards.
        /// </summary>
        private List<JsValue> keys;
        
        /// <summary>
        /// The types filter is ignored, so the seven string names always come back in this order,
        /// even when only symbols are asked for.
        /// </summary>
        public override List<JsValue> GetOwnPropertyKeys(Types types = Types.String | Types.Symbol)
        {
            return keys ??= new List<JsValue>(7) {
                "log",
                "print",
                "debug",
                "warn",
                "warning",
                "error",
                "verbose"
            };
        }

        /// <summary>
        /// Created on first access and bound to this instance's Engine; every later read returns
        /// the same function object.
        /// </summary>
        private Function __log_backingField;
        private Function __log {
            get => __log_backingField ??= new ClrFunction(Engine, "log", logFunctionImpl);
        }

        private PropertyDescriptor __log_property_backingField;
        /// <summary>
        /// Built on first access around the cached function: not writable, but enumerable and
        /// configurable, matching the Jint descriptor argument order (value, writable, enumerable,
        /// configurable).
        /// </summary>
        private PropertyDescriptor __log_property => __log_property_backingField ??= new PropertyDescriptor(__log, false, true, true);

        private Function __print_backingField;
        private Function __print {
            get => __print_backingField ??= new ClrFunction(Engine, "print", printFunctionImpl);
        }

        private PropertyDescriptor __print_property_backingField;
        private PropertyDescriptor __print_property => __print_property_backingField ??= new PropertyDescriptor(__print, false, true, true);

        private Function __debug_backingField;
        private Function __debug {
            get => __debug_backingField ??= new ClrFunction(Engine, "debug", debugFunctionImpl);
        }

        private PropertyDescriptor __debug_property_backingField;
        private PropertyDescriptor __debug_property => __debug_property_backingField ??= new PropertyDescriptor(__debug, false, true, true);

        private Function __warn_backingField;
        private Function __warn {
            get => __warn_backingField ??= new ClrFunction(Engine, "warn", warnFunctionImpl);
        }

        private PropertyDescriptor __warn_property_backingField;
        private PropertyDescriptor __warn_property => __warn_property_backingField ??= new PropertyDescriptor(__warn, false, true, true);

        private Function __warning_backingField;
        private Function __warning {
            get => __warning_backingField ??= new ClrFunction(Engine, "warning", warningFunctionImpl);
        }

        private PropertyDescriptor __warning_property_backingField;
        private PropertyDescriptor __warning_property => __warning_property_backingField ??= new PropertyDescriptor(__warning, false, true, true);

        private Function __error_backingField;
        private Function __error {
            get => __error_backingField ??= new ClrFunction(Engine, "error", errorFunctionImpl);
        }

        private PropertyDescriptor __error_property_backingField;
        private PropertyDescriptor __error_property => __error_property_backingField ??= new PropertyDescriptor(__error, false, true, true);

        private Function __verbose_backingField;
        private Function __verbose {
            get => __verbose_backingField ??= new ClrFunction(Engine, "verbose", verboseFunctionImpl);
        }

        private PropertyDescriptor __verbose_property_backingField;
        private PropertyDescriptor __verbose_property => __verbose_property_backingField ??= new PropertyDescriptor(__verbose, false, true, true);
        /// <summary>
        /// Adapter with the ClrFunction signature. thisObject is ignored, so a detached call such
        /// as const f = out.log; f(x) still works. With zero arguments it throws; extra arguments
        /// are dropped, so log(1, 2) writes "1". Script always receives undefined back.
        /// </summary>
        private JsValue logFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            JsValue val = null;
            if (arguments.Length == 0) {
                throw new ArgumentException(string.Format("Insufficient Argument Count for function 'log(Jint.Native.JsValue)' ({0} provided).", arguments.Length));
            }

            val = arguments[0];
            log(val);
            return JsValue.Undefined;
        }

        /// <summary>
        /// Same argument handling as logFunctionImpl, forwarding to print.
        /// </summary>
        private JsValue printFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            JsValue val = null;
            if (arguments.Length == 0) {
                throw new ArgumentException(string.Format("Insufficient Argument Count for function 'print(Jint.Native.JsValue)' ({0} provided).", arguments.Length));
            }

            val = arguments[0];
            print(val);
            return JsValue.Undefined;
        }

        /// <summary>
        /// Same argument handling as logFunctionImpl, forwarding to debug.
        /// </summary>
        private JsValue debugFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            JsValue val = null;
            if (arguments.Length == 0) {
                throw new ArgumentException(string.Format("Insufficient Argument Count for function 'debug(Jint.Native.JsValue)' ({0} provided).", arguments.Length));
            }

            val = arguments[0];
            debug(val);
            return JsValue.Undefined;
        }

        /// <summary>
        /// Same argument handling as logFunctionImpl, forwarding to warn.
        /// </summary>
        private JsValue warnFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            JsValue val = null;
            if (arguments.Length == 0) {
                throw new ArgumentException(string.Format("Insufficient Argument Count for function 'warn(Jint.Native.JsValue)' ({0} provided).", arguments.Length));
            }

            val = arguments[0];
            warn(val);
            return JsValue.Undefined;
        }

        /// <summary>
        /// Same argument handling as logFunctionImpl, forwarding to warning.
        /// </summary>
        private JsValue warningFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            JsValue val = null;
            if (arguments.Length == 0) {
                throw new ArgumentException(string.Format("Insufficient Argument Count for function 'warning(Jint.Native.JsValue)' ({0} provided).", arguments.Length));
            }

            val = arguments[0];
            warning(val);
            return JsValue.Undefined;
        }

        /// <summary>
        /// Same argument handling as logFunctionImpl, forwarding to error.
        /// </summary>
        private JsValue errorFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            JsValue val = null;
            if (arguments.Length == 0) {
                throw new ArgumentException(string.Format("Insufficient Argument Count for function 'error(Jint.Native.JsValue)' ({0} provided).", arguments.Length));
            }

            val = arguments[0];
            error(val);
            return JsValue.Undefined;
        }

        /// <summary>
        /// Same argument handling as logFunctionImpl, forwarding to verbose.
        /// </summary>
        private JsValue verboseFunctionImpl(JsValue thisObject, JsValue[] arguments)
        {
            JsValue val = null;
            if (arguments.Length == 0) {
                throw new ArgumentException(string.Format("Insufficient Argument Count for function 'verbose(Jint.Native.JsValue)' ({0} provided).", arguments.Length));
            }

            val = arguments[0];
            verbose(val);
            return JsValue.Undefined;
        }
    }
}
