#pragma warning disable CS8618

namespace Velletra.Comm.Comm
{
    //Start type registry
    [System.Text.Json.Serialization.JsonSourceGenerationOptions(
        IncludeFields = true,
        GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        UseStringEnumConverter = true,
        Converters = new[]
        {
            typeof(System.Text.Json.Serialization.JsonStringEnumConverter<Comm.RestApi.AvatarSelectionRestSourceEnum>),
        })]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.AvatarSelectionRestSourceEnum))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(RestApi.ErrorInfoSerializable))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Content.CoPresenceRecordJson))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.LoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.TokenResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.CommIdResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.UploadObjectInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinCodeData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.SignupRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.GuestTokenResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestMetaCommunication.CustomerSettings))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestMetaCommunication.ServerMetadata))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestMetaCommunication.ProductInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RoomMemberRest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RoomMetadataRest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RoomMetadataRestAdmin))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RoomMetadataRestCommon))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RoomMetadataRest[]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.RoomIdResp))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.PaginatedResponse<Comm.RestApi.UserProfileInfoRest>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.UserProfileInfoRest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.ListRolesResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.NilQueryString))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestMetaCommunication.ExceptionData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(CollabSessionFileInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(RestApi.KeysetPaginatedRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(RestApi.KeysetPaginatedResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    internal partial class AllTypesJsonSerializationContext : System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
