/*
 * Serializes and deserializes through one shared options object that resolves types with
 * AllTypesJsonSerializationContext, omits null members when writing, skips read-only properties
 * and fields, and includes public fields.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Velletra.Base.Core;

namespace Velletra.Comm.Comm
{
    public static class JsonSerializerHelperVelletraCommTypes
    {
        static JsonSerializerOptions ops = new JsonSerializerOptions() { TypeInfoResolver = AllTypesJsonSerializationContext.Default,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            IgnoreReadOnlyProperties = true,
            IgnoreReadOnlyFields = true,
            IncludeFields = true};

        public static T Deserialize<T>(string j) where T : class
        {
            try
            {
                return JsonSerializer.Deserialize<T>(j, ops);
            }
            catch (JsonException)
            {
                // Malformed JSON yields null instead of an exception, and only the first 40
                // characters of the input are logged.
                DebugOutput.Log("Failed to parse json of type T: (" + (j.Length > 40 ? j.Substring(0, 40) : j) + ") ");
            }
            return null;
        }

        public static string Serialize<T>(T t)
        {
            return JsonSerializer.Serialize(t, ops);
        }
    }
}
