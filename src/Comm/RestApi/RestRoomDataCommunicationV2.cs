/*
 * Declares the "data/" relative path and a raw journal-cache record.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    public partial class RestRoomDataCommunicationV2
    {
        public static string PathDataV2 => "data/";

        /// <summary>
        /// Uses public fields, which serialize only because the context sets IncludeFields, and the
        /// public parameterless constructor serves deserialization.
        /// </summary>
        public class JournalCacheDataRaw
        {
            public string cacheIdent;
            public DateTime cachedTime;
            public string journalBase64;
            public string[] removals;

            public JournalCacheDataRaw() { }
        }
    }
}
