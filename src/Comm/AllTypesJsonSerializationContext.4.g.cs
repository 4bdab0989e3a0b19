using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm
{
    [JsonSourceGenerationOptions(
        IncludeFields = true,
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        UseStringEnumConverter = true,
        Converters = new []{
            typeof(JsonStringEnumConverter<AvatarSelectionRestSourceEnum>)
        })]

    [JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
#nullable disable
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
#nullable restore
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] JoinCodeResponseDataPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).id,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData).GetField("id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).domain,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).domain = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "domain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData).GetField("domain", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            var info2 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).expiresAt,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).expiresAt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "expiresAt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData).GetField("expiresAt", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info2);

            var info3 = new JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).room,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData)obj).room = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "room",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData).GetField("room", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData>(options, info3);

            return properties;
        }

        public JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData> JoinCodeRoomData
        {
            get => _JoinCodeRoomData ??= (JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData));
        }

        private JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData> Create_JoinCodeRoomData(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData>
                {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JoinCodeRoomDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] JoinCodeRoomDataPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData)obj).id,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData)obj).id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData).GetField("id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData)obj).name,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData)obj).name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData).GetField("name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            return properties;
        }

        public JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest> JoinConfigCreationRequest
        {
            get => _JoinConfigCreationRequest ??= (JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest));
        }
    }
}
