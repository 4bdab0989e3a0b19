using System;
using System.Text.Json;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// A rest representation of common room metadata.
    /// </summary>
    public class RoomMetadataRestCommon
    {
        // Room ID.
        /// <summary>
        /// Data within room ID
        /// </summary>
        /// <remarks>
        /// Stores data within the based Room ID
        /// </remarks>
        public string _id;
        /// <summary>
        /// Name of the room.
        /// </summary>
        public string name;
        /// <summary>
        /// Description of the room.
        /// </summary>
        public string description;
        /// <summary>
        /// Environment of the room.
        /// </summary>
        public string environment;
        /// <summary>
        /// Timestamp of when the room was created.
        /// </summary>
        public DateTime createdAt;
        /// <summary>
        /// Timestamp of when the room was last modified.
        /// </summary>
        public DateTime modifiedAt;
        /// <summary>
        /// Current version of the room's journal.
        /// </summary>
        public string journalVersion;
        /// <summary>
        /// Access level of the room.
        /// </summary>
        public string roomAccess;
        /// <summary>
        /// Content URL for the thumbnail of the room.
        /// </summary>
        public string thumbnailContentUrl;
        /// <summary>
        /// Keywords associated with the room.
        /// </summary>
        public string[] keywords;
    }
}
