/*
 * Bridges CLR code and a Jint script engine in both directions. ToJson and FromJson move values
 * between CLR objects and JSON text through the engine's own serializer and parser. The Set and
 * SetFunc extension overloads install CLR delegates as named functions on a script object: each
 * adapts the incoming JsValue arguments to the delegate's parameter types, and each SetFunc sends
 * the delegate's return value back through BuildJsValue. BuildJsValue is the central CLR-to-script
 * conversion, with BuildObjectInstance as its fallback, and ToStringMap reads a script object back
 * into a string dictionary.
 */
using Jint;
using Jint.Native;
using Jint.Native.Function;
using Jint.Native.Json;
using Jint.Native.Object;
using Jint.Runtime.Descriptors;
using Jint.Runtime.Interop;
using System;
using System.Collections.Generic;

namespace Velletra.Comm.ScriptCore
{
    /// <summary>
    /// Holds no state, so every helper depends only on the engine and values it is given.
    /// </summary>
    public static class ScriptObjectGenerationHelpers
    {
        /// <summary>
        /// Returns null, not the text "null", for a null input. A JsonScriptObject returns its
        /// stored json field directly instead of being rebuilt and re-serialized. Anything else
        /// goes through BuildJsValue and is serialized with no replacer and ' ' as the spacing
        /// argument. For example, an int 5 becomes JsNumber 5 and then the text "5".
        /// </summary>
        public static string ToJson(Engine engine, object ob)
        {
            if (ob == null)
                return null;

            var jo = ob as JsonScriptObject;
            if (jo != null)
                return jo.json;

            var js = BuildJsValue(engine, ob);
            // Both a null result and undefined produce null text, not "null".
            if (js == null || js.IsUndefined())
                return null;

            return new JsonSerializer(engine).Serialize(js, JsValue.Undefined, ' ').AsString();
        }
        /// <summary>
        /// Blank or whitespace-only text yields undefined rather than a parse error. Text that
        /// fails to parse comes back as a plain JS string of the raw input. As a result, the input
        /// abc and the input "abc" (quoted JSON) both reach the script as the string abc, so
        /// callers cannot tell them apart.
        /// </summary>
        public static JsValue FromJson(Engine engine, string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return JsValue.Undefined;

            try
            {
                return new JsonParser(engine).Parse(json);
            }
            catch (Exception)
            {
                return new JsString(json);
            }
        }
        public static ObjectInstance New(Engine engine)
        {
            return new JsObject(engine);
        }
        /// <summary>
        /// Unlike New, which creates an empty script object, this wraps an existing CLR object in
        /// ObjectInstanceWrapper and returns the wrapper.
        /// </summary>
        public static ObjectInstance NewWrapped(Engine engine, object wrapped)
        {
            return new ObjectInstanceWrapper(engine, wrapped);
        }

