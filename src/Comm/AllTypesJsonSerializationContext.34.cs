/*
 * Registers the request, response and metadata types exchanged over the REST layer with a
 * System.Text.Json source-generated serializer context, so serialization can use metadata
 * generated at build time instead of reflection. The source generator fills in the rest of the
 * partial class: a JsonTypeInfo for each listed type and for the types those types reach. Callers
 * can pass one of those type infos to JsonSerializer, or use the context as a type resolver. A
 * type that is neither listed nor reached from a listed type has no metadata in this context. A
 * new payload type therefore needs its own attribute here. The class holds no state of its own.
 * The options below apply to every type in it.
 */
using System.Text.Json.Serialization;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm
{
    // Metadata mode generates only type metadata, not the fast-path writer code, so the converters
    // and options still take effect at run time. IncludeFields makes public fields count as
    // members, not only properties. Case-insensitive names let a payload field such as "roomId"
    // bind to a member named RoomId. Because read-only fields and properties are ignored, a member
    // with only a getter is left out of serialization. Enums are written as their names, not their
    // numbers, and the generic converter covers that enum without reflection. Closed generic types
    // and arrays, such as the paginated profile response and RoomMetadataRest[], are listed as
    // concrete types so they can be serialized as root values.
    [JsonSourceGenerationOptions(IncludeFields = true, GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, 
        Converters = new[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) })]
    [JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
    [JsonSerializable(typeof(ErrorInfoSerializable))]
    [JsonSerializable(typeof(CoPresenceRecordJson))]
    [JsonSerializable(typeof(RestUserCommunication.LoginRequest))]
    [JsonSerializable(typeof(RestUserCommunication.ActualLoginRequest))]
    [JsonSerializable(typeof(RestWorkCommunication.ActualLoginRequestWork))]
    [JsonSerializable(typeof(TokenResult))]
    [JsonSerializable(typeof(CommIdResult))]
    [JsonSerializable(typeof(RestContentCommunication.UpdateObjectMemberRequestJson))]
    [JsonSerializable(typeof(UploadObjectInfo))]
    [JsonSerializable(typeof(RestContentCommunication.ObjectInstantiationRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinCodeRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinCodeData))]
    [JsonSerializable(typeof(RestRoomCommunication.CreateRoomRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinConfigCreationRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.CopyRoomRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.TemplatizeRoomRequest))]
    [JsonSerializable(typeof(RestUserCommunication.SignupRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinCodeResponseData))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinConfigResponseData))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinConfigGuestOptions))]
    [JsonSerializable(typeof(RestRoomCommunication.JoinConfigInstanceOptions))]
    [JsonSerializable(typeof(RestUserCommunication.SsoLoginRequest))]
    [JsonSerializable(typeof(RestUserCommunication.GuestLoginRequest))]
    [JsonSerializable(typeof(RestUserCommunication.GuestTokenResult))]
    [JsonSerializable(typeof(RestUserCommunication.GuestRegistrationRequest))]
    [JsonSerializable(typeof(RestUserCommunication.GuestRegistrationTokenResult))]
    [JsonSerializable(typeof(RestRoomCommunication.InviteUserRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.InviteUserRequest.Invitee))]
    [JsonSerializable(typeof(RestRoomCommunication.InviteMemberRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.InviteMemberRequest.Member))]
    [JsonSerializable(typeof(RestMetaCommunication.CustomerSettings))]
    [JsonSerializable(typeof(RestMetaCommunication.ServerMetadata))]
    [JsonSerializable(typeof(RestMetaCommunication.AllowedLoginMethods))]
    [JsonSerializable(typeof(RestMetaCommunication.ProductInfo))]
    [JsonSerializable(typeof(RoomMemberRest))]
    [JsonSerializable(typeof(RoomMetadataRest))]
    [JsonSerializable(typeof(RoomMetadataRestAdmin))]
    [JsonSerializable(typeof(RoomMetadataRestCommon))]
    [JsonSerializable(typeof(RoomMetadataRest[]))]
    [JsonSerializable(typeof(RestRoomCommunication.RoomIdResp))]
    [JsonSerializable(typeof(RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [JsonSerializable(typeof(RestUserCommunication.InstantLinkInfo))]
    [JsonSerializable(typeof(PaginatedResponse<UserProfileInfoRest>))]
    [JsonSerializable(typeof(UserProfileInfoRest))]
    [JsonSerializable(typeof(RestUserCommunication.ListRolesResponse))]
    [JsonSerializable(typeof(RestRoomCommunication.UpdateMemberRolesRequest))]
    [JsonSerializable(typeof(RestUserCommunication.UpdateUserMetadataRequest))]
    [JsonSerializable(typeof(RestContentCommunication.PatchObjectMetadataRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.RemoveUserFromRoomRequest))]
    [JsonSerializable(typeof(RestUserCommunication.DeleteUserMetadataRequest))]
    [JsonSerializable(typeof(RestContentCommunication.UploadObjectRequest))]
    [JsonSerializable(typeof(RestContentCommunication.UploadAssetRequest))]
    [JsonSerializable(typeof(RestContentCommunication.ImportObjectRequest))]
    [JsonSerializable(typeof(NilQueryString))]
    [JsonSerializable(typeof(RestWorkCommunication.UploadObjectCanonicalRequest))]
    [JsonSerializable(typeof(RestWorkCommunication.UploadObjectAssetRequest))]
    [JsonSerializable(typeof(RestRoomCommunication.UploadRoomThumbnailRequest))]
    [JsonSerializable(typeof(RestUserCommunication.UserPasswordChangeRequest))]
    [JsonSerializable(typeof(RestMetaCommunication.ExceptionData))]
    [JsonSerializable(typeof(RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [JsonSerializable(typeof(CollabSessionFileInfo))]
    [JsonSerializable(typeof(RestAdminCommunication.AdminApiKeyLoginRequest))]
    [JsonSerializable(typeof(RestAdminCommunication.AdminLoginRequest))]
    [JsonSerializable(typeof(RestAdminCommunication.UpdateRoomMetadataRequest))]
    [JsonSerializable(typeof(RestAdminCommunication.PasswordChangeRequest))]
    [JsonSerializable(typeof(RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [JsonSerializable(typeof(RestAdminCommunication.RoomThumbnailAssignment))]
    [JsonSerializable(typeof(RestAdminCommunication.AdminActualLoginRequest))]
    [JsonSerializable(typeof(KeysetPaginatedRequest))]
    [JsonSerializable(typeof(KeysetPaginatedResponse))]
    [JsonSerializable(typeof(RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext { }
}
