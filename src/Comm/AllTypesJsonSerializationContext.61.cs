/*
 * Supplies System.Text.Json with precomputed metadata for the types registered by the attributes
 * on the context class. The class shown builds that metadata for RoomMetadataRest. The public
 * RoomMetadataRest property creates it on first access from the context's Options and caches it in
 * a private field. Creation first asks TryGetTypeInfoForRuntimeCustomConverter for type info. Only
 * when that returns false is object metadata assembled from a parameterless constructor and a
 * property initializer. On either path the result is stamped with this context as its originating
 * resolver before it is returned.
 */
namespace Velletra.Comm.Comm
{
	using global::Velletra.Comm.Comm;
	using global::Velletra.Comm.Comm.RestApi;
	using global::Velletra.Comm.Content;
	using global::System;
	using global::System.Collections.Generic;
	using global::System.CodeDom.Compiler;
	using global::System.Reflection;
	using global::System.Text.Json;
	using global::System.Text.Json.Serialization;
	using global::System.Text.Json.Serialization.Metadata;
	using global::System.Text.Encodings.Web;

	// The options attribute sets how every type in this context is handled. Keys match
	// case-insensitively, so a JSON key "roomname" fills a member named RoomName. Public fields
	// are serialized alongside properties, and read-only fields and properties are skipped. Enums
	// are written as member names rather than numbers, and AvatarSelectionRestSourceEnum also gets
	// its own string converter. Metadata mode means reading and writing are driven by the
	// per-member metadata rather than by a dedicated serialize method. Each JsonSerializable
	// attribute after it registers one root type, including an array form and a closed generic
	// form.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "9.0.12.21509")]
	[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IncludeFields = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = new global::System.Type[] { typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>) })]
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
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<UserProfileInfoRest>))]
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
	internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		// Cache for the RoomMetadataRest type info. It stays null until the property below first
		// runs, and afterwards holds the instance that build produced.
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRest> _RoomMetadataRest;

		// Builds lazily with ??=, so Create_RoomMetadataRest runs once per context in
		// single-threaded use and later reads return the cached object. The assignment is not
		// atomic: two threads reading it first at the same moment can each build an instance, and
		// the field keeps the last one written. Options is the JsonSerializerOptions this context
		// was constructed with, so the type info follows those settings.
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRest> RoomMetadataRest { get => _RoomMetadataRest ??= Create_RoomMetadataRest(Options); }

		// Builds the type info for RoomMetadataRest against the given options. Callers should go
		// through the RoomMetadataRest property so the result is cached rather than rebuilt on
		// every call.
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRest> Create_RoomMetadataRest(global::System.Text.Json.JsonSerializerOptions options)
		{
			// When the helper returns true, its jsonTypeInfo is used unchanged and none of the
			// object metadata below is built. Only the false case falls through to the
			// construction description.
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RoomMetadataRest>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RoomMetadataRest> jsonTypeInfo))
			{
				// Describes how to create and fill the object. Instances come from the
				// parameterless constructor, and there is no parameterized-constructor path.
				// SerializeHandler is null, so writing goes through the per-member metadata.
				// PropertyMetadataInitializer ignores the context argument it receives and
				// captures options, so the member list is built with the same options as the type
				// info. ConstructorAttributeProviderFactory looks up the parameterless instance
				// constructor, public or not, so attributes on it can be inspected; GetConstructor
				// yields null if no such constructor exists.
				JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RoomMetadataRest> objectInfo = new()
				{
					ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RoomMetadataRest(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ => RoomMetadataRestPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
					SerializeHandler = null
				};
				// CreateObjectInfo turns the description into a JsonTypeInfo bound to options. Its
				// member list comes from the initializer lambda above rather than from reflection
				// over the type's members.
				jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
				// Null sets no per-type number handling, so JsonSerializerOptions.NumberHandling
				// decides instead. For example, a number quoted as a string is accepted only if
				// the options allow it.
				jsonTypeInfo.NumberHandling = null;
			}

			// Set after the branch so that type info from both paths records this context as the
			// resolver that produced it. The serializer can then tell metadata made by this
			// context from metadata supplied by another resolver.
			jsonTypeInfo.OriginatingResolver = this;
			// The RoomMetadataRest property stores this result in _RoomMetadataRest, so later
			// reads reuse it.
			return jsonTypeInfo;
		}
	}
}
