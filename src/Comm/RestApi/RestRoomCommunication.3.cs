using System;
using System.IO;
using System.Threading.Tasks;
using Velletra.Base.Core;
using Velletra.Base.ProcessSys;

namespace Velletra.Comm.Comm.RestApi;

/// <summary>
/// Wraps the room endpoints of the REST API. Every path is built from the endpoint's ApiPath,
/// except the thumbnail upload, which uses a fixed "/api" prefix.
/// </summary>
public class RestRoomCommunication
{
    public static string PathRoom => "room/";

    public class CreateRoomRequest
    {
        public string name;
        public string description;
        public string environment;
        public string roomAccess;
        public string journalVersion;
        public string roomUserCategory;
        public int roomUserSort;
        public string[] keywords;

        public CreateRoomRequest()
        {

        }
    }

    public class JoinCodeData
    {
        public string _id;
        public string id;
        public string customer;
        public int maxUses;
        public string room;
        public int uses;
        public DateTime expiresAt;
    }

    public class JoinCodeRequest {
        public string roomId;
        /// <summary>
        /// Nullable, so leaving it unset sends null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? expiresAt;
        public bool? requireRegistration;
        public string[] roles;
    }

    public class InviteGuestsToJoinCodeRequest {
        public string[] emails;
    }

    public class JoinCodeResponseData {
        public string id;
        public string domain;
        public DateTime expiresAt;
        public JoinCodeRoomData room;
        public class JoinCodeRoomData {
            public string id;
            public string name;
        }
    }

    public class JoinConfigGuestOptions {
        public bool enabled;
        public string[] roles;
    }

    public class JoinConfigInstanceOptions {
        public bool enabled;
        public int maxActiveUsers;
        public string strategy;
        /// <summary>
        /// Nullable, so "no ttl" can be told apart from a ttl of zero.
        /// </summary>
        public int? ttl;
    }

    public class JoinConfigCreationRequest {
        public string customSlug;
        public JoinConfigGuestOptions guestOptions;
        public JoinConfigInstanceOptions instanceOptions;
        public string name; // optional
        public string roomId;
    }
    
    public class JoinConfigResponseData {
        public string id;
        public bool active;
        public string customSlug;
        public DateTime expiresAt;
        public JoinConfigGuestOptions guestOptions;
        public JoinConfigInstanceOptions instanceOptions;
        public string name; // optional
        public string room;
    }

    /// <summary>
    /// Holds CopyRoomRequest information
    /// </summary>
    public class CopyRoomRequest
    {
        /// <summary>
        /// Optional name node, if no value is provided we will use the original rooms name as the template name. 
        /// </summary>
        public string name;
        /// <summary>
        /// Optional desription node, if no value is provided we will use the copied rooms description.
        /// </summary>
        public string description;
        /// <summary>
        ///  Optional room access node, if no value is provided we will use the inherited room access from the copied room
        /// </summary>
        public string roomAccess;
        /// <summary>
        /// Optional date node, includes journal entries upto specified date
        /// </summary>
        public DateTime? upUntilTime;
        /// <summary>
        /// Defaults to true, so a plain new CopyRoomRequest asks for an unfiltered copy unless the
        /// caller turns it off.
        /// </summary>
        public bool unfilteredCopy = true;
    }

    /// <summary>
    /// Holds TemplatizeRoomRequest information
    /// </summary>
    public class TemplatizeRoomRequest
    {
        /// <summary>
        /// Optional name node, if no value is provided we will use the original rooms name as the template name. 
        /// </summary>
        public string name;
        /// <summary>
        /// Optional desription node, if no value is provided we will use the copied rooms description.
        /// </summary>
        public string description;
    }

    public class UpdateRoomMemberMetadataRequest
    {
        /// <summary>
        /// Whether this room is hidden from the user's list of rooms.
        /// </summary>
        public bool? hidden;
        /// <summary>
        /// User's alternative to the group by value the application uses
        /// </summary>
        public string userCategory;
        /// <summary>
        /// User's ordering preference for when the application groups by the userCategory
        /// </summary>
        public int? userSort;
        /// <summary>
        /// DateTime representing when the user last accessed this room
        /// </summary>
        public DateTime? lastAccess;
    }

