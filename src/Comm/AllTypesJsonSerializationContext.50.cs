/*
 * Registers REST request and response shapes with a System.Text.Json source generator, which fills
 * in the empty partial class with type metadata at build time. Serialization code can pass this
 * context so these payloads go through the generated metadata rather than reflection. Only the
 * listed types get that metadata, along with types reachable through their members. Nested types,
 * an array type and a closed generic are listed explicitly as well. A new payload type needs its
 * own attribute here.
 */
using Velletra.Comm.Content;
using System;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm
{
    // IncludeFields makes public fields, such as those of JournalCacheDataRaw, part of the JSON,
    // while fields marked JsonIgnore stay out. No naming policy is set, so names are written
    // exactly as declared, for example joinCode or UseOidc. PropertyNameCaseInsensitive lets an
    // incoming "JoinCode" still bind to joinCode. Read-only fields and properties are skipped, and
    // enums travel as their names. AvatarSelectionRestSourceEnum also gets its own generic string
    // converter. Metadata mode emits type metadata only, and no ignore condition is set, so null
    // members are written as JSON null.
    [JsonSourceGenerationOptions(IncludeFields = true, GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new Type[] { typeof(JsonStringEnumConverter<RestApi.AvatarSelectionRestSourceEnum>) })]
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
    [JsonSerializable(typeof(RestApi.PaginatedResponse<RestApi.UserProfileInfoRest>))]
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


    [JsonSerializable(typeof(RestApi.KeysetPaginatedRequest))]
    [JsonSerializable(typeof(RestApi.KeysetPaginatedResponse))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
    }
}
