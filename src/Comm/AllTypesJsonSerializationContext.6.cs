/*
 * Supplies System.Text.Json metadata for two live types: the two-entry property list of
 * AvatarPositionV3, and the type info for AvatarRootV3. AvatarPositionV3PropInit reads and writes
 * Position and Rotation through direct casts. The AvatarRootV3 property caches whatever
 * Options.GetTypeInfo returns. Create_AvatarRootV3 first yields to a custom converter registered
 * in the options. Otherwise it builds object metadata around the parameterless constructor and
 * AvatarRootV3PropInit. Both outcomes are tagged with this context as their originating resolver.
 */
#nullable disable
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3016
#pragma warning disable IL1005
#pragma warning disable IL2026
#pragma warning disable IL3050

namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {

        /// <summary>
        /// Returns descriptors in fixed order, Position then Rotation. Getters and setters cast the
        /// boxed object to AvatarPositionV3 and touch the property directly; reflection is used
        /// only by AttributeProviderFactory to fetch attributes on demand.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AvatarPositionV3PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 2 must equal the number of slots filled below, or a slot stays null or an
            // index throws.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.Float3>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3)obj).Position,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3)obj).Position = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Position",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3).GetProperty("Position", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Velletra.Comm.Comm.LiveTypes.Float3), global::System.Array.Empty<global::System.Type>(), null),
            };

            // Binds the descriptor to the same options that requested the type, so options-level
            // settings apply to this property.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.Float3>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3)obj).Rotation,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3)obj).Rotation = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Rotation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3).GetProperty("Rotation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Velletra.Comm.Comm.LiveTypes.Float3), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3> AvatarRootV3
        {
            // The first access stores the result in _AvatarRootV3; later reads on this context
            // skip the options lookup.
            get => _AvatarRootV3 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3> Create_AvatarRootV3(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options hold a converter for AvatarRootV3, this returns true and that
            // converter's type info is used, bypassing the object metadata below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3>
                {
                    // With no parameterized creator, deserialization builds an empty instance and
                    // fills it through property setters.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => AvatarRootV3PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3>(options, objectInfo);
                // Null number handling leaves numeric reading and writing to the options' setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both branches, so a converter-backed type info is also tagged with this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
