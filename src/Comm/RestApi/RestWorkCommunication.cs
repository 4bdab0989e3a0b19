using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Take these APIs on a per-Work-group basis with a work-server who has sufficient permissions.
    /// Every API call validates the public keys and "checks signatures" against the explicit work ID specified in messages.
    /// </summary>
    public class RestWorkCommunication
    {
        public static string PathWork => "work/";
        /// <summary>
        /// Used as a format string; the work id is placed in {0}. Example: "abc" gives "work/abc/".
        /// </summary>
        public static string PathPrefixWork => PathWork + "{0}/"; // {0} : work id

        public class UploadObjectCanonicalRequest
        {
            // Send raw JSON of canonical data
            public string raw { get; set; }
        }

        public class UploadObjectAssetRequest
        {
            public string file { get; set; }
        }

        public class ActualLoginRequestWork : RestUserCommunication.ActualLoginRequest
        {
            //Indentifier for the location where the user is browsing.
            public String workId { get; set; } = null;
        }
    }
}
