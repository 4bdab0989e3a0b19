/*
 * Declares a System.Text.Json source-generated serializer context that holds compile-time metadata
 * for the REST request, response, error and pagination models the communication code reads and
 * writes. A type can only go through this context if it is named in a JsonSerializable attribute.
 * A new model needs its own attribute here. So does each distinct array or generic instantiation,
 * which is why RoomMetadataRest[] and PaginatedResponse<UserProfileInfoRest> are listed apart from
 * their element types.
 */
using System.Text.Json.Serialization;
using Velletra.Base.Core;
using Velletra.Base.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using Velletra.Base.Net.WebsocketNet;
using System.Net.WebSockets;
using System.Security;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.Security;
using ICSharpCode.SharpZipLib.Core;

using System.Security.Cryptography;


using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using System.Text.Json.Serialization.Metadata;

namespace Velletra.Comm.Comm
{
	// The options suit the field-based models. IncludeFields makes public fields such as token or
	// _id part of the JSON contract. PropertyNameCaseInsensitive lets a response key like "Token"
	// still fill the token field when reading. IgnoreReadOnlyFields and IgnoreReadOnlyProperties
	// leave readonly members out when writing. UseStringEnumConverter reads and writes enums by
	// name rather than number, and the generic converter listed for AvatarSelectionRestSourceEnum
	// does the same for that enum. GenerationMode Metadata makes the generator emit type metadata
	// only, with no fast-path serialization code.
	[JsonSourceGenerationOptions(IncludeFields = true, GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new []{ typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>)})]
	[JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
	[JsonSerializable(typeof(ErrorInfoSerializable))]
	[JsonSerializable(typeof(CoPresenceRecordJson))]
	[JsonSerializable(typeof(RestUserCommunication.LoginRequest))]
	[JsonSerializable(typeof(RestUserCommunication.ActualLoginRequest))]
	[JsonSerializable(typeof(RestWorkCommunication.ActualLoginRequestWork))]
	[JsonSerializable(typeof(TokenResult))]
	[JsonSerializable(typeof(CommIdResult))]
	[JsonSerializable(typeof(RestContentCommunication.UpdateObjectMemberRequestJson))]
	[JsonSerializable(typeof(UploadObjectInfo))]
	[JsonSerializable(typeof(RestContentCommunication.ObjectInstantiationRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.JoinCodeRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.JoinCodeData))]
	[JsonSerializable(typeof(RestRoomCommunication.CreateRoomRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.JoinConfigCreationRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.CopyRoomRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.TemplatizeRoomRequest))]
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
	[JsonSerializable(typeof(RestRoomDataCommunicationV2.JournalCacheDataRaw))]
	[JsonSerializable(typeof(RestUserCommunication.InstantLinkInfo))]
	[JsonSerializable(typeof(PaginatedResponse<UserProfileInfoRest>))]
	[JsonSerializable(typeof(UserProfileInfoRest))]
	[JsonSerializable(typeof(RestUserCommunication.ListRolesResponse))]
	[JsonSerializable(typeof(RestRoomCommunication.UpdateMemberRolesRequest))]
	[JsonSerializable(typeof(RestUserCommunication.UpdateUserMetadataRequest))]
	[JsonSerializable(typeof(RestContentCommunication.PatchObjectMetadataRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.RemoveUserFromRoomRequest))]
	[JsonSerializable(typeof(RestUserCommunication.DeleteUserMetadataRequest))]
	[JsonSerializable(typeof(RestContentCommunication.UploadObjectRequest))]
	[JsonSerializable(typeof(RestContentCommunication.UploadAssetRequest))]
	[JsonSerializable(typeof(RestContentCommunication.ImportObjectRequest))]
	[JsonSerializable(typeof(NilQueryString))]
	[JsonSerializable(typeof(RestWorkCommunication.UploadObjectCanonicalRequest))]
	[JsonSerializable(typeof(RestWorkCommunication.UploadObjectAssetRequest))]
	[JsonSerializable(typeof(RestRoomCommunication.UploadRoomThumbnailRequest))]
	[JsonSerializable(typeof(RestUserCommunication.UserPasswordChangeRequest))]
	[JsonSerializable(typeof(RestMetaCommunication.ExceptionData))]
	[JsonSerializable(typeof(RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
	[JsonSerializable(typeof(CollabSessionFileInfo))]
	[JsonSerializable(typeof(RestAdminCommunication.AdminApiKeyLoginRequest))]
	[JsonSerializable(typeof(RestAdminCommunication.AdminLoginRequest))]
	[JsonSerializable(typeof(RestAdminCommunication.UpdateRoomMetadataRequest))]
	[JsonSerializable(typeof(RestAdminCommunication.PasswordChangeRequest))]
	[JsonSerializable(typeof(RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
	[JsonSerializable(typeof(RestAdminCommunication.RoomThumbnailAssignment))]
	[JsonSerializable(typeof(RestAdminCommunication.AdminActualLoginRequest))]
	[JsonSerializable(typeof(KeysetPaginatedRequest))]
	[JsonSerializable(typeof(KeysetPaginatedResponse))]
	[JsonSerializable(typeof(RestContentCommunication.ObjectsListResponseKeysetPaginated))]
	internal partial class AllTypesJsonSerializationContext : JsonSerializerContext { }
}
