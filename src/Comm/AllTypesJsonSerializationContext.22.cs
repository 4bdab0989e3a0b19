/*
 * Describes two admin login request types to System.Text.Json so they can be read and written
 * through typed getter, setter and constructor delegates. AdminActualLoginRequestPropInit
 * describes the seven public fields of AdminActualLoginRequest and returns them in a fixed order.
 * For AdminApiKeyLoginRequest, the public property caches the type info it gets back from Options,
 * and Create_AdminApiKeyLoginRequest builds that info. Building the info leaves that type's member
 * list to AdminApiKeyLoginRequestPropInit, which runs only when the serializer first needs
 * properties. Either way the result is tagged with this context as its originating resolver.
 */
using System.Text.Json.Serialization;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one JsonPropertyInfo per public field of AdminActualLoginRequest, using the
        /// supplied options so naming policy, ignore rules and converters from those options apply.
        /// Array positions set the member order, so reordering the assignments changes the order of
        /// keys written to JSON.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AdminActualLoginRequestPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The length of 7 must equal the number of slots filled below; adding a field without
            // growing this array throws IndexOutOfRangeException, and shrinking it leaves trailing
            // nulls.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
            // IsProperty false with IsPublic true marks method as a public field. Converter null
            // lets the string converter come from options. JsonPropertyName null means the written
            // name is "method" after any naming policy in options is applied.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).method,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).method = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "method",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest).GetField("method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // CreatePropertyInfo ties the values to the options; each info object is built
            // separately, so one property's settings do not leak into another's.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Same pattern for email, a string field written at position 1.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).email,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).email = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "email",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest).GetField("email", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // password follows at position 2 with default ignore handling, so options alone decide
            // whether a null value is skipped or written.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).password,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).password = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "password",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest).GetField("password", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // mfaToken sits at position 3; with no per-member ignore condition it is written as
            // JSON null when unset unless options ignore nulls.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).mfaToken,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).mfaToken = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mfaToken",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest).GetField("mfaToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // accessKey takes position 4, again with its converter resolved from options.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).accessKey,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).accessKey = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "accessKey",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest).GetField("accessKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // accessToken takes position 5 under the same string rules.
            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).accessToken,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).accessToken = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "accessToken",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest).GetField("accessToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // tokenTtl is an int?, so a missing value is read and written as JSON null rather than
            // 0. NumberHandling default means only options can allow it to be read from a quoted
            // string such as "3600".
            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).tokenTtl,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest)obj).tokenTtl = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "tokenTtl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest).GetField("tokenTtl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
            // The array goes back to the serializer; no slot is null because all seven are filled
            // above.
            return properties;
        }
        /// <summary>
        /// Resolves once through Options.GetTypeInfo and stores the result with ??=, so later reads
        /// skip the lookup. Two threads reading it for the first time may both resolve it, and the
        /// last write wins. The cast assumes the resolver returns the generic JsonTypeInfo for this
        /// type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest> AdminApiKeyLoginRequest => this._AdminApiKeyLoginRequest ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest>)Options.GetTypeInfo(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest));
        /// <summary>
        /// Builds the type info for AdminApiKeyLoginRequest from options. When the TryGet call
        /// yields nothing, the object metadata is assembled here; otherwise its out value is used
        /// as is.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest> Create_AdminApiKeyLoginRequest(System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest> jsonTypeInfo))
            {
                // Deserialization creates an instance with the parameterless constructor and then
                // fills members through setters, because no parameterized creator is given.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest>
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AdminApiKeyLoginRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = null
                };
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest>(options, objectInfo);
                // Null leaves number handling unset at the type level, so the setting from options
                // governs this type's numeric members.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both the built and the TryGet path, so every returned info records this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
