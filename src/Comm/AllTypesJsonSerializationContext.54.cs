/*
 * Supplies System.Text.Json metadata for the REST request and response types listed on the class,
 * so they can be read and written without reflection-based member discovery. Each type has a
 * cached JsonTypeInfo property that resolves through Options. Creation methods such as
 * Create_LoginRequest build object metadata: how to construct an instance and how to find its
 * members. They hand member discovery to a static PropInit method, which describes each field with
 * direct getter and setter delegates. A reflection lookup runs only when a member's attributes are
 * asked for.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm
{
    // Sets the options every type in this context is described under. IncludeFields is required
    // because these types expose plain public fields (every member below has IsProperty = false);
    // without it those fields would not be read or written. With PropertyNameCaseInsensitive,
    // reading matches "Email" or "EMAIL" to the email field. The IgnoreReadOnly flags leave
    // readonly members out of output. UseStringEnumConverter together with the explicit
    // JsonStringEnumConverter for AvatarSelectionRestSourceEnum writes enum values as their names
    // rather than numbers. Metadata mode means only metadata is produced, which is why
    // SerializeHandler stays null below.
    [System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(
        IncludeFields = true,
        GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata,
        PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties = true,
        UseStringEnumConverter = true,
        Converters = new System.Type[] {typeof(System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>)})]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Content.CoPresenceRecordJson))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.TokenResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.CommIdResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::CollabSessionFileInfo))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Describes the four members of ListRolesResponse: roles, total, page and pages. The
        // returned array fixes the order in which they are written, so roles is emitted first and
        // pages last. Reading does not rely on that order, since properties are matched by name.
        // The options passed in are the same instance that owns the resulting type info.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListRolesResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // roles is an array of RoleRest, so writing this member needs RoleRest metadata as
            // well. That is why the context also exposes a RoleRest type info property.
            var propInfo0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]>
            {
                // IsProperty = false marks this member as a field, which only reaches the
                // serializer because IncludeFields is on. IsPublic = true lets the getter and
                // setter delegates access it directly. With Converter, IgnoreCondition and
                // NumberHandling all null, the member uses the options' defaults: the array
                // converter for RoleRest[], no per-member ignore rule, and the global number
                // handling. PropertyName with a null JsonPropertyName makes the JSON key "roles".
                // The string passed to GetField must match the field name exactly, or the
                // attribute lookup finds nothing.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).roles,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).roles = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "roles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse).GetField(
    "roles",
    global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // total is a plain int, so the built-in Int32 converter reads and writes it. A JSON
            // null or a quoted number such as "12" fails on reading unless the options' number
            // handling allows strings.
            var propInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // The value! in the setter does nothing for an int. The setter stores the parsed
                // number as is, with no range check, so a negative total is accepted unchanged.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).total,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).total = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "total",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse).GetField(
    "total",
    global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // page uses the same int handling as total. The serializer does not relate the two; it
            // never checks page against pages, so a response with page = 5 and pages = 3
            // deserializes without error.
            var propInfo2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // As with the other members, the getter and setter cast obj straight to
                // ListRolesResponse. The serializer only calls them with instances of that
                // declaring type.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).page,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).page = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "page",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse).GetField(
    "page",
    global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // pages is the last of the four members, so in output it follows roles, total and page
            // in that order.
            var propInfo3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // An absent "pages" key leaves the field at whatever value the ListRolesResponse
                // constructor gave it. That is 0 unless the type sets something else, because the
                // setter runs only for keys that are present.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).pages,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse)obj).pages = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "pages",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse).GetField(
    "pages",
    global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // Each CreatePropertyInfo call binds one description to options, using the converter
            // chosen for that member's type. The generic argument must match the field's declared
            // type, because the getter and setter delegates are typed by it.
            return new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[]
            {
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]>(options, propInfo0),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, propInfo1),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, propInfo2),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, propInfo3)
            };
        }
        
        // Returns the LoginRequest metadata, resolving it once and keeping it in _LoginRequest.
        // Later reads return the cached instance without going back to Options.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest> LoginRequest
        {
            // Resolution goes through Options.GetTypeInfo rather than calling Create_LoginRequest
            // directly, so the options' own resolver chain and cache decide which instance is
            // returned. The cast holds because the metadata is requested by LoginRequest's exact
            // type. ??= is not atomic, so two threads reading it for the first time may both call
            // GetTypeInfo; the field keeps whichever assignment completes last.
            get => _LoginRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest));
        }
        
        // Builds the metadata for LoginRequest against the given options.
        // TryGetTypeInfoForRuntimeCustomConverter checks whether those options carry a converter
        // that handles LoginRequest. If one is found, that converter's type info is used and the
        // field-based description below is skipped entirely.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest> Create_LoginRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // jsonTypeInfo is assigned on both paths: by the try call when a runtime converter
            // matches, or inside the block otherwise. That lets the two lines after the block run
            // in either case.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest> jsonTypeInfo))
            {
                // ObjectCreator calls the public parameterless constructor, so deserialization
                // first creates an empty LoginRequest and then sets each matching field in turn. A
                // key with no matching field is skipped under the default unmapped-member
                // handling. The two constructor-related entries are null because no constructor
                // parameters are bound. SerializeHandler is null because Metadata mode produces no
                // fast-path writer.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest>
                {
                    // PropertyMetadataInitializer ignores the argument it receives and captures
                    // options, deferring the LoginRequestPropInit call until member metadata is
                    // first needed. The ConstructorAttributeProviderFactory lookup asks for the
                    // constructor with Type.EmptyTypes, which matches only a parameterless one.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => global::Velletra.Comm.Comm.AllTypesJsonSerializationContext.LoginRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = null
                };
                // CreateObjectInfo combines the creator and the deferred member list into a
                // JsonTypeInfo bound to options. No member is described yet at this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest>(options, objectInfo);
                // A null NumberHandling means LoginRequest sets no type-level number rule of its
                // own, so the options' setting applies to its members.
                jsonTypeInfo.NumberHandling = null;
            }
            // OriginatingResolver is set on both paths, including when a runtime converter
            // supplied the type info. This records this context as the resolver that produced the
            // metadata.
            jsonTypeInfo.OriginatingResolver = this;
            // The returned instance is the one Options.GetTypeInfo can hand back to the
            // LoginRequest property above.
            return jsonTypeInfo;
        }

        // Describes the three string fields of LoginRequest: email, password and mfaToken, written
        // in that order. Because the property names are fixed here, renaming a field in
        // LoginRequest without changing the matching strings here breaks both access and the JSON
        // key.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LoginRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // email is written under the key "email". Reading also accepts "Email" because of
            // PropertyNameCaseInsensitive. A JSON null is stored as null despite the value! in the
            // setter, since that operator only affects compile-time nullability.
            var propInfo0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The getter reads the field directly, so output contains exactly what the
                // instance holds, including a null email when it was never set.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest)obj).email,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest)obj).email = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "email",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest).GetField(
    "email",
    global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // password is read and written like email. Serialization alters no string value, so
            // its content appears in the JSON exactly as held in the field.
            var propInfo1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // With IgnoreCondition null, the options' default ignore condition decides whether
                // a null password is written as "password": null or left out.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest)obj).password,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest)obj).password = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "password",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest).GetField(
    "password",
    global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // mfaToken is the third string member. A request that never sets it still has the key
            // written, with the field's current value (null by default for a string field), unless
            // the options ignore nulls.
            var propInfo2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // On reading, a missing "mfaToken" key leaves the field at its constructor value,
                // because the setter runs only for keys that appear in the JSON.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest)obj).mfaToken,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest)obj).mfaToken = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "mfaToken",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest).GetField(
    "mfaToken",
    global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // The array order here, email, password, then mfaToken, is the order these keys appear
            // in the written JSON.
            return new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[]
            {
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo0),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo1),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, propInfo2)
            };
        }
        
        // Exposes RoleRest metadata with the same lazy pattern as LoginRequest. RoleRest appears
        // in this context as the element type of ListRolesResponse.roles.
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest> RoleRest
        {
            // The first read goes through Options.GetTypeInfo and casts the result to the
            // RoleRest-specific type. Later reads return the value already stored in _RoleRest.
            get => _RoleRest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest));
        }
    }
}
