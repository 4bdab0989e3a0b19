using Velletra.Comm.Comm.Communications;
using Velletra.Comm.Comm.Config;
using Google.Protobuf;
using System.Net.Http;

namespace Velletra.Comm.Comm.RestApi
{
    public partial class RestWorkCommunication
    {
        /// <summary>
        /// Represents a request to upload an asset associated with a canonical ID using Canonical.
        /// </summary>
        public class UploadObjectCanonicalRequest
        {
            /// <summary>
            /// The name of the asset.
            /// </summary>
            public string name;
            /// <summary>
            /// The data associated with the asset.
            /// </summary>
            public byte[] data;
        }

        /// <summary>
        /// Represents a request to upload an asset within a rig.
        /// </summary>
        public class UploadObjectAssetRequest
        {
            /// <summary>
            /// Access the file
            /// </summary>
            public string file;
        }

        /// <summary>
        /// Represents a json structure for partial classes within Rest Work Communication
        /// </summary>
        public class ActualLoginRequestWork
        {
            /// <summary>
            /// Data within the Session Token
            /// </summary>
            /// <remarks>
            /// This is the a session token received from the authentication endpoint e.g. from
            /// the output to Solidus Auth POST auth/login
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

            /// <summary>
            /// The desired ID of the avatar which might be used for this communication
            /// </summary>
            /// <remarks>
            /// This is typically controllable by the host to select the type of content that is used to represent the current user
            /// </remarks>
            public string avatar;
            /// <summary>
            /// Avatar representation type 
            /// </summary>
            /// <remarks>
            /// Typically this is used to represent the URL from which the avatar was downloaded.
            /// </remarks>
            public string avatarRepresentationType;
        }
    }
}