        /// <summary>
        /// Each Set overload stores a ClrFunction under name, and the true flag makes a failed
        /// property write throw. Every Set function returns undefined to the script. This overload
        /// ignores any arguments the script passes.
        /// </summary>
        public static void Set(this ObjectInstance oi, string name, Action action)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    action();
                    return JsValue.Undefined;
                }), true);
        }
        /// <summary>
        /// Hands the first script argument to the action unchecked, wrapped in a JsNativeObject.
        /// These overloads index fnParams directly, so they rely on the script passing at least as
        /// many arguments as they read.
        /// </summary>
        public static void Set(this ObjectInstance oi, string name, Action<IScriptNativeObject> action)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    action(new JsNativeObject { jsObject = fnParams[0] });
                    return JsValue.Undefined;
                }), true);
        }
        /// <summary>
        /// The ?. only guards a null array element. A JS undefined or null argument is still
        /// converted through its ToString text.
        /// </summary>
        public static void Set(this ObjectInstance oi, string name, Action<string> action)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
            {
                action(fnParams[0]?.ToString());
                return JsValue.Undefined;
            }), true);
        }
        public static void Set(this ObjectInstance oi, string name, Action<string, IScriptNativeObject> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    fn(fnParams[0]?.ToString(), new JsNativeObject { jsObject = fnParams[1] });
                    return JsValue.Undefined;
                }), true);
        }
        /// <summary>
        /// Only the third argument is optional: when the script passes two arguments, it arrives as
        /// undefined.
        /// </summary>
        public static void Set(this ObjectInstance oi, string name, Action<string, IScriptNativeObject, JsValue> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    var third = fnParams.Length > 2 ? fnParams[2] : JsValue.Undefined;
                    fn(fnParams[0]?.ToString(), new JsNativeObject { jsObject = fnParams[1] }, third);
                    return JsValue.Undefined;
                }), true);
        }

        /// <summary>
        /// The SetFunc overloads return the delegate's result converted by BuildJsValue. A null
        /// result reaches the script as JS null.
        /// </summary>
        public static void SetFunc(this ObjectInstance oi, string name, Func<object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn());
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<string, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn(fnParams[0].ToString()));
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<string, string, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn(fnParams[0].ToString(), fnParams[1].ToString()));
                }), true);
        }
        /// <summary>
        /// A missing or non-number first argument becomes 0. A number is truncated toward zero by
        /// the cast, so 3.7 gives 3 and -2.5 gives -2.
        /// </summary>
        public static void SetFunc(this ObjectInstance oi, string name, Func<int, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn(fnParams.Length == 0 ? 0 : fnParams[0].IsNumber() ? (int)fnParams[0].AsNumber() : 0));
                }), true);
        }
        /// <summary>
        /// AsBoolean needs an actual boolean, so truthy values such as 1 or "yes" are not accepted
        /// in place of true.
        /// </summary>
        public static void SetFunc(this ObjectInstance oi, string name, Func<string, bool, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn(fnParams[0].ToString(), fnParams[1].AsBoolean()));
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<string, JsValue, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn(fnParams[0].ToString(), fnParams[1]));
                }), true);
        }
        /// <summary>
        /// A missing argument becomes 0. A non-number argument is passed to AsNumber without the
        /// catch used by the three-number overload.
        /// </summary>
        public static void SetFunc(this ObjectInstance oi, string name, Func<double, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn(fnParams.Length == 0 ? 0 : fnParams[0].AsNumber()));
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<bool, bool, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    return BuildJsValue(oi.Engine, fn(fnParams[0].AsBoolean(), fnParams[1].AsBoolean()));
                }), true);
        }
        /// <summary>
        /// The JsValue-only overloads pad missing trailing arguments with undefined and ignore
        /// extra ones. Scripts may therefore call them with any number of arguments.
        /// </summary>
        public static void SetFunc(this ObjectInstance oi, string name, Func<JsValue, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    var pr = fn(fnParams.Length == 0 ? JsValue.Undefined : fnParams[0]);
                    return BuildJsValue(oi.Engine, pr);
                }), true);
        }
        /// <summary>
        /// For example, a call with one argument gives the delegate (arg, undefined).
        /// </summary>
        public static void SetFunc(this ObjectInstance oi, string name, Func<JsValue, JsValue, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    var pr = fn(fnParams.Length == 0 ? JsValue.Undefined : fnParams[0],
                        fnParams.Length > 1 ? fnParams[1] : JsValue.Undefined);
                    return BuildJsValue(oi.Engine, pr);
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<JsValue, JsValue, JsValue, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    var pr = fn(fnParams.Length == 0 ? JsValue.Undefined : fnParams[0],
                        fnParams.Length > 1 ? fnParams[1] : JsValue.Undefined,
                        fnParams.Length > 2 ? fnParams[2] : JsValue.Undefined);
                    return BuildJsValue(oi.Engine, pr);
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<JsValue, JsValue, JsValue, JsValue, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    var pr = fn(fnParams.Length == 0 ? JsValue.Undefined : fnParams[0],
                        fnParams.Length > 1 ? fnParams[1] : JsValue.Undefined,
                        fnParams.Length > 2 ? fnParams[2] : JsValue.Undefined,
                        fnParams.Length > 3 ? fnParams[3] : JsValue.Undefined);
                    return BuildJsValue(oi.Engine, pr);
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<JsValue, JsValue, JsValue, JsValue, JsValue, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    var pr = fn(fnParams.Length == 0 ? JsValue.Undefined : fnParams[0],
                        fnParams.Length > 1 ? fnParams[1] : JsValue.Undefined,
                        fnParams.Length > 2 ? fnParams[2] : JsValue.Undefined,
                        fnParams.Length > 3 ? fnParams[3] : JsValue.Undefined,
                        fnParams.Length > 4 ? fnParams[4] : JsValue.Undefined);
                    return BuildJsValue(oi.Engine, pr);
                }), true);
        }
        public static void SetFunc(this ObjectInstance oi, string name, Func<JsValue, JsValue, JsValue, JsValue, JsValue, JsValue, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    var pr = fn(fnParams.Length == 0 ? JsValue.Undefined : fnParams[0],
                        fnParams.Length > 1 ? fnParams[1] : JsValue.Undefined,
                        fnParams.Length > 2 ? fnParams[2] : JsValue.Undefined,
                        fnParams.Length > 3 ? fnParams[3] : JsValue.Undefined,
                        fnParams.Length > 4 ? fnParams[4] : JsValue.Undefined,
                        fnParams.Length > 5 ? fnParams[5] : JsValue.Undefined);
                    return BuildJsValue(oi.Engine, pr);
                }), true);
        }
        /// <summary>
        /// Every argument must be a number, and exactly the first three are read.
        /// </summary>
        public static void SetFunc(this ObjectInstance oi, string name, Func<double, double, double, object> fn)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    try
                    {
                        // A non-number argument raises ArgumentException here, which is turned
                        // into a script error that names the function.
                        double p0 = fnParams[0].AsNumber(),
                            p1 = fnParams[1].AsNumber(),
                            p2 = fnParams[2].AsNumber();
                        var ret = fn(p0, p1, p2);
                        return BuildJsValue(oi.Engine, ret);
                    }
                    catch (ArgumentException)
                    {
                        // The try block also covers fn and BuildJsValue, so an ArgumentException
                        // thrown inside fn is reported with this same message.
                        throw new ScriptException($"Values provided to fn '{name}' must be numbers.");
                    }
                }), true);
        }

        /// <summary>
        /// Passes the CLR action a callback that invokes the script's function with this set to
        /// null and the string as its only argument. The callback captures the argument array, so
        /// the action can keep it and call it later.
        /// </summary>
        public static void Set(this ObjectInstance oi, string name, Action<Action<string>> act)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    // Any non-function argument, including null or undefined, is rejected with a
                    // script error that quotes the value received.
                    if (!(fnParams[0] is Function))
                        throw new ScriptException($"Argument to function '{name}' must be a function as is '{fnParams[0]}'");
                    act(s => JsValueExtensions.Call(fnParams[0].As<Function>(), JsValue.Null, new JsValue[] { s }));
                    return JsValue.Undefined;
                }), true);
        }
        /// <summary>
        /// Same as the string form, except that each value the callback receives is converted with
        /// BuildJsValue before it reaches the script function.
        /// </summary>
        public static void Set<T>(this ObjectInstance oi, string name, Action<Action<T>> act)
        {
            oi.Set(name, new ClrFunction(oi.Engine, name,
                (JsValue caller, JsValue[] fnParams) =>
                {
                    if (!(fnParams[0] is Function))
                        throw new ScriptException($"Argument to function '{name}' must be a function as is '{fnParams[0]}'");
                    act(t => JsValueExtensions.Call(fnParams[0].As<Function>(), JsValue.Null, new JsValue[] { BuildJsValue(oi.Engine, t) }));
                    return JsValue.Undefined;
                }), true);
        }

        /// <summary>
        /// The order of the checks matters. Existing JsValues pass through unchanged before any
        /// type test, and only the listed primitive types map to JS primitives. Other numeric types
        /// such as long or decimal match none of them, so they fall through to BuildObjectInstance
        /// and are wrapped as objects.
        /// </summary>
        public static JsValue BuildJsValue(Engine loadedEngine, object param)
        {
            if (param == null)
                return JsValue.Null;

            var jsp = param as JsValue;
            // Casting to object makes this a plain reference null test, rather than a use of any
            // equality operator that JsValue defines.
            if ((object)jsp != null)
                return jsp;

            if (param is string)
                return new JsString((string)param);
            else if (param is float)
                return new JsNumber((double)((float)param));
            else if (param is double)
                return new JsNumber((double)param);
            else if (param is int)
                return new JsNumber((int)param);
            else if (param is uint)
                return new JsNumber((uint)param);
            else if (param is bool)
                return (bool)param == false ? JsBoolean.False : JsBoolean.True;
            else
            {
                //If this object provides its own javascript object, use that
                var nativeObj = param as JsNativeObject;
                if (nativeObj != null)
                    return nativeObj.jsObject; //Use the underlying javascript object value as-is

                var json = param as JsonScriptObject;
                if (json != null)
                    return json.Produce(loadedEngine);

                return BuildObjectInstance(loadedEngine, param);
            }
        }

        /// <summary>
        /// Unlike BuildJsValue, a null input returns C# null here, not JS null. Values that are
        /// already script objects are returned as they are.
        /// </summary>
        public static ObjectInstance BuildObjectInstance(Engine loadedEngine, object param)
        {
            if (param == null)
                return null;

            var jsp = param as ObjectInstance;
            if ((object)jsp != null)
                return jsp;

            ObjectInstance oi;
            // An object that implements IScriptObjectCapable decides its own shape. Any other
            // object is exposed through Jint's ObjectWrapper interop.
            if (param is IScriptObjectCapable soc) //If the object provides a JS representation, kindly invoke it
                oi = soc.Produce(loadedEngine);
            else //The object is just a vanilla wrapper
                oi = ObjectWrapper.Create(loadedEngine, param);

            return oi;
        }

        /// <summary>
        /// A non-object input gives an empty dictionary instead of an error. Only the object's own
        /// properties are read, not inherited ones.
        /// </summary>
        public static IDictionary<string, string> ToStringMap(this JsValue js)
        {
            if (!js.IsObject())
                return new Dictionary<string, string>();

            var asObj = js.AsObject();
            var retDict = new Dictionary<string, string>();

            foreach (var pair in asObj.GetOwnProperties())
            {
                // Keeps only string keys with string values, so symbol keys and non-string values
                // are dropped. For example, {a:"x", b:1} maps to {"a":"x"}.
                if (pair.Value.Value.IsString() && pair.Key.IsString())
                {
                    retDict.Add(pair.Key.AsString(), pair.Value.Value.AsString());
                }
            }

            return retDict;
        }
    }
}
