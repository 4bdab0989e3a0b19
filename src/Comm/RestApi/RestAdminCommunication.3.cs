/*
 * Wraps the administrative REST calls for one endpoint, giving each operation a typed C# method.
 * Every method builds a path and an optional body, then hands them to a RestQueryCommon helper
 * together with the shared endpoint and request implementation, which are fixed in the
 * constructor. Listing methods fetch every page by recursing page after page into one caller-owned
 * list. Uploads go from a file to a stream to an upload request that carries an MD5 hash and, for
 * some categories, metadata read from the .holo stream. The stream is then posted with the request
 * as query and data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Concurrent;
using Velletra.Base.ProcessSys;
using Velletra.Base;
using Velletra.Base.Collections;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm.RestApi
{
    public class RestAdminCommunication
    {
        /// <summary>
        /// Holds the endpoint that every call is built on. The room read and create methods take
        /// their path prefix from its ApiPath(), which gives "adminapi" when IsAdminToken is set
        /// and "api" otherwise; the other methods always use "/adminapi".
        /// </summary>
        public readonly Velletra.Comm.RestApiEndpoint e;
        readonly INetworkRequestImplementation nri;

        public RestAdminCommunication(Velletra.Comm.RestApiEndpoint endpoint, INetworkRequestImplementation nri)
        {
            e = endpoint;
            this.nri = nri;
        }

        public class AdminLoginRequest
        {
            public string email;
            public string password;
            public string mfaToken;
        }
        public class AdminApiKeyLoginRequest
        {
            public string accessKey;
            public string accessToken;
            public int? tokenTtl; // Number of days
        }
        /// <summary>
        /// Both login methods send this one body shape. Fields that a given login does not fill
        /// stay null, for example method and the key fields in an account login.
        /// </summary>
        public class AdminActualLoginRequest
        {
            public string method;
            public string email;
            public string password;
            public string mfaToken;
            public string accessKey;
            public string accessToken;
            public int? tokenTtl;
        }

        /// <summary>
        /// Account login posts to "/adminapi/adminLogin" and leaves method unset. The API-key login
        /// below posts to "/adminapi/login" and marks itself with method "api-key".
        /// </summary>
        public Task<TokenResult> PostAdminAccountLoginAsync(AdminLoginRequest adminLogin) =>
            RestQueryCommon.DoJsonPost<AdminActualLoginRequest, TokenResult>(
                nri, e, "/adminapi/adminLogin", new AdminActualLoginRequest
                {
                    email = adminLogin.email,
                    password = adminLogin.password,
                    mfaToken = adminLogin.mfaToken,
                });
        public Task<TokenResult> PostAdminApiKeyLoginAsync(AdminApiKeyLoginRequest login) =>
            RestQueryCommon.DoJsonPost<AdminActualLoginRequest, TokenResult>(
                nri, e, "/adminapi/login", new AdminActualLoginRequest
                {
                    method = "api-key",
                    accessKey = login.accessKey,
                    accessToken = login.accessToken,
                    tokenTtl = login.tokenTtl,
                });

        public Task<UploadObjectInfo> GetObjectAsync(string contentId) =>
            RestQueryCommon.DoJsonGet<UploadObjectInfo>(nri, e, $"/adminapi/objects/{contentId}");

        public Task<RestMetaCommunication.ServerMetadata> GetServerMetadataAsync() =>
            RestQueryCommon.DoJsonGet<RestMetaCommunication.ServerMetadata>(nri, e, $"/adminapi/settings");

        public Task PutServerMetadataAsync(RestMetaCommunication.ServerMetadata patch) =>
            RestQueryCommon.DoJsonPut(nri, e, "/adminapi/settings", patch);

        public Task ChangePasswordAsync(string currentPassword, string newPassword) =>
            RestQueryCommon.DoJsonPut(nri, e, "/adminapi/profile/password",
                new PasswordChangeRequest
                {
                    currentPassword = currentPassword,
                    newPassword = newPassword
                });

        public class PasswordChangeRequest
        {
            public string currentPassword;
            public string newPassword;
        }

        /// <summary>
        /// Starts the recursive collection at page 1, so pages are treated as 1-based, and returns
        /// the list once every page has been appended.
        /// </summary>
        public async Task<List<UploadObjectInfo>> GetAllObjectsAsync()
        {
            List<UploadObjectInfo> l = new List<UploadObjectInfo>();
            await AccrueAllObjects(1, l);
            return l;
        }
        public Task<PaginatedResponse<UploadObjectInfo>> GetAllObjectsAsync(PaginatedRequest req)
        {
            return RestQueryCommon.DoJsonGet<PaginatedResponse<UploadObjectInfo>>(nri, e, $"/adminapi/objects/all?{req.ToQueryString()}");
        }
        /// <summary>
        /// Fetches one page of up to 100 objects, appends it, and recurses while the server reports
        /// more pages. For example, pages=3 gives requests for pages 1, 2 and 3; at page 3 the test
        /// 3 &gt; 3 fails and the recursion stops. If pages is 0 or 1, only the first request is
        /// made.
        /// </summary>
        async Task AccrueAllObjects(int page, List<UploadObjectInfo> soFar)
        {
            var r = await GetAllObjectsAsync(new PaginatedRequest
            {
                page = page,
                limit = 100,
            });
            soFar.AddRange(r.docs); // object is immutable array, no need to clone this
            if (r.pages > page)
            {
                await AccrueAllObjects(page + 1, soFar);
            }
        }

        /// <summary>
        /// A null or whitespace replaceExistingId posts to "/adminapi/objects". Otherwise the id is
        /// appended, so "abc" gives "/adminapi/objects/abc".
        /// </summary>
        public Task<UploadObjectInfo> PostUploadObject(RestContentCommunication.UploadObjectRequest req, string replaceExistingId, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            string page = "/adminapi/objects";
            if (!string.IsNullOrWhiteSpace(replaceExistingId))
            {
                page = $"{page}/{replaceExistingId}";
            }

            return RestQueryCommon.DoQueryAndDataPost<RestContentCommunication.UploadObjectRequest, UploadObjectInfo>(nri, e, page, req, dataStream, closeStream, pf);
        }

        /// <summary>
        /// Opens the file read-only while letting others read it, and passes closeStream=true so
        /// the upload call takes over disposal on success. The catch disposes the stream only when
        /// an exception escapes, and then rethrows it unchanged.
        /// </summary>
        public async Task<UploadObjectInfo> PostUploadFile(RestContentCommunication.UploadObjectSimpleRequest sreq, string replaceExistingId, IProcessFeedback pf = null)
        {
            FileStream fs = File.Open(sreq.localFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                return await PostUploadStream(fs, true, replaceExistingId, sreq, pf);
            }
            catch
            {
                fs.Dispose();
                throw;
            }
        }
        /// <summary>
        /// stream.Length is read for filelength, so the stream must support Length. The file name
        /// is taken from sreq.localFilename even when the caller supplies its own stream. The hash
        /// helper reads the stream before the upload, and only the holo branch below rewinds it
        /// explicitly.
        /// </summary>
        public async Task<UploadObjectInfo> PostUploadStream(Stream stream, bool closeStream, string replaceExistingId, RestContentCommunication.UploadObjectSimpleRequest sreq, IProcessFeedback pf = null)
        {
            RestContentCommunication.UploadObjectRequest req = new RestContentCommunication.UploadObjectRequest()
            {
                filename = Path.GetFileName(sreq.localFilename),

                category = sreq.category,
                filelength = stream.Length,
                keyword1 = sreq.keyword1,
                keyword2 = sreq.keyword2,
                keyword3 = sreq.keyword3,
                objectMetadata = sreq.metadata,
                nothumbnailgen = sreq.nothumbnailgen,
                usage = sreq.usage,
                name = sreq.name,
                userSet = sreq.userSet,
                userCategory = sreq.userCategory,
                quickaccess = sreq.quickaccess,
                userSort = sreq.userSort,
                assetCategory = ObjectAssetCategoryEnum.Canonical,
                md5Hash = ContentHash.Md5ForStreamThenReturnToZero(stream),
            };
            // Only ProcessedObject and Material uploads have their stream parsed as .holo. Bounds,
            // holo version and holo metadata are copied into the request only for these two
            // categories.
            if (req.category == UploadObjectInfoCategory.ProcessedObject || req.category == UploadObjectInfoCategory.Material)
            {
                // These are expected to be holo files
                // Read the holo file metadata
                Holo.HoloComponents.RootMetadataHoloStreamComponent hh;
                try
                {
                    hh = Holo.HoloIO.LoadHoloMetadata(stream);
                }
                catch (ApplicationException ex)
                {
                    // Only an ApplicationException is turned into an ErrorInfo with the inner
                    // text. Any other exception from the loader propagates unchanged.
                    throw new ErrorInfo("Failed to read .holo metadata: " + ex?.ToString());
                }
                if (hh == null)
                    throw new ErrorInfo("Failed to read .holo metadata");

                req.aabb = hh?.OverallBounds;
                // Inverted bounds are replaced with a default box that spans -0.25 to 0.25 on x
                // and z and 0 to 0.5 on y. That is a 0.5 cube centred on the origin horizontally
                // and resting on y=0.
                if (req.aabb.IsInverted())
                    req.aabb = new Base.Math.AxisAlignedBoundingBox(new Base.Math.Float3(-0.25f, 0, -0.25f), new Base.Math.Float3(0.25f, 0.5f, 0.25f));
                req.holoVersion = hh?.ReadHoloVersion?.ToString();
                // Copies each entry of the parsed holo metadata into the request's holoMetadata
                // via AddOrSet. If hh.Metadata is null, nothing is copied.
                hh.Metadata?.ForEach(kv =>
                {
                    req.holoMetadata.AddOrSet(kv.Key, kv.Value);
                });

                // reset stream to the beginning
                stream.Seek(0, SeekOrigin.Begin);
            }

            // Upload the bits
            return await PostUploadObject(req, replaceExistingId, stream, closeStream, pf);
        }
        /// <summary>
        /// Opens the file read-only and passes closeStream=true, so disposal of the stream is
        /// handed to the thumbnail upload call.
        /// </summary>
        public async Task<UploadObjectInfo> PostUploadObjectThumbnailFile(string contentId, string filename, IProcessFeedback pf = null)
        {
            FileStream fs = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            return await PostUploadObjectThumbnailStream(contentId, fs, true, pf);
        }
        /// <summary>
        /// Posts the image bytes to the object's "/thumbnail" path. NilQueryString is used where a
        /// query object is required but no query parameters are wanted.
        /// </summary>
        public Task<UploadObjectInfo> PostUploadObjectThumbnailStream(string contentId, Stream dataStream, bool closeStream, IProcessFeedback pf = null) =>
            RestQueryCommon.DoQueryAndDataPost<NilQueryString, UploadObjectInfo>(nri, e, $"/adminapi/objects/{contentId}/thumbnail", new NilQueryString(), dataStream, closeStream, pf);

        /// <summary>
        /// Body for a PATCH of one object. Its fields are nullable, and the two dictionaries start
        /// out empty rather than null.
        /// </summary>
        public class PatchObjectMetadataRequestAdmin
        {
            public string filename;
            public float? mnx, mny, mnz,
                mxx, mxy, mxz;
            public string holoVersion;
            public string keyword1;
            public string keyword2;
            public string keyword3;
            public string name;
            public Dictionary<string, string> objectMetadata = new Dictionary<string, string>();
            public Dictionary<string, string> holoMetadata = new Dictionary<string, string>();
            public DateTime? createdAt;
        }
        public Task<UploadObjectInfo> PatchObjectMetadataAsync(string id, PatchObjectMetadataRequestAdmin r) =>
            RestQueryCommon.DoJsonPatch<PatchObjectMetadataRequestAdmin, UploadObjectInfo>(nri, e, $"/adminapi/objects/{id}", r);

        public async Task<List<RoomMetadataRestAdmin>> GetAllRoomsAsync()
        {
            List<RoomMetadataRestAdmin> l = new List<RoomMetadataRestAdmin>();
            await AccrueAllRooms(1, l);
            return l;
        }
        /// <summary>
        /// Requests one page of rooms, with paging options taken from req.ToQueryString().
        /// </summary>
        public Task<PaginatedResponse<RoomMetadataRestAdmin>> GetAllRoomsAsync(PaginatedRequest req)
        {
            return RestQueryCommon.DoJsonGet<PaginatedResponse<RoomMetadataRestAdmin>>(nri, e, $"/adminapi/rooms?{req.ToQueryString()}");
        }
        /// <summary>
        /// Works like the object accrual: 100 rooms per page, recursing while r.pages &gt; page.
        /// Pages are sorted by "_id" so that successive requests follow one fixed order.
        /// </summary>
        async Task AccrueAllRooms(int page, List<RoomMetadataRestAdmin> soFar)
        {
            var r = await GetAllRoomsAsync(new PaginatedRequest
            {
                page = page,
                limit = 100,
                sortBy = "_id",
            });
            soFar.AddRange(r.docs); // object is immutable array, no need to clone this
            if (r.pages > page)
            {
                await AccrueAllRooms(page + 1, soFar);
            }
        }

        /// <summary>
        /// A null or whitespace roomId throws ArgumentException when the method is called, because
        /// the method is not async and no request is sent. The path prefix comes from e.ApiPath(),
        /// so a non-admin endpoint reads from "/api/rooms".
        /// </summary>
        public Task<RoomMetadataRest> GetRoomMetadataAsync(string roomId)
        {
            if (string.IsNullOrWhiteSpace(roomId))
                throw new ArgumentException("GetRoomMetadata: roomId cannot be null or empty.");
            return RestQueryCommon.DoJsonGet<RoomMetadataRest>(nri, e, $"/{e.ApiPath()}/rooms/{roomId}");
        }
        public Task<CommIdResult> PostCreateRoomAsync(RestRoomCommunication.CreateRoomRequest req) =>
            RestQueryCommon.DoJsonPost<RestRoomCommunication.CreateRoomRequest, CommIdResult>(nri, e, $"/{e.ApiPath()}/rooms", req);

        public class UpdateRoomMetadataRequest
        {
            public string name;
            public string description;
            public string environment;
            public string roomAccess;
            public string journalVersion;
            public string thumbnailContentUrl;
        }
        /// <summary>
        /// Uses the same roomId check as the read, but always sends a PUT to
        /// "/adminapi/rooms/{roomId}", whatever the endpoint's admin flag.
        /// </summary>
        public Task UpdateRoomMetadataAsync(string roomId, UpdateRoomMetadataRequest req)
        {
            if (string.IsNullOrWhiteSpace(roomId))
                throw new ArgumentException("UpdateRoomMetadata: roomId cannot be null or empty.");
            return RestQueryCommon.DoJsonPut(nri, e, $"/adminapi/rooms/{roomId}", req);
        }
        /// <summary>
        /// Supplies the thumbnail's file name to the upload as the query string
        /// "filename=&lt;value&gt;", built by joining the two strings.
        /// </summary>
        public class RoomThumbnailAssignment : IToQueryString
        {
            public string filename;
            public string ToQueryString() => "filename=" + filename;
        }
        /// <summary>
        /// Uses the DoQueryAndDataPost overload without a result type, so the returned Task carries
        /// no response object.
        /// </summary>
        public Task PostUploadRoomThumbnailAsync(string roomId, RoomThumbnailAssignment param, Stream dataStream, bool closeStream, IProcessFeedback pf = null) =>
            RestQueryCommon.DoQueryAndDataPost<RoomThumbnailAssignment>(nri, e, $"/adminapi/rooms/{roomId}/thumbnail", param, dataStream, closeStream, pf);
    }
}
