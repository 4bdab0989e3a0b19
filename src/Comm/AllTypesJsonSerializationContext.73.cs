/*
 * Resolves System.Text.Json metadata for a fixed set of REST, live-data and content types. It
 * matches the requested Type against a chain of exact typeof tests and calls the matching Create_
 * factory with the caller's options. The class attributes set how that metadata behaves: public
 * fields are included, read-only fields and properties are skipped when writing, and property
 * names match without regard to case when reading. Enums are written as strings, and
 * AvatarSelectionRestSourceEnum also gets its own string converter. The first matching test
 * returns, and a Type named by none of the tests gets null.
 */
#nullable disable
#pragma warning disable CS0162, CS8600, CS8601, CS8602, CS8603, CS8604, CS8605, CS8618, CS8619, CS8625

namespace Velletra.Comm.Comm
{
    using Velletra.Base.Math;
    using Velletra.Comm.Comm.LiveTypes;
    using Velletra.Comm.Comm.RestApi;
    using Velletra.Comm.Content;
    using Velletra.Holo;
    using Google.Protobuf.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Text.Json;
    using System.Text.Json.Serialization.Metadata;
    using SourceGenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode;

    /// <summary>
    /// Provides a source-generated non-reflection based JsonSerializerContext with support for the following types:
    /// <list type="bullet">
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Content.CoPresenceRecordJson"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.TokenResult"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.CommIdResult"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.UploadObjectInfo"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RoomMemberRest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RoomMetadataRest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.PaginatedResponse{global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest}"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.NilQueryString"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest"/></description></item>
    /// <item><description><see cref="global::CollabSessionFileInfo"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse"/></description></item>
    /// <item><description><see cref="global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated"/></description></item>
    /// </list>
    /// </summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(IncludeFields = true, GenerationMode = SourceGenerationMode.Metadata, PropertyNameCaseInsensitive = true, IgnoreReadOnlyFields = true, IgnoreReadOnlyProperties = true, UseStringEnumConverter = true, Converters = [typeof(global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum>)])]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Content.CoPresenceRecordJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.TokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.CommIdResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::CollabSessionFileInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "9.0.12.21509")]
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <inheritdoc/>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Each test compares Type objects for exact equality, so only the named type itself
            // matches. A subclass of a listed type, an interface it implements, or object never
            // reaches any branch. bool is not in the JsonSerializable list, yet it has a branch,
            // so requests for it still resolve.
            if (type == typeof(bool))
            {
                // The options argument goes to the factory exactly as received. This method
                // neither builds nor stores anything itself, so every call with a matching type
                // makes a fresh call to the factory.
                return Create_Boolean(options);
            }

            // typeof(bool?) is Nullable<bool>, a different Type from bool, so it needs this
            // separate branch. A request for bool? is never answered by the bool branch above, and
            // a request for bool is never answered here.
            if (type == typeof(bool?))
            {
                return Create_NullableBoolean(options);
            }

            // float and float? repeat the bool pattern. GetTypeInfo(typeof(float?), options) fails
            // the bool, bool? and float tests in that order and is answered by the next test.
            if (type == typeof(float))
            {
                return Create_Single(options);
            }

            if (type == typeof(float?))
            {
                return Create_NullableSingle(options);
            }

            // AxisAlignedBoundingBox and the Float2, Float3 and Float4 types come from the
            // Base.Math namespace. None of them has a JsonSerializable attribute in the list, but
            // each still resolves here.
            if (type == typeof(global::Velletra.Base.Math.AxisAlignedBoundingBox))
            {
                return Create_AxisAlignedBoundingBox(options);
            }

            if (type == typeof(global::Velletra.Base.Math.Float2))
            {
                return Create_Float2(options);
            }

            if (type == typeof(global::Velletra.Base.Math.Float3))
            {
                return Create_Float3(options);
            }

            // Float2, Float3 and Float4 are distinct types with distinct branches, so metadata for
            // one is never returned for another, whatever members they share.
            if (type == typeof(global::Velletra.Base.Math.Float4))
            {
                return Create_Float4(options);
            }

            // CollabSessionFileInfo lives in the global namespace, hence the global:: prefix with
            // no namespace path. It is one of the types listed with its own JsonSerializable
            // attribute.
            if (type == typeof(global::CollabSessionFileInfo))
            {
                return Create_CollabSessionFileInfo(options);
            }

