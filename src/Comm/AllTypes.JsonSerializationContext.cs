/*
 * Supplies System.Text.Json metadata for AvatarDataRest so the type can be read from and written
 * to JSON, with its fields accessed through direct delegates rather than reflection. The
 * AvatarDataRest accessor asks the context's Options for the type's metadata and keeps the result.
 * Building that metadata goes through Create_AvatarDataRest. It either accepts what
 * TryGetTypeInfoForRuntimeCustomConverter hands back or assembles object metadata whose field list
 * comes from AvatarDataRestPropInit. That list maps eight public fields, one of them typed
 * AvatarSelectionDataRest, whose metadata the last accessor exposes in the same cached way.
 */
#nullable disable
#pragma warning disable CS0618, CS0612, CS8618, CS9113, IDE0059, SYSLIB1220
namespace Velletra.Comm.Comm
{
    using global::Velletra.Comm.Comm.RestApi;

    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// The first access calls Options.GetTypeInfo for AvatarDataRest and stores the result in
        /// _AvatarDataRest, and later accesses return the stored instance. The cast to
        /// JsonTypeInfo&lt;AvatarDataRest&gt; assumes the options resolve this type to metadata of
        /// exactly that generic type; any other result throws InvalidCastException.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.AvatarDataRest> AvatarDataRest => _AvatarDataRest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.AvatarDataRest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest));

        /// <summary>
        /// Builds the AvatarDataRest metadata against the options passed in. Instances can only be
        /// created through the parameterless constructor, because no parameterized constructor is
        /// wired into the object values below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.AvatarDataRest> Create_AvatarDataRest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call returns true, its jsonTypeInfo is used as it stands and only
            // OriginatingResolver is set on it. The object metadata is assembled only when the
            // call returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.AvatarDataRest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.AvatarDataRest> jsonTypeInfo))
            {
                // The property initializer captures the same options this method received, so the
                // field descriptors are built against the options the type metadata belongs to.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.AvatarDataRest>
                {
                    // Deserialization calls this creator to get an empty instance and then fills
                    // it field by field. With both constructor-parameter entries null, JSON values
                    // never reach a constructor and always go through the field setters.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.AvatarDataRest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AvatarDataRestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };
                // CreateObjectInfo turns the values above into a JsonTypeInfo. The field
                // descriptors are not built here; the library invokes the property initializer,
                // and so AvatarDataRestPropInit, when it configures the type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.AvatarDataRest>(options, objectInfo);
                // A null NumberHandling gives the type no setting of its own, so its float fields
                // follow whatever number handling the options carry.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so the returned metadata records this context as its
            // source whichever path produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Produces one descriptor per serialized field of AvatarDataRest. Each descriptor's
        /// position in the array is the order in which it is built here.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AvatarDataRestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of descriptor blocks below. Adding a field means
            // adding a block and growing this count, because a slot left unfilled stays null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // Every block describes a public, non-virtual field (IsProperty false) with no
            // converter, ignore condition or number handling of its own, so the options' defaults
            // apply. This one is typed AvatarSelectionDataRest, so its value is handled with
            // whatever metadata the options resolve for that type.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.AvatarSelectionDataRest>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).avatarBodyV2,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).avatarBodyV2 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "avatarBodyV2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("avatarBodyV2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // PropertyName is the C# field name and JsonPropertyName is null. The JSON key is
            // therefore this name passed through the options' naming policy, or the name unchanged
            // when no policy is set. For example, under a camel-case policy "avatarBodyV2" stays
            // "avatarBodyV2" because it already starts lowercase.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.RestApi.AvatarSelectionDataRest>(options, info0);

            // Getter and Setter cast the object straight to AvatarDataRest and read or write the
            // field directly. Only AttributeProviderFactory uses reflection, looking the field up
            // by the same name string, so a renamed field needs both places changed or GetField
            // finds nothing.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).avatarHands,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).avatarHands = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "avatarHands",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("avatarHands", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Like avatarHands, primaryColor and secondaryColor are plain strings with no
            // converter on the descriptor. Any string content is stored as received unless the
            // options supply a string converter.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).primaryColor,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).primaryColor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "primaryColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("primaryColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).secondaryColor,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).secondaryColor = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "secondaryColor",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("secondaryColor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            // The bool fields take JSON true or false. A field missing from the input keeps
            // whatever value the freshly created instance already held.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).showHandsLocal,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).showHandsLocal = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "showHandsLocal",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("showHandsLocal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).showHandsRemote,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).showHandsRemote = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "showHandsRemote",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("showHandsRemote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);

            // NumberHandling is null here and on the type. A bare number such as 1.5 is read
            // directly, while a quoted "1.5" or a named literal such as "NaN" is accepted only if
            // the options' number handling allows it.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).bodyScale,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).bodyScale = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "bodyScale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("bodyScale", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info6);

            // handsScale follows the same float rules as bodyScale, with the same options deciding
            // whether quoted numbers are read.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).handsScale,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.AvatarDataRest)obj).handsScale = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "handsScale",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest).GetField("handsScale", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // This last descriptor fills index 7, the final slot of the eight-element array, so
            // every slot is set before the array is returned.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info7);

            // Serialization writes the fields in this array's order, so the output runs from
            // avatarBodyV2 to handsScale.
            return properties;
        }
    /// <summary>
    /// Uses the same lazy pattern as the AvatarDataRest accessor. The metadata is fetched from
    /// Options on first access, stored in _AvatarSelectionDataRest and returned from there
    /// afterwards. It covers the type that the avatarBodyV2 field is declared with.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.AvatarSelectionDataRest> AvatarSelectionDataRest => _AvatarSelectionDataRest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.AvatarSelectionDataRest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionDataRest));
	}
}
