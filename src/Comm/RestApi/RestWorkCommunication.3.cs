/*
 * Wraps the server's work REST routes for login, settings, product info, object and room uploads,
 * and object fetch and delete. Each instance keeps one endpoint and one request implementation,
 * and every public method only builds a path and hands it, with both of them, to a RestQueryCommon
 * helper. Upload methods also pass an IToQueryString object, whose text of '&'-prefixed fields
 * becomes the query. Beyond the two readonly fields no state is kept, so calls need no set order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Velletra.Base.Collections;
using Velletra.Base.ProcessSys;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace Velletra.Comm.Comm.RestApi
{
    public class RestWorkCommunication
    {
        readonly Velletra.Comm.RestApiEndpoint e;
        readonly INetworkRequestImplementation nri;

        public string Server => e.Server;
        public string ServerToken => e.AuthorizationToken;

        public RestWorkCommunication(Velletra.Comm.RestApiEndpoint endpoint)
        {
            // The endpoint is kept as given, and each instance creates its own
            // FrameworkNetworkRequestImplementation, so two communicators never share one request
            // object.
            e = endpoint;
            nri = new FrameworkNetworkRequestImplementation();
        }

        #region Login
        public Task<TokenResult> PostApiKeyLoginAsync(ApiKeyLoginRequestWork signup) 
        {
            // Copies the caller's fields into the wire shape with method fixed to "api-key"; a
            // null tokenTtl stays null rather than becoming a default.
            var akl = new ActualLoginRequestWork
            {
                method = "api-key",
                accessKey = signup.accessKey,
                accessToken = signup.accessToken,
                tokenTtl = signup.tokenTtl
            };
            
            return RestQueryCommon.DoJsonPost<ActualLoginRequestWork, TokenResult>(nri, e, "/work/login", akl);
        }

        internal class ActualLoginRequestWork
        {
            public string method;
            public string accessKey;
            public string accessToken;
            public int? tokenTtl;
        }

        public class ApiKeyLoginRequestWork
        {
            public string accessKey;
            public string accessToken;
            public int? tokenTtl;
        }
        #endregion

        public Task<RestMetaCommunication.ServerMetadata> GetServerMetadataAsync()
        {
            return RestQueryCommon.DoJsonGet<RestMetaCommunication.ServerMetadata>(nri, e, "/work/settings");
        }

        public Task<RestMetaCommunication.ProductInfo> GetProductInfo(string productId)
        {
            // productId goes into the path as given, which is how the three wrappers below select
            // the importer, importer-secondary and renderer entries by fixed ids.
            return RestQueryCommon.DoJsonGet<RestMetaCommunication.ProductInfo>(nri, e, $"/work/products/{productId}");
        }

        public Task<RestMetaCommunication.ProductInfo> GetImporterProductInfo() => GetProductInfo("importer");
        public Task<RestMetaCommunication.ProductInfo> GetImporterSecondaryProductInfo() => GetProductInfo("importer-secondary");
        public Task<RestMetaCommunication.ProductInfo> GetRendererProductInfo() => GetProductInfo("renderer");

        #region upload
        public class UploadObjectCanonicalRequest : IToQueryString
        {
            public string _id;

            public string md5Hash;
            public long filelength;
            public UploadObjectInfoCategory category = UploadObjectInfoCategory.ProcessedObject;

            //optional
            public Base.Math.AxisAlignedBoundingBox aabb;
            public Dictionary<string, string> metadata = new Dictionary<string, string>();

            public string holoVersion;

            public string assetParameter;

            public string ToQueryString()
            {
                var sb = new StringBuilder();

                // The three required fields are always written; category uses the enum name in
                // lower case, so ProcessedObject becomes "processedobject".
                sb.Append("&md5Hash=" + md5Hash);
                sb.Append("&filelength=" + filelength.ToString());
                sb.Append("&category=" + category.ToString().ToLowerInvariant());

                // All six bounds are written together with invariant culture and "F" format, two
                // decimals, so a min X of 1.5 gives "mnx=1.50" on any machine locale; a null aabb
                // writes none of them.
                if (aabb != null)
                    sb.Append(string.Format(CultureInfo.InvariantCulture, "&mnx={0:F}&mny={1:F}&mnz={2:F}&mxx={3:F}&mxy={4:F}&mxz={5:F}", aabb.min.X, aabb.min.Y, aabb.min.Z, aabb.max.X, aabb.max.Y, aabb.max.Z));

                // Only null skips this field, so an empty holoVersion still sends "&holoVersion=",
                // unlike assetParameter below, which whitespace also skips.
                if (holoVersion != null)
                    sb.Append("&holoVersion=" + Uri.EscapeDataString(holoVersion));

                if (!string.IsNullOrWhiteSpace(assetParameter))
                    sb.Append("&assetParameter=" + Uri.EscapeDataString(assetParameter));

                // Each metadata pair becomes its own top-level query field with key and value
                // escaped; a null dictionary is skipped by the null-conditional, but a null value
                // makes Uri.EscapeDataString throw.
                metadata?.ForEach(kv => sb.Append("&" + Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)));

                return sb.ToString();
            }
        }

        public class UploadObjectAssetRequest : IToQueryString
        {
            public string _id;

            public string md5Hash;
            public long filelength;
            public string assetParameter;
            public string assetCategoryParameter;

            public string ToQueryString()
            {
                var sb = new StringBuilder();

                sb.Append("&md5Hash=" + md5Hash);
                sb.Append("&filelength=" + filelength.ToString());

                // Both optional fields are left out when null, empty or whitespace, so the server
                // sees them absent rather than blank.
                if (!string.IsNullOrWhiteSpace(assetParameter))
                    sb.Append("&assetParameter=" + Uri.EscapeDataString(assetParameter));
                if (!string.IsNullOrWhiteSpace(assetCategoryParameter))
                    sb.Append("&assetCategoryParameter=" + Uri.EscapeDataString(assetCategoryParameter));

                return sb.ToString();
            }
        }

        public Task<UploadObjectInfo> PostUploadObjectCanonical(UploadObjectCanonicalRequest req, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            // _id picks the object in the path while the rest of req becomes the query;
            // closeStream and pf are handed on unchanged to the helper.
            return RestQueryCommon.DoQueryAndDataPost<UploadObjectCanonicalRequest, UploadObjectInfo>(nri, e, $"/work/objects/{req._id}/asset/canonical", req, dataStream, closeStream, pf);
        }

        public Task<UploadObjectInfo> PostUploadObjectAsset(UploadObjectAssetRequest req, ObjectAssetCategoryEnum oac, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            // The asset kind comes from oac's enum name in lower case as the final path segment,
            // so the same request type serves every asset category.
            return RestQueryCommon.DoQueryAndDataPost<UploadObjectAssetRequest, UploadObjectInfo>(nri, e, $"/work/objects/{req._id}/asset/{oac.ToString().ToLower()}", req, dataStream, closeStream, pf);
        }

        public class UploadObjectThumbnailRequest
        {
            public string _id;
        }
        public Task<UploadObjectInfo> PostUploadObjectThumbnail(UploadObjectThumbnailRequest req, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            // Thumbnails carry no query fields, so a NilQueryString stands in for the request
            // object and only _id is used.
            return RestQueryCommon.DoQueryAndDataPost<NilQueryString, UploadObjectInfo>(nri, e, $"/work/objects/{req._id}/thumbnail", new NilQueryString(), dataStream, closeStream, pf);
        }

        public class UploadRoomThumbnailRequest
        {
            public string _id;
        }
        public Task<RoomMetadataRest> PostUploadRoomThumbnail(UploadRoomThumbnailRequest req, Stream dataStream, bool closeStream, Action<RoomMetadataRest> successCb, Action<ErrorInfo> errorCb, Action<ProgressUpdate> progressCb = null, IProcessFeedback pf = null)
        {
            // Returns the room metadata the server sends back after the thumbnail is stored under
            // the room's id.
            return RestQueryCommon.DoQueryAndDataPost<NilQueryString, RoomMetadataRest>(nri, e, $"/work/rooms/{req._id}/thumbnail", new NilQueryString(), dataStream, closeStream, pf);
        }
        #endregion
        
        public Task<UploadObjectInfo> GetObjectAsync(string contentId)
        {
            // Blank ids are rejected before any request; the exception is thrown directly by this
            // method, not carried in the returned task.
            if (string.IsNullOrWhiteSpace(contentId))
                throw new ArgumentException("GetObject: contentId cannot be null or empty.");
            
            return RestQueryCommon.DoJsonGet<UploadObjectInfo>(nri, e, $"/work/objects/{contentId}");
        }

        public Task DeleteObject(string contentId)
        {
            if (string.IsNullOrWhiteSpace(contentId))
                throw new ArgumentException("DeleteObject: contentId cannot be null or empty.");
            
            // The returned task carries no result, so completion without an exception is the only
            // sign the delete went through.
            return RestQueryCommon.DoJsonDelete(nri, e, $"/work/object/{contentId}");
        }
    }

}
