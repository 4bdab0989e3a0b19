/*
 * Declares user and guest paths plus the JSON shapes for login, signup, single sign-on, guest
 * login and registration, invite links, role lists and user metadata. LoginRequest is the root of
 * a chain: ActualLoginRequest extends it, and the admin and work login requests in
 * RestAdminCommunication and RestWorkCommunication extend those. A field added to LoginRequest
 * therefore appears in all of their JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// User-specific:  Use these verbs for your very own server to set, query, and update your own user information
    /// Access to guest-account creation, starting, finishing, and deleting.
    /// </summary>
    public partial class RestUserCommunication
    {
        public static string PathUser => "user/";
        public static string PathGuest => "guest/";
        public static string PathGuestAccount => PathGuest + "account/";

        public class LoginRequest
        {
            public string appId { get; set; }
            public string password { get; set; }
            /// <summary>
            /// Non-nullable, so it is always sent and reads as false when missing.
            /// </summary>
            public bool rememberMe { get; set; }
            public string email { get; set; }
            public string userName { get; set; }
        }

        public class ActualLoginRequest : LoginRequest
        {
            /// <summary>
            /// These three names are PascalCase, unlike the rest, and are written exactly so, while
            /// reading matches any case. With the defaults, a plain login sends UseOidc as false
            /// and RedirectUri and Domain as null.
            /// </summary>
            public bool UseOidc { get; set; } = false;
            public string RedirectUri { get; set; } = null;
            public string Domain { get; set; } = null;
        }

        public class SignupRequest
        {
            public string appId { get; set; }
            public string email { get; set; }

            public string password { get; set; }
            public string name { get; set; }
        }
        public class SsoLoginRequest
        {
            public string codeMethod { get; set; }
            public string returnUrl { get; set; }
        }

        public class GuestLoginRequest
        {
            public string id { get; set; }
        }

        public class GuestTokenResult : TokenResult
        {
            /// <summary>
            /// Non-nullable DateTime, so a response without this field reads as DateTime.MinValue
            /// rather than null.
            /// </summary>
            public DateTime expirationDateUtc { get; set; }
        }

        public class GuestRegistrationRequest
        {
            public string firstName { get; set; }
            public string lastName { get; set; }
            public string email { get; set; }
            public string zip { get; set; }
        }

        public class GuestRegistrationTokenResult : TokenResult
        {
            /// <summary>
            /// Adds one flag to the inherited tokenData, and a missing flag reads as false.
            /// </summary>
            public bool homeRegionFound { get; set; }
        }

        //-------------------- Additional structures for User REST Responses

        // The invite link returned from the create guest call
        public class InstantLinkInfo
        {
            public string guestId { get; set; }
            public string linkContext { get; set; }

            /// <summary>
            /// "Room" this guest will be a part of once they log in
            /// </summary>
            public string roomJoinCode { get; set; }

            /// <summary>
            /// Deserialized from a JSON string into a Uri object rather than kept as text.
            /// </summary>
            public Uri redirectUrl { get; set; }
        }

        public class ListRolesResponse
        {
            /// <summary>
            /// Each role list stays null when the response omits it, which is distinct from an
            /// empty list.
            /// </summary>
            public List<string> presenters { get; set; }
            public List<string> owners { get; set; }
            public List<string> editors { get; set; }
            public List<string> attendees { get; set; }
        }

        public class UpdateUserMetadataRequest
        {
            public string metadata { get; set; }
        }

        /// <summary>
        /// Carries the same single metadata string as UpdateUserMetadataRequest, but as a separate
        /// type.
        /// </summary>
        public class DeleteUserMetadataRequest
        {
            public string metadata { get; set; }
        }
    }
}
