/*
 * Builds System.Text.Json serialization metadata for the Color4, EvCopresence and EvCopresence V3
 * types, so values can be read and written through typed delegates instead of members found at run
 * time. The public EvCopresence and V3 properties hand out metadata cached in backing fields,
 * filled on first use from Options.GetTypeInfo. Create_EvCopresence builds the object description
 * for EvCopresence and defers its property list to EvCopresencePropInit. Color4PropInit and
 * EvCopresencePropInit each return an array with one descriptor per serialized member, all bound
 * to the options object passed in.
 */
namespace Velletra.Comm.Comm {
    using System;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    
    
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver {

        /// <summary>
        /// Returns four float descriptors in array order R, G, B, A, and that index order is the
        /// order the members are emitted. Each getter and setter casts the untyped object to
        /// Color4. Converter and NumberHandling are null, so the float converter and number rules
        /// come from the options. JsonPropertyName is null, so the JSON name is the member name,
        /// subject to any naming policy on the options.
        /// </summary>
        private static JsonPropertyInfo[] Color4PropInit(JsonSerializerOptions options) {
            var properties = new JsonPropertyInfo[4];
            // The attribute lookup runs only when the factory is invoked. It searches public and
            // non-public instance members for a float property with the exact name "R" and no
            // index parameters, so renaming the member without updating the string would leave its
            // attributes unread.
            JsonPropertyInfoValues<float> info0 = new JsonPropertyInfoValues<float>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.Color4),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).R,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).R = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "R",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.Color4).GetProperty("R", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo ties the descriptor to these options, so the array is valid only
            // with the options it was built for.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<float>(options, info0);
            JsonPropertyInfoValues<float> info1 = new JsonPropertyInfoValues<float>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.Color4),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).G,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).G = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "G",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.Color4).GetProperty("G", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 1 is G; the slots must stay distinct or a channel would be dropped from the
            // output.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<float>(options, info1);
            JsonPropertyInfoValues<float> info2 = new JsonPropertyInfoValues<float>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.Color4),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).B,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).B = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "B",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.Color4).GetProperty("B", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<float>(options, info2);
            JsonPropertyInfoValues<float> info3 = new JsonPropertyInfoValues<float>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.Color4),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).A,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.Color4)obj).A = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "A",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.Color4).GetProperty("A", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 3 is A, the last of the four slots, so the array has no null entries when
            // returned.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<float>(options, info3);
            return properties;
        }

        /// <summary>Metadata about the `Velletra.Comm.Comm.LiveTypes.EvCopresence` type.</summary>
        public JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence> EvCopresence {
            // Lazy cache with no lock. The first read asks the options for EvCopresence metadata
            // and stores it in _EvCopresence, and later reads return the stored object. The cast
            // holds because the requested type is exactly EvCopresence.
            get => _EvCopresence ?? (_EvCopresence = (JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence)));
        }

        /// <summary>
        /// Builds the EvCopresence metadata for the given options. If the options already provide a
        /// custom converter for EvCopresence at run time, that result is used and the whole object
        /// description below is skipped.
        /// </summary>
        private JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence> Create_EvCopresence(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.LiveTypes.EvCopresence>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence> jsonTypeInfo)) {
                JsonObjectInfoValues<global::Velletra.Comm.Comm.LiveTypes.EvCopresence> objectInfo = new JsonObjectInfoValues<global::Velletra.Comm.Comm.LiveTypes.EvCopresence>() {
                    // Deserialization always starts from the parameterless constructor and then
                    // assigns members one by one, since no parameterized creator or constructor
                    // parameters are supplied.
                    ObjectCreator = () => new global::Velletra.Comm.Comm.LiveTypes.EvCopresence(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (_) => EvCopresencePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence>(options, objectInfo);
                // Null here means the type sets no number handling of its own, so the options'
                // setting applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // Runs on both branches, so converter-based metadata is also marked as produced by
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns two descriptors: V3 at index 0, which can be read and written, and VCase at
        /// index 1, which can only be read.
        /// </summary>
        private static JsonPropertyInfo[] EvCopresencePropInit(JsonSerializerOptions options) {
            var properties = new JsonPropertyInfo[2];
            // V3 is typed as the nested V3 message type, so its value is written through that
            // type's own metadata, which the V3 property below exposes.
            JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3> info0 = new JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.EvCopresence)obj).V3,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.EvCopresence)obj).V3 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "V3",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence).GetProperty("V3", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Binding uses the V3 type parameter, which must match the Getter and Setter types
            // declared above.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3>(options, info0);
            // VCase has a getter and a null Setter. It is written when serializing, but
            // deserialization has no setter to call for a "VCase" member.
            JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.VOneofCase> info1 = new JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.VOneofCase>() {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.EvCopresence)obj).VCase,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VCase",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence).GetProperty("VCase", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence.VOneofCase), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 1 completes the two-element array, so no entry is left null.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.VOneofCase>(options, info1);
            return properties;
        }

        /// <summary>Metadata about the `Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3` type.</summary>
        public JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3> V3 {
            // Same lazy pattern as EvCopresence: the first read resolves V3 metadata through the
            // options and stores it in _V3 for later reads.
            get => _V3 ?? (_V3 = (JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3)));
        }
    }
}
