using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace Velletra.Comm.Comm.RestApi
{
    public class ErrorInfoSerializable
    {
        public string error { get; set; }

        public string message { get; set; }
    }

    public class NilQueryString
    {
    }

    public class TokenResult
    {
        /// <summary>
        /// Guest token types extend this, so renaming tokenData changes every login response.
        /// </summary>
        public string tokenData { get; set; }
    }

    public class PaginatedResponse<T>
    {
        /// <summary>
        /// The list of items returned by the query
        /// </summary>
        public List<T> data { get; set; }

        /// <summary>
        /// The token for fetching the next page
        /// </summary>
        public string next { get; set; }
    }

    /// <summary>
    /// Non-nullable fields always serialize; limit 0 and before=false are sent when not set.
    /// </summary>
    public class KeysetPaginatedRequest
    {
        /// <summary>
        /// Token from previous request
        /// </summary>
        public string after { get; set; }
        /// <summary>
        /// Count results before token going backwards instead of forwards
        /// </summary>
        public bool before { get; set; }
        /// <summary>
        /// Paginated results per page
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// Ascending (oldest first) is default, descending otherwise
        /// </summary>
        public bool descending { get; set; }
    }

    /// <summary>
    /// This class is used when deserializing data from the Velletra REST API and should be used minimally in Control
    /// </summary>
    public class KeysetPaginatedResponse
    {
       /// <summary>
       /// Whether or not there are more results past this page
       /// </summary>
        public bool hasNext { get; set; }
        /// <summary>
        /// Whether or not there are more results before this page
        /// </summary>
        public bool hasPrevious { get; set; }
        /// <summary>
        /// Pass in next/before to next/previous until count = total size, then use after/before again to fetch more if they become available
        /// </summary>
        public int count { get; set; }
        /// <summary>
        /// Use this token when wanting to continue on to the next page OR previous page going backwards (if before = true)
        /// </summary>
        public string next { get; set; }
        /// <summary>
        /// Use this token when wanting to see more of the most recent data as it becomes available
        /// </summary>
        public string after { get; set; }
        /// <summary>
        /// Use this token when wanting to see more of the oldest data as it becomes available
        /// Basically:
        /// - Use late/after when you want more recent data
        /// - Use next/before when you want more OLD data
        /// </summary>
        public string before { get; set; }
    }
}
