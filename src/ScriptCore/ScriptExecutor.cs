/*
 * Runs named global script functions, or methods on native script objects, in one Jint engine and
 * converts the results through caller-supplied converters. Every entry point resets the engine's
 * constraints first, so limits such as the statement cap apply to each call separately.
 */
using System;
using System.Linq;
using Jint;
using Jint.Native;

namespace Velletra.Comm.ScriptCore
{
    public class ScriptExecutor
    {
        /// <summary>
        /// Null means the engine was never set up; the InvokeProcedure and InvokeFunction overloads
        /// check this before running anything.
        /// </summary>
        public Engine loadedEngine;

        #region Constructor
        internal ScriptExecutor(Engine engine)
        {
            loadedEngine = engine;
        }
        #endregion Constructor

        #region Executing Functions

        public void InvokeProcedure(string func)
        {
            if (loadedEngine == null)
            {
                throw new ArgumentNullException(
                    "Do not invoke script functions if the script has not been initialized successfully.");
            }

            // Without this reset, statements run in earlier calls would count against this call's
            // budget.
            loadedEngine.Constraints.Reset();

            loadedEngine.Invoke(func);
        }

        public T InvokeFunction<T>(string func, Func<JsValue, T> converter)
        {
            if (loadedEngine == null)
            {
                throw new ArgumentNullException(
                    "Do not invoke script functions if the script has not been initialized successfully.");
            }

            loadedEngine.Constraints.Reset();

            var result = loadedEngine.Invoke(func);
            // The caller's converter decides how the JsValue maps to T and whether a bad result
            // throws.
            return converter(result);
        }

        public T InvokeFunction<T, P1>(string func, P1 p1, Func<JsValue, T> converter)
        {
            if (loadedEngine == null)
            {
                throw new ArgumentNullException(
                    "Do not invoke script functions if the script has not been initialized successfully.");
            }

            loadedEngine.Constraints.Reset();

            // The single argument is turned into a JsValue by BuildJsValue before the call.
            var jsp1 = ScriptObjectGenerationHelpers.BuildJsValue(loadedEngine, p1);
            var result = loadedEngine.Invoke(func, jsp1);
            return converter(result);
        }

        public void InvokeJsProcedure(IScriptNativeObject nativeOb, string fnName, params object[] paramList)
        {
            loadedEngine.Constraints.Reset();

            // Only JsNativeObject targets are accepted; any other IScriptNativeObject throws
            // ArgumentException.
            if (!(nativeOb is JsNativeObject jsNat))
                throw new ArgumentException();

            var prop = jsNat.jsObject.AsObject().Get(fnName);
            if (!(prop is Jint.Native.Function.Function))
            {
                throw new ArgumentException($"'{fnName} is not a function.");
            }

            var jsObjs = paramList?.Select(o => ScriptObjectGenerationHelpers.BuildJsValue(loadedEngine, o))
                .ToArray();
            // Calls the function with the wrapped object as this, so method bodies can use this.
            loadedEngine.Invoke(prop, jsNat.jsObject, jsObjs);
        }
        #endregion Executing Functions
    }
}
