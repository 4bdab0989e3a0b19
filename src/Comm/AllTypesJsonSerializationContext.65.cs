#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // variable assigned but never used

namespace Velletra.Comm.Comm
{
    // Metadata mode makes the generator emit only type metadata, with no fast-path writer code, so
    // every call goes through metadata-driven converters. Public fields are read and written as
    // well as properties. Incoming property names match regardless of case, so "roomId" binds to a
    // member named RoomId. Read-only fields and properties are left out when writing. Enums travel
    // as their member names rather than numbers, and the generic string-enum converter is
    // registered explicitly for the avatar source enum. The array and the closed generic paginated
    // type are listed as roots of their own so they can be used directly as the top-level type.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        IncludeFields = true,
        GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        UseStringEnumConverter = true,
        Converters = new global::System.Type[] { typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>) })]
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
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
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
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.CollabSessionFileInfo))]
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
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
