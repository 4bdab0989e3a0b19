/*
 * Holds JSON text and turns it into a script value for a given engine through
 * ScriptObjectGenerationHelpers.FromJson.
 */
using Jint;
using Jint.Native;

namespace Velletra.Comm.ScriptCore
{
    public class JsonScriptObject
    {
        public string json;

        public JsValue Produce(Engine engine) => ScriptObjectGenerationHelpers.FromJson(engine, json);
    }
}
