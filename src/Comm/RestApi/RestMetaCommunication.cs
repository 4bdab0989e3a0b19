using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Get access to high-level data package about the provider of Velletra that you are running on.
    /// Or the basic API-data you need to work with the Velletra Web RTC SDK without Unity.
    /// </summary>
    public partial class RestMetaCommunication
    {
        /// <summary>
        /// CustomerSettings.livekitHost (needed for federation testing)
        /// </summary>
        public class CustomerSettings
        {
            public string livekitHost { get; set; }
        }

        /// <summary>
        /// (1 of the 3) ServerMetadata * AllowedLoginMethods * ProductInfo
        /// </summary>
        public class ServerMetadata
        {
            /// <summary>
            /// Which endpoints are expected to resolve for [JOIN ROOM]
            /// </summary>
            public AllowedLoginMethods allowedLoginMethods { get; set; }

            /// <summary>
            /// The ProductInfo results in a "saas" vendor for any hosted installation
            /// </summary>
            public ProductInfo productInfo { get; set; }

            /// <summary>
            /// The front-end url to where your "main seat" is for singleplayer connecting
            /// </summary>
            public string frontEndUrl { get; set; }
        }

        public class AllowedLoginMethods
        {
            /// <summary>
            /// Comes back as a string, not a flag, unlike guest beside it.
            /// </summary>
            public string jsonwebtoken { get; set; }
            /// <summary>
            /// Nullable, so an absent field stays distinct from false.
            /// </summary>
            public bool? guest { get; set; }
        }

        /// <summary>
        /// (1 of the 3) ServerMetadata * AllowedLoginMethods * ProductInfo
        /// </summary>
        public class ProductInfo
        {
            /// <summary>
            /// The saasapp host is always saas
            /// </summary>
            public string vendor { get; set; }

            /// <summary>
            /// Standalone servers give the account-name
            /// </summary>
            public string tenant { get; set; }

            /// <summary>
            /// Standalone servers give a silly name
            /// </summary>
            public string appName { get; set; }

            /// <summary>
            /// Maybe give a done-out version of the necessary URL for official testing...? (why not take 1 more strain off QA c':)
            /// </summary>
            public string joinUrl { get; set; }

            /// <summary>
            /// an ssoInfo json string of stuff
            /// </summary>
            public string ssoInfo { get; set; }
        }

        public class ExceptionData
        {
            public string description { get; set; }
            /// <summary>
            /// Both a numeric time and an ISO 8601 text form are carried.
            /// </summary>
            public long dateTime { get; set; }
            public string dateTimeIso8601 { get; set; }
            public string exception { get; set; }
            public string exceptionVersion { get; set; }
            public string exceptionTags { get; set; }
            public string exceptionMethod { get; set; }
        }
    }
}
