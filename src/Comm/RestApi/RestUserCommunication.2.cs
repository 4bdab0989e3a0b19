using Velletra.Comm.Comm.Communications;
using Velletra.Comm.Common;
using System;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Handles Rest Communication related to User Actions
    /// </summary>
    public partial class RestUserCommunication
    {
        /// <summary>
        /// Data structure for SSO Login Request 
        /// </summary>
        public class LoginRequest
        {
            /// <summary>
            /// Type of the payload being sent
            /// </summary>
            public string payloadType;

            /// <summary>
            /// Provider of the Login
            /// </summary>
            public string provider;
        }

        /// <summary>
        /// Data Structure for SSO Login Actual Login
        /// </summary>
        /// <remarks>
        /// Data within a login request
        /// </remarks>
        public class ActualLoginRequest
        {
            /// <summary>
            /// Session Token data
            /// </summary>
            /// <remarks>
            /// This is the session token received, presumably from the response to the prior
            /// request (to LoginRequest, for SSO login on port 2096)
            /// </remarks>
            public string sessionToken;

            /// <summary>
            /// Provider data
            /// </summary>
            /// <remarks>
            /// This is a value intentionally left blank, don't change this unless you are a wise and 
            /// all-knowing server developer, and then don't change it anyway because they will know better
            /// </remarks>
            public string provider;

            /// <summary>
            /// Server Key Data
            /// </summary>
            /// <remarks>
            /// The server key is usually fixed to a long GUID string and is usually hardcoded in sample apps
            /// This is basically a way of sanity checking a prospective client so we know it is allowed to
            /// connect to a server.
            /// </remarks>
            public string serverKey;
        }

        /// <summary> 
        /// Stores the Guest Tokens
        /// </summary>
        /// <remarks>
        /// Note that the guest Id IS NOT the unique ID. It is a label defined by the admin e.g. guest-14. 
        /// The client does not change this class in any way, it is purely informational.
        /// </remarks>
        public class GuestTokenResult
        {
            /// <summary>
            /// The Id of the guest being tokenized
            /// </summary>
            public string id;
            /// <summary>
            /// The JWT Auth Token of the guest being tokenized
            /// </summary>
            public string token;
        }

        /// <summary>
        /// Stores the Guest Tokens
        /// </summary>
        /// <remarks>
        /// Note that the guest Id IS NOT a unique ID. It is a label defined by the admin e.g. guest-14. 
        /// The client does not change this class in any way, it is purely informational.
        /// </remarks>
        public class GuestRegistrationTokenResult
        {
            /// <summary>
            /// The unique ID of the guest registration
            /// </summary>
            public string registrationId;
            /// <summary>
            /// The Id of the guest being tokenized
            /// </summary>
            public string id;
            /// <summary>
            /// The token of the guest being tokenized
            /// </summary>
            public string token;
            /// <summary>
            /// Stores the remaining reuse number
            /// </summary>
            public int remainingReuse;
            /// <summary>
            /// Stores the expiration date of the guest
            /// </summary>
            public string expiration;
        }

        /// <summary>
        /// Represents response data for listing roles.
        /// </summary>
        public class ListRolesResponse
        {
            /// <summary>
            /// Gets or sets the room IDs.
            /// </summary>
            public string roomId;
            /// <summary>
            /// Gets or sets the roles.
            /// </summary>
            public string[] roles;
        }

        /// <summary>
        /// Represents a request to update user metadata.
        /// </summary>
        public class UpdateUserMetadataRequest
        {
            /// <summary>
            /// Gets or sets the new email of the user.
            /// </summary>
            public string? email { get; set; }

            /// <summary>
            /// Gets or sets the new first name of the user.
            /// </summary>
            public string? firstname { get; set; }

            /// <summary>
            /// Gets or sets the new last name of the user.
            /// </summary>
            public string? lastname { get; set; }

            /// <summary>
            /// Gets or sets the new position of the user.
            /// </summary>
            public string? position { get; set; }
        }

        /// <summary>
        /// Represents a request to delete user metadata.
        /// </summary>
        public class DeleteUserMetadataRequest
        {
            /// <summary>
            /// Gets or sets the reason for deleting the user.
            /// </summary>
            public string? reason { get; set; }
        }

        /// <summary>
        /// Data definition for sign up request
        /// </summary>
        public class SignupRequest
        {
            /// <summary>
            /// Data within the First Name
            /// </summary>
            public string firstname;
            /// <summary>
            /// Data within the Last Name
            /// </summary>
            public string lastname;
            /// <summary>
            /// Data within the Invite Token
            /// </summary>
            public string inviteToken;
            /// <summary>
            /// Data within the Email of the New User
            /// </summary>
            public string email;
        }

        /// <summary>
        /// Data Structure representing an Instant Link Info
        /// </summary>
        public class InstantLinkInfo
        {
            /// <summary>
            /// Data within the Instant Link
            /// </summary>
            public string link;
            /// <summary>
            /// Data within the Instant Link Code
            /// </summary>
            public string linkCode;
            /// <summary>
            /// Data within the Instant Link Created UTC
            /// </summary>
            public string createdUtc;
        }

        /// <summary>
        /// Represents a request to change a user's password.
        /// </summary>
        public class UserPasswordChangeRequest
        {
            /// <summary>
            /// Gets or sets the current password of the user.
            /// </summary>
            public string? currentPassword { get; set; }

            /// <summary>
            /// Gets or sets the new password to be set for the user.
            /// </summary>
            public string? newPassword { get; set; }
        }
    }

    /// <summary>
    /// Stores users login token
    /// </summary>
    public class TokenResult
    {
        /// <summary>
        /// Stores the users session token
        /// </summary>
        public string token;
    }

    /// <summary>
    /// Stores the common ID between result communication
    /// </summary>
    public class CommIdResult {
        /// <summary>
        /// Stores the unique user Id
        /// </summary>
        public string userId;
    }
}
