/*
 * Supplies System.Text.Json with type metadata for the REST requests and responses, content
 * records and enum named in the attributes, so they can be read and written without discovering
 * their members by reflection. The options attribute sets one policy for every listed type. Each
 * JsonSerializable entry makes one root type resolvable through this context; the closed generic
 * page of user profiles and the room metadata array each need their own entry to serve as a root.
 * Because the class is also an IJsonTypeInfoResolver, it can act as the type info resolver of a
 * JsonSerializerOptions instance. The method shown maps each field of the admin object-metadata
 * patch request to a JSON member.
 */
using System;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm
{
    // The patch request below exposes plain public fields, and IncludeFields is what lets such
    // fields take part at all; without it they would be left out of the JSON. Metadata mode means
    // reading and writing go through the JsonTypeInfo descriptions and their converters rather
    // than a fast-path writer. On read, PropertyNameCaseInsensitive lets a key such as Filename
    // fill the field filename. Read-only fields and getter-only properties are skipped. Enums
    // travel as their member names, and the explicit converter entry registers that string
    // handling for the avatar selection enum by its type.
    [JsonSourceGenerationOptions(
        IncludeFields = true, 
        GenerationMode =  JsonSourceGenerationMode.Metadata,
        PropertyNameCaseInsensitive = true,
        IgnoreReadOnlyFields = true,
        IgnoreReadOnlyProperties= true,
        UseStringEnumConverter = true,
        Converters = new Type[]{typeof(JsonStringEnumConverter<Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>)}
    )]
    [JsonSerializable(typeof(Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))]
    [JsonSerializable(typeof(RestApi.ErrorInfoSerializable))]
    [JsonSerializable(typeof(Velletra.Comm.Content.CoPresenceRecordJson))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.LoginRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.ActualLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.ActualLoginRequestWork))]
    [JsonSerializable(typeof(RestApi.TokenResult))]
    [JsonSerializable(typeof(RestApi.CommIdResult))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
    [JsonSerializable(typeof(RestApi.UploadObjectInfo))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ObjectInstantiationRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.CreateRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.CopyRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.SignupRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeResponseData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigResponseData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.SsoLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestLoginRequest))]
    
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestTokenResult))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestRegistrationRequest))]
    [JsonSerializable(typeof(RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
    
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteUserRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteMemberRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.CustomerSettings))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ServerMetadata))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ProductInfo))]
    
    [JsonSerializable(typeof(RestApi.RoomMemberRest))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRest))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRestAdmin))]
    [JsonSerializable(typeof(RestApi.RoomMetadataRestCommon))]
    
    [JsonSerializable(typeof(RestApi.RoomMetadataRest[]))]
    
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.RoomIdResp))]
    [JsonSerializable(typeof(RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    
    [JsonSerializable(typeof(RestApi.RestUserCommunication.InstantLinkInfo))]
    
    [JsonSerializable(typeof(RestApi.PaginatedResponse<RestApi.UserProfileInfoRest>))]
    [JsonSerializable(typeof(RestApi.UserProfileInfoRest))]

    [JsonSerializable(typeof(RestApi.RestUserCommunication.ListRolesResponse))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]

    [JsonSerializable(typeof(RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]

    [JsonSerializable(typeof(RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]

    [JsonSerializable(typeof(RestApi.RestUserCommunication.DeleteUserMetadataRequest))]

    [JsonSerializable(typeof(RestApi.RestContentCommunication.UploadObjectRequest))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.UploadAssetRequest))]
    
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ImportObjectRequest))]
    
    [JsonSerializable(typeof(RestApi.NilQueryString))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [JsonSerializable(typeof(RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
    
    [JsonSerializable(typeof(RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [JsonSerializable(typeof(RestApi.RestMetaCommunication.ExceptionData))]
    [JsonSerializable(typeof(RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [JsonSerializable(typeof(CollabSessionFileInfo))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.AdminLoginRequest))]
    
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.PasswordChangeRequest))]
    
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [JsonSerializable(typeof(RestApi.RestAdminCommunication.AdminActualLoginRequest))]
    
    [JsonSerializable(typeof(RestApi.KeysetPaginatedRequest))]
    
    [JsonSerializable(typeof(RestApi.KeysetPaginatedResponse))]
    [JsonSerializable(typeof(RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the ordered property descriptions for PatchObjectMetadataRequestAdmin under the
        // given options. Each of its fifteen public fields becomes one JsonPropertyInfo whose
        // getter and setter lambdas cast the boxed object and touch the field directly. The array
        // index fixes the order in which members are written: filename first and createdAt last
        // when all are present. Adding, removing or renaming a field means updating the array
        // length, the matching info block and its name strings together. A rename stops the
        // lambdas from compiling, but the name inside GetField is a plain string and must be kept
        // in step by hand.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PatchObjectMetadataRequestAdminPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of info blocks that follow. With fifteen slots,
            // assigning a sixteenth entry would throw IndexOutOfRangeException, and a shorter list
            // of blocks would leave null slots in the returned array.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[15];

            // Describes filename as a string field. Converter null means the converter for string
            // comes from the options. JsonPropertyName null means the JSON key is the PropertyName
            // text unless a naming policy in the options renames it, so by default the key is
            // written as filename.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // IsProperty false together with IsPublic true marks a public instance field,
                // which matches the Public and Instance flags that AttributeProviderFactory passes
                // to GetField. Because the attribute provider is supplied as a factory, that
                // reflection lookup runs when attributes are requested, not on every get or set.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).filename,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).filename = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "filename",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("filename", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            // CreatePropertyInfo binds the description to the options passed in. Settings such as
            // the naming policy, case-insensitive matching and the default ignore condition
            // therefore apply to this member as well.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // mnx and the five fields after it are float?. A JSON null stores null, a missing key
            // leaves the field at its default of null, and a number such as 1.5 sets it to 1.5f.
            // With NumberHandling default the value must be a JSON number; a quoted "1.5" fails to
            // read unless the options allow numbers as strings.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mnx,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mnx = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mnx",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("mnx", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            // Each CreatePropertyInfo call is typed by the generic argument of its own info block.
            // Pairing float? here with a string info would not compile, which keeps each slot's
            // type tied to its field.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info1);
            // mny follows the same float? rules as mnx; only the field its lambdas reach and its
            // name strings differ.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mny,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mny = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mny",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("mny", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info2);
            // The PropertyName string, both lambdas and the GetField argument must all name the
            // same field. A copied block with only some of them changed would read one field but
            // report another field's key or attributes.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mnz,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mnz = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mnz",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("mnz", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info3);
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mxx,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mxx = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mxx",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("mxx", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            // Slots follow the order of the blocks, so index four holds mxx and the three mn
            // fields are written before the three mx fields.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info4);
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mxy,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mxy = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mxy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("mxy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            // mxz, like the other float? fields, has IgnoreCondition default. Whether a null value
            // is written as null or left out therefore depends only on the default ignore
            // condition in the options.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info5);
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mxz,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).mxz = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "mxz",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("mxz", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float?>(options, info6);
            // holoVersion is a plain string with no constraint in this metadata. Any JSON string
            // is accepted, JSON null stores null, and a number or boolean in its place fails to
            // read.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).holoVersion,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).holoVersion = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "holoVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("holoVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);
            // keyword1, keyword2 and keyword3 are three separate string fields rather than one
            // list. Each reads and writes under its own key, and one absent from the JSON simply
            // keeps its default.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).keyword1,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).keyword1 = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "keyword1",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("keyword1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info8);
            // Case-insensitive matching cannot mix up the three keyword fields, because their
            // names differ by a digit and not by case.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).keyword2,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).keyword2 = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "keyword2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("keyword2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).keyword3,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).keyword3 = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "keyword3",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("keyword3", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            // objectMetadata is a Dictionary<string, string>, read from and written as a JSON
            // object whose values must all be strings. For example, an object with key a and
            // string value 1 fills one entry a = 1, while the bare number 1 as a value fails to
            // read. Under the default creation handling, the setter assigns a newly built
            // dictionary. Incoming entries therefore replace the field's previous dictionary
            // rather than merging into it.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).objectMetadata,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).objectMetadata = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "objectMetadata",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("objectMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, string>>(options, info11);
            // holoMetadata has the same dictionary shape and reading rules as objectMetadata, but
            // under its own key. Entries sent under one never appear in the other.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).holoMetadata,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).holoMetadata = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "holoMetadata",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("holoMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, string>>(options, info12);
            // name is matched on read without regard to case, like every member here, so Name or
            // NAME in the incoming JSON also fills this field.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).name,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info13);
            // createdAt is a nullable DateTime handled by the DateTime converter from the options,
            // which reads and writes ISO 8601 text. JSON null or an absent key leaves it null, and
            // a string that is not ISO 8601 fails to read.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin),
                Converter = null,
                Getter = static obj => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).createdAt,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin)obj).createdAt = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "createdAt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin).GetField("createdAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)!,
            };

            // This assignment fills index fourteen, the last of the fifteen slots, so no entry of
            // the array is left null.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info14);
            
            // The returned array is the full member list this metadata gives the type. A field not
            // described here is neither written nor read through this context, even though
            // IncludeFields is on.
            return properties;
        }
    }
}
