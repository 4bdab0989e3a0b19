/// <summary>
/// Used for making REST queries against the server for user-centric stuff
/// </summary>

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using Velletra.Base.ProcessSys;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Every call builds its path from e.ApiPath() and sends it through RestQueryCommon using nri.
    /// </summary>
    public class RestUserCommunication
    {
        /// <summary>
        /// Thrown by PostLocalAccountLoginAsync when the server answers 401 "TokenRequired". The
        /// throw site sets MfaMethod from the server's additionalData.
        /// </summary>
        public class VelletraAuthMfaTokenRequiredException : Exception
        {
			public string MfaMethod { get; set; }

			public VelletraAuthMfaTokenRequiredException(string msg, string mfamethod, Exception inner = null) : base(msg, inner)
            {
            }
        }
        /// <summary>
        /// Thrown by PostLocalAccountLoginAsync on a 403 "MfaSetupRequired". ExtraInfo carries the
        /// server's additionalData.
        /// </summary>
        public class VelletraAuthMfaSetupRequiredException : Exception
        {
            public string ExtraInfo {get;set;}

            public VelletraAuthMfaSetupRequiredException(string msg, Exception inner = null): base(msg, inner)
            {
            }
        }

        /// <summary>
        /// JSON body posted as is to /signup.
        /// </summary>
        public class SignupRequest
        {
            public string email;
            public string password;

            public string screenName;
            public string firstName;
            public string lastName;
            public string position;
        }


		/// <summary>
		/// Single body shape posted to /login for both the local and the api-key logins. Fields
		/// that a method does not use are left null.
		/// </summary>
		public class ActualLoginRequest
		{
			public string method;   // "local", "sso", or "api-key."  Leave blank to default to local
			public string email;    // only used with method == "local" or "sso"
			public string password; // only used with method == "local"
			public string mfaToken;	// used with method == "local"
			public string accessKey;  // only used with method == "api-key"
			public string accessToken;  // only used with method == "api-key"
			public int? tokenTtl; // only used with method == "api-key"
		}
		/// <summary>
		/// Caller-facing input for local login. PostLocalAccountLoginAsync copies it into an
		/// ActualLoginRequest and leaves method unset.
		/// </summary>
		public class LoginRequest
        {
            public string email;
            public string password;
            public string mfaToken;
        }

        /// <summary>
        /// Copied into an ActualLoginRequest with method "api-key".
        /// </summary>
        public class ApiKeyLoginRequest
        {
            public string accessKey;
            public string accessToken;
            public int? tokenTtl;
        }

        /// <summary>
        /// Posted unchanged to /token-login.
        /// </summary>
        public class SsoLoginRequest
        {
			public string method;	// "token"
			public string email;
            public string token;
        }

        /// <summary>
        /// Body shared by the join-code and instant-link join calls.
        /// </summary>
        public class GuestLoginRequest
        {
            public string email;
            public string screenName;
            public string ssoToken;
        }

        public class GuestJoinCodeRoomInfo
        {
            public string id;
            public string name;
        }

        /// <summary>
        /// Response of both join calls.
        /// </summary>
        public class GuestTokenResult
        {
            public GuestJoinCodeRoomInfo room;
            public string id;
            public string domain;
            public string token;
            public DateTime expiresAt;
            public string userId;
        }

		/// <summary>
		/// Body posted to /registration/guest.
		/// </summary>
		public class GuestRegistrationRequest
		{
			public DateTime expires;
			public string screenName;
		}

		public class GuestRegistrationTokenResult
		{
			public DateTime expires;
			public string token;
		}

		/// <summary>
		/// Returned by GetInstantLinkInfo.
		/// </summary>
		public class InstantLinkInfo
		{
			public string id;
			public InstantLinkRoomInfo room;
		}

		public class InstantLinkRoomInfo
		{
			public string id;
			public string name;
		}

		/// <summary>
		/// Uses FrameworkNetworkRequestImplementation for the HTTP calls.
		/// </summary>
		public RestUserCommunication(Velletra.Comm.RestApiEndpoint endpoint)
        {
            e = endpoint;
			nri = new FrameworkNetworkRequestImplementation();
        }

		public RestUserCommunication(Velletra.Comm.RestApiEndpoint endpoint, INetworkRequestImplementation nri)
		{
			e = endpoint;
			// Stores nri exactly as given. Unlike RestRoomDataCommunicationV2, a null here is not
			// replaced with a default.
			this.nri = nri;
		}

		private readonly Velletra.Comm.RestApiEndpoint e;
		private readonly INetworkRequestImplementation nri;

		public Task<CommIdResult> PostLocalAccountSignupAsync(SignupRequest signup)
        {
			return RestQueryCommon.DoJsonPost<SignupRequest, CommIdResult>(nri, e, "/" + e.ApiPath() + "/signup", signup);
        }
        
        //Note this can throw a VelletraAuthMfaSetupRequiredException or VelletraAuthMfaTokenRequiredException
        public async Task<TokenResult> PostLocalAccountLoginAsync(LoginRequest signup)
        {
            // Copies the caller's fields into the shared /login body. method stays null, and an
            // empty mfaToken becomes null, so an empty code is sent as no code.
            var aLr = new ActualLoginRequest();
            aLr.email = signup.email;
            aLr.password = signup.password;
            aLr.mfaToken = signup.mfaToken;
            if (aLr.mfaToken == "")
                aLr.mfaToken = null;

            try
            {
                return await RestQueryCommon.DoJsonPost<ActualLoginRequest, TokenResult>(nri, e, "/" + e.ApiPath() + "/login", aLr);
            }
			catch (ErrorInfo ei)
            {
                // Converts two server errors into typed exceptions that keep ei as the inner
                // exception. For 401 "TokenRequired", the hint depends on additionalData. If it
                // contains "email", the message reads "An MFA token is required to login. A code
                // has been sent to your email." If it contains "one-time password app", the hint
                // asks for the app's code. Otherwise there is no hint. Every other ErrorInfo is
                // rethrown with throw;, which keeps its stack trace.
                if (ei.status == 401 && ei.code == "TokenRequired")
                {
                    var userHint = "";
                    if (ei.additionalData.ToLowerInvariant().Contains("email"))
                    {
                        userHint = "A code has been sent to your " + ei.additionalData + ".";
                    }
                    else if (ei.additionalData.ToLowerInvariant().Contains("one-time password app"))
                    {
                        userHint = "Enter the code from your " + ei.additionalData;
                    }

					throw new VelletraAuthMfaTokenRequiredException($"An MFA token is required to login. {userHint}", ei.additionalData, ei) { MfaMethod = ei.additionalData };
                }
                else if (ei.status == 403 && ei.code == "MfaSetupRequired")
                {
                    throw new VelletraAuthMfaSetupRequiredException("Your admin has required you to setup Multi-Factor Authentication to continue.", ei) { ExtraInfo = ei.additionalData };
                }
                throw;
            }
        }

        public Task<TokenResult> PostApiKeyLoginAsync(ApiKeyLoginRequest signup)
        {
			// Reuses the /login endpoint, marking the body as an api-key login and leaving email
			// and password null.
			var aLr = new ActualLoginRequest();
			aLr.method = "api-key";
			aLr.accessKey = signup.accessKey;
			aLr.accessToken = signup.accessToken;
			aLr.tokenTtl = signup.tokenTtl;

			return RestQueryCommon.DoJsonPost<ActualLoginRequest, TokenResult>(nri, e, "/" + e.ApiPath() + "/login", aLr);
        }

        public Task<TokenResult> PostSsoAccountLoginAsync(SsoLoginRequest signup)
        {
            return RestQueryCommon.DoJsonPost<SsoLoginRequest, TokenResult>(nri, e, "/" + e.ApiPath() + "/token-login", signup);
        }

		/// <summary>
		/// Posts with no body, and the token becomes the last path segment.
		/// </summary>
		public Task<TokenResult> PostSsoTokenAccountLoginAsync(string token)
		{
			return RestQueryCommon.DoJsonPost<TokenResult>(nri, e, "/" + e.ApiPath() + "/sso/" + token);
		}

		/// <summary>
		/// Posts with no body to /sso/token, and the result comes back as a TokenResult.
		/// </summary>
		public Task<TokenResult> PostCreateSsoToken()
		{
			return RestQueryCommon.DoJsonPost<TokenResult>(nri, e, "/" + e.ApiPath() + "/sso/token");
		}

		public Task<GuestTokenResult> PostGuestAccountLoginAsync(string joinCode, GuestLoginRequest signup)
        {
            // joinCode is placed directly into the path as /join-codes/{joinCode}/join.
            return RestQueryCommon.DoJsonPost<GuestLoginRequest, GuestTokenResult>(nri, e, "/" + e.ApiPath() + "/join-codes/" + joinCode + "/join", signup);
        }

        public Task<GuestRegistrationTokenResult> PostGuestRegistrationAsync(GuestRegistrationRequest signup)
        {
            return RestQueryCommon.DoJsonPost<GuestRegistrationRequest, GuestRegistrationTokenResult>(nri, e, "/" + e.ApiPath() + "/registration/guest", signup);
        }


		public Task<InstantLinkInfo> GetInstantLinkInfo(string instantLinkFriendlyName)
		{
			return RestQueryCommon.DoJsonGet<InstantLinkInfo>(nri, e, $"/{e.ApiPath()}/instant-links/{instantLinkFriendlyName}");
		}

		public Task<GuestTokenResult> PostInstantLinkLoginAsync(string joinCode, GuestLoginRequest signup)
		{
			// Same body and result types as the join-code login, but posted under
			// /instant-links/{joinCode}/join.
			return RestQueryCommon.DoJsonPost<GuestLoginRequest, GuestTokenResult>(nri, e, "/" + e.ApiPath() + "/instant-links/" + joinCode + "/join", signup);
		}
		
		/// <summary>
		/// The query always includes customerDomain and client=native, and roomId is added only
		/// when it is non-null. For example, ("x", "r1") requests
		/// "…/sso/saml2?customerDomain=x&amp;client=native&amp;roomId=r1".
		/// </summary>
		public Task<string> GetSsoUrlAsync(string customerDomain, string roomId = null)
        {
            var roomIdStr = "";
            if (roomId != null)
            {
                roomIdStr = "&roomId=" + roomId;
            }
            return RestQueryCommon.DoJsonGet<string>(nri, e, "/" + e.ApiPath() + "/sso/saml2?customerDomain=" + customerDomain + "&client=native" + roomIdStr);
        }

        public Task<PaginatedResponse<UserProfileInfoRest>> GetUserProfilesAsync(PaginatedRequest req)
        {
            // req.ToQueryString() is appended after a literal "?".
            return RestQueryCommon.DoJsonGet<PaginatedResponse<UserProfileInfoRest>>(nri, e, "/" + e.ApiPath() + "/users?" + req.ToQueryString());
        }


        /// <summary>
        /// Collects every user profile into one list by walking the pages through
        /// AccrueAllUserProfiles, starting at page 1.
        /// </summary>
        public async Task<List<UserProfileInfoRest>> GetAllUserProfilesAsync()
        {
            var soFar = new List<UserProfileInfoRest>();
            await AccrueAllUserProfiles(1, soFar);
            return soFar;
        }

        /// <summary>
        /// Fetches one page of 100 profiles sorted by email, appends its docs to soFar, and
        /// recurses while result.pages is greater than the current page. For example, pages = 3
        /// gives three requests, for pages 1, 2 and 3. If pages is 0 or 1, only one request is
        /// made.
        /// </summary>
        private async Task AccrueAllUserProfiles(int page, List<UserProfileInfoRest> soFar)
        {
            var req = new PaginatedRequest();
            req.page = page;
            req.sortBy = "email";
            req.limit = 100; 
            var result = await GetUserProfilesAsync(req);

            soFar.AddRange(result.docs);

            if (result.pages > page)
            {
                // More pages of profiles, go grab some more.
                await AccrueAllUserProfiles(page + 1, soFar);
            }
        }

        /// <summary>
        /// Without an id, the request returns the calling user's own profile from /profile.
        /// </summary>
        public Task<UserProfileInfoRest> GetUserProfileAsync() => RestQueryCommon.DoJsonGet<UserProfileInfoRest>(nri, e, "/" + e.ApiPath() + "/profile");

        public Task<UserProfileInfoRest> GetUserProfileAsync(string id) => RestQueryCommon.DoJsonGet<UserProfileInfoRest>(nri, e, "/" + e.ApiPath() + "/profile/" + id);


		/// <summary>
		/// Updates a user's profile with the provided information. This will not update an image
		/// </summary>
		/// <param name="profilePatch"></param>
		/// <returns></returns>
        public Task UpdateUserProfileAsync(UserProfileInfoRest profilePatch) => RestQueryCommon.DoJsonPut(nri, e, "/" + e.ApiPath() + "/profile", profilePatch);
        
        /// <summary>
        /// Uploads the image stream to /profile/picture with a 15000 ms timeout. Path.GetFileName
        /// strips any directory, so only the bare name is sent in the query. The caller chooses
        /// whether the stream is closed and may pass progress feedback.
        /// </summary>
        public Task UpdateUserPicture(string newFileName, Stream stream, bool closeStream, IProcessFeedback pf = null)
        {
            return RestQueryCommon.DoQueryAndDataPost(nri, e, "/" + e.ApiPath() + "/profile/picture",
                new SimpleUploadReq() { fileName = Path.GetFileName(newFileName) }, stream, closeStream, pf, 15000);
        }
        /// <summary>
        /// Same endpoint as UpdateUserPicture, but the stream is always closed, no feedback is
        /// passed and the timeout is 30000 ms.
        /// </summary>
        public Task PostProfilePic(string fileName, Stream stream)
        {
			return RestQueryCommon.DoQueryAndDataPost(nri, e, "/" + e.ApiPath() + "/profile/picture",
				new SimpleUploadReq { fileName = Path.GetFileName(fileName) }, stream, true, null, 30000);
        }

        internal class SimpleUploadReq : IToQueryString
        {
            public string fileName;

            /// <summary>
            /// Uri.EscapeDataString escapes every reserved character, so "my pic.png" becomes
            /// "filename=my%20pic.png".
            /// </summary>
            public string ToQueryString()
            {
                StringBuilder queryString = new StringBuilder();
                queryString.Append("filename=" + Uri.EscapeDataString(fileName));
                return queryString.ToString();
            }
        }

        public class UserPasswordChangeRequest
        {
            public string currentPassword;
            public string newPassword;
        }

        public Task UpdateUserPasswordAsync(UserPasswordChangeRequest changeReq)
        {
            return RestQueryCommon.DoJsonPut<UserPasswordChangeRequest>(nri, e, "/" + e.ApiPath() + "/profile/password", changeReq);
        }

		#region roles

		/// <summary>
		/// Role entry returned inside ListRolesResponse. The RoleApplication_ constants hold fixed
		/// application name strings.
		/// </summary>
		public class RoleRest
		{
			public const string RoleApplication_ApiKeys = "apikeys";
			public const string RoleApplication_Guests = "geusts";
			public const string RoleApplication_InstantLinks = "instant-links";
			public const string RoleApplication_RoomMembers = "room-members";
			public const string RoleApplication_RoomScripts = "room-scripts";
			public const string RoleApplication_System = "system";
			public const string RoleApplication_Users = "users";

			public string[] applications;
			public string customerId;
			public string description;
			public bool enabled;
			public string id;
			public string name;
			public string[] policies;
			public int? level;
			public Dictionary<string, string> tags;
		}

		public class ListRolesResponse
		{
			public RoleRest[] roles;
			public int total;
			public int page;
			public int pages;
		}
		/// <summary>
		/// Sends no paging parameters, so the call returns a single ListRolesResponse holding
		/// whatever page the server defaults to.
		/// </summary>
		public Task<ListRolesResponse> GetRolesAsync()
		{
			return RestQueryCommon.DoJsonGet<ListRolesResponse>(nri, e, $"/{e.ApiPath()}/roles");
		}
		#endregion roles

		#region user-metadata

		public class UpdateUserMetadataRequest
		{
			/// <summary>
			/// The dictionary is created non-null, so callers can add entries directly.
			/// </summary>
			public Dictionary<string, string> userMetadata = new Dictionary<string, string>();
		}

		public async Task SetSelfUserMetadataAsync(UpdateUserMetadataRequest req)
		{
			await RestQueryCommon.DoJsonPut<UpdateUserMetadataRequest>(nri, e, $"/{e.ApiPath()}/user/metadata", req);
		}

		public class DeleteUserMetadataRequest
		{
			public string[] keys;
		}

		public async Task DeleteSelfUserMetadataAsync(DeleteUserMetadataRequest req)
		{
			// Sends the keys to remove as the body of a DELETE to /user/metadata.
			await RestQueryCommon.DoJsonDelete(nri, e, $"/{e.ApiPath()}/user/metadata", req);
		}

		#endregion
	}
}
