/*
 * Supplies System.Text.Json metadata for three types nested in RestMetaCommunication: IDP,
 * OidcConfig and ProductInfo. Each Create_ method first checks whether a converter registered at
 * runtime in the options handles the type. If none does, it builds object metadata from a
 * parameterless-constructor factory and a deferred initializer that describes the public fields.
 * The OidcConfig and ProductInfo properties ask Options.GetTypeInfo once and cache the result in
 * their backing fields. Every metadata object returned by a Create_ method is stamped with this
 * context as its originating resolver.
 */
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1591
#nullable disable

namespace Velletra.Comm.Comm
{
    partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the IDP metadata for the given options, honouring a runtime converter when one
        /// applies.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP> Create_IDP(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a converter for IDP, jsonTypeInfo comes back already filled
            // and the field-based metadata below is skipped entirely; either path still reaches
            // the resolver assignment.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP>
                {
                    // Deserialization starts from a default-constructed IDP and then assigns each
                    // field read from JSON, so IDP must keep an accessible parameterless
                    // constructor.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IDPPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };
            
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP>(options, objectInfo);
                // Null leaves number handling to whatever the options specify rather than
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            
            // Set on both branches so that the converter-supplied metadata is also tied to this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the two public string fields of IDP, in the order they are written to JSON.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IDPPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must match the number of entries filled below; adding a member to
            // IDP means growing it and adding another slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // These members are fields rather than properties, which is why the attribute
                // factory below calls GetField instead of GetProperty.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP)obj).name,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP)obj).name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP).GetField("name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public),
            };
            
            // Each entry is built against the same options, so converters and policies for string
            // come from the caller's configuration.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            
            // Same shape as the name entry; only the getter, the setter and the field looked up
            // differ.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP)obj).ssoUrl,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP)obj).ssoUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ssoUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP).GetField("ssoUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public),
            };
            
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            
            return properties;
        }
        
        /// <summary>
        /// Lazily resolves and caches OidcConfig metadata on first access.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig> OidcConfig
        {
            // The first read asks the options for the metadata and stores it in _OidcConfig; later
            // reads return the cached object without another lookup.
            get => _OidcConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig));
        }
        
        /// <summary>
        /// Follows the same path as Create_IDP: a runtime converter wins, and otherwise a default
        /// constructor plus deferred field list are used.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig> Create_OidcConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig>
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => OidcConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };
            
                // The deferred initializer captured above is not invoked here; it runs when the
                // serializer first needs the providers field.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            
            // Marks the metadata as coming from this context regardless of which branch produced
            // it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// OidcConfig exposes a single field, so the array holds exactly one entry.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OidcConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            
            // The field is a string-keyed dictionary of Provider values, so reading it also needs
            // metadata for Provider, which the options resolve separately.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<global::System.String, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig)obj).providers,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig)obj).providers = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "providers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig).GetField("providers", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public),
            };
            
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            
            return properties;
        }
        
        /// <summary>
        /// Lazily resolves and caches ProductInfo metadata in _ProductInfo on first access, just as
        /// the OidcConfig property does.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo> ProductInfo
        {
            get => _ProductInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo));
        }

        /// <summary>
        /// Mirrors the other Create_ methods; only the type and its field initializer change.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo> Create_ProductInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo>
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProductInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo>(options, objectInfo);
                // Null means ProductInfo takes its number handling from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after both branches, so converter-based and field-based metadata alike report
            // this context as their resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
