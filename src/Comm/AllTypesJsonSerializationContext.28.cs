/*
 * Declares a System.Text.Json source-generation context that gives the serializer compile-time
 * metadata for the REST request and response types used by the communication layer, instead of
 * runtime reflection. The using aliases give short names to types nested in classes such as
 * RestUserCommunication, RestRoomCommunication and RestAdminCommunication, so that the attribute
 * list stays readable. The PaginatedResponse alias is closed over UserProfileInfoRest, so only
 * that one instantiation of the generic type is registered. Callers pass this context, or one of
 * its generated type-info properties, to the serializer. A type is covered only if it is listed
 * here or is reached through a listed type's members.
 */
using System.Text.Json.Serialization;
using Velletra.Comm.Comm.Data.Membership;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using AvatarSelectionRestSourceEnum = Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum;
using GuestLoginRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest;
using InviteMemberRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest;
using InviteUserRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest;
using JoinCodeData = Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData;
using JoinCodeRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest;
using JoinCodeResponseData = Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData;
using JoinConfigCreationRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest;
using JoinConfigGuestOptions = Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions;
using JoinConfigInstanceOptions = Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions;
using JoinConfigResponseData = Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData;
using JournalCacheDataRaw = Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw;
using ListRolesResponse = Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse;
using LoginRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest;
using ObjectInstantiationRequest = Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest;
using PatchObjectMetadataRequest = Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest;
using PaginatedResponse = Velletra.Comm.Comm.RestApi.PaginatedResponse<Velletra.Comm.Comm.RestApi.UserProfileInfoRest>;
using PasswordChangeRequest = Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest;
using RemoveUserFromRoomRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest;
using RoomMemberRest = Velletra.Comm.Comm.RestApi.RoomMemberRest;
using RoomMetadataRest = Velletra.Comm.Comm.RestApi.RoomMetadataRest;
using RoomMetadataRestAdmin = Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin;
using RoomMetadataRestAndMembers = Velletra.Comm.Comm.RestApi.RoomMetadataRestAndMembers;
using RoomMetadataRestCommon = Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon;
using RoomMetadataRestNoMembers = Velletra.Comm.Comm.RestApi.RoomMetadataRestNoMembers;
using RoomThumbnailAssignment = Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment;
using SignupRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest;
using SsoLoginRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest;
using TemplatizeRoomRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest;
using TokenResult = Velletra.Comm.Comm.RestApi.TokenResult;
using UpdateMemberRolesRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest;
using UpdateRoomMetadataRequest = Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest;
using UpdateUserMetadataRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest;
using UploadObjectAssetRequest = Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest;
using UploadObjectCanonicalRequest = Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest;
using UploadRoomThumbnailRequest = Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest;
using UserCreationRestRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.UserCreationRestRequest;
using UserLoginInstanceCreationRestRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.UserLoginInstanceCreationRestRequest;
using UserPasswordChangeRequest = Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest;

