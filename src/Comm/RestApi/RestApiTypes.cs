/*
 * Declares the enum sent as the avatar selection source in REST calls, along with a
 * System.Text.Json source-generated context that holds compile-time type metadata for each REST
 * request and response type listed on it. The using static directives bring the nested types of
 * the Rest*Communication classes into scope so the attributes can name them unqualified.
 * Serializer calls that pass this context, or type info taken from it, use the options fixed in
 * its attributes.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Base;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Google.Protobuf.WellKnownTypes;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestWorkCommunication;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// The converter reads and writes member names as JSON strings, so renaming a member changes
    /// the text on the wire and breaks peers that still send the old name.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter))]
    public enum AvatarSelectionRestSourceEnum
    {
        /// <summary>
        /// First member, so it has value 0 and is what default(AvatarSelectionRestSourceEnum) and
        /// any unassigned field of this type hold.
        /// </summary>
        Other,
        Admin,
    }
}

namespace Velletra.Comm.Comm
{
    // Metadata mode generates only type metadata, not fast-path serialization code, so every read
    // and write goes through the metadata-driven serializer with these options. Property names
    // match case-insensitively when reading, public fields are included alongside properties, and
    // read-only fields and properties are skipped. Each type must be listed here, including each
    // closed generic such as PaginatedResponse<UserProfileInfoRest> and array forms such as
    // RoomMetadataRest[]; a type absent from the list has no metadata in this context.
    // LiveTypes.Float3 is given TypeInfoPropertyName so its generated property is named
    // LiveTypesFloat3 instead of Float3.
    [JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
    [JsonSourceGenerationOptions(
        PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        UseStringEnumConverter = true,
        Converters = new[] {typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>)},
        IncludeFields = true, // to process public fields not just properties
        GenerationMode = JsonSourceGenerationMode.Metadata)]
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
    [JsonSerializable(typeof(PaginatedResponse<UploadObjectInfo>))]
    [JsonSerializable(typeof(PaginatedResponse<RoomMetadataRestAdmin>))]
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
    [JsonSerializable(typeof(RestRoomCommunication.UploadRoomThumbnailRequest))]
    [JsonSerializable(typeof(UserPasswordChangeRequest))]
    [JsonSerializable(typeof(ExceptionData))]
    [JsonSerializable(typeof(InviteGuestsToJoinCodeRequest))]
    [JsonSerializable(typeof(CollabSessionFileInfo))]
    [JsonSerializable(typeof(AdminApiKeyLoginRequest))]
    [JsonSerializable(typeof(AdminLoginRequest))]
    [JsonSerializable(typeof(UpdateRoomMetadataRequest))]
    [JsonSerializable(typeof(PasswordChangeRequest))]
    [JsonSerializable(typeof(PatchObjectMetadataRequestAdmin))]
    [JsonSerializable(typeof(RoomThumbnailAssignment))]
    [JsonSerializable(typeof(AdminActualLoginRequest))]
    [JsonSerializable(typeof(KeysetPaginatedRequest))]
    [JsonSerializable(typeof(KeysetPaginatedResponse))]
    [JsonSerializable(typeof(ObjectsListResponseKeysetPaginated))]
    [JsonSerializable(typeof(LiveTypes.Float3), TypeInfoPropertyName = "LiveTypesFloat3")]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
    }
}
