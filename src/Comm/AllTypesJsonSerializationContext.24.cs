/*
 * Declares a System.Text.Json source-generated serializer context that holds compile-time metadata
 * for the REST requests, responses and other payload types listed in its attributes. The class
 * body stays empty because the generator completes the partial class. It creates a JsonTypeInfo
 * for each listed type, and for each type reachable through their members, and exposes them
 * through the generated Default instance. Callers pass this context, or one of those JsonTypeInfo
 * values, to JsonSerializer, so a root type missing from the list has no metadata here. Closed
 * generics such as PaginatedResponse<UserProfileInfoRest> and arrays such as RoomMetadataRest[]
 * each need their own entry to be used as roots.
 */
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.Comm.Util;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm
{
	// Each option applies to every type in the context. IncludeFields makes public fields
	// serialize and deserialize like properties. PropertyNameCaseInsensitive lets incoming JSON
	// keys match members regardless of case, so "token" and "Token" fill the same member. The two
	// Ignore settings leave read-only fields and get-only properties out of serialized output.
	// Metadata mode emits only type metadata, not fast-path writer code, so these options are
	// applied at runtime. The explicit converter fixes string handling for
	// AvatarSelectionRestSourceEnum alongside the general string-enum setting.
	[JsonSourceGenerationOptions
	(
		IncludeFields = true,
		PropertyNameCaseInsensitive = true,
		GenerationMode = JsonSourceGenerationMode.Metadata,
		IgnoreReadOnlyFields = true,
		IgnoreReadOnlyProperties = true,
		// This converter allows us to serialize enums as strings
		UseStringEnumConverter = true,
		Converters = new[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) }
	)]

	[JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]

	[JsonSerializable(typeof(ErrorInfoSerializable))]
	[JsonSerializable(typeof(CoPresenceRecordJson))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.TokenResult))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.CommIdResult))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.UploadObjectInfo))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RoomMemberRest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RoomMetadataRest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.PaginatedResponse<Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.UserProfileInfoRest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.NilQueryString))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
	[JsonSerializable(typeof(CollabSessionFileInfo))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))]
	[JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
	internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
	{

	}
}