            // From here through UserProfileInfo the branches cover the LiveTypes namespace. None
            // of these types has a JsonSerializable attribute in the list, yet each resolves
            // through this method.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3))
            {
                return Create_AvatarControllerV3(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3))
            {
                return Create_AvatarPositionV3(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3))
            {
                return Create_AvatarRootV3(options);
            }

            // Nested types match by their full path, here
            // AvatarRootV3.Types.AvatarMovementStateEnum. A type with the same simple name inside
            // another class does not match and falls through to null.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3.Types.AvatarMovementStateEnum))
            {
                return Create_AvatarMovementStateEnum(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.Color4))
            {
                return Create_Color4(options);
            }

            // EvCopresence resolves here, and the types nested in it resolve through the two
            // branches that follow. Each nested type needs its own test because resolving the
            // outer type does not cover them.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence))
            {
                return Create_EvCopresence(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3))
            {
                return Create_V3(options);
            }

            // VOneofCase is nested directly in EvCopresence, not under EvCopresence.Types like the
            // branch before it. The path in the typeof must match that nesting exactly.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.EvCopresence.VOneofCase))
            {
                return Create_VOneofCase(options);
            }

            // MetadataEntry resolves alone here and also appears as the element type of
            // RepeatedField<MetadataEntry> near the end. The two requests are different Types and
            // are answered by different factories.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.MetadataEntry))
            {
                return Create_MetadataEntry(options);
            }

            // UserAvatarData and UserAvatarSelectionData are LiveTypes branches. The similarly
            // named RestApi types, AvatarDataRest and AvatarSelectionDataRest, are different Types
            // with branches of their own further on.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarData))
            {
                return Create_UserAvatarData(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData))
            {
                return Create_UserAvatarSelectionData(options);
            }

            // SelectionSourceEnum is nested under UserAvatarSelectionData.Types. It is a different
            // type from the RestApi AvatarSelectionRestSourceEnum, which alone gets the explicit
            // string converter in the class attributes.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData.Types.SelectionSourceEnum))
            {
                return Create_SelectionSourceEnum(options);
            }

            // UserProfileInfo in LiveTypes and UserProfileInfoRest in RestApi are separate types
            // with separate branches, so asking for one never yields the other's metadata.
            if (type == typeof(global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo))
            {
                return Create_UserProfileInfo(options);
            }

