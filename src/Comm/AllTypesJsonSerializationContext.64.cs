/*
 * Declares a System.Text.Json serializer context that holds JSON contracts for the REST request,
 * response and metadata types listed in its attributes. The types share options for including
 * fields, reading property names case-insensitively and writing enums as strings. For the two
 * nested room metadata types shown, a public property fetches the type info through Options and
 * caches it, and a private Create method builds it. That method first uses the type info from the
 * runtime-converter helper when that helper returns one. Otherwise it describes how to construct
 * the object and, only when needed, which members to read and write. Both Create methods set this
 * context as the originating resolver before returning.
 */
#nullable enable
namespace Velletra.Comm.Comm
{
    using System.Text.Json.Serialization;
    using Velletra.Comm.Comm.RestApi;
    using Velletra.Comm.Content;

    // IncludeFields is needed because the member contracts below are public fields, not
    // properties. IgnoreReadOnlyFields and IgnoreReadOnlyProperties leave read-only members out of
    // the JSON that gets written. PropertyNameCaseInsensitive lets incoming "Name" or "NAME" bind
    // to the field name. UseStringEnumConverter writes every enum as its member name rather than
    // its number, and AvatarSelectionRestSourceEnum also gets its own string converter listed
    // explicitly.
    [JsonSourceGenerationOptions(IncludeFields = true, GenerationMode = JsonSourceGenerationMode.Default | JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new[] {typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>)})]
    [JsonSerializable(typeof(RestApi.AvatarSelectionRestSourceEnum))]
    [JsonSerializable(typeof(RestApi.ErrorInfoSerializable))]
    [JsonSerializable(typeof(CoPresenceRecordJson))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.LoginRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.ActualLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.ActualLoginRequestWork))]
    [JsonSerializable(typeof(RestApi.TokenResult))]
    [JsonSerializable(typeof(RestApi.CommIdResult))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
    [JsonSerializable(typeof(RestApi.UploadObjectInfo))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ObjectInstantiationRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.CreateRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.CopyRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.SignupRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeResponseData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigResponseData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.SsoLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestTokenResult))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestRegistrationRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteUserRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteMemberRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.CustomerSettings))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ServerMetadata))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ProductInfo))]
    [JsonSerializable(typeof(RestApi.RoomMemberRest))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRest))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRestAdmin))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRestCommon))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRest[]))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.RoomIdResp))]
    [JsonSerializable(typeof(RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.InstantLinkInfo))]
    [JsonSerializable(typeof(PaginatedResponse<RestApi.UserProfileInfoRest>))]
    [JsonSerializable(typeof(RestApi.UserProfileInfoRest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.ListRolesResponse))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.UploadObjectRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.UploadAssetRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ImportObjectRequest))]
    [JsonSerializable(typeof(RestApi.NilQueryString))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ExceptionData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [JsonSerializable(typeof(CollabSessionFileInfo))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.AdminLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.PasswordChangeRequest))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.AdminActualLoginRequest))]
    [JsonSerializable(typeof(KeysetPaginatedRequest))]
    [JsonSerializable(typeof(KeysetPaginatedResponse))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
        // Type info for the nested customer record of RoomMetadataRestAdmin. Callers can pass it
        // to JsonSerializer to avoid a type lookup on each call.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer> RoomMetadataAdminCustomer
        {
            // The first read resolves the contract through Options and stores it in the backing
            // field. Later reads return that stored instance without asking Options again, so a
            // contract built once is reused for the life of the context.
            get => _RoomMetadataAdminCustomer ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer));
        }

        // Builds the contract for the customer record from the options it is given. The options
        // passed in are captured by the property initializer below, so the member contracts are
        // created against those same options.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer> Create_RoomMetadataAdminCustomer(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, its type info is used as is and the object description
            // below is skipped. Only the originating resolver is still set on it afterwards.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer> jsonTypeInfo))
            {
                // Describes the object for the metadata services: a parameterless constructor, no
                // constructor parameters, and the member list supplied lazily.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer>
                {
                    // Deserialization creates an empty instance with this constructor and then
                    // assigns each field as its JSON property is read. No parameterized
                    // constructor is used.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RoomMetadataAdminCustomerPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),SerializeHandler = null
                };

                // Turns the description into a JsonTypeInfo bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer>(options, objectInfo);
                // With NumberHandling left null, the type adds no number-handling override of its
                // own, so numbers are handled as the options decide.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so a contract that came from the runtime-converter
            // helper is also marked as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Returns the member contracts for the customer record in the order the members are
        // written. In this case the order is _id and then name.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RoomMetadataAdminCustomerPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must match the number of member contracts filled in below. Two
            // slots hold _id at index 0 and name at index 1.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Contract for the _id field. With JsonPropertyName null, the JSON key comes from
            // PropertyName and the options' naming, and no naming policy is set in the attribute.
            // An object with _id "r1" and name "Acme" is therefore written as
            // {"_id":"r1","name":"Acme"}.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The member is a field, not a property; it is included because the options turn
                // on fields. Getter and Setter cast the boxed object to the customer type and
                // access the field directly. IgnoreCondition is null, so a null string is still
                // written as "_id":null unless the options decide otherwise.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer)obj)._id,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer)obj)._id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer).GetField("_id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };

            // Creates the string-typed contract from these options. Converter is null, so the
            // options supply the string converter.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Contract for the name field, set up in the same way as _id. Because reading is
            // case-insensitive, an incoming "Name" key also fills this field.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer)obj).name,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer)obj).name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer).GetField("name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };

            // The member is stored at index 1, so name is written after _id.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // The caller reads the member list from this returned array.
            return properties;
        }

        // Type info for the nested owner record of RoomMetadataRestAdmin. Its get and Create steps
        // follow the same pattern as the customer record above.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner> RoomMetadataAdminOwner
        {
            // The first read fetches the contract from Options and caches it in the backing field,
            // and later reads reuse that cached instance.
            get => _RoomMetadataAdminOwner ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner));
        }

        // Builds the owner record's contract from the options it is given. Its members come from
        // RoomMetadataAdminOwnerPropInit, which receives those captured options.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner> Create_RoomMetadataAdminOwner(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper returns true, its type info replaces the object description built
            // below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner>
                {
                    // Deserialization creates an empty owner instance with the parameterless
                    // constructor and then sets its members one by one.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RoomMetadataAdminOwnerPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),SerializeHandler = null
                };

                // Turns the owner description into a JsonTypeInfo bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner>(options, objectInfo);
                // NumberHandling is null, so the options' number handling applies to this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so either kind of contract is marked as coming from
            // this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
