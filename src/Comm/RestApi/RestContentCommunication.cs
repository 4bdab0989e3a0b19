/*
 * Declares the relative paths and JSON payload shapes for object, instantiation, baked-data and
 * raw-file calls. Each class is a plain property bag. Most of them are registered in
 * AllTypesJsonSerializationContext, so they serialize through its generated metadata.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Get access to uploads/content and messaging data regaring uploads/content, or even just the ability to do raw sending and receiving files in general
    /// </summary>
    public class RestContentCommunication
    {
        /// <summary>
        /// Each path ends in "/", so a further segment can be appended directly.
        /// </summary>
        public static string PathObject => "object/";
        public static string PathObjectInstantiate => "object/instantiate/";
        public static string PathBaked => "baked/";
        public static string PathRawFile => "rawfile/";

        public class UpdateObjectMemberRequestJson
        {
            /// <summary>
            /// Declared as object, so one request type can carry a value of any shape.
            /// </summary>
            public object val { get; set; }
        }

        public class UploadObjectRequest
        {
            public string accessType { get; set; }
            /// <summary>
            /// Arrays left unset are written as JSON null, because the context sets no ignore
            /// condition.
            /// </summary>
            public string[] assetIdentifiers { get; set; }
            public string[] labels { get; set; }
            public string[] subLabels { get; set; }
            public string[] keywords { get; set; }
            public string name { get; set; }
            public string[] comments { get; set; }
            public string description { get; set; }
            public string canonicalJson { get; set; }
            //Hack for streaming
            public long size { get; set; }
        }

        class PatchBakedRequest
        {
            public string entryKey { get; set; }
            public string operationName { get; set; }
            public string operationArguments { get; set; }
        }

        public class UploadAssetRequest
        {
            public string file { get; set; }
            public bool isPrivateAsset { get; set; }
        }

        public class ImportObjectRequest
        {
            public string accessType { get; set; }
        }

        /// <summary>
        /// Adds no members, so its JSON is exactly that of ObjectInstantiationData.
        /// </summary>
        public class ObjectInstantiationRequest : ObjectInstantiationData
        {
        }

        /// <summary>
        /// PatchObjectMetadataRequestAdmin derives from this and adds only a JsonIgnore field, so
        /// both send the same two properties.
        /// </summary>
        public class PatchObjectMetadataRequest
        {
            public string metadata { get; set; }
            public string expectedMetadataBefore { get; set; }
        }

        // Responses
        public class ObjectsListResponseKeysetPaginated
        {
            public string expectedAllowReassign { get; set; }
            /// <summary>
            /// Instances and uploaded objects arrive as separate lists, and paging carries the
            /// keyset tokens.
            /// </summary>
            public List<ObjectInstanceInfo> instances { get; set; }
            public List<ObjectUploadInfo> objects { get; set; }
            public KeysetPaginatedResponse paging { get; set; }
        }
    }
}
