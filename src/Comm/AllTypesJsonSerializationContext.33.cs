/*
 * Builds the System.Text.Json member metadata for RestMetaCommunication.CustomerSettings, whose
 * nine serialized members are public instance fields. CustomerSettingsPropInit fills one
 * JsonPropertyInfoValues per field: getter and setter delegates that cast the boxed object to
 * CustomerSettings, the field name, and nulls for converter, ignore condition and number handling,
 * so those settings come from the options. Each descriptor becomes a JsonPropertyInfo bound to the
 * options passed in. The returned array, filled in slots 0 to 8, is the member list for
 * CustomerSettings in this partial JsonSerializerContext.
 */
using System;
using System.CodeDom.Compiler;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Takes the JsonSerializerOptions the context resolves with. Each CreatePropertyInfo call
        /// binds its result to those options, so naming policy, ignore defaults and number handling
        /// are read from this instance and not from any other options object.
        /// </summary>
        private static JsonPropertyInfo[] CustomerSettingsPropInit(JsonSerializerOptions options)
        {
            // The length 9 equals the number of descriptors built below. Adding or removing a
            // field means changing this size and the indexes of later slots, or a slot stays null
            // or the index runs past the end.
            JsonPropertyInfo[] array = new JsonPropertyInfo[9];
            // The generic argument is the field's declared type, here Saml2Config. It selects the
            // converter looked up through the options, because Converter is left null below.
            JsonPropertyInfoValues<RestMetaCommunication.Saml2Config> jsonPropertyInfoValues = new JsonPropertyInfoValues<RestMetaCommunication.Saml2Config>();
            // False marks the member as a field, not a property. This matches the GetField lookup
            // in the attribute provider further down.
            jsonPropertyInfoValues.IsProperty = false;
            jsonPropertyInfoValues.IsPublic = true;
            jsonPropertyInfoValues.IsVirtual = false;
            // Tells the serializer which type owns the member. The getter and setter below rely on
            // the instance being exactly this type.
            jsonPropertyInfoValues.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            // A null converter makes the serializer resolve one for Saml2Config from the options
            // and this context, rather than using a member-specific converter.
            jsonPropertyInfoValues.Converter = null;
            // The getter receives the instance as object and casts it. An instance of any other
            // type would throw InvalidCastException here.
            jsonPropertyInfoValues.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).saml2Config;
            // The setter stores whatever value the reader produced, including null when the JSON
            // holds null for this object-typed field.
            jsonPropertyInfoValues.Setter = delegate (object obj, RestMetaCommunication.Saml2Config value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).saml2Config = value;
            };
            // A null ignore condition means no per-member setting. Whether a null or default value
            // is skipped on write then follows the options' DefaultIgnoreCondition.
            jsonPropertyInfoValues.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues.HasJsonInclude = false;
            jsonPropertyInfoValues.IsExtensionData = false;
            // Null number handling defers to the options' NumberHandling. For example, with
            // AllowReadingFromString set there, the bool and string members here are unaffected,
            // because the setting applies to numeric types.
            jsonPropertyInfoValues.NumberHandling = default(JsonNumberHandling?);
            // The CLR member name. JsonPropertyName is null on the next line, so this name, after
            // any PropertyNamingPolicy in the options, becomes the JSON key. With no policy the
            // key stays "saml2Config".
            jsonPropertyInfoValues.PropertyName = "saml2Config";
            jsonPropertyInfoValues.JsonPropertyName = null;
            // Called lazily to find custom attributes on the field. The lookup is by name string,
            // so renaming the field without updating this literal makes GetField return null and
            // the attributes are no longer found.
            jsonPropertyInfoValues.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("saml2Config", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            // Turns the descriptor into a live JsonPropertyInfo tied to the options. Slot order
            // here is the order in which the serializer receives the members.
            array[0] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
            // Same pattern for systemLinks, typed SystemMetadataCommon. Reading or writing it
            // needs metadata for that type to be resolvable through the same options.
            JsonPropertyInfoValues<RestMetaCommunication.SystemMetadataCommon> jsonPropertyInfoValues2 = new JsonPropertyInfoValues<RestMetaCommunication.SystemMetadataCommon>();
            jsonPropertyInfoValues2.IsProperty = false;
            jsonPropertyInfoValues2.IsPublic = true;
            jsonPropertyInfoValues2.IsVirtual = false;
            jsonPropertyInfoValues2.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues2.Converter = null;
            // Reads the field directly from the instance. No copy is taken, so the serializer
            // walks the very object stored in the field.
            jsonPropertyInfoValues2.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).systemLinks;
            jsonPropertyInfoValues2.Setter = delegate (object obj, RestMetaCommunication.SystemMetadataCommon value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).systemLinks = value;
            };
            jsonPropertyInfoValues2.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues2.HasJsonInclude = false;
            jsonPropertyInfoValues2.IsExtensionData = false;
            jsonPropertyInfoValues2.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues2.PropertyName = "systemLinks";
            jsonPropertyInfoValues2.JsonPropertyName = null;
            // As with the other members, the literal must match the field name exactly for the
            // attribute lookup to find it.
            jsonPropertyInfoValues2.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("systemLinks", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            array[1] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues2);
            // A bool field. A missing JSON key leaves the setter uncalled, so the field keeps
            // whatever value the instance had when it was created.
            JsonPropertyInfoValues<bool> jsonPropertyInfoValues3 = new JsonPropertyInfoValues<bool>();
            jsonPropertyInfoValues3.IsProperty = false;
            jsonPropertyInfoValues3.IsPublic = true;
            jsonPropertyInfoValues3.IsVirtual = false;
            jsonPropertyInfoValues3.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues3.Converter = null;
            // The getter boxes the bool into object, as the Func<object, bool> signature of the
            // descriptor requires.
            jsonPropertyInfoValues3.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).displaySpaceOwner;
            // A JSON null cannot be read into a non-nullable bool. Such input fails in the bool
            // converter before this setter is reached.
            jsonPropertyInfoValues3.Setter = delegate (object obj, bool value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).displaySpaceOwner = value;
            };
            jsonPropertyInfoValues3.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues3.HasJsonInclude = false;
            jsonPropertyInfoValues3.IsExtensionData = false;
            jsonPropertyInfoValues3.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues3.PropertyName = "displaySpaceOwner";
            jsonPropertyInfoValues3.JsonPropertyName = null;
            jsonPropertyInfoValues3.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("displaySpaceOwner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            array[2] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues3);
            // Second bool field, disableDirectLogin, described with the same defaults as
            // displaySpaceOwner.
            JsonPropertyInfoValues<bool> jsonPropertyInfoValues4 = new JsonPropertyInfoValues<bool>();
            jsonPropertyInfoValues4.IsProperty = false;
            jsonPropertyInfoValues4.IsPublic = true;
            jsonPropertyInfoValues4.IsVirtual = false;
            jsonPropertyInfoValues4.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues4.Converter = null;
            jsonPropertyInfoValues4.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).disableDirectLogin;
            jsonPropertyInfoValues4.Setter = delegate (object obj, bool value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).disableDirectLogin = value;
            };
            jsonPropertyInfoValues4.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues4.HasJsonInclude = false;
            jsonPropertyInfoValues4.IsExtensionData = false;
            jsonPropertyInfoValues4.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues4.PropertyName = "disableDirectLogin";
            jsonPropertyInfoValues4.JsonPropertyName = null;
            jsonPropertyInfoValues4.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("disableDirectLogin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            array[3] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues4);
            // Field of type ReadyPlayerMeConfig stored in slot 4. Its nested members are
            // serialized through that type's own metadata in the context.
            JsonPropertyInfoValues<RestMetaCommunication.ReadyPlayerMeConfig> jsonPropertyInfoValues5 = new JsonPropertyInfoValues<RestMetaCommunication.ReadyPlayerMeConfig>();
            jsonPropertyInfoValues5.IsProperty = false;
            jsonPropertyInfoValues5.IsPublic = true;
            jsonPropertyInfoValues5.IsVirtual = false;
            jsonPropertyInfoValues5.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues5.Converter = null;
            jsonPropertyInfoValues5.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).readyPlayerMeConfig;
            jsonPropertyInfoValues5.Setter = delegate (object obj, RestMetaCommunication.ReadyPlayerMeConfig value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).readyPlayerMeConfig = value;
            };
            jsonPropertyInfoValues5.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues5.HasJsonInclude = false;
            jsonPropertyInfoValues5.IsExtensionData = false;
            jsonPropertyInfoValues5.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues5.PropertyName = "readyPlayerMeConfig";
            jsonPropertyInfoValues5.JsonPropertyName = null;
            jsonPropertyInfoValues5.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("readyPlayerMeConfig", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            array[4] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues5);
            // Field of type CustomerWhiteLabelTableInfo stored in slot 5. The JSON key is
            // "whitelabelTable" exactly as written in the PropertyName literal, before any naming
            // policy.
            JsonPropertyInfoValues<RestMetaCommunication.CustomerWhiteLabelTableInfo> jsonPropertyInfoValues6 = new JsonPropertyInfoValues<RestMetaCommunication.CustomerWhiteLabelTableInfo>();
            jsonPropertyInfoValues6.IsProperty = false;
            jsonPropertyInfoValues6.IsPublic = true;
            jsonPropertyInfoValues6.IsVirtual = false;
            jsonPropertyInfoValues6.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues6.Converter = null;
            jsonPropertyInfoValues6.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).whitelabelTable;
            jsonPropertyInfoValues6.Setter = delegate (object obj, RestMetaCommunication.CustomerWhiteLabelTableInfo value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).whitelabelTable = value;
            };
            jsonPropertyInfoValues6.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues6.HasJsonInclude = false;
            jsonPropertyInfoValues6.IsExtensionData = false;
            jsonPropertyInfoValues6.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues6.PropertyName = "whitelabelTable";
            jsonPropertyInfoValues6.JsonPropertyName = null;
            jsonPropertyInfoValues6.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("whitelabelTable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            array[5] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues6);
            // Field of type OidcConfig stored in slot 6. It follows the same null-defaulted
            // converter and ignore rules as the other object-typed fields.
            JsonPropertyInfoValues<RestMetaCommunication.OidcConfig> jsonPropertyInfoValues7 = new JsonPropertyInfoValues<RestMetaCommunication.OidcConfig>();
            jsonPropertyInfoValues7.IsProperty = false;
            jsonPropertyInfoValues7.IsPublic = true;
            jsonPropertyInfoValues7.IsVirtual = false;
            jsonPropertyInfoValues7.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues7.Converter = null;
            jsonPropertyInfoValues7.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).oidcConfig;
            jsonPropertyInfoValues7.Setter = delegate (object obj, RestMetaCommunication.OidcConfig value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).oidcConfig = value;
            };
            jsonPropertyInfoValues7.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues7.HasJsonInclude = false;
            jsonPropertyInfoValues7.IsExtensionData = false;
            jsonPropertyInfoValues7.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues7.PropertyName = "oidcConfig";
            jsonPropertyInfoValues7.JsonPropertyName = null;
            jsonPropertyInfoValues7.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("oidcConfig", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            array[6] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues7);
            // String field displayName. Strings are read and written by the options' string
            // converter, and null is written as a JSON null unless the ignore defaults skip it.
            JsonPropertyInfoValues<string> jsonPropertyInfoValues8 = new JsonPropertyInfoValues<string>();
            jsonPropertyInfoValues8.IsProperty = false;
            jsonPropertyInfoValues8.IsPublic = true;
            jsonPropertyInfoValues8.IsVirtual = false;
            jsonPropertyInfoValues8.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues8.Converter = null;
            jsonPropertyInfoValues8.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).displayName;
            // Stores the string produced by the reader. An empty JSON string arrives here as an
            // empty string, not as null.
            jsonPropertyInfoValues8.Setter = delegate (object obj, string value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).displayName = value;
            };
            jsonPropertyInfoValues8.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues8.HasJsonInclude = false;
            jsonPropertyInfoValues8.IsExtensionData = false;
            jsonPropertyInfoValues8.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues8.PropertyName = "displayName";
            jsonPropertyInfoValues8.JsonPropertyName = null;
            jsonPropertyInfoValues8.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("displayName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            array[7] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues8);
            // The string[] field features goes in the last slot, index 8, the highest valid index
            // of the nine-element array.
            JsonPropertyInfoValues<string[]> jsonPropertyInfoValues9 = new JsonPropertyInfoValues<string[]>();
            jsonPropertyInfoValues9.IsProperty = false;
            jsonPropertyInfoValues9.IsPublic = true;
            jsonPropertyInfoValues9.IsVirtual = false;
            jsonPropertyInfoValues9.DeclaringType = typeof(RestMetaCommunication.CustomerSettings);
            jsonPropertyInfoValues9.Converter = null;
            // Returns the array reference itself. The serializer writes its elements in index
            // order as a JSON array.
            jsonPropertyInfoValues9.Getter = (object obj) => ((RestMetaCommunication.CustomerSettings)obj).features;
            // On read, the serializer builds a new string[] from the JSON array and assigns it
            // here, replacing any array the instance already held.
            jsonPropertyInfoValues9.Setter = delegate (object obj, string[] value)
            {
                ((RestMetaCommunication.CustomerSettings)obj).features = value;
            };
            jsonPropertyInfoValues9.IgnoreCondition = default(JsonIgnoreCondition?);
            jsonPropertyInfoValues9.HasJsonInclude = false;
            jsonPropertyInfoValues9.IsExtensionData = false;
            jsonPropertyInfoValues9.NumberHandling = default(JsonNumberHandling?);
            jsonPropertyInfoValues9.PropertyName = "features";
            jsonPropertyInfoValues9.JsonPropertyName = null;
            jsonPropertyInfoValues9.AttributeProviderFactory = () => typeof(RestMetaCommunication.CustomerSettings).GetField("features", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            // Fills the final slot. After this all nine entries are non-null, which the returned
            // metadata relies on.
            array[8] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues9);
            // The caller receives the filled array as the full member list of CustomerSettings for
            // these options. A field not described here is neither read nor written.
            return array;
        }
    }
}
