using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Comm
{
	[System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(IncludeFields = true, GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new System.Type[] { typeof(System.Text.Json.Serialization.JsonStringEnumConverter<AvatarSelectionRestSourceEnum>) })]
	[System.Text.Json.Serialization.JsonSerializable(typeof(AvatarSelectionRestSourceEnum))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(ErrorInfoSerializable))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(Velletra.Comm.Content.CoPresenceRecordJson))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.LoginRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.ActualLoginRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestWorkCommunication.ActualLoginRequestWork))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(TokenResult))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(CommIdResult))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestContentCommunication.UpdateObjectMemberRequestJson))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(UploadObjectInfo))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestContentCommunication.ObjectInstantiationRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinCodeRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinCodeData))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.CreateRoomRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinConfigCreationRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.CopyRoomRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.TemplatizeRoomRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.SignupRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinCodeResponseData))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinConfigResponseData))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinConfigGuestOptions))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.JoinConfigInstanceOptions))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.SsoLoginRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.GuestLoginRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.GuestTokenResult))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.GuestRegistrationRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.GuestRegistrationTokenResult))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.InviteUserRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.InviteUserRequest.Invitee))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.InviteMemberRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.InviteMemberRequest.Member))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestMetaCommunication.CustomerSettings))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestMetaCommunication.ServerMetadata))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestMetaCommunication.AllowedLoginMethods))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestMetaCommunication.ProductInfo))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RoomMemberRest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RoomMetadataRest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RoomMetadataRestAdmin))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RoomMetadataRestCommon))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RoomMetadataRest[]))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.RoomIdResp))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomDataCommunicationV2.JournalCacheDataRaw))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.InstantLinkInfo))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(PaginatedResponse<UserProfileInfoRest>))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(UserProfileInfoRest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.ListRolesResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.UpdateMemberRolesRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.UpdateUserMetadataRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestContentCommunication.PatchObjectMetadataRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.RemoveUserFromRoomRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.DeleteUserMetadataRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestContentCommunication.UploadObjectRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestContentCommunication.UploadAssetRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestContentCommunication.ImportObjectRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(NilQueryString))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestWorkCommunication.UploadObjectCanonicalRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestWorkCommunication.UploadObjectAssetRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.UploadRoomThumbnailRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestUserCommunication.UserPasswordChangeRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestMetaCommunication.ExceptionData))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(CollabSessionFileInfo))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestAdminCommunication.AdminApiKeyLoginRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestAdminCommunication.AdminLoginRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestAdminCommunication.UpdateRoomMetadataRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestAdminCommunication.PasswordChangeRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestAdminCommunication.RoomThumbnailAssignment))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestAdminCommunication.AdminActualLoginRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(KeysetPaginatedRequest))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(KeysetPaginatedResponse))]
	[System.Text.Json.Serialization.JsonSerializable(typeof(RestContentCommunication.ObjectsListResponseKeysetPaginated))]
	[System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
	internal partial class AllTypesJsonSerializationContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		private System.Text.Json.Serialization.Metadata.JsonTypeInfo<RestRoomCommunication.InviteGuestsToJoinCodeRequest> _InviteGuestsToJoinCodeRequest;
		public System.Text.Json.Serialization.Metadata.JsonTypeInfo<RestRoomCommunication.CreateRoomRequest> CreateRoomRequest { get; }
		#region System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest> Create_CreateRoomRequest(System.Text.Json.JsonSerializerOptions options)

		private System.Text.Json.Serialization.Metadata.JsonTypeInfo<RestRoomCommunication.CreateRoomRequest> Create_CreateRoomRequest(System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<RestRoomCommunication.CreateRoomRequest>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<RestRoomCommunication.CreateRoomRequest> jsonTypeInfo))
			{
				System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<RestRoomCommunication.CreateRoomRequest> objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<RestRoomCommunication.CreateRoomRequest>
				{
					ObjectCreator = () => new RestRoomCommunication.CreateRoomRequest(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = (System.Text.Json.Serialization.JsonSerializerContext _) => CreateRoomRequestPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
					SerializeHandler = null
				};

				jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<RestRoomCommunication.CreateRoomRequest>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;

			}

			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		#endregion System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest> Create_CreateRoomRequest(System.Text.Json.JsonSerializerOptions options)

		#region System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateRoomRequestPropInit(System.Text.Json.JsonSerializerOptions options)
		private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateRoomRequestPropInit(System.Text.Json.JsonSerializerOptions options)
		{
			System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

			var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).name,
				Setter = static (object obj, string value) => ((RestRoomCommunication.CreateRoomRequest)obj).name = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "name",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("name", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

			var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).description,
				Setter = static (object obj, string value) => ((RestRoomCommunication.CreateRoomRequest)obj).description = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "description",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("description", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

			var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).environment,
				Setter = static (object obj, string value) => ((RestRoomCommunication.CreateRoomRequest)obj).environment = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "environment",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("environment", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

			var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).roomAccess,
				Setter = static (object obj, string value) => ((RestRoomCommunication.CreateRoomRequest)obj).roomAccess = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "roomAccess",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("roomAccess", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

			var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).journalVersion,
				Setter = static (object obj, string value) => ((RestRoomCommunication.CreateRoomRequest)obj).journalVersion = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "journalVersion",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("journalVersion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

			var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).roomUserCategory,
				Setter = static (object obj, string value) => ((RestRoomCommunication.CreateRoomRequest)obj).roomUserCategory = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "roomUserCategory",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("roomUserCategory", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

			var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).roomUserSort,
				Setter = static (object obj, int value) => ((RestRoomCommunication.CreateRoomRequest)obj).roomUserSort = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "roomUserSort",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("roomUserSort", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);

			var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string[]>
			{
				IsProperty = false,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(RestRoomCommunication.CreateRoomRequest),
				Converter = null,
				Getter = static (object obj) => ((RestRoomCommunication.CreateRoomRequest)obj).keywords,
				Setter = static (object obj, string[] value) => ((RestRoomCommunication.CreateRoomRequest)obj).keywords = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "keywords",
				JsonPropertyName = null,
				AttributeProviderFactory = () => typeof(RestRoomCommunication.CreateRoomRequest).GetField("keywords", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			};

			properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string[]>(options, info7);

			return properties;
		}
		#endregion System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateRoomRequestPropInit(System.Text.Json.JsonSerializerOptions options)

		public System.Text.Json.Serialization.Metadata.JsonTypeInfo<RestRoomCommunication.InviteGuestsToJoinCodeRequest> InviteGuestsToJoinCodeRequest
		{
			get => _InviteGuestsToJoinCodeRequest ?? (_InviteGuestsToJoinCodeRequest = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<RestRoomCommunication.InviteGuestsToJoinCodeRequest>)Options.GetTypeInfo(typeof(RestRoomCommunication.InviteGuestsToJoinCodeRequest)));

		}
	}
}
