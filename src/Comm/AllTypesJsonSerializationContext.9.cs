/*
 * Supplies System.Text.Json metadata for three types, so that they can be serialized without
 * reflection over their members: an enum written as its member names, and two classes built with
 * parameterless constructors. Each public property gets its JsonTypeInfo once through
 * Options.GetTypeInfo and caches it in a backing field. Each Create_ method builds that metadata
 * for one options instance. A converter registered on the options at runtime takes precedence over
 * the built metadata.
 */
namespace Velletra.Comm.Comm
{
    using Velletra.Base;
    using Velletra.Comm.Comm.LiveTypes;
    using Velletra.Comm.Comm.RestApi;
    using Velletra.Comm.Content;
    using System;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal partial class AllTypesJsonSerializationContext
        : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the cached metadata when there is one. On first access it asks the options for
        /// it and stores the result, so later reads skip the lookup.
        /// </summary>
        public JsonTypeInfo<EvCopresence.VOneofCase> VOneofCase => this._VOneofCase ?? (this._VOneofCase = (JsonTypeInfo<EvCopresence.VOneofCase>)this.Options.GetTypeInfo(typeof(EvCopresence.VOneofCase)));

        private JsonTypeInfo<EvCopresence.VOneofCase> Create_VOneofCase(JsonSerializerOptions options)
        {
            // If the options' converter list holds a converter for this enum, that converter
            // becomes the metadata. The string converter below is used only when none is
            // registered.
            if (!TryGetTypeInfoForRuntimeCustomConverter<EvCopresence.VOneofCase>(options, out JsonTypeInfo<EvCopresence.VOneofCase> jsonTypeInfo))
            {
                // JsonStringEnumConverter writes each case as its name string rather than its
                // integer value. ExpandConverter turns this factory into the concrete converter
                // for the enum type, and the final argument makes it check that the converter can
                // handle that type.
                JsonConverter converter = ExpandConverter(typeof(EvCopresence.VOneofCase), new JsonStringEnumConverter<EvCopresence.VOneofCase>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<EvCopresence.VOneofCase>(options, converter);
            }
            // This is set on both paths, so the metadata records this context as the resolver that
            // produced it.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        public JsonTypeInfo<MetadataEntry> MetadataEntry => this._MetadataEntry ?? (this._MetadataEntry = (JsonTypeInfo<MetadataEntry>)this.Options.GetTypeInfo(typeof(MetadataEntry)));

        private JsonTypeInfo<MetadataEntry> Create_MetadataEntry(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<MetadataEntry>(options, out JsonTypeInfo<MetadataEntry> jsonTypeInfo))
            {
                // Deserialization creates an empty instance through the parameterless constructor
                // and then assigns each property. The property list is built lazily by
                // MetadataEntryPropInit. There is no serialize handler, so writing goes through
                // the per-property metadata.
                JsonObjectInfoValues<MetadataEntry> objectInfo = new JsonObjectInfoValues<MetadataEntry>
                {
                    ObjectCreator = () => new MetadataEntry(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MetadataEntryPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(MetadataEntry).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes Key and Val, two string properties that are read and written by casting the
        /// boxed instance. The array order sets the write order, so an entry serializes Key first
        /// and then Val. Because JsonPropertyName is null, the JSON name is the CLR name passed
        /// through any naming policy on the options; for example, a camel-case policy turns "Key"
        /// into "key".
        /// </summary>
        private static JsonPropertyInfo[] MetadataEntryPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] array = new JsonPropertyInfo[2] {
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(MetadataEntry),
                    Converter = null,
                    Getter = (object obj) => ((MetadataEntry)obj).Key,
                    Setter = delegate (object obj, string value)
                    {
                        ((MetadataEntry)obj).Key = value;
                    },
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Key",
                    JsonPropertyName = null,
                    AttributeProviderFactory = () => typeof(MetadataEntry).GetProperty("Key", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(MetadataEntry),
                    Converter = null,
                    Getter = (object obj) => ((MetadataEntry)obj).Val,
                    Setter = delegate (object obj, string value)
                    {
                        ((MetadataEntry)obj).Val = value;
                    },
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Val",
                    JsonPropertyName = null,
                    AttributeProviderFactory = () => typeof(MetadataEntry).GetProperty("Val", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, typeof(string), Type.EmptyTypes, modifiers: null),
                })
            };

            return array;
        }

        /// <summary>
        /// Uses the same lazy caching as the other properties, here for the avatar data type.
        /// </summary>
        public JsonTypeInfo<UserAvatarData> UserAvatarData => this._UserAvatarData ?? (this._UserAvatarData = (JsonTypeInfo<UserAvatarData>)this.Options.GetTypeInfo(typeof(UserAvatarData)));

        private JsonTypeInfo<UserAvatarData> Create_UserAvatarData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<UserAvatarData>(options, out JsonTypeInfo<UserAvatarData> jsonTypeInfo))
            {
                JsonObjectInfoValues<UserAvatarData> objectInfo = new JsonObjectInfoValues<UserAvatarData>
                {
                    ObjectCreator = () => new UserAvatarData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UserAvatarDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(UserAvatarData).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, binder: null, Type.EmptyTypes, modifiers: null),
                    SerializeHandler = null
                };
                // This is built the same way as the metadata entry: parameterless construction,
                // then property assignment, with number handling left to the options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }
    }
}