            // The RestApi branches start here. They mix types that have their own JsonSerializable
            // attribute, such as CommIdResult, with types that have none, such as AvatarDataRest
            // and AvatarSelectionDataRest.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.AvatarDataRest))
            {
                return Create_AvatarDataRest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionDataRest))
            {
                return Create_AvatarSelectionDataRest(options);
            }

            // AvatarSelectionRestSourceEnum is named both in the JsonSerializable list and as the
            // type argument of JsonStringEnumConverter in the options attribute, so its values are
            // written as member names. With that converter's defaults, reading accepts names and
            // also integers.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.AvatarSelectionRestSourceEnum))
            {
                return Create_AvatarSelectionRestSourceEnum(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.CommIdResult))
            {
                return Create_CommIdResult(options);
            }

            // CustomerProfileInfoRest has no JsonSerializable attribute in the list but still has
            // a branch, so a direct request for it resolves instead of returning null.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest))
            {
                return Create_CustomerProfileInfoRest(options);
            }

            // ErrorInfoSerializable is one of the listed root types. ErrorIssue and ErrorIssue[]
            // in the next two branches are not in the list but resolve alongside it.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable))
            {
                return Create_ErrorInfoSerializable(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ErrorIssue))
            {
                return Create_ErrorIssue(options);
            }

            // ErrorIssue[] is a distinct Type from ErrorIssue, so the element branch above never
            // answers an array request. Only this one-dimensional array form is covered:
            // List<ErrorIssue> or ErrorIssue[,] passes every test and gets null.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ErrorIssue[]))
            {
                return Create_ErrorIssueArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.HoloObjectMetadata))
            {
                return Create_HoloObjectMetadata(options);
            }

            // ImportContentInfo and ObjectContentInfo are separate types. Neither is in the
            // JsonSerializable list, and each resolves only through its own test.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ImportContentInfo))
            {
                return Create_ImportContentInfo(options);
            }

            // KeysetPaginatedRequest and KeysetPaginatedResponse are both listed roots and are
            // matched as plain types. PaginatedResponse further on, by contrast, is matched only
            // in one closed generic form.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest))
            {
                return Create_KeysetPaginatedRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse))
            {
                return Create_KeysetPaginatedResponse(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString))
            {
                return Create_NilQueryString(options);
            }

            // The UseStringEnumConverter setting on the class applies to every enum type resolved
            // here, so any enum among these types is written as member names rather than numbers.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum))
            {
                return Create_ObjectAssetCategoryEnum(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo))
            {
                return Create_ObjectAssetDataInfo(options);
            }

            // ObjectAssetDataInfo[] has its own branch and factory, and its array metadata is
            // separate from the element metadata returned just above.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]))
            {
                return Create_ObjectAssetDataInfoArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ObjectContentInfo))
            {
                return Create_ObjectContentInfo(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ObjectUsageEnumRest))
            {
                return Create_ObjectUsageEnumRest(options);
            }

            // Only the closed generic PaginatedResponse<UserProfileInfoRest> is supported.
            // GetTypeInfo(typeof(PaginatedResponse<RoomMetadataRest>), options) or the open
            // typeof(PaginatedResponse<>) matches no test and returns null.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.PaginatedResponse<global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest>))
            {
                // The factory name joins PaginatedResponse and UserProfileInfoRest. Each further
                // closed form of PaginatedResponse needs its own test and factory, since a generic
                // definition is never matched here.
                return Create_PaginatedResponseUserProfileInfoRest(options);
            }

            // AdminActualLoginRequest, AdminApiKeyLoginRequest and AdminLoginRequest are three
            // distinct nested types of RestAdminCommunication, so each login body shape resolves
            // to its own metadata.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminActualLoginRequest))
            {
                return Create_AdminActualLoginRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminApiKeyLoginRequest))
            {
                return Create_AdminApiKeyLoginRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.AdminLoginRequest))
            {
                return Create_AdminLoginRequest(options);
            }

            // RestAdminCommunication.PasswordChangeRequest differs from
            // RestUserCommunication.UserPasswordChangeRequest further on. The containing class is
            // part of each match, so the two never share metadata.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PasswordChangeRequest))
            {
                return Create_PasswordChangeRequest(options);
            }

            // PatchObjectMetadataRequestAdmin here and
            // RestContentCommunication.PatchObjectMetadataRequest below are separate types, and
            // each branch returns metadata only for its own type.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.PatchObjectMetadataRequestAdmin))
            {
                return Create_PatchObjectMetadataRequestAdmin(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.RoomThumbnailAssignment))
            {
                return Create_RoomThumbnailAssignment(options);
            }

            // The only UpdateRoomMetadataRequest covered is the one nested in
            // RestAdminCommunication. A same-named type nested in another class would get null.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestAdminCommunication.UpdateRoomMetadataRequest))
            {
                return Create_UpdateRoomMetadataRequest(options);
            }

            // The RestContentCommunication branches from here to UploadObjectRequest all belong to
            // types with their own JsonSerializable attribute in the list.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ImportObjectRequest))
            {
                return Create_ImportObjectRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectInstantiationRequest))
            {
                return Create_ObjectInstantiationRequest(options);
            }

            // ObjectsListResponseKeysetPaginated is a listed root distinct from
            // KeysetPaginatedResponse. It has its own branch, so the two never share metadata.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.ObjectsListResponseKeysetPaginated))
            {
                return Create_ObjectsListResponseKeysetPaginated(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.PatchObjectMetadataRequest))
            {
                return Create_PatchObjectMetadataRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UpdateObjectMemberRequestJson))
            {
                return Create_UpdateObjectMemberRequestJson(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest))
            {
                return Create_UploadAssetRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest))
            {
                return Create_UploadObjectRequest(options);
            }

            // The RestMetaCommunication branches run to SystemMetadataCommon. Five of them are
            // listed roots: AllowedLoginMethods, CustomerSettings, ExceptionData, ProductInfo and
            // ServerMetadata. The other eight have no attribute of their own.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.AllowedLoginMethods))
            {
                return Create_AllowedLoginMethods(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerSettings))
            {
                return Create_CustomerSettings(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.CustomerWhiteLabelTableInfo))
            {
                return Create_CustomerWhiteLabelTableInfo(options);
            }

            // ExceptionData is a listed root in RestMetaCommunication. A request for
            // System.Exception or any other exception type is not handled here and returns null.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ExceptionData))
            {
                return Create_ExceptionData(options);
            }

            // IDP is matched by that exact name inside RestMetaCommunication. Like OidcConfig and
            // Saml2Config after it, it has no JsonSerializable attribute in the list.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.IDP))
            {
                return Create_IDP(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.OidcConfig))
            {
                return Create_OidcConfig(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ProductInfo))
            {
                return Create_ProductInfo(options);
            }

            // Provider resolves alone here, and Dictionary<string, Provider> has its own branch
            // near the end. A dictionary request never matches this element test.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider))
            {
                return Create_Provider(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReadyPlayerMeConfig))
            {
                return Create_ReadyPlayerMeConfig(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ReleaseInfo))
            {
                return Create_ReleaseInfo(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Saml2Config))
            {
                return Create_Saml2Config(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.ServerMetadata))
            {
                return Create_ServerMetadata(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.SystemMetadataCommon))
            {
                return Create_SystemMetadataCommon(options);
            }

            // The RestRoomCommunication branches run from CopyRoomRequest to
            // UploadRoomThumbnailRequest. Nested request types such as InviteMemberRequest.Member
            // and InviteUserRequest.Invitee get branches of their own after their outer types.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CopyRoomRequest))
            {
                return Create_CopyRoomRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.CreateRoomRequest))
            {
                return Create_CreateRoomRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteGuestsToJoinCodeRequest))
            {
                return Create_InviteGuestsToJoinCodeRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest))
            {
                return Create_InviteMemberRequest(options);
            }

            // Member is matched through InviteMemberRequest. There is no branch for Member[], so
            // GetTypeInfo(typeof(InviteMemberRequest.Member[]), options) returns null.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteMemberRequest.Member))
            {
                return Create_Member(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest))
            {
                return Create_InviteUserRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee))
            {
                return Create_Invitee(options);
            }

            // Invitee[] is covered while Member[] is not. This array branch returns metadata
            // separate from the Invitee element branch before it.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.InviteUserRequest.Invitee[]))
            {
                return Create_InviteeArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeData))
            {
                return Create_JoinCodeData(options);
            }

            // JoinCodeRequest, JoinCodeData and JoinCodeResponseData are three distinct types, so
            // GetTypeInfo for one never returns metadata built for another.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeRequest))
            {
                return Create_JoinCodeRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData))
            {
                return Create_JoinCodeResponseData(options);
            }

            // JoinCodeRoomData is nested two levels deep, in JoinCodeResponseData inside
            // RestRoomCommunication, and only that exact path matches.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinCodeResponseData.JoinCodeRoomData))
            {
                return Create_JoinCodeRoomData(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigCreationRequest))
            {
                return Create_JoinConfigCreationRequest(options);
            }

            // JoinConfigGuestOptions and JoinConfigInstanceOptions are listed roots, as is
            // JoinConfigResponseData after them, so each of these join config types can be
            // requested directly.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions))
            {
                return Create_JoinConfigGuestOptions(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions))
            {
                return Create_JoinConfigInstanceOptions(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData))
            {
                return Create_JoinConfigResponseData(options);
            }

            // RemoveUserFromRoomRequest, like the room request branches around it, maps one nested
            // type of RestRoomCommunication to its own factory.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RemoveUserFromRoomRequest))
            {
                return Create_RemoveUserFromRoomRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.RoomIdResp))
            {
                return Create_RoomIdResp(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.TemplatizeRoomRequest))
            {
                return Create_TemplatizeRoomRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateMemberRolesRequest))
            {
                return Create_UpdateMemberRolesRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest))
            {
                return Create_UpdateRoomMemberMetadataRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.UploadRoomThumbnailRequest))
            {
                return Create_UploadRoomThumbnailRequest(options);
            }

            // JournalCacheDataRaw is the only type here nested in RestRoomDataCommunicationV2, and
            // a type of the same name in another class would not match.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw))
            {
                return Create_JournalCacheDataRaw(options);
            }

            // The RestUserCommunication branches run from ActualLoginRequest to
            // UserPasswordChangeRequest. Among them, GuestJoinCodeRoomInfo, InstantLinkRoomInfo,
            // RoleRest and RoleRest[] have no JsonSerializable attribute in the list.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ActualLoginRequest))
            {
                return Create_ActualLoginRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.DeleteUserMetadataRequest))
            {
                return Create_DeleteUserMetadataRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestJoinCodeRoomInfo))
            {
                return Create_GuestJoinCodeRoomInfo(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestLoginRequest))
            {
                return Create_GuestLoginRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationRequest))
            {
                return Create_GuestRegistrationRequest(options);
            }

            // GuestRegistrationTokenResult and GuestTokenResult are separate from the RestApi
            // TokenResult further on. Each token response type resolves only through its own
            // branch.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestRegistrationTokenResult))
            {
                return Create_GuestRegistrationTokenResult(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.GuestTokenResult))
            {
                return Create_GuestTokenResult(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkInfo))
            {
                return Create_InstantLinkInfo(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.InstantLinkRoomInfo))
            {
                return Create_InstantLinkRoomInfo(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.ListRolesResponse))
            {
                return Create_ListRolesResponse(options);
            }

            // LoginRequest and ActualLoginRequest in RestUserCommunication, ActualLoginRequestWork
            // in RestWorkCommunication and the admin login types are all distinct Types, and each
            // one resolves separately.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.LoginRequest))
            {
                return Create_LoginRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest))
            {
                return Create_RoleRest(options);
            }

            // RoleRest[] is answered here, separately from RoleRest above. A List<RoleRest>
            // request matches neither and returns null.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]))
            {
                return Create_RoleRestArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest))
            {
                return Create_SignupRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest))
            {
                return Create_SsoLoginRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UpdateUserMetadataRequest))
            {
                return Create_UpdateUserMetadataRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.UserPasswordChangeRequest))
            {
                return Create_UserPasswordChangeRequest(options);
            }

            // RestWorkCommunication contributes three types, ActualLoginRequestWork and the two
            // upload requests that follow, and all of them are listed roots.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.ActualLoginRequestWork))
            {
                return Create_ActualLoginRequestWork(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectAssetRequest))
            {
                return Create_UploadObjectAssetRequest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RestWorkCommunication.UploadObjectCanonicalRequest))
            {
                return Create_UploadObjectCanonicalRequest(options);
            }

            // RoomMemberRest and RoomMemberRest[] are separate branches. Only the element type is
            // in the JsonSerializable list, while the array form resolves here without an
            // attribute of its own.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest))
            {
                return Create_RoomMemberRest(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMemberRest[]))
            {
                return Create_RoomMemberRestArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest))
            {
                return Create_RoomMetadataRest(options);
            }

            // RoomMetadataRest[] is the only array type named directly in the JsonSerializable
            // list. The other arrays in this chain resolve without an attribute of their own.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRest[]))
            {
                return Create_RoomMetadataRestArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin))
            {
                return Create_RoomMetadataRestAdmin(options);
            }

            // RoomMetadataAdminCustomer and RoomMetadataAdminOwner are nested in
            // RoomMetadataRestAdmin. Resolving the outer type does not resolve them, so each has
            // its own test.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminCustomer))
            {
                return Create_RoomMetadataAdminCustomer(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestAdmin.RoomMetadataAdminOwner))
            {
                return Create_RoomMetadataAdminOwner(options);
            }

            // RoomMetadataRest, RoomMetadataRestAdmin and RoomMetadataRestCommon are three
            // separate Types. Because matching is exact, a request for one is never served
            // another's metadata, whatever their relation.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.RoomMetadataRestCommon))
            {
                return Create_RoomMetadataRestCommon(options);
            }

            // ScriptObjectMetadata and HoloObjectMetadata each resolve through their own branch,
            // and neither is in the JsonSerializable list.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.ScriptObjectMetadata))
            {
                return Create_ScriptObjectMetadata(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.TokenResult))
            {
                return Create_TokenResult(options);
            }

            // UploadObjectInfo is a listed root. Its array form and UploadObjectInfoCategory in
            // the next branches are not, though both resolve here.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo))
            {
                return Create_UploadObjectInfo(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfo[]))
            {
                return Create_UploadObjectInfoArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectInfoCategory))
            {
                return Create_UploadObjectInfoCategory(options);
            }

            // UploadObjectMember, UploadObjectMember[], UploadObjectMemberAccess and
            // UploadObjectMemberEntityType are four separate types with four branches, and none
            // carries its own JsonSerializable attribute.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectMember))
            {
                return Create_UploadObjectMember(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectMember[]))
            {
                return Create_UploadObjectMemberArray(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectMemberAccess))
            {
                return Create_UploadObjectMemberAccess(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UploadObjectMemberEntityType))
            {
                return Create_UploadObjectMemberEntityType(options);
            }

            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest))
            {
                return Create_UserProfileInfoRest(options);
            }

            // UserProfileInfoRest[] is distinct from PaginatedResponse<UserProfileInfoRest> above.
            // Each container form of UserProfileInfoRest has its own branch.
            if (type == typeof(global::Velletra.Comm.Comm.RestApi.UserProfileInfoRest[]))
            {
                return Create_UserProfileInfoRestArray(options);
            }

            // The Content branches follow. CoPresenceRecordJson is a listed root, while
            // CoPresenceRecordEntry and List<CoPresenceRecordEntry> are not.
            if (type == typeof(global::Velletra.Comm.Content.CoPresenceRecordEntry))
            {
                return Create_CoPresenceRecordEntry(options);
            }

            if (type == typeof(global::Velletra.Comm.Content.CoPresenceRecordJson))
            {
                return Create_CoPresenceRecordJson(options);
            }

            // These two types come from the Velletra.Holo namespace rather than the Comm
            // namespaces. They are reached as member types of the content import and upload types.
            if (type == typeof(global::Velletra.Holo.HoloPreprocessOptions.HoloBehaviours))
            {
                return Create_HoloBehaviours(options);
            }

            // ImportSettings is nested in ImportProxy, and HoloBehaviours in
            // HoloPreprocessOptions, and each is matched by that full nested path only.
            if (type == typeof(global::Velletra.Holo.ImportProxy.ImportSettings))
            {
                return Create_ImportSettings(options);
            }

            // RepeatedField<T> is the Google.Protobuf collection type, so neither
            // List<MetadataEntry> nor MetadataEntry[] matches this test. Both of those requests
            // return null.
            if (type == typeof(global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>))
            {
                return Create_RepeatedFieldMetadataEntry(options);
            }

            // Strings appear in three forms in this chain: RepeatedField<string> here, and string
            // and string[] at the end. A List<string> or IEnumerable<string> request matches none
            // of them and gets null.
            if (type == typeof(global::Google.Protobuf.Collections.RepeatedField<string>))
            {
                return Create_RepeatedFieldString(options);
            }

            // Only the concrete Dictionary<string, Provider> matches. IDictionary<string,
            // Provider>, IReadOnlyDictionary<string, Provider> or a dictionary keyed by anything
            // other than string returns null.
            if (type == typeof(global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>))
            {
                return Create_DictionaryStringProvider(options);
            }

            // Dictionary<string, string> is the only other dictionary supported, so a
            // Dictionary<string, object> request passes every test and gets null.
            if (type == typeof(global::System.Collections.Generic.Dictionary<string, string>))
            {
                return Create_DictionaryStringString(options);
            }

            // List<T> appears only here, for CoPresenceRecordEntry. The other collections in the
            // chain are arrays, RepeatedField or Dictionary.
            if (type == typeof(global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>))
            {
                return Create_ListCoPresenceRecordEntry(options);
            }

            // DateTime and DateTime? are separate Types with separate branches, as with bool and
            // float, since this method never unwraps Nullable<T>.
            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }

            // typeof(DateTime?) fails the DateTime test just above and is answered here. The same
            // split holds for every nullable value type in the chain.
            if (type == typeof(global::System.DateTime?))
            {
                return Create_NullableDateTime(options);
            }

            // int and int? both resolve, but long has no nullable partner:
            // GetTypeInfo(typeof(long?), options) fails all the tests and returns null.
            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(int?))
            {
                return Create_NullableInt32(options);
            }

            // long is the only integer type here besides int. Requests for short, uint or ulong
            // pass every test and return null.
            if (type == typeof(long))
            {
                return Create_Int64(options);
            }

            // string sits close to the end, so a request for it is compared against every earlier
            // branch first. Order changes only this cost and not the answer, because each Type is
            // named by exactly one test.
            if (type == typeof(string))
            {
                return Create_String(options);
            }

            // string[] is the last supported type, and together with RepeatedField<string> it is
            // one of two string collection forms covered.
            if (type == typeof(string[]))
            {
                return Create_StringArray(options);
            }

            // Null tells System.Text.Json that this resolver has no metadata for the type. Under
            // JsonTypeInfoResolver.Combine the next resolver is consulted; when this resolver is
            // used alone, serializing or deserializing that type fails.
            return null;
        }
    }
}
