using Velletra.Base.Math;
using Velletra.Base;
using Velletra.Comm.Comm.RestApi;
using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Comm.Comm.RestApi.RestWorkCommunication;
using Velletra.Comm.Content;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Velletra.Comm.Comm
{
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, UseStringEnumConverter = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, PropertyNameCaseInsensitive = true, Converters = new System.Type[] { typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>), }, IncludeFields = true)]
    [JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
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
    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] UploadAssetRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[13];

            var info0 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).md5Hash,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).md5Hash = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "md5Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("md5Hash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.UploadObjectInfoCategory>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).category,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).category = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("category", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<global::System.Int64>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).filelength,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).filelength = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "filelength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("filelength", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<global::Velletra.Base.Math.AxisAlignedBoundingBox>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).aabb,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).aabb = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "aabb",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("aabb", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoVersion,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoVersion = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "holoVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("holoVersion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoMetadata,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoMetadata = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "holoMetadata",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("holoMetadata", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleName,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleName = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "moduleName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("moduleName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleVersion,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleVersion = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "moduleVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("moduleVersion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nothumbnailgen,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nothumbnailgen = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "nothumbnailgen",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("nothumbnailgen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nolodgen,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nolodgen = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "nolodgen",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("nolodgen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            var info10 = new JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategory,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategory = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "assetCategory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("assetCategory", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetParameter,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetParameter = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "assetParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("assetParameter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategoryParameter,
                Setter = static (obj, value) => { ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategoryParameter = value!; },
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "assetCategoryParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("assetCategoryParameter", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            return properties;
        }
    }
}
