/*
 * Supplies the location string for a file kept under the room-data path.
 */
using Velletra.Base;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;
using System.IO;
using System.IO.Compression;
using System.Text.Json;
using System.Text.Json.Serialization;
using static Velletra.Comm.Comm.RoomApiRequester;

namespace Velletra.Comm.Comm.RestApi
{
    public static partial class ResourceApiRequests
    {
        #region FileAccess


        /// <summary>
        /// Joins "data/", a "file" segment and the caller's relative path through ConstructUrl.
        /// </summary>
        public static string UrlForFile(string fileLocalRelPath) => ConstructUrl(RestRoomDataCommunicationV2.PathDataV2, "file", fileLocalRelPath);

        #endregion
    }
}
