/*
 * Describes to System.Text.Json how to read and write UploadObjectMember objects, arrays of them
 * and the UploadObjectMemberAccess enum, using explicit delegates instead of reflection-based
 * member access. UploadObjectMemberPropInit builds one descriptor per public field, and the
 * Create_ methods build type-level metadata for the array and the enum. The public
 * UploadObjectMemberArray and UploadObjectMemberAccess properties ask this context's Options for
 * metadata on first read and cache it in backing fields, so later reads reuse one instance. The
 * enum is handled by a string enum converter, so access values are written as names rather than
 * numbers.
 */
namespace Velletra.Comm.Comm
{
    using System.Reflection;
    using Velletra.Comm.Comm.RestApi;
    using Velletra.Comm.Content;
    using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
    using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
    using static Velletra.Comm.Comm.RestApi.RestWorkCommunication;
    using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
    using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
    using Velletra.Comm.Comm.RestApi.RestRoomCommunicationV2;
    using static Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2;
    using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;

    internal partial class AllTypesJsonSerializationContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the eight field descriptors of UploadObjectMember, bound to the given options.
        /// Their order in the array sets the order in which keys are written.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UploadObjectMemberPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of slots filled below. Adding a field without
            // enlarging the array throws IndexOutOfRangeException, and enlarging it without
            // filling a slot leaves a null entry.
            var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            // IsProperty false marks entityId as a field. Because JsonPropertyName is null, the
            // JSON key comes from PropertyName, subject to any naming policy in the options.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).entityId,
                Setter = static (obj, value) => ((UploadObjectMember)obj).entityId = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "entityId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("entityId", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Converter is null, so the enum type's converter is taken from the metadata the
            // options resolve for UploadObjectMemberEntityType, not fixed here.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<UploadObjectMemberEntityType>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).entityType,
                Setter = static (obj, value) => ((UploadObjectMember)obj).entityType = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "entityType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("entityType", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<UploadObjectMemberEntityType>(options, info1);

            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<UploadObjectMemberAccess>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).access,
                Setter = static (obj, value) => ((UploadObjectMember)obj).access = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "access",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("access", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<UploadObjectMemberAccess>(options, info2);

            // With no converter of its own, lastUsage uses the default DateTime handling, which
            // writes ISO 8601 text and rejects other formats on read.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<System.DateTime>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).lastUsage,
                Setter = static (obj, value) => ((UploadObjectMember)obj).lastUsage = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "lastUsage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("lastUsage", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<System.DateTime>(options, info3);

            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).userSet,
                Setter = static (obj, value) => ((UploadObjectMember)obj).userSet = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "userSet",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("userSet", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).userCategory,
                Setter = static (obj, value) => ((UploadObjectMember)obj).userCategory = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "userCategory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("userCategory", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

            // NumberHandling default leaves userSort to the options-level number handling, so
            // whether quoted numbers are accepted depends on those options.
            var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).userSort,
                Setter = static (obj, value) => ((UploadObjectMember)obj).userSort = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "userSort",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("userSort", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);

            var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(UploadObjectMember),
                Converter = null,
                Getter = static obj => ((UploadObjectMember)obj).quickaccess,
                Setter = static (obj, value) => ((UploadObjectMember)obj).quickaccess = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "quickaccess",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(UploadObjectMember).GetField("quickaccess", BindingFlags.Public | BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
            };
            properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);

            return properties;
        }
        /// <summary>
        /// The ??= stores the first non-null result, and the cast requires the options to return
        /// metadata typed exactly for UploadObjectMember[].
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMember[]> UploadObjectMemberArray
        {
            get
            {
                return _UploadObjectMemberArray ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMember[]>)Options.GetTypeInfo(typeof(Velletra.Comm.Comm.RestApi.UploadObjectMember[]));
            }
        }

        /// <summary>
        /// Builds the metadata for UploadObjectMember[] when the options request it.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMember[]> Create_UploadObjectMemberArray(System.Text.Json.JsonSerializerOptions options)
        {
            System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMember[]> info;
            // The default array metadata below is built only when
            // TryGetTypeInfoForRuntimeCustomConverter returns false. Otherwise the info it
            // supplies is used as is.
            if (!TryGetTypeInfoForRuntimeCustomConverter<UploadObjectMember[]>(options, out info))
            {
                // Both delegates are null. An array is assembled from the elements read, so no
                // creator is needed, and without a fast-path handler, writing goes through the
                // array converter element by element.
                var collectionInfo = new System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<UploadObjectMember[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                };
                // CreateArrayInfo takes the element metadata for UploadObjectMember from the
                // options. Element fields are therefore described by the descriptors that
                // UploadObjectMemberPropInit returns, not here.
                info = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<UploadObjectMember>(options, collectionInfo);
                info.NumberHandling = default;
            }
            // This is set after either branch, so every returned info, including one from the
            // runtime-converter path, records this context as the resolver that produced it.
            info.OriginatingResolver = this;
            return info;
        }
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMemberAccess> UploadObjectMemberAccess
        {
            get
            {
                // The metadata comes from Options and is cached on first read. A second read
                // returns the stored instance without consulting the options again.
                return _UploadObjectMemberAccess ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMemberAccess>)Options.GetTypeInfo(typeof(Velletra.Comm.Comm.RestApi.UploadObjectMemberAccess));
            }
        }
        /// <summary>
        /// Builds value metadata for the UploadObjectMemberAccess enum, treating it as a single
        /// JSON value rather than an object with members.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMemberAccess> Create_UploadObjectMemberAccess(System.Text.Json.JsonSerializerOptions options)
        {
            System.Text.Json.Serialization.Metadata.JsonTypeInfo<UploadObjectMemberAccess> info;
            // As with the array, a converter supplied through
            // TryGetTypeInfoForRuntimeCustomConverter takes precedence, and the string converter
            // below is used only when that call returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<UploadObjectMemberAccess>(options, out info))
            {
                // JsonStringEnumConverter writes each member's name, so renaming an enum member
                // changes the JSON and breaks reading of previously stored names. ExpandConverter
                // receives the enum type and options before the value info is created.
                var converter = ExpandConverter(typeof(UploadObjectMemberAccess), new System.Text.Json.Serialization.JsonStringEnumConverter<UploadObjectMemberAccess>(), options, isInvariantCulture: true);
                info = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<UploadObjectMemberAccess>(options, converter);
            }
            // The context is stamped as the origin on both paths, matching the array metadata
            // above.
            info.OriginatingResolver = this;
            return info;
        }
    }
}
