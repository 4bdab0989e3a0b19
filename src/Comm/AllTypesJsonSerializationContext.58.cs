/*
 * Supplies System.Text.Json serialization metadata for the REST request and response types listed
 * on the class, so JSON reading and writing goes through typed delegates instead of member
 * reflection at run time. Each type has a public JsonTypeInfo property that fetches its metadata
 * once through the context's Options and keeps it in a private field. Each type also has a Create_
 * method that builds the metadata: a parameterless object creator plus, through a PropInit helper,
 * an array of per-field getters and setters. The options in the class attribute apply to all of
 * these types, and the resulting metadata is tagged with this context as its origin.
 */
#pragma warning disable 0219, 1591

namespace Velletra.Comm.Comm {
    // IncludeFields = true is required here because the serialized members are public fields
    // (IsProperty = false below); without it those fields would not be part of the JSON.
    // PropertyNameCaseInsensitive lets a reader accept "MD5HASH" or "Md5Hash" for the md5Hash
    // field, while writing still uses the exact name. UseStringEnumConverter and the explicit
    // JsonStringEnumConverter write enums such as AvatarSelectionRestSourceEnum as their member
    // names rather than numbers. Metadata generation mode means serialization always runs through
    // the property metadata, which matches SerializeHandler being null below. Read-only fields and
    // properties are skipped.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(IncludeFields = true, GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = [typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>)])]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Content.CoPresenceRecordJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.TokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.CommIdResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.CollabSessionFileInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Cache for the metadata of UploadObjectAssetRequest. It stays null until the property
        /// below is first read, and then holds that result for the lifetime of this context
        /// instance.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest> _UploadObjectAssetRequest;
        /// <summary>
        /// Typed entry point for UploadObjectAssetRequest, for example
        /// JsonSerializer.Serialize(request, context.UploadObjectAssetRequest). Callers get the
        /// metadata without passing a Type or casting.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest> UploadObjectAssetRequest
        {
            // The first read asks Options.GetTypeInfo, which resolves through this context acting
            // as IJsonTypeInfoResolver. The result is cast to the generic JsonTypeInfo and stored.
            // Later reads return the stored instance because ??= only assigns while the field is
            // null.
            get => _UploadObjectAssetRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest));
        }

        /// <summary>
        /// Builds the metadata for UploadObjectAssetRequest against the given options. When the
        /// runtime-converter helper supplies metadata, the object description below is skipped
        /// entirely. In either case the returned metadata is marked as originating from this
        /// context.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest> Create_UploadObjectAssetRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, jsonTypeInfo already holds usable metadata from it, so
            // the field-by-field description is not built. Only the false branch describes the
            // object shape.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest> jsonTypeInfo))
            {
                // Describes how to create and populate the object. ObjectCreator calls the public
                // parameterless constructor, and reading then assigns each field found in the JSON
                // through its setter. Keys missing from the input leave the constructor's default
                // values in place. The property initializer captures the options passed to this
                // method and ignores the lambda's own argument. No parameterized constructor is
                // used, so there is no constructor-parameter metadata.
                // ConstructorAttributeProviderFactory looks up that same empty-parameter
                // constructor by reflection, and only when attribute data is requested.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UploadObjectAssetRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };

                // CreateObjectInfo combines the options and the object description into a
                // JsonTypeInfo. The field list itself is produced later through
                // PropertyMetadataInitializer, not during this call.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest>(options, objectInfo);
                // A null number-handling value sets no override for this type, so the options'
                // number handling applies. Under strict handling, filelength must arrive as a JSON
                // number such as 2048, not as the string "2048".
                jsonTypeInfo.NumberHandling = default;
            }

            // Records this context as the resolver that produced the metadata. This runs on both
            // branches, so metadata from the runtime-converter helper is tagged the same way as
            // metadata built here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the five field descriptors of UploadObjectAssetRequest. Array order sets the
        /// write order: _id, md5Hash, filelength, assetParameter, assetCategoryParameter. A request
        /// with _id "a1" and filelength 2048 therefore starts as
        /// {"_id":"a1","md5Hash":...,"filelength":2048,...}. If a field is added to the type, both
        /// the array size and a new descriptor must change, or the field is not serialized.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UploadObjectAssetRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size 5 must equal the number of descriptors assigned below. A sixth assignment
            // would throw IndexOutOfRangeException, and a missing one would leave a null entry in
            // the array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // Descriptor for the string field _id. IsProperty = false marks it as a field, and the
            // getter and setter read and write the field directly through a cast from object.
            // Because JsonPropertyName is null, no attribute rename applies, and the key is
            // derived from PropertyName "_id". IgnoreCondition default sets no per-field rule, so
            // the options decide whether a null value is written.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                // These flags describe a public, non-virtual field. They must match the real
                // member, because the library uses them when it builds the JsonPropertyInfo.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj)._id,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj)._id = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "_id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest).GetField("_id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // CreatePropertyInfo<string> binds the descriptor to the options, which chooses the
            // string converter because Converter is null. The result is stored at slot 0, so _id
            // is written first.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Descriptor for the string field md5Hash, built the same way as _id. Because names
            // are case-insensitive on read, "MD5Hash" in the input also fills this field.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                // The AttributeProviderFactory in this block finds md5Hash by name through
                // reflection, and only when attribute data is requested. The name string must
                // match the field name exactly.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).md5Hash,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).md5Hash = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "md5Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest).GetField("md5Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Stored at slot 1, so md5Hash is written right after _id.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Descriptor for filelength, typed long. The value is read and written as a JSON
            // integer, for example 2048 in the input sets filelength to 2048. A number outside the
            // long range, or a fractional value such as 2048.5, fails conversion when read.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>()
            {
                // The generic argument long in this block must match the field's declared type,
                // because the getter and setter are typed to it.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).filelength,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).filelength = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "filelength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest).GetField("filelength", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // CreatePropertyInfo<long> selects the Int64 converter from the options. The result
            // goes in slot 2.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, info2);

            // Descriptor for the string field assetParameter. A JSON null in the input sets the
            // field to null, and a missing key leaves the constructor's value unchanged.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                // Public, non-virtual field access, the same as the earlier descriptors.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).assetParameter,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).assetParameter = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "assetParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest).GetField("assetParameter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Slot 3, so assetParameter is written after filelength.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            // Descriptor for the string field assetCategoryParameter, the last of the five.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                // The getter and setter cast obj to UploadObjectAssetRequest. The serializer only
                // hands this descriptor instances of that type.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).assetCategoryParameter,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest)obj).assetCategoryParameter = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "assetCategoryParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest).GetField("assetCategoryParameter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // The final slot, index 4, which fills the array completely.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            // The serializer uses this array as the type's member list. Entry order decides the
            // output order, and the entries' names are matched against incoming keys.
            return properties;
        }
        /// <summary>
        /// Cache for the UploadObjectCanonicalRequest metadata. It follows the same pattern as
        /// _UploadObjectAssetRequest: null until the property below is first read.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest> _UploadObjectCanonicalRequest;
        /// <summary>
        /// Typed entry point for serializing and deserializing UploadObjectCanonicalRequest with
        /// this context.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest> UploadObjectCanonicalRequest
        {
            // Resolves the metadata through Options.GetTypeInfo on the first read and keeps it.
            // Reads after that skip the resolver.
            get => _UploadObjectCanonicalRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest));
        }

        /// <summary>
        /// Builds the metadata for UploadObjectCanonicalRequest in the same order of steps as
        /// Create_UploadObjectAssetRequest. The runtime-converter check comes first, then the
        /// object description, then the origin tag.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest> Create_UploadObjectCanonicalRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result means the helper supplied the metadata, and the object description
            // below is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest> jsonTypeInfo))
            {
                // Instances come from the parameterless constructor, and fields are filled by
                // setters from UploadObjectCanonicalRequestPropInit using the captured options. No
                // parameterized constructor is involved, and there is no fast-path serializer.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UploadObjectCanonicalRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };

                // Combines the options and the description into the JsonTypeInfo. The field list
                // is built later through the initializer, when the metadata is completed.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest>(options, objectInfo);
                // No type-level number-handling override is set, so the number handling in the
                // options applies.
                jsonTypeInfo.NumberHandling = default;
            }

            // Tags the result, whichever branch produced it, with this context as the resolver it
            // came from.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller receives the finished metadata. The cached property above returns this
            // same instance on later reads.
            return jsonTypeInfo;
        }

    }
}
