using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using System.Text.Json;
// ReSharper disable InconsistentNaming
// ReSharper disable MemberHidesStaticFromOuterClass
namespace Velletra.Comm.Comm
{
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

[JsonSourceGenerationOptionsAttribute(IncludeFields = true, GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new global::System.Type[] { typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>) })]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable))]
[JsonSerializable(typeof(global::Velletra.Comm.Content.CoPresenceRecordJson))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.TokenResult))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.CommIdResult))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
[JsonSerializable(typeof(CollabSessionFileInfo))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))]
[JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
#nullable disable annotations
[GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		private JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider> _Provider;

		public JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo> ProductInfo { get; }

		public JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo> ReleaseInfo { get; }

		public JsonTypeInfo<global::System.DateTime> DateTime { get; }

		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ProductInfoPropInit(JsonSerializerOptions options)
		{
			var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
	
			var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo),
				Converter = null,
				Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).name!,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).name = value!,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "name",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetField("name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
			};
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
	
			var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo),
				Converter = null,
				Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).productId!,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).productId = value!,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "productId",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetField("productId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
			};
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
	
			var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTime>>()
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo),
				Converter = null,
				Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).createdAt!,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).createdAt = value!,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "createdAt",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetField("createdAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
			};
			properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
	
			var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTime>>()
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo),
				Converter = null,
				Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).updatedAt!,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).updatedAt = value!,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "updatedAt",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetField("updatedAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
			};
			properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
	
			var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>()
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo),
				Converter = null,
				Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).metadata!,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).metadata = value!,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "metadata",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetField("metadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
			};
			properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
	
			var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo>()
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo),
				Converter = null,
				Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).currentRelease!,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).currentRelease = value!,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "currentRelease",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetField("currentRelease", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
			};
			properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
	
			var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo>()
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo),
				Converter = null,
				Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).minimumRelease!,
				Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo)obj).minimumRelease = value!,
				IgnoreCondition = default,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = default,
				PropertyName = "minimumRelease",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo).GetField("minimumRelease", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
			};
			properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
	
			return properties;
		}

		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider> Provider => this._Provider ??= (JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>)Options.GetTypeInfo(typeof(Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider));

		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider> Create_Provider(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider> jsonTypeInfo))
			{
				var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>()
				{
					ObjectCreator = () => new Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ => ProviderPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
					SerializeHandler = null
				};
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>(options, objectInfo);
				jsonTypeInfo.NumberHandling = default;
			}
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

	}
}
