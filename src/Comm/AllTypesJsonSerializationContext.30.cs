using System;
using System.Text.Json.Serialization;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using Velletra.Comm.Comm.RestApi;
using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Comm.Comm.RestApi.RestWorkCommunication;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm
{
    // Fields are serialized as well as properties
    [JsonSourceGenerationOptions(IncludeFields = true, GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new Type[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) })]

    [JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]

    [JsonSerializable(typeof(ErrorInfoSerializable))]

    // *** Data Persistence ***
    [JsonSerializable(typeof(CoPresenceRecordJson))]

    // *** Login ***
    [JsonSerializable(typeof(LoginRequest))]
    [JsonSerializable(typeof(ActualLoginRequest))]
    [JsonSerializable(typeof(ActualLoginRequestWork))]
    [JsonSerializable(typeof(TokenResult))]
    [JsonSerializable(typeof(CommIdResult))]

    // *** CONTENT MANAGEMENT API ***
    [JsonSerializable(typeof(UpdateObjectMemberRequestJson))]
    [JsonSerializable(typeof(UploadObjectInfo))]
    [JsonSerializable(typeof(ObjectInstantiationRequest))]

    // *** CREATE ROOMS ***
    [JsonSerializable(typeof(JoinCodeRequest))]
    [JsonSerializable(typeof(JoinCodeData))]
    [JsonSerializable(typeof(CreateRoomRequest))]
    [JsonSerializable(typeof(JoinConfigCreationRequest))]
    [JsonSerializable(typeof(CopyRoomRequest))]
    [JsonSerializable(typeof(TemplatizeRoomRequest))]
    [JsonSerializable(typeof(SignupRequest))]

    // *** REGISTER ROOMS ***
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

    // *** META API ***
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
    [JsonSerializable(typeof(JournalCacheDataRaw))]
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

    // Admin Rest Api
    [JsonSerializable(typeof(AdminApiKeyLoginRequest))]
    [JsonSerializable(typeof(AdminLoginRequest))]
    [JsonSerializable(typeof(UpdateRoomMetadataRequest))]
    [JsonSerializable(typeof(PasswordChangeRequest))]
    [JsonSerializable(typeof(PatchObjectMetadataRequestAdmin))]
    [JsonSerializable(typeof(RoomThumbnailAssignment))]
    [JsonSerializable(typeof(AdminActualLoginRequest))]

    // === KEYSET PAGINATION ===
    [JsonSerializable(typeof(KeysetPaginatedRequest))]
    [JsonSerializable(typeof(KeysetPaginatedResponse))]
    [JsonSerializable(typeof(ObjectsListResponseKeysetPaginated))]

    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext { }


}
