/*
 * Supplies System.Text.Json contract metadata for the REST request and response types listed in
 * the attributes, so they can be serialized without reflection-based discovery. For each type
 * there is a cached public JsonTypeInfo property, a Create_ method that builds the metadata from a
 * JsonSerializerOptions, and, for object types, a PropInit method that lists the members. The
 * public property fills its cache through Options.GetTypeInfo. The Create_ method returns metadata
 * built from its options argument, deferring the member list to the PropInit method until it is
 * needed. Every Create_ result is stamped with this context as its originating resolver.
 */
namespace Velletra.Comm.Comm
{
    // IncludeFields lets public fields such as filename take part, which the field-based member
    // metadata below depends on. PropertyNameCaseInsensitive lets an incoming key like "FileName"
    // bind to filename when reading. IgnoreReadOnlyFields and IgnoreReadOnlyProperties leave
    // read-only members out. UseStringEnumConverter, plus the explicit converter for
    // AvatarSelectionRestSourceEnum, reads and writes enum values as their names instead of
    // numbers. Metadata mode means reading and writing both go through the shared converters
    // driven by this metadata. Any type absent from the JsonSerializable list gets no metadata
    // from this context.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(IncludeFields = true, GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new global::System.Type[] {typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>)})]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Content.CoPresenceRecordJson))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.TokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.CommIdResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::CollabSessionFileInfo))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Lazily filled cache for the RoomThumbnailAssignment metadata. It stays null until the
        // RoomThumbnailAssignment property is first read, and `??=` keeps every later read from
        // asking Options again.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment> _RoomThumbnailAssignment;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment> RoomThumbnailAssignment => _RoomThumbnailAssignment ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment));

        // Builds the contract for RoomThumbnailAssignment against the given options. Both branches
        // return metadata with OriginatingResolver set to this context. The member list is only
        // described, not built, until the metadata needs it.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment> Create_RoomThumbnailAssignment(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options hold a converter that handles RoomThumbnailAssignment, for example
            // one a caller added to Converters, that converter's type info is used as is. The
            // object description inside this block is then skipped, so the filename member
            // metadata below never applies to that path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment> jsonTypeInfo))
            {
                // The `_ =>` initializer ignores its argument and uses the captured options, so
                // members are created against the same options as the type itself. The constructor
                // provider only reflects the parameterless constructor for attribute lookup and is
                // not used to create instances.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment>
                {
                    // Deserialization first creates an empty instance through the parameterless
                    // constructor, then assigns each member read from the JSON. A member absent
                    // from the input therefore keeps its constructor default.
                    ObjectCreator = () => new global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment() ,
                    PropertyMetadataInitializer = _ => RoomThumbnailAssignmentPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };

                // Combines the options with the creator and deferred member description into a
                // single JsonTypeInfo.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling sets no per-type rule, so the options' number handling
                // decides, for example, whether numbers written as JSON strings are accepted.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the source of the metadata. This holds even when the runtime
            // converter branch supplied jsonTypeInfo.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Describes the serializable members of RoomThumbnailAssignment. It depends only on the
        // options passed in, which is why it can be static. It produces exactly one member, the
        // public field filename.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RoomThumbnailAssignmentPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length equals the number of members filled in below. A slot left
            // unassigned would remain null in the returned member list.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // Describes filename as a string-typed member. Its getter and setter cast the boxed
            // object to DeclaringType, so they only accept RoomThumbnailAssignment instances.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Marks filename as a field rather than a property. It is serialized only because
                // IncludeFields is enabled on this context. The setter's `value!` only silences
                // the nullable warning, so a JSON null is still stored as null. PropertyName
                // "filename" with a null JsonPropertyName means the JSON key is "filename" as
                // written, since no naming policy is configured. Reading also accepts other
                // casings because of PropertyNameCaseInsensitive. AttributeProviderFactory finds
                // the field by the same string, so that string must keep matching the field's name
                // for attribute lookup.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment)obj).filename,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment)obj).filename = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "filename",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment).GetField("filename", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // Binds the member description to the options, producing the JsonPropertyInfo the
            // serializer uses to read and write filename.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The returned array becomes the type's member list when its metadata is initialized.
            // For RoomThumbnailAssignment, writing yields an object with the single key
            // "filename", such as {"filename":"a.png"}.
            return properties;
        }

        // Cache for the UpdateRoomMetadataRequest metadata. It is filled the same way, on the
        // first read of the UpdateRoomMetadataRequest property.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest> _UpdateRoomMetadataRequest;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest> UpdateRoomMetadataRequest => _UpdateRoomMetadataRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest));

        // Builds the contract for UpdateRoomMetadataRequest by the same steps as for
        // RoomThumbnailAssignment. The member list comes from UpdateRoomMetadataRequestPropInit,
        // which is called with the same options.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest> Create_UpdateRoomMetadataRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter for UpdateRoomMetadataRequest found in the options takes precedence over
            // the object metadata built in this block.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest>
                {
                    // New instances come from the parameterless constructor. The serializer then
                    // assigns only the members present in the JSON, so absent ones keep their
                    // constructor values.
                    ObjectCreator = () => new global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest() ,
                    PropertyMetadataInitializer = _ => UpdateRoomMetadataRequestPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                };

                // The member list is resolved lazily through the initializer, so
                // UpdateRoomMetadataRequestPropInit runs only when the members are first needed.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamps this context as the originating resolver before returning, on both the
            // converter path and the object path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
