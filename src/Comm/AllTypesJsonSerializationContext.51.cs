/*
 * Declares a System.Text.Json source-generated serializer context covering the REST request and
 * response types, room, user, content and admin records, and the pagination wrappers used by the
 * communication layer. The class body is empty; the source generator fills in the partial class
 * with JsonTypeInfo metadata for each type named in a JsonSerializable attribute. Callers hand
 * this context, or one of its generated type infos, to JsonSerializer so serialization works
 * without runtime reflection. A type that is not listed here, and not reachable from a listed
 * type, has no metadata in this context, so each new DTO sent or received should get its own
 * attribute. Nested types, the closed generic PaginatedResponse<UserProfileInfoRest> and the
 * RoomMetadataRest[] array are registered explicitly so they can be used as top-level payloads.
 */
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm;

// These options apply to every registered type. IncludeFields makes public fields take part in
// JSON alongside properties. Metadata mode generates only type metadata, with no fast-path writer
// code, so all of these runtime options are honoured. Case-insensitive matching lets incoming JSON
// keys bind regardless of casing, so "roomId" and "RoomId" both fill the same member. Read-only
// fields and getter-only properties are skipped when serializing. UseStringEnumConverter writes
// and reads enums as member-name strings rather than integers. The explicit converter in
// Converters applies the same string handling to AvatarSelectionRestSourceEnum.
[JsonSourceGenerationOptions(
	IncludeFields = true,
	GenerationMode = JsonSourceGenerationMode.Metadata,
	PropertyNameCaseInsensitive = true,
	IgnoreReadOnlyFields = true,
	IgnoreReadOnlyProperties = true,
	UseStringEnumConverter = true,
	Converters = new[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) }
)]

[JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
[JsonSerializable(typeof(ErrorInfoSerializable))]
[JsonSerializable(typeof(CoPresenceRecordJson))]
//RestUserCommunication
[JsonSerializable(typeof(RestUserCommunication.LoginRequest))]
[JsonSerializable(typeof(RestUserCommunication.ActualLoginRequest))]
//RestWorkCommunication
[JsonSerializable(typeof(RestWorkCommunication.ActualLoginRequestWork))]
[JsonSerializable(typeof(TokenResult))]
[JsonSerializable(typeof(CommIdResult))]
//RestContentCommunication
[JsonSerializable(typeof(RestContentCommunication.UpdateObjectMemberRequestJson))]
[JsonSerializable(typeof(UploadObjectInfo))]
[JsonSerializable(typeof(RestContentCommunication.ObjectInstantiationRequest))]
//RestRoomCommunication
[JsonSerializable(typeof(RestRoomCommunication.JoinCodeRequest))]
[JsonSerializable(typeof(RestRoomCommunication.JoinCodeData))]
[JsonSerializable(typeof(RestRoomCommunication.CreateRoomRequest))]
[JsonSerializable(typeof(RestRoomCommunication.JoinConfigCreationRequest))]
[JsonSerializable(typeof(RestRoomCommunication.CopyRoomRequest))]
[JsonSerializable(typeof(RestRoomCommunication.TemplatizeRoomRequest))]
//RestUserCommunication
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
//RestMetaCommunication
[JsonSerializable(typeof(RestMetaCommunication.CustomerSettings))]
[JsonSerializable(typeof(RestMetaCommunication.ServerMetadata))]
[JsonSerializable(typeof(RestMetaCommunication.AllowedLoginMethods))]
[JsonSerializable(typeof(RestMetaCommunication.ProductInfo))]
//RoomMemberRest
[JsonSerializable(typeof(RoomMemberRest))]
//RoomMetadataRest
[JsonSerializable(typeof(RoomMetadataRest))]
[JsonSerializable(typeof(RoomMetadataRestAdmin))]
[JsonSerializable(typeof(RoomMetadataRestCommon))]
[JsonSerializable(typeof(RoomMetadataRest[]))]
//RestRoomCommunication
[JsonSerializable(typeof(RestRoomCommunication.RoomIdResp))]
//RestRoomDataCommunicationV2
[JsonSerializable(typeof(RestRoomDataCommunicationV2.JournalCacheDataRaw))]
//RestUserCommunication
[JsonSerializable(typeof(RestUserCommunication.InstantLinkInfo))]
//PaginatedResponse
[JsonSerializable(typeof(PaginatedResponse<UserProfileInfoRest>))]
//UserProfileInfoRest
[JsonSerializable(typeof(UserProfileInfoRest))]
//RestUserCommunication
[JsonSerializable(typeof(RestUserCommunication.ListRolesResponse))]
//RestRoomCommunication
[JsonSerializable(typeof(RestRoomCommunication.UpdateMemberRolesRequest))]
//RestUserCommunication
[JsonSerializable(typeof(RestUserCommunication.UpdateUserMetadataRequest))]
//RestContentCommunication
[JsonSerializable(typeof(RestContentCommunication.PatchObjectMetadataRequest))]
//RestRoomCommunication
[JsonSerializable(typeof(RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
[JsonSerializable(typeof(RestRoomCommunication.RemoveUserFromRoomRequest))]
//RestUserCommunication
[JsonSerializable(typeof(RestUserCommunication.DeleteUserMetadataRequest))]
//RestContentCommunication
[JsonSerializable(typeof(RestContentCommunication.UploadObjectRequest))]
[JsonSerializable(typeof(RestContentCommunication.UploadAssetRequest))]
[JsonSerializable(typeof(RestContentCommunication.ImportObjectRequest))]
[JsonSerializable(typeof(NilQueryString))]
//RestWorkCommunication
[JsonSerializable(typeof(RestWorkCommunication.UploadObjectCanonicalRequest))]
[JsonSerializable(typeof(RestWorkCommunication.UploadObjectAssetRequest))]
//RestRoomCommunication
[JsonSerializable(typeof(RestRoomCommunication.UploadRoomThumbnailRequest))]
//RestUserCommunication
[JsonSerializable(typeof(RestUserCommunication.UserPasswordChangeRequest))]
//RestMetaCommunication
[JsonSerializable(typeof(RestMetaCommunication.ExceptionData))]
[JsonSerializable(typeof(RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
[JsonSerializable(typeof(CollabSessionFileInfo))]
//RestAdminCommunication
[JsonSerializable(typeof(RestAdminCommunication.AdminApiKeyLoginRequest))]
[JsonSerializable(typeof(RestAdminCommunication.AdminLoginRequest))]
[JsonSerializable(typeof(RestAdminCommunication.UpdateRoomMetadataRequest))]
[JsonSerializable(typeof(RestAdminCommunication.PasswordChangeRequest))]
[JsonSerializable(typeof(RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
[JsonSerializable(typeof(RestAdminCommunication.RoomThumbnailAssignment))]
[JsonSerializable(typeof(RestAdminCommunication.AdminActualLoginRequest))]
//KeysetPagination
[JsonSerializable(typeof(KeysetPaginatedRequest))]
[JsonSerializable(typeof(KeysetPaginatedResponse))]
[JsonSerializable(typeof(RestContentCommunication.ObjectsListResponseKeysetPaginated))]
internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
{
}
