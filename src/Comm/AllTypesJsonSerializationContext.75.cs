using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm
{
    /// <summary>
    /// Source-generated JSON serialization context for the REST API types.
    /// </summary>
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        IncludeFields = true,
        UseStringEnumConverter = true,
        Converters = new[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) })]
    // Nested REST API types (from VelletraAllClientCommunication.cs)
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

    // MetaData Communication (from VelletraAllClientCommunication_Meta.cs)
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.CustomerSettings))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ServerMetadata))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ProductInfo))]

    // Room Communication (from VelletraAllClientCommunication_Rooms.cs)
    [JsonSerializable(typeof(RestApi.RoomMemberRest))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRest))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRestAdmin))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRestCommon))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRest[]))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.RoomIdResp))]
    [JsonSerializable(typeof(RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]

    // User Communication (from VelletraAllClientCommunication_Users.cs)
    [JsonSerializable(typeof(RestApi.RestUserCommunication.InstantLinkInfo))]
    [JsonSerializable(typeof(RestApi.PaginatedResponse<RestApi.UserProfileInfoRest>))]
    [JsonSerializable(typeof(RestApi.UserProfileInfoRest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.ListRolesResponse))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.DeleteUserMetadataRequest))]

    // Work Communication (from VelletraAllClientCommunication_Work.cs)
    [JsonSerializable(typeof(RestApi.RestContentCommunication.UploadObjectRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.UploadAssetRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ImportObjectRequest))]
    [JsonSerializable(typeof(RestApi.NilQueryString))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]

    // General (from TransportedData.cs)
    [JsonSerializable(typeof(RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ExceptionData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [JsonSerializable(typeof(CollabSessionFileInfo))]

    // Admin Communication (from VelletraAllClientCommunication_Admin.cs)
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]

    // Keyset Pagination types
    [JsonSerializable(typeof(KeysetPaginatedRequest))]
    [JsonSerializable(typeof(KeysetPaginatedResponse))]
    [JsonSerializable(typeof(RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
    }
}
