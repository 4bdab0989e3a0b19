/*
 * Holds one user's profile record, and the serialization context registers it both alone and
 * inside PaginatedResponse pages.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Cached profile information for a given user
    /// </summary>
    public class UserProfileInfoRest
    {
        public string id { get; set; }
        public string appId { get; set; }
        public bool accountCreated { get; set; }
        /// <summary>
        /// Kept as a string rather than an enum, so a value outside the listed ones still reads
        /// without error.
        /// </summary>
        public string authKeyMethodName { get; set; }// : "Unknown | System | APIKey | JsonWebToken",
        public string email { get; set; }
        public bool emailConfirmed { get; set; } // : boolean,
        public string name { get; set; }
        public string username { get; set; }
        public string[] roles { get; set; }//: [ "string" ],
        public string metadata { get; set; }
        /// <summary>
        /// ISO 8601 text like the example parses into DateTime?, and an absent or null value stays
        /// null.
        /// </summary>
        public DateTime? createdAtTimestamp { get; set; }//: "2019-08-24T14:15:22Z",
        public DateTime? updatedAtTimestamp { get; set; }//: "2019-08-24T14:15:22Z"
    }
}
