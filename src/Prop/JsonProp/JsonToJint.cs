/*
 * Converts between Jint values, JSON text and System.Text.Json objects, using the engine's own
 * JSON serializer and parser for the Jint side. A JsValue reaches a JsonObject by way of its
 * serialized text, and a JsonObject reaches Jint by parsing its text inside the given engine.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Prop.Gen;
using Jint;
using Jint.Native;
using Jint.Runtime;
using Float4 = Velletra.Base.Math.Float4;

namespace Velletra.Comm.Prop.JsonProp
{
    public static class JsonToJint
    {
        public static string ToJsonString(this JsValue j, Engine eng)
        {
            var ser = new Jint.Native.Json.JsonSerializer(eng);
            // Undefined is passed as both the replacer and the indentation, as in a plain
            // JSON.stringify(j) call.
            return ser.Serialize(j, JsValue.Undefined, JsValue.Undefined).AsString();
        }

        public static JsValue ToJs(this string json, Engine eng)
        {
            var parser = new Jint.Native.Json.JsonParser(eng);
            return parser.Parse(json);
        }
        
        
        public static JsonObject ToJson(this JsValue j, Engine eng)
        {
            return ToJson(ToJsonString(j, eng));
        }

        public static JsonObject ToJson(this string jsontxt)
        {
            // Blank text gives null, while text that does not parse, or that parses to a
            // non-object such as "[1,2]", gives an empty JsonObject; only the non-object case logs
            // a warning, showing at most the first 30 characters.
            if (string.IsNullOrWhiteSpace(jsontxt))
                return null;
            try
            {
                var j = JsonNode.Parse(jsontxt);
                if (j.GetValueKind() == JsonValueKind.Object)
                    return j.AsObject();
                else
                    DebugOutput.Warning($"Could not interpret as a json object (is kind '{j.GetValueKind()}'): '{jsontxt.Substring(0, Math.Min(30, jsontxt.Length))}");
                
                return new JsonObject();
            }
            catch (Exception e)
            {
                return new JsonObject();
            }
        }

        public static JsValue ToJint(this JsonObject j, Engine eng)
        {
            var parser = new Jint.Native.Json.JsonParser(eng);
            // A null object is parsed as "{}", so the engine receives an empty object rather than
            // null.
            var json = j?.ToJsonString() ?? "{}";
            return parser.Parse(json);
        }
    }
}
