using Velletra.Comm.Broadcast;
using Velletra.Comm.Comm.Communications;
using Velletra.Comm.Content;
using Velletra.Comm.CoreApi;
using Velletra.Comm.Rtc.Content;
using System;
using System.IO;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Contains the name of a file and its corresponding content Id.
    /// </summary>
    public struct UploadObjectInfo
    {
        /// <summary>
        /// The name of a file.
        /// </summary>
        public string name;

        /// <summary>
        /// The content Id of a file.
        /// </summary>
        public string contentKey;
    }

    /// <summary>
    /// Partial class for handling REST communication related to content.
    /// </summary>
    public partial class RestContentCommunication
    {
        /// <summary>
        /// Represents a request to update an object's member.
        /// </summary>
        public class UpdateObjectMemberRequestJson
        {
            /// <summary>
            /// Gets or sets the ID of the object within the journal being updated.
            /// </summary>
            public string? targetJournalId { get; set; }
        }

        /// <summary>
        /// Represents a request to patch the metadata of an object.
        /// </summary>
        public class PatchObjectMetadataRequest
        {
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
        /// Represents a request to upload an object.
        /// </summary>
        public class UploadObjectRequest
        {
            /// <summary>
            /// The name of the object.
            /// </summary>
            public string name;
            /// <summary>
            /// The data associated with the object.
            /// </summary>
            public byte[] data;
            /// <summary>
            /// Optional description of the object.
            /// </summary>
            public string? description;
            /// <summary>
            /// Optional list of keywords associated with the object.
            /// </summary>
            public string[]? keywords;
            /// <summary>
            /// Optional MIME type of the object.
            /// </summary>
            public string? mimeType;
        }

        /// <summary>
        /// Represents a request to upload an asset.
        /// </summary>
        public class UploadAssetRequest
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
        /// Represents a request to instantiate an object.
        /// </summary>
        public class ObjectInstantiationRequest
        {
            /// <summary>
            /// Data within the Rig Info (optional).
            /// </summary>
            /// <remarks>
            /// This is a data JSON built though jsonUtility.ToJson().
            /// </remarks>
            public string? rigInfo;
        }

        /// <summary>
        /// Represents a request to import an object.
        /// </summary>
        public class ImportObjectRequest
        {
            /// <summary>
            /// The file to be imported.
            /// </summary>
            public FileStream file;
        }

        /// <summary>
        /// Represents a json naming scheme
        /// </summary>
        public class ObjectsListResponseKeysetPaginated
        {
            /// <summary>
            /// Access the Object_Id
            /// </summary>
            public string? object_id;

            /// <summary>
            /// Retrieve room id of where the object lives
            /// </summary>
            public string room_id;

            /// <summary>
            /// Accessor for Object name
            /// </summary>
            public string name;

            /// <summary>
            /// Accessory for Object Description
            /// </summary>
            public string? description;

            /// <summary>
            /// Accessory to grab all keywords
            /// </summary>
            public string[]? keywords;

            /// <summary>
            /// Accessory for object content key
            /// </summary>
            public string? content_key;

            /// <summary>
            /// Accessor for if the object is a ghost
            /// </summary>
            public bool is_ghost;

            /// <summary>
            /// Accessor for Ghost Source Name
            /// </summary>
            public string? ghost_source_name;

            /// <summary>
            /// Accessor for Ghost Source Id
            /// </summary>
            public string? ghost_source_id;

            /// <summary>
            /// Accessor for ghost load timeout
            /// </summary>
            public int? ghost_load_timeout;

            /// <summary>
            /// Accessor for ghost load whether its preserved
            /// </summary>
            public bool? preserve_ghost_after_load;

            /// <summary>
            /// Accessor for user ghost creation first created at
            /// </summary>
            public string created_at;

            /// <summary>
            /// Accessor for user ghost last modified at
            /// </summary>
            public string modified_at;
        }
    }
}