namespace Velletra.Comm.Comm
{
	// Metadata mode generates only type metadata, and the serializer reads it at run time.
	// IncludeFields makes public fields count as well as properties, and case-insensitive matching
	// affects reading only, so "roomId" and "RoomId" both bind. Enums are written as their names,
	// and AvatarSelectionRestSourceEnum also gets its own generic string converter. Read-only
	// fields and properties are left out when writing. The partial class is filled in by the
	// generator. Adding a new root request type means adding a JsonSerializable line, and
	// RoomMetadataRest[] is listed so that an array can be the top-level value.
	[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, IncludeFields = true,
		PropertyNameCaseInsensitive = true, UseStringEnumConverter = true,
		Converters = new[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) },
		IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true)]
	[JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
	[JsonSerializable(typeof(ErrorInfoSerializable))]
	[JsonSerializable(typeof(CoPresenceRecordJson))]
	[JsonSerializable(typeof(LoginRequest))]
	[JsonSerializable(typeof(RestUserCommunication.ActualLoginRequest))]
	[JsonSerializable(typeof(RestWorkCommunication.ActualLoginRequestWork))]
	[JsonSerializable(typeof(TokenResult))]
	[JsonSerializable(typeof(RestApi.CommIdResult))]
	[JsonSerializable(typeof(RestContentCommunication.UpdateObjectMemberRequestJson))]
	[JsonSerializable(typeof(UploadObjectInfo))]
	[JsonSerializable(typeof(ObjectInstantiationRequest))]
	[JsonSerializable(typeof(JoinCodeRequest))]
	[JsonSerializable(typeof(JoinCodeData))]
	[JsonSerializable(typeof(RestRoomCommunication.CreateRoomRequest))]
	[JsonSerializable(typeof(JoinConfigCreationRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.CopyRoomRequest))]
	[JsonSerializable(typeof(TemplatizeRoomRequest))]
	[JsonSerializable(typeof(SignupRequest))]
	[JsonSerializable(typeof(JoinCodeResponseData))]
	[JsonSerializable(typeof(RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
	[JsonSerializable(typeof(JoinConfigResponseData))]
	[JsonSerializable(typeof(JoinConfigGuestOptions))]
	[JsonSerializable(typeof(JoinConfigInstanceOptions))]
	[JsonSerializable(typeof(SsoLoginRequest))]
	[JsonSerializable(typeof(GuestLoginRequest))]
	[JsonSerializable(typeof(RestUserCommunication.GuestTokenResult))]
	[JsonSerializable(typeof(RestUserCommunication.GuestRegistrationRequest))]
	[JsonSerializable(typeof(RestUserCommunication.GuestRegistrationTokenResult))]
	[JsonSerializable(typeof(InviteUserRequest))]
	[JsonSerializable(typeof(InviteUserRequest.Invitee))]
	[JsonSerializable(typeof(InviteMemberRequest))]
	[JsonSerializable(typeof(InviteMemberRequest.Member))]
	[JsonSerializable(typeof(RestMetaCommunication.CustomerSettings))]
	[JsonSerializable(typeof(RestMetaCommunication.ServerMetadata))]
	[JsonSerializable(typeof(RestMetaCommunication.AllowedLoginMethods))]
	[JsonSerializable(typeof(RestMetaCommunication.ProductInfo))]
	[JsonSerializable(typeof(RoomMemberRest))]
	[JsonSerializable(typeof(RoomMetadataRest))]
	[JsonSerializable(typeof(RoomMetadataRestAdmin))]
	[JsonSerializable(typeof(RoomMetadataRestCommon))]
	[JsonSerializable(typeof(RoomMetadataRest[]))]
	[JsonSerializable(typeof(RestRoomCommunication.RoomIdResp))]
	[JsonSerializable(typeof(JournalCacheDataRaw))]
	[JsonSerializable(typeof(RestUserCommunication.InstantLinkInfo))]
	[JsonSerializable(typeof(PaginatedResponse))]
	[JsonSerializable(typeof(UserProfileInfoRest))]
	[JsonSerializable(typeof(ListRolesResponse))]
	[JsonSerializable(typeof(UpdateMemberRolesRequest))]
	[JsonSerializable(typeof(UpdateUserMetadataRequest))]
	[JsonSerializable(typeof(PatchObjectMetadataRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
	[JsonSerializable(typeof(RemoveUserFromRoomRequest))]
	[JsonSerializable(typeof(RestUserCommunication.DeleteUserMetadataRequest))]
	[JsonSerializable(typeof(RestContentCommunication.UploadObjectRequest))]
	[JsonSerializable(typeof(RestContentCommunication.UploadAssetRequest))]
	[JsonSerializable(typeof(RestContentCommunication.ImportObjectRequest))]
	[JsonSerializable(typeof(NilQueryString))]
	[JsonSerializable(typeof(UploadObjectCanonicalRequest))]
	[JsonSerializable(typeof(UploadObjectAssetRequest))]
	[JsonSerializable(typeof(UploadRoomThumbnailRequest))]
	[JsonSerializable(typeof(UserPasswordChangeRequest))]
	[JsonSerializable(typeof(RestMetaCommunication.ExceptionData))]
	[JsonSerializable(typeof(RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
	[JsonSerializable(typeof(CollabSessionFileInfo))]
	[JsonSerializable(typeof(RestAdminCommunication.AdminApiKeyLoginRequest))]
	[JsonSerializable(typeof(RestAdminCommunication.AdminLoginRequest))]
	[JsonSerializable(typeof(UpdateRoomMetadataRequest))]
	[JsonSerializable(typeof(PasswordChangeRequest))]
	[JsonSerializable(typeof(RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
	[JsonSerializable(typeof(RoomThumbnailAssignment))]
	[JsonSerializable(typeof(RestAdminCommunication.AdminActualLoginRequest))]
	[JsonSerializable(typeof(KeysetPaginatedRequest))]
	[JsonSerializable(typeof(KeysetPaginatedResponse))]
	[JsonSerializable(typeof(RestContentCommunication.ObjectsListResponseKeysetPaginated))]
	internal partial class AllTypesJsonSerializationContext : JsonSerializerContext { }
}
