using System.Text.Json.Serialization;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.Comm.Comm;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace Velletra.Comm.Comm {
	[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(IncludeFields=true, PropertyNameCaseInsensitive=true, IgnoreReadOnlyFields=true, IgnoreReadOnlyProperties=true, UseStringEnumConverter=true, Converters=new global::System.Type[]{typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>)}, GenerationMode=global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata)]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Content.CoPresenceRecordJson))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.TokenResult))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.CommIdResult))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::CollabSessionFileInfo))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
	internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated> _ObjectsListResponseKeysetPaginated;

		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest> ObjectInstantiationRequest { get; }


		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ObjectInstantiationRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
		{
			var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

			var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).instanceOwner,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).instanceOwner = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "instanceOwner",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("instanceOwner", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

			var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).objectMetadata,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).objectMetadata = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "objectMetadata",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("objectMetadata", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

			var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).keyword1,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).keyword1 = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "keyword1",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("keyword1", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

			var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).keyword2,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).keyword2 = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "keyword2",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("keyword2", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

			var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).keyword3,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).keyword3 = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "keyword3",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("keyword3", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

			var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).name,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).name = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "name",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

			var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).userSet,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).userSet = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "userSet",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("userSet", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

			var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).userCategory,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).userCategory = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "userCategory",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("userCategory", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

			var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).userSort,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).userSort = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "userSort",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("userSort", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

			var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest),
				Converter = null,
				Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).quickaccess,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest)obj).quickaccess = value,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "quickaccess",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest).GetField("quickaccess", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
			};
			properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);
			return properties;
		}

		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated> ObjectsListResponseKeysetPaginated
		{
			get => _ObjectsListResponseKeysetPaginated ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated));
		}
	}
}
