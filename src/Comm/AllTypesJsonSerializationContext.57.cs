/*
 * Suppresses the listed compiler and analyzer warnings from this point to the end of the file; the
 * directive has no effect on runtime behaviour.
 */
#pragma warning disable CS0219, CS1591, CS8073, IDE0060, RS0016, RS0041, SA1018, SA1118, SA1129, SA1202, SA1205, SA1214, SA1300, SA1306, SA1307, SA1308, SA1309, SA1312, SA1400, SA1401, SA1403, SA1405, SA1413, SA1600, SA1601, SA1602, SA1633, SA1649

namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the System.Text.Json contract for SsoLoginRequest from the supplied options. If
        /// TryGetTypeInfoForRuntimeCustomConverter succeeds, the type info it returns is used and
        /// the object metadata below is never built. Either way, the result is stamped with this
        /// context as its originating resolver before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest> Create_SsoLoginRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, jsonTypeInfo already holds usable metadata, so the whole
            // block that describes the object field by field is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest> jsonTypeInfo))
            {
                // Deserialization creates the object through the parameterless constructor in
                // ObjectCreator and then fills it through the per-field setters. Because
                // SerializeHandler is null, serialization also walks the property metadata instead
                // of using a fast path.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SsoLoginRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest>(options, objectInfo);
                // A null value sets no per-type number handling, so number handling for this type
                // is taken from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the type info always records this context as its source,
            // even when it came from TryGetTypeInfoForRuntimeCustomConverter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the three string members of SsoLoginRequest. All three are fields (IsProperty
        /// is false, and the attribute lookup uses GetField), and each is read and written through
        /// a static lambda that casts the boxed object.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SsoLoginRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must match the number of info blocks filled below. Each slot is assigned
            // exactly once, at indexes 0 to 2.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // With JsonPropertyName null, the JSON key comes from PropertyName ("method"), subject
            // to any naming policy set in the options. A null Converter means the string converter
            // is resolved from the options.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest)obj).method,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest)obj).method = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "method",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest).GetField("method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // CreatePropertyInfo binds the description to these options. Slot 0 places "method"
            // first in this type's member list.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Same shape as the "method" entry, but targets the email field. It has no ignore
            // condition, so it is written even when null, unless the options ignore null values.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest)obj).email,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest)obj).email = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "email",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest).GetField("email", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Slot 1 holds "email", between "method" and "token".
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Describes the token field with the same getter, setter and naming rules as the two
            // entries before it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info2 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest)obj).token,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest)obj).token = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "token",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest).GetField("token", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Fills the last slot. An unfilled slot would leave a null entry in the returned
            // array.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest> UpdateUserMetadataRequest
        {
            // Resolves the contract once through Options.GetTypeInfo and caches it in the backing
            // field with ??=, so later reads skip the lookup. The cast requires the options to
            // hand back metadata typed for UpdateUserMetadataRequest.
            get => _UpdateUserMetadataRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest));
        }

        /// <summary>
        /// Follows the same pattern as Create_SsoLoginRequest, but for UpdateUserMetadataRequest,
        /// whose only member is a string-to-string dictionary.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest> Create_UpdateUserMetadataRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result bypasses the object description below. The returned info is still
            // tagged with this context at the end of the method.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest> jsonTypeInfo))
            {
                // The object is created with its parameterless constructor before the dictionary
                // setter runs. A parameterized constructor is never used, because its creator is
                // null.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UpdateUserMetadataRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                };

                // Combines the options with the object description into a typed contract. Member
                // metadata is still deferred until UpdateUserMetadataRequestPropInit runs through
                // the initializer lambda.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest>(options, objectInfo);
                // Leaves number handling to the options, as in the SsoLoginRequest contract.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the metadata, whichever branch
            // supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Produces a one-element array for the single userMetadata field, which maps to a JSON
        /// object whose values are all strings.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UpdateUserMetadataRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // The converter for Dictionary<string, string> is taken from the options, because
            // Converter is null. For example, the entries {"a":"1"} read into a dictionary with
            // one key "a" mapped to "1".
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>> info0 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest)obj).userMetadata,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest)obj).userMetadata = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "userMetadata",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest).GetField("userMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Slot 0 is the only slot; the array length of 1 above must stay in step with this
            // count.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, string>>(options, info0);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest> UserPasswordChangeRequest
        {
            // Lazily fetches and caches the UserPasswordChangeRequest contract from Options, just
            // as the UpdateUserMetadataRequest accessor does. Every read after the first returns
            // the same cached instance.
            get => _UserPasswordChangeRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest));
        }
    }
}
