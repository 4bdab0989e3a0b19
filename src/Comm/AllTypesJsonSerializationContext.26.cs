/*
 * Supplies System.Text.Json metadata for two request types, so their members are read and written
 * through the delegates here rather than found by reflection. UpdateRoomMetadataRequestPropInit
 * describes the six public string fields of UpdateRoomMetadataRequest, and each JSON name starts
 * out equal to its field name. The ImportObjectRequest property fetches that type's JsonTypeInfo
 * from Options and caches it. Create_ImportObjectRequest builds that JsonTypeInfo and uses a
 * converter registered in the options in place of object metadata when one exists. It attaches the
 * property list lazily through ImportObjectRequestPropInit.
 */
namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one JsonPropertyInfo per serialized field of UpdateRoomMetadataRequest, each
        /// bound to the given options. The six entries follow one pattern and differ only in the
        /// field they read and write.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UpdateRoomMetadataRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array size of 6 must match the number of descriptors filled in below, or a slot
            // stays null or an index goes out of range. Index order is the order in which the
            // descriptors are listed.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];
            // Descriptor for the name field. The getter and setter cast the boxed object to
            // UpdateRoomMetadataRequest, so they only work on instances of that type.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // IsProperty false marks a field, which is why the attribute lookup below uses
                // GetField and not GetProperty. Converter null falls back to the string converter
                // from the options. JsonPropertyName null means the JSON name comes from
                // PropertyName, run through any naming policy in the options. The null-forgiving
                // value! lets a JSON null be stored as a null reference.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).name,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).name = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest).GetField("name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // CreatePropertyInfo combines the descriptor with the options into the runtime
            // JsonPropertyInfo placed at index 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Descriptor for the description field, built with the same settings as the name
            // entry.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).description,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).description = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "description",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest).GetField("description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Stored at index 1, just after name.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Descriptor for the environment field, with the same field-based settings.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).environment,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).environment = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "environment",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest).GetField("environment", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Stored at index 2.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Descriptor for the roomAccess field, declared as string here like the other fields.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).roomAccess,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).roomAccess = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "roomAccess",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest).GetField("roomAccess", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Stored at index 3.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Descriptor for the journalVersion field. It is typed as string, so it is written as
            // a JSON string, not a number.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).journalVersion,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).journalVersion = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "journalVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest).GetField("journalVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Stored at index 4.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Descriptor for the thumbnailContentUrl field, the last of the six.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).thumbnailContentUrl,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest)obj).thumbnailContentUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "thumbnailContentUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest).GetField("thumbnailContentUrl", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Stored at index 5, which fills the last slot of the six-element array.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // The caller receives all six descriptors in index order.
            return properties;
        }

        /// <summary>
        /// The first read calls Options.GetTypeInfo and casts the result to the generic
        /// JsonTypeInfo. The ??= stores it in _ImportObjectRequest, so later reads return the
        /// cached instance without asking the options again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest> ImportObjectRequest => _ImportObjectRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest));

        /// <summary>
        /// Builds the JsonTypeInfo for ImportObjectRequest from the given options. Both paths end
        /// by marking this context as the resolver that produced the result.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest> Create_ImportObjectRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options hold a converter for ImportObjectRequest, that converter's type info
            // is used and the object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest> jsonTypeInfo0))
            {
                // Describes ImportObjectRequest as a JSON object that is filled member by member
                // after construction.
                var objectInfo0 = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest>
                {
                    // Deserialization creates instances through the parameterless constructor.
                    // Because no parameterized creator is set, values are assigned after the
                    // object exists.
                    ObjectCreator = () => new global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImportObjectRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                };

                // Turns the collected values into a JsonTypeInfo tied to these options.
                jsonTypeInfo0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo0);
                // Assigning default leaves the type-level number handling unset, so the setting
                // from the options applies.
                jsonTypeInfo0.NumberHandling = default;
            }
            // Runs on both paths, so a converter-based info is also marked as coming from this
            // context.
            jsonTypeInfo0.OriginatingResolver = this;
            // The caller receives either the converter-based info or the object-metadata info
            // built above.
            return jsonTypeInfo0;
        }
    }
}
