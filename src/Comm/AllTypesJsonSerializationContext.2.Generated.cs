/*
 * Supplies System.Text.Json metadata for the ReleaseInfo, Saml2Config and ServerMetadata types,
 * whose JSON members are public fields. The PropInit methods build a fixed-size array of field
 * descriptors, each with static getter and setter delegates. Create_Saml2Config wires
 * Saml2ConfigPropInit into object metadata as a deferred initializer and tags the result with this
 * context as its resolver. The public JsonTypeInfo properties fetch metadata once through
 * Options.GetTypeInfo and cache it in a backing field for later reads.
 */
#nullable enable annotations

#pragma warning disable CS0162, CS0219, CS1591, CS8600, CS8601, CS8602, CS8603, CS8604, CS8618, CS8619, CS8620, CS8631, CS8767

#pragma warning disable SYSLIB1034
namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes ReleaseInfo as five fields in a fixed order: url, version, createdAt,
        /// updatedAt and updateMessage. Each descriptor is built from a values object and then
        /// bound to the given options before it is stored.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ReleaseInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below. Adding a field without
            // raising it throws IndexOutOfRangeException, and raising it without filling the slot
            // leaves a null entry.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The member is a field, so IsProperty is false and AttributeProviderFactory uses
                // GetField. If url became a property, GetField would return null and the
                // attributes on it would not be found.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).url!,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).url = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "url",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo).GetField("url", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Binding to options here means the string converter and naming settings come from the
            // same options object that the caller passes in.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).version!,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).version = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "version",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo).GetField("version", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // The field is DateTime?, so a JSON null is stored as null. A key missing from the
            // JSON leaves createdAt at its default, which is also null rather than
            // DateTime.MinValue.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).createdAt,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).createdAt = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "createdAt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo).GetField("createdAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info2);
            // updatedAt follows the same nullable DateTime handling as createdAt, sitting in slot
            // 3.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).updatedAt,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).updatedAt = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "updatedAt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo).GetField("updatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info3);
            // updateMessage takes the last slot, index 4, so it is the fifth and final entry the
            // array of length 5 can hold.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).updateMessage!,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo)obj).updateMessage = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "updateMessage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo).GetField("updateMessage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            return properties;
        }

        /// <summary>
        /// The first read calls Options.GetTypeInfo and casts the result to the typed form; later
        /// reads return the cached value. Two threads reading for the first time may each call
        /// GetTypeInfo, and the later assignment replaces the earlier one.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config> Saml2Config
        {
            get => _Saml2Config ?? (_Saml2Config = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config)));
        }

        /// <summary>
        /// Builds Saml2Config metadata unless the helper call already yields a type info, in which
        /// case that one is returned instead. Both paths set OriginatingResolver before returning.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config> Create_Saml2Config(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call returns true, its out value is used as-is and none of the field
            // metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config>
                {
                    // Deserialization creates the object with the parameterless constructor.
                    // ObjectWithParameterizedConstructorCreator is null, so the fields are
                    // assigned one by one after construction.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Saml2ConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config>(options, objectInfo);
                // Null leaves number handling to whatever the options specify rather than fixing a
                // per-type setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including when the helper supplied the info, so every instance
            // this method returns reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Saml2Config as two fields: enabled in slot 0 and idp in slot 1. The array
        /// length of 2 must stay in step with the slots filled, just as in ReleaseInfoPropInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] Saml2ConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // The field is a plain bool, so JSON null cannot be stored into it. A key missing from
            // the JSON leaves enabled false.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config)obj).enabled,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config)obj).enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config).GetField("enabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);
            // Only the idp field itself is described here. How an IDP value is read or written
            // depends on the metadata the options resolve for the IDP type when it is reached.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config)obj).idp,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config)obj).idp = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "idp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config).GetField("idp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP>(options, info1);

            return properties;
        }

        /// <summary>
        /// Uses the same lazy fetch-and-cache pattern as Saml2Config, including the cast to the
        /// typed JsonTypeInfo and the chance that concurrent first reads each call GetTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata> ServerMetadata
        {
            get => _ServerMetadata ?? (_ServerMetadata = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata)));
        }
    }
}
#pragma warning restore SYSLIB1034
