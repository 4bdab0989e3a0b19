using Velletra.Comm.Common;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Handles administrative communication with the server.
    /// </summary>
    public class RestAdminCommunication
    {
        /// <summary>
        /// Handles all requests to Admin Login Rest Endpoint
        /// </summary>
        public class AdminApiKeyLoginRequest
        {
            /// <summary>
            /// Data within the Password
            /// </summary>
            public string password;
        }

        /// <summary> 
        /// Data Structure for Admin Login Request 
        /// </summary>
        public class AdminLoginRequest
        {
            /// <summary>
            /// Data within the Password
            /// </summary>
            public string password;
        }

        /// <summary> 
        /// Data Structure for Admin Room Update Metadata Request 
        /// </summary>
        public class UpdateRoomMetadataRequest
        {
            /// <summary>
            /// Data within the Room Name
            /// </summary>
            public string? name;

            /// <summary>
            /// Data within the Room Description
            /// </summary>
            public string? description;

            /// <summary>
            /// Data within the Room Access
            /// </summary>
            public string? roomAccess;

            /// <summary>
            /// Data within the Room Access
            /// </summary>
            public string? thumbnailContentUrl;

            /// <summary>
            /// Data within the Room Keywords
            /// </summary>
            public string[]? keywords;
        }

        /// <summary> 
        /// Admin User Change Password Request 
        /// </summary>
        public class PasswordChangeRequest
        {
            /// <summary>
            /// Email of the Account to change password for
            /// </summary>
            public string email;

            /// <summary>
            /// The new password.
            /// </summary>
            public string password;
        }

        /// <summary>
        /// Represents a request to patch the metadata of an object for admin purposes.
        /// </summary>
        public class PatchObjectMetadataRequestAdmin
        {
            /// <summary>
            /// Gets or sets the content key to include in the metadata for the object being patched.
            /// </summary>
            public string? contentKey { get; set; }

            /// <summary>
            /// Gets or sets the array of keywords to add to the object's metadata.
            /// </summary>
            public string[]? addKeywords { get; set; }

            /// <summary>
            /// Gets or sets the array of keywords to remove from the object's metadata.
            /// </summary>
            public string[]? removeKeywords { get; set; }
        } 

        /// <summary>
        /// Admin Room Thumbnail Assignment
        /// </summary>
        public class RoomThumbnailAssignment
        {
            /// <summary>
            /// Data within the Room Thumbnail Content Key
            /// </summary>
            public string? thumbnailContentUrl;
        }

        /// <summary> 
        /// Data Structure for Admin Login Actual Login Request 
        /// </summary>
        public class AdminActualLoginRequest
        {
            /// <summary>
            /// Data within the Session Token
            /// </summary>
            /// <remarks>
            /// This is the a session token received from the authentication endpoint.
            /// </remarks>
            public string sessionToken;

            /// <summary>
            /// Data within the Server Key
            /// </summary>
            /// <remarks>
            /// The server key is usually fixed to a long GUID string and is usually hardcoded in sample apps
            /// This is basically a way of sanity checking a prospective client so we know it is allowed to
            /// connect to a server.
            /// </remarks>
            public string serverKey;
        }
    }
}
