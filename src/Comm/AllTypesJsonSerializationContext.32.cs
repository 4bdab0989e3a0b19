/*
 * Supplies System.Text.Json metadata for two REST meta-communication types, AllowedLoginMethods
 * and CustomerSettings, as part of a serializer context. Each public property fetches a typed
 * JsonTypeInfo through Options.GetTypeInfo the first time it is read, then caches it. The matching
 * Create_ method builds that metadata. It uses a custom converter registered at runtime in the
 * options if there is one, and otherwise describes the object by its parameterless constructor and
 * a property initializer. Both paths record this context as the originating resolver before
 * returning.
 */
namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods> AllowedLoginMethods
        {
            // The ??= keeps the first result, so later reads skip the options lookup. The cast
            // holds because GetTypeInfo is asked for exactly this type.
            get => _AllowedLoginMethods ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods> Create_AllowedLoginMethods(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a converter for this type added at runtime, that converter's
            // metadata is used as is and the object description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods>
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AllowedLoginMethodsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods>(options, objectInfo);
                // Null number handling leaves the setting from the options in effect.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so the returned metadata names this context as its
            // source even when a runtime converter was found.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AllowedLoginMethodsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Exactly one member is described, so the array has length one.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
            {
                // The member is a public instance field, not a property, so the getter and setter
                // read and write the field directly.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods)obj).allowedLoginMethods,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods)obj).allowedLoginMethods = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "allowedLoginMethods",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods).GetField("allowedLoginMethods", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };

            // The options are passed along so the property metadata picks up the converter for
            // string[] and the other settings from those options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info0);

            return properties;
        }


        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings> CustomerSettings
        {
            // This is the same cached lookup as for AllowedLoginMethods, here keyed on the
            // CustomerSettings type.
            get => _CustomerSettings ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings> Create_CustomerSettings(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings>
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CustomerSettingsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings>(options, objectInfo);
                // As with AllowedLoginMethods, no per-type number handling is set, so the setting
                // from the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
