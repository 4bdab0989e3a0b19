/*
 * Registers seven global script functions in a Jint engine, each forwarding its one argument as
 * text to the message writer given at construction. The channel matches the function name, except
 * that warn and warning both write to "warning"; a null argument reaches the writer as a null
 * message.
 */
using System;
using Velletra.Base.ProcessSys;
using Jint;
using Jint.Native;
using Jint.Native.Json;

namespace Velletra.Comm.ScriptCore
{
    public class DebugBinding
    {
        private readonly IMessageWriter messageWriter;

        public DebugBinding(IMessageWriter messageWriter) => this.messageWriter = messageWriter;

        public void SetupGlobal(Engine engine)
        {
            engine.SetValue<Action<JsValue>>("log", ob => messageWriter.Out("log", ob?.ToString()));
            engine.SetValue<Action<JsValue>>("print", ob => messageWriter.Out("print", ob?.ToString()));
            engine.SetValue<Action<JsValue>>("debug", ob => messageWriter.Out("debug", ob?.ToString()));

            engine.SetValue<Action<JsValue>>("warn", ob => messageWriter.Out("warning", ob?.ToString()));
            engine.SetValue<Action<JsValue>>("warning", ob => messageWriter.Out("warning", ob?.ToString()));

            engine.SetValue<Action<JsValue>>("error", ob => messageWriter.Out("error", ob?.ToString()));
            engine.SetValue<Action<JsValue>>("verbose", ob => messageWriter.Out("verbose", ob?.ToString()));

        }

    }
}
