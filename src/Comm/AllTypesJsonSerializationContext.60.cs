/*
 * Provides System.Text.Json metadata for RoomMemberRest, arrays of RoomMemberRest, and
 * RoomMetadataRest, so the serializer reads and writes their members through typed delegates.
 * Create_RoomMemberRest builds object metadata and supplies its member list later through
 * RoomMemberRestPropInit. The public properties cache their type info in fields and fetch it from
 * Options.GetTypeInfo. Each Create_ method lets a runtime custom converter found in the options
 * take precedence, and on both paths it stamps this context as the originating resolver.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns RoomMemberRest metadata for the given options. It uses the converter-based info
        /// when one exists; otherwise it builds object metadata from a parameterless constructor
        /// and six field accessors.
        /// </summary>
        private JsonTypeInfo<RoomMemberRest> Create_RoomMemberRest(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for RoomMemberRest, that info is used as is
            // and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<RoomMemberRest>(options, out JsonTypeInfo<RoomMemberRest> jsonTypeInfo))
            {
                // With no parameterized constructor creator, deserialization first creates an
                // empty instance and then fills fields through the setters. With a null
                // SerializeHandler, writing also goes through the member metadata.
                JsonObjectInfoValues<RoomMemberRest> objectInfo = new JsonObjectInfoValues<RoomMemberRest>
                {
                    ObjectCreator = () => new RoomMemberRest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) =>
                    {
                        // The context argument is ignored. The captured options are passed
                        // instead, so the member infos are created against the same options as the
                        // type info.
                        return RoomMemberRestPropInit(options);
                    },
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(RoomMemberRest).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                    SerializeHandler = null
                };
                // A null NumberHandling means the number handling configured on the options
                // applies to this type.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including when a custom converter supplied the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds member metadata in a fixed order: email, status, hidden, inviteDate, lastAccess,
        /// watermarkEnabled. Every entry is a public instance field (IsProperty false). Because
        /// JsonPropertyName is null, each JSON name comes from the field name after any naming
        /// policy set in the options.
        /// </summary>
        private static JsonPropertyInfo[] RoomMemberRestPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of entries filled below. Adding a field means growing
            // this array and adding another slot.
            JsonPropertyInfo[] array = new JsonPropertyInfo[6];
            // A null Converter means the options' converter for the member type is used. A null
            // IgnoreCondition means the options' default ignore condition decides whether the
            // field is skipped.
            JsonPropertyInfoValues<string> jsonPropertyInfoValues = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RoomMemberRest),
                Converter = null,
                Getter = (object obj) => ((RoomMemberRest)obj).email,
                Setter = delegate (object obj, string value)
                {
                    ((RoomMemberRest)obj).email = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "email",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(RoomMemberRest).GetField("email", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };
            // AttributeProviderFactory looks up the field by reflection only when attribute
            // information is requested, not on each read or write.
            array[0] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
            JsonPropertyInfoValues<string> jsonPropertyInfoValues2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RoomMemberRest),
                Converter = null,
                Getter = (object obj) => ((RoomMemberRest)obj).status,
                Setter = delegate (object obj, string value)
                {
                    ((RoomMemberRest)obj).status = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "status",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(RoomMemberRest).GetField("status", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };
            array[1] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues2);
            // The bool setter receives false or true from JSON booleans; a JSON null for a
            // non-nullable bool is not assignable here.
            JsonPropertyInfoValues<bool> jsonPropertyInfoValues3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RoomMemberRest),
                Converter = null,
                Getter = (object obj) => ((RoomMemberRest)obj).hidden,
                Setter = delegate (object obj, bool value)
                {
                    ((RoomMemberRest)obj).hidden = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "hidden",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(RoomMemberRest).GetField("hidden", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };
            array[2] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues3);
            // Nullable DateTime lets a JSON null round-trip as a null field rather than a default
            // date.
            JsonPropertyInfoValues<DateTime?> jsonPropertyInfoValues4 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RoomMemberRest),
                Converter = null,
                Getter = (object obj) => ((RoomMemberRest)obj).inviteDate,
                Setter = delegate (object obj, DateTime? value)
                {
                    ((RoomMemberRest)obj).inviteDate = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "inviteDate",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(RoomMemberRest).GetField("inviteDate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };
            array[3] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues4);
            JsonPropertyInfoValues<DateTime?> jsonPropertyInfoValues5 = new JsonPropertyInfoValues<DateTime?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RoomMemberRest),
                Converter = null,
                Getter = (object obj) => ((RoomMemberRest)obj).lastAccess,
                Setter = delegate (object obj, DateTime? value)
                {
                    ((RoomMemberRest)obj).lastAccess = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "lastAccess",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(RoomMemberRest).GetField("lastAccess", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };
            array[4] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues5);
            JsonPropertyInfoValues<bool> jsonPropertyInfoValues6 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(RoomMemberRest),
                Converter = null,
                Getter = (object obj) => ((RoomMemberRest)obj).watermarkEnabled,
                Setter = delegate (object obj, bool value)
                {
                    ((RoomMemberRest)obj).watermarkEnabled = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "watermarkEnabled",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(RoomMemberRest).GetField("watermarkEnabled", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };
            array[5] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues6);
            return array;
        }

        /// <summary>
        /// The ?? assignment stores the result after the first successful call, so later reads skip
        /// Options.GetTypeInfo. The cast throws if the options return info for another type.
        /// </summary>
        public JsonTypeInfo<RoomMemberRest[]> RoomMemberRestArray
        {
            get
            {
                return _RoomMemberRestArray ?? (_RoomMemberRestArray = (JsonTypeInfo<RoomMemberRest[]>)base.Options.GetTypeInfo(typeof(RoomMemberRest[])));
            }
        }

        /// <summary>
        /// Arrays have no ObjectCreator because the array is built from the deserialized elements.
        /// Element handling relies on the RoomMemberRest metadata resolved from the same options.
        /// </summary>
        private JsonTypeInfo<RoomMemberRest[]> Create_RoomMemberRestArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<RoomMemberRest[]>(options, out JsonTypeInfo<RoomMemberRest[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<RoomMemberRest[]> collectionInfo = new JsonCollectionInfoValues<RoomMemberRest[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null
                };
                // CreateArrayInfo produces collection metadata; the null SerializeHandler means
                // elements are written through the element type's metadata.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Follows the same lazy caching as RoomMemberRestArray. The first read fetches the
        /// RoomMetadataRest info from the options, and later reads return the stored field.
        /// </summary>
        public JsonTypeInfo<RoomMetadataRest> RoomMetadataRest
        {
            get
            {
                return _RoomMetadataRest ?? (_RoomMetadataRest = (JsonTypeInfo<RoomMetadataRest>)base.Options.GetTypeInfo(typeof(RoomMetadataRest)));
            }
        }
    }
}
