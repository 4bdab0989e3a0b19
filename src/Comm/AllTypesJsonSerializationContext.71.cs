/*
 * Declares a System.Text.Json source-generated serializer context that holds compile-time metadata
 * for the REST payloads used for login, tokens, join codes and configs, rooms and members,
 * invites, uploads, imports, paginated lists, error data and a string dictionary. The class is
 * partial and empty because the source generator adds its members. Each type needs its own
 * JsonSerializable attribute before it can be serialized through this context, so a new request or
 * response type needs an added line. The dictionary entry sets TypeInfoPropertyName, so its
 * generated metadata property is named IDictionaryString.
 */
using Velletra.Holo;
using Velletra.Holo.ImportProxy;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.Comm.OwnershipWork;
using Velletra.RtcCommon;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Comm.Comm.RestApi.RestWorkCommunication;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2;
using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;

namespace Velletra.Comm.Comm
{
    // Metadata mode makes the generator emit only type metadata, so JSON is read and written by
    // the metadata-driven converters that apply these options. Property names match
    // case-insensitively on read, so a JSON key "roomid" fills a member named RoomId. Public
    // fields are included as well as properties. Read-only fields and properties are left out when
    // serializing, so get-only members are not written. UseStringEnumConverter writes enums as
    // their names rather than numbers. AvatarSelectionRestSourceEnum also has its own generic
    // string enum converter registered here.
    [JsonSourceGenerationOptions(PropertyNameCaseInsensitive = true, GenerationMode = JsonSourceGenerationMode.Metadata, Converters = new[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) }, IncludeFields = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true)]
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
    [JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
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
    [JsonSerializable(typeof(IDictionary<string, string>), TypeInfoPropertyName = "IDictionaryString")]
    [JsonSerializable(typeof(ImportSettings))]
    [JsonSerializable(typeof(HoloPreprocessOptions.HoloBehaviours))]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext { }
}
