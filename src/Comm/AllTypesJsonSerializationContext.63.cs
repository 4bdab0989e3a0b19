/*
 * Declares a System.Text.Json source-generated serializer context whose compile-time metadata
 * covers the listed payload types, mostly REST request and response classes, so callers can hand
 * it or its generated type infos to JsonSerializer instead of relying on runtime reflection. The
 * using static imports let nested types such as LoginRequest or JoinCodeData be named without
 * their outer class. Only listed types, plus types reachable through their members, get metadata,
 * so a new payload class needs its own JsonSerializable attribute. The admin
 * UpdateRoomMetadataRequest is qualified because RestRoomCommunication, also imported, nests a
 * type of the same name.
 */
using Velletra.Comm.Broadcast;
using Velletra.Comm.Common;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.Comm.CoreApi;
using Velletra.Comm.Rtc.Data;
using System.Text.Json;
using System.Text.Json.Serialization;
using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Comm.Comm.RestApi.RestWorkCommunication;

namespace Velletra.Comm.Comm {
    // Metadata mode emits contract metadata only, which JsonSerializer uses for both reading and
    // writing. IncludeFields is required because most of these payloads expose public fields
    // rather than properties, and without it the field-only classes would serialize as empty
    // objects. No naming policy is set, so JSON keys match member names as declared, e.g.
    // created_utc or Email_Address, while case-insensitive matching still lets an incoming roomid
    // fill roomId. Read-only fields and properties are skipped. Enums such as JoinCodeTypeEnum
    // travel as their names rather than numbers, and AvatarSelectionRestSourceEnum also gets its
    // own explicit string converter.
    [JsonSourceGenerationOptions(
        IncludeFields = true, 
        GenerationMode = JsonSourceGenerationMode.Metadata, 
        PropertyNameCaseInsensitive = true, 
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        UseStringEnumConverter = true,
        Converters = new[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) })]
    [JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
    [JsonSerializable(typeof(ErrorInfoSerializable))]
    [JsonSerializable(typeof(CoPresenceRecordJson))]
    [JsonSerializable(typeof(LoginRequest))]
    [JsonSerializable(typeof(ActualLoginRequest))]
    [JsonSerializable(typeof(ActualLoginRequestWork))]
    [JsonSerializable(typeof(TokenResult))]
    [JsonSerializable(typeof(CommIdResult))]
    [JsonSerializable(typeof(UpdateObjectMemberRequestJson))]
    [JsonSerializable(typeof(UploadObjectInfo))]
    [JsonSerializable(typeof(ObjectInstantiationRequest))]
    [JsonSerializable(typeof(JoinCodeRequest))]
    [JsonSerializable(typeof(JoinCodeData))]
    [JsonSerializable(typeof(CreateRoomRequest))]
    [JsonSerializable(typeof(JoinConfigCreationRequest))]
    [JsonSerializable(typeof(CopyRoomRequest))]
    [JsonSerializable(typeof(TemplatizeRoomRequest))]
    [JsonSerializable(typeof(SignupRequest))]
    [JsonSerializable(typeof(JoinCodeResponseData))]
    [JsonSerializable(typeof(JoinCodeResponseData.JoinCodeRoomData))]
    [JsonSerializable(typeof(JoinConfigResponseData))]
    [JsonSerializable(typeof(JoinConfigGuestOptions))]
    [JsonSerializable(typeof(JoinConfigInstanceOptions))]
    [JsonSerializable(typeof(SsoLoginRequest))]
    [JsonSerializable(typeof(GuestLoginRequest))]
    [JsonSerializable(typeof(GuestTokenResult))]
    [JsonSerializable(typeof(GuestRegistrationRequest))]
    [JsonSerializable(typeof(GuestRegistrationTokenResult))]
    [JsonSerializable(typeof(InviteUserRequest))]
    [JsonSerializable(typeof(InviteUserRequest.Invitee))]
    [JsonSerializable(typeof(InviteMemberRequest))]
    [JsonSerializable(typeof(InviteMemberRequest.Member))]
    [JsonSerializable(typeof(CustomerSettings))]
    [JsonSerializable(typeof(ServerMetadata))]
    [JsonSerializable(typeof(AllowedLoginMethods))]
    [JsonSerializable(typeof(ProductInfo))]
    [JsonSerializable(typeof(RoomMemberRest))]
    [JsonSerializable(typeof(RoomMetadataRest))]
    [JsonSerializable(typeof(RoomMetadataRestAdmin))]
    [JsonSerializable(typeof(RoomMetadataRestCommon))]
    [JsonSerializable(typeof(RoomMetadataRest[]))]
    [JsonSerializable(typeof(RoomIdResp))]
    [JsonSerializable(typeof(RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [JsonSerializable(typeof(InstantLinkInfo))]
    [JsonSerializable(typeof(PaginatedResponse<UserProfileInfoRest>))]
    [JsonSerializable(typeof(UserProfileInfoRest))]
    [JsonSerializable(typeof(ListRolesResponse))]
    [JsonSerializable(typeof(UpdateMemberRolesRequest))]
    [JsonSerializable(typeof(UpdateUserMetadataRequest))]
    [JsonSerializable(typeof(PatchObjectMetadataRequest))]
    [JsonSerializable(typeof(UpdateRoomMemberMetadataRequest))]
    [JsonSerializable(typeof(RemoveUserFromRoomRequest))]
    [JsonSerializable(typeof(DeleteUserMetadataRequest))]
    [JsonSerializable(typeof(UploadObjectRequest))]
    [JsonSerializable(typeof(UploadAssetRequest))]
    [JsonSerializable(typeof(ImportObjectRequest))]
    [JsonSerializable(typeof(NilQueryString))]
    [JsonSerializable(typeof(UploadObjectCanonicalRequest))]
    [JsonSerializable(typeof(UploadObjectAssetRequest))]
    [JsonSerializable(typeof(UploadRoomThumbnailRequest))]
    [JsonSerializable(typeof(UserPasswordChangeRequest))]
    [JsonSerializable(typeof(ExceptionData))]
    [JsonSerializable(typeof(InviteGuestsToJoinCodeRequest))]
    [JsonSerializable(typeof(CollabSessionFileInfo))]
    [JsonSerializable(typeof(AdminApiKeyLoginRequest))]
    [JsonSerializable(typeof(AdminLoginRequest))]
    [JsonSerializable(typeof(RestAdminCommunication.UpdateRoomMetadataRequest))]
    [JsonSerializable(typeof(PasswordChangeRequest))]
    [JsonSerializable(typeof(PatchObjectMetadataRequestAdmin))]
    [JsonSerializable(typeof(RoomThumbnailAssignment))]
    [JsonSerializable(typeof(AdminActualLoginRequest))]
    [JsonSerializable(typeof(KeysetPaginatedRequest))]
    [JsonSerializable(typeof(KeysetPaginatedResponse))]
    [JsonSerializable(typeof(ObjectsListResponseKeysetPaginated))]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
    }
}