    public class UpdateMemberRolesRequest {
        public string userId;
        public string[] roles;
    }

    public class RoomIdResp
    {
        public string room;
    }

    private readonly Velletra.Comm.RestApiEndpoint e;
    private readonly INetworkRequestImplementation nri;

    /// <summary>
    /// Uses the framework network implementation by default. The second constructor lets a
    /// different implementation be passed in.
    /// </summary>
    public RestRoomCommunication(Velletra.Comm.RestApiEndpoint endpoint) : this(endpoint, new FrameworkNetworkRequestImplementation())
    {
    }

    public RestRoomCommunication(Velletra.Comm.RestApiEndpoint endpoint, INetworkRequestImplementation nri)
    {
        e = endpoint;
        this.nri = nri;
    }

    /// <summary>
    /// Get the metadata for a room
    /// </summary>
    /// <param name="roomId"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task<RoomMetadataRest> GetRoomMetadataAsync(string roomId)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("GetRoomMetadata: roomId cannot be null or empty.");
        // This is the only call with an explicit 5000 ms timeout. The other GETs use
        // RestQueryCommon's default.
        return RestQueryCommon.DoJsonGet<RoomMetadataRest>(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId, null, 5000);
    }

    public Task<JoinCodeData> MakeRoomJoinCode (JoinCodeRequest req) {
        // req itself is not null-checked, so passing a null request throws NullReferenceException
        // rather than ArgumentException.
        if (string.IsNullOrWhiteSpace(req.roomId)) throw new ArgumentException("GetRoomJoinCode: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonPost<JoinCodeRequest, JoinCodeData>(nri, e, "/" + e.ApiPath() + "/join-codes", req);
    }

    public Task SendJoinCodeGuestInvites (string joinCode, InviteGuestsToJoinCodeRequest req) {
        if (string.IsNullOrWhiteSpace(joinCode)) throw new ArgumentException("SendJoinCodeGuestInvites: joinCode cannot be null or empty.");
        return RestQueryCommon.DoJsonPost(nri, e, "/" + e.ApiPath() + "/join-codes/" + joinCode + "/invite", req);
    }

    public async Task<JoinCodeResponseData> GetRoomJoinCodeData(string joinCode) {
        if (string.IsNullOrWhiteSpace(joinCode)) throw new ArgumentException("ValidateRoomJoinCode: joinCode cannot be null or empty.");
        return await RestQueryCommon.DoJsonGet<JoinCodeResponseData>(nri, e, "/" + e.ApiPath() + "/join-codes/" + joinCode);
    }

    public async Task<bool> ValidateRoomJoinCode (string joinCode) {
        if (string.IsNullOrWhiteSpace(joinCode)) throw new ArgumentException("ValidateRoomJoinCode: joinCode cannot be null or empty.");
        // Any failure counts as an invalid code, including network errors, timeouts and an empty
        // code in the reply. A false result therefore does not prove the code is unknown to the
        // server.
        try
        {
            // The body is read as a string and thrown away. Only whether the request succeeds
            // decides the result. GetRoomJoinCodeData calls the same path when the parsed data is
            // needed.
            await RestQueryCommon.DoJsonGet<string>(nri, e, "/" + e.ApiPath() + "/join-codes/" + joinCode);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public async Task<JoinConfigResponseData> GetRoomJoinConfig(string slug)
    {
        // slug is not validated. A null or empty slug requests ".../custom-slug/" with nothing
        // after it.
        return await RestQueryCommon.DoJsonGet<JoinConfigResponseData>(nri, e, "/"+e.ApiPath()+"/join-configs/custom-slug/"+slug);
    }

    /// <summary>
    /// create a room/space and get back its id on success
    /// </summary>
    /// <param name="req"></param>
    /// <returns></returns>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task<CommIdResult> PostCreateRoomAsync(CreateRoomRequest req)
    {
        return RestQueryCommon.DoJsonPost<CreateRoomRequest, CommIdResult>(nri, e, "/" + e.ApiPath() + "/rooms", req);
    }

    public Task<JoinConfigResponseData> PostCreateDefaultJoinConfig(JoinConfigCreationRequest req) {
        // A default join config is identified by the reserved name "_default". A caller-supplied
        // name is overwritten, and a warning is logged rather than an error thrown.
        if (! string.IsNullOrEmpty(req.name)) {
            DebugOutput.Warning ("You specified a default join config to have name: " + req.name + ".  This will be ignored and set to \"_default\".");
        }
        // This changes the caller's request object in place, so reusing req afterwards sends
        // "_default" as its name.
        req.name = "_default";
        return PostCreateJoinConfig(req);
    }

    public Task<JoinConfigResponseData> PostCreateJoinConfig(JoinConfigCreationRequest req) {
        return RestQueryCommon.DoJsonPost<JoinConfigCreationRequest, JoinConfigResponseData>(nri, e, "/" + e.ApiPath() + "/join-configs", req);
    }

    /// <summary>
    /// update a rooms/space metadata
    /// </summary>
    /// <param name="roomId"></param>
    /// <param name="req"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task UpdateRoomMetadataAsync(string roomId, CreateRoomRequest req)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("UpdateRoomMetadata: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonPut<CreateRoomRequest>(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId, req);
    }

    /// <summary>
    /// copy a space and get back the new space id on success
    /// </summary>
    /// <param name="roomId"></param>
    /// <param name="requestData"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task<CommIdResult> PostRoomCopyAsync(string roomId, CopyRoomRequest requestData)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("PostRoomCopy: roomId cannot be null or empty.");
        // Cloning can take much longer than ordinary calls, so the timeout is raised to 60 000 ms.
        return RestQueryCommon.DoJsonPost<CopyRoomRequest, CommIdResult>(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/clone", requestData, null, 60_000);
    }

    /// <summary>
    /// templatize a space and get back the new templatize space id on success
    /// </summary>
    /// <param name="roomId"></param>
    /// <param name="requestData"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task<CommIdResult> PostRoomTemplatizeAsync(string roomId, TemplatizeRoomRequest requestData)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("PostRoomTemplatize: roomId cannot be null or empty.");
        // Templatizing copies the room like a clone does, so it gets the same 60 000 ms timeout.
        return RestQueryCommon.DoJsonPost<TemplatizeRoomRequest, CommIdResult>(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/templatize", requestData, null, 60_000);
    }

    /// <summary>
    /// delete a space
    /// </summary>
    /// <param name="roomId"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task DeleteRoomAsync(string roomId)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("DeleteRoom: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonDelete(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId);
    }

    /// <summary>
    /// hide a room for the current user
    /// </summary>
    /// <param name="roomId"></param>
    /// <exception cref="ArgumentException"></exception>
    /// <returns></returns>
    public Task PostHideRoomAsync(string roomId)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("PostHideRoom: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonPost(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/hide");
    }

    /// <summary>
    /// unhide a room for the current user
    /// </summary>
    /// <param name="roomId"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    public Task PostUnhideRoomAsync(string roomId)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("PostUnhideRoom: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonPost(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/unhide");
    }

    /// <summary>
    /// Leave a room
    /// </summary>
    /// <param name="roomId"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="Exception"></exception>
    public Task PostLeaveRoomAsync (string roomId) {
        if (string.IsNullOrWhiteSpace (roomId)) throw new ArgumentException ("PostLeaveRoom: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonPost (nri, e, "/" + e.ApiPath () + "/rooms/" + roomId + "/leave");
    }

    /// <summary>
    /// update self member metadata
    /// </summary>
    /// <param name="roomId"></param>
    /// <param name="req"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task PatchUpdateRoomSelfMemberMetadata(string roomId, UpdateRoomMemberMetadataRequest req)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("PatchUpdateRoomSelfMemberMetadata: roomId cannot be null or empty.");
        // PATCH sends only the fields of UpdateRoomMemberMetadataRequest. Its nullable members let
        // unset values be left as null.
        return RestQueryCommon.DoJsonPatch(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/member", req);
    }

    /// <summary>
    /// update members and their roles for a specific room
    /// </summary>
    /// <param name="roomId"></param>
    /// <param name="req"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task UpdateMemberRolesAsync(string roomId, UpdateMemberRolesRequest req) {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("UpdateMemberRolesAsync: roomId cannot be null or empty.");
        // Uses PUT on the same "/members" path that PostMemberInviteAsync POSTs to and
        // RemoveUserFromRoomAsync DELETEs from. The HTTP method alone picks which action happens.
        return RestQueryCommon.DoJsonPut (nri, e, "/" + e.ApiPath () + "/rooms/" + roomId + "/members", req);
    }


    /// <summary>
    /// get a user's rooms
    /// </summary>
    /// <returns></returns>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task<RoomMetadataRest[]> GetUserRoomsAsync()
    {
        return RestQueryCommon.DoJsonGet<RoomMetadataRest[]>(nri, e, "/" + e.ApiPath() + "/rooms");
    }

    /// <summary>
    /// Get user profile information and full list of room information
    /// </summary>
    /// <returns></returns>
    /// <exception cref="Exception"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    public async Task<UserRoomsInfoRest> GetUserFullRoomsAndInvitesInfoAsync()
    {
        // The user client shares this instance's endpoint and network implementation, so both
        // requests use the same session.
        var userCom = new RestUserCommunication(e, nri);
        var result = new UserRoomsInfoRest()
        {
            userProfile = await userCom.GetUserProfileAsync(),
            rooms = await GetUserRoomsAsync()
        };

        return result;
    }

    /// <summary>
    /// Get user's spaceId from join code.  Instead of going spaceId->joinCode we do joinCode->spaceId just to keep the path calls simple. 
    /// </summary>
    /// <param name="joinId"></param>
    /// <returns>
    /// string spaceId
    /// </returns>
    /// <exception cref="Exception"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    public Task<RoomIdResp> GetJoinConfigSpaceId(string joinId)
    {
        // joinId is not validated. A null id requests "/join-metadata/" with nothing after it.
        return RestQueryCommon.DoJsonGet<RoomIdResp>(nri, e, "/" + e.ApiPath() + "/join-metadata/" + joinId);
    }

    /// <summary>
    /// Get user's spaceId from join code.  Instead of going spaceId->joinCode we do joinCode->spaceId just to keep the path calls simple. 
    /// </summary>
    public async Task<string> GetSpaceIdFromJoinCodeAsync(string joinId)
    {
        var result = await GetJoinConfigSpaceId(joinId);
        // Returns null when the response has no room field. A failed request throws instead.
        return result.room;
    }

    public class InviteUserRequest
    {
        public Invitee[] invitees;
        public string message;

        public class Invitee
        {
            public string email;
            /// <summary>
            /// Defaults to an empty array rather than null, so a missing value is sent as "[]" and
            /// not as null.
            /// </summary>
            public string[] roles = Array.Empty<string>(); //optional - frontend should not include roles
        }
    }
 
    public class InviteMemberRequest
    {
        public Member[] members;

        public class Member
        {
            public string userId;
            /// <summary>
            /// Defaults to an empty array rather than null, for the same reason as Invitee.roles.
            /// </summary>
            public string[] roles = Array.Empty<string>(); //optional - frontend should not include roles
        }
    }

    /// <summary>
    /// Invite a user to an existing room.
    /// </summary>
    /// <param name="roomId"></param>
    /// <param name="requestData"></param>
    /// <returns></returns>
    /// <exception cref="ArgumentException"></exception>
    /// <exception cref="HttpStatusCodeException"></exception>
    /// <exception cref="Exception"></exception>
    public Task PostInviteAsync(string roomId, InviteUserRequest requestData)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("PostInvite: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonPost(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/invite", requestData);
    }

    public Task PostMemberInviteAsync(string roomId, InviteMemberRequest requestData)
    {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("PostInvite: roomId cannot be null or empty.");
        return RestQueryCommon.DoJsonPost(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/members", requestData);
    }

    public class RemoveUserFromRoomRequest {
        public string[] userIds;
    }

    public Task RemoveUserFromRoomAsync (string roomId, RemoveUserFromRoomRequest requestData) {
        if (string.IsNullOrWhiteSpace(roomId)) throw new ArgumentException("RemoveUserFromRoom: roomId cannot be null or empty.");
        // The user ids are sent as a body on the DELETE request. Some HTTP proxies and servers
        // ignore or reject a DELETE body.
        return RestQueryCommon.DoJsonDelete(nri, e, "/" + e.ApiPath() + "/rooms/" + roomId + "/members", requestData);
    }

    public class UploadRoomThumbnailRequest : IToQueryString
    {
        public string filename;

        public string ToQueryString()
        {
            // An empty or whitespace filename yields an empty query string, so no "filename="
            // parameter is sent. Escaping keeps spaces, ampersands and similar characters from
            // breaking the query, for example "a b.png" becomes "filename=a%20b.png".
            return string.IsNullOrWhiteSpace(filename) ? "" : ("filename=" + Uri.EscapeDataString(filename));
        }
    }

    /// <summary>
    /// Upload a thumbnail image
    /// </summary>
    /// <param name="roomId"></param>
    /// <param name="dataStream"></param>
    /// <param name="closeStream"></param>
    /// <param name="req"></param>
    /// <param name="pf"></param>
    /// <returns></returns>
    public Task PostUploadRoomThumbnail(string roomId, Stream dataStream, bool closeStream, UploadRoomThumbnailRequest req = null, IProcessFeedback pf = null)
    {
        // The path here is hard-coded as "/api/rooms/..." rather than built from e.ApiPath(), so
        // it only matches the other calls while ApiPath returns "api". The int.MaxValue timeout
        // lets large uploads run as long as they need. roomId is not checked here, so a null id
        // produces "/api/rooms//thumbnail".
        return RestQueryCommon.DoQueryAndDataPost(nri, e, "/api/rooms/" + roomId + "/thumbnail", req, dataStream, closeStream, pf, int.MaxValue);
    }

    /// <summary>
    /// Set this room as the default room for the logged in user
    /// </summary>
    /// <returns></returns>
    public Task PutRoomAsDefaultAsync(string roomId)
    {
        // roomId is not checked in any of the four default-room calls. A null id ends the path at
        // "/defaultroom/".
        return RestQueryCommon.DoJsonPut(nri, e, "/" + e.ApiPath() + "/user/defaultroom/" + roomId);
    }

    /// <summary>
    /// Set this room as the default room for the logged in user's customer
    /// </summary>
    /// <returns></returns>
    public Task PutRoomAsCustomerDefaultAsync(string roomId)
    {
        return RestQueryCommon.DoJsonPut(nri, e, "/" + e.ApiPath() + "/customer/defaultroom/" + roomId);
    }

    /// <summary>
    /// Unset this room as the default room for the logged in user
    /// </summary>
    /// <returns></returns>
    public Task DeleteRoomAsDefaultAsync(string roomId)
    {
        return RestQueryCommon.DoJsonDelete(nri, e, "/" + e.ApiPath() + "/user/defaultroom/" + roomId);
    }

    /// <summary>
    /// Unset this room as the default room for the logged in user's customer
    /// </summary>
    /// <returns></returns>
    public Task DeleteRoomAsCustomerDefaultAsync(string roomId)
    {
        return RestQueryCommon.DoJsonDelete(nri, e, "/" + e.ApiPath() + "/customer/defaultroom/" + roomId);
    }
}
