/*
 * Wraps the server's object REST routes: it builds query strings for uploads and imports, posts
 * file or stream data, downloads and decrypts object content, pages through object lists, and
 * edits metadata and membership. Every call goes through the endpoint e and the network layer nri
 * set in the constructor, then through RestQueryCommon or Downloader. An upload runs from a
 * caller-facing simple request to a full request. That full request gets its hash, its length and,
 * for some categories, .holo bounds from PopulateRequestFromStream. It is then sent as a
 * query-plus-data POST whose query comes from the request's ToQueryString. Downloads check the
 * HTTP code and then feed the body through optional decryption and MD5 hashing into a caller's
 * processor. List helpers recurse on nextToken and collect every page into one list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Velletra.Holo;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.ProcessSys;
using Velletra.Base.Serialization;
using Velletra.Comm.Content;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Holo.HoloComponents;
using Velletra.Holo.ImportProxy;
using System.Text;
using Velletra.Comm;
using System.Text.Json;
using System.Linq;
using System.Security.Cryptography;
using AxisAlignedBoundingBox = Velletra.Base.Math.AxisAlignedBoundingBox;
using Float3 = Velletra.Base.Math.Float3;

namespace Velletra.Comm.Comm.RestApi
{
    public class RestContentCommunication
    {
        /// <summary>
        /// Caller-facing upload input. PostUploadStream copies it into an UploadObjectRequest,
        /// keeping only the file-name part of localFilename, and takes the hash and length from the
        /// stream itself.
        /// </summary>
        public class UploadObjectSimpleRequest
        {
            public string localFilename;
            public UploadObjectInfoCategory category;
            public string name;
            public ObjectUsageEnumRest usage;
            public string keyword1;
            public string keyword2;
            public string keyword3;
            public Dictionary<string, string> metadata;
            public bool nothumbnailgen;
            public string userSet;
            public string userCategory;
            public int userSort;
            public bool quickaccess;
        }

        /// <summary>
        /// Caller-facing input for adding an asset to an existing object; PostUploadAssetStream
        /// copies it into an UploadAssetRequest.
        /// </summary>
        public class UploadAssetSimpleRequest
        {
            public UploadObjectInfoCategory category;
            public ObjectAssetCategoryEnum assetCategory;
            public string assetParameter;
            public string assetCategoryParameter;
        }

        /// <summary>
        /// Sent only as a query string. Each parameter is written with a leading '&amp;', so the
        /// result always starts with '&amp;'.
        /// </summary>
        public class UploadAssetRequest : IToQueryString
        {
            public virtual string ToQueryString()
            {
                return BuildQueryString("");
            }

            /// <summary>
            /// holoMetaPrefix is put before each .holo metadata key: empty for plain asset uploads,
            /// "holometa_" for object uploads. md5Hash, filelength, category and assetCategory are
            /// always written; the bounds, module fields, flags and asset parameters only when set.
            /// </summary>
            protected string BuildQueryString(string holoMetaPrefix)
            {
                StringBuilder sb = new StringBuilder();

                sb.Append("&md5Hash=" + md5Hash);
                sb.Append("&filelength=" + filelength.ToString());
                sb.Append("&category=" + category.ToString().ToLowerInvariant());
                if (aabb != null)
                {
                    // Bounds use invariant culture with the F format, which gives two decimals: a
                    // min X of -0.25 becomes mnx=-0.25, and 1.237 becomes 1.24.
                    sb.Append(FormattableString.Invariant($"&mnx={aabb.min.X:F}&mny={aabb.min.Y:F}&mnz={aabb.min.Z:F}&mxx={aabb.max.X:F}&mxy={aabb.max.Y:F}&mxz={aabb.max.Z:F}"));
                }
                // Keys and values are escaped. With prefix "holometa_", a key "unit" with value
                // "cm" gives &holometa_unit=cm.
                holoMetadata?.ForEach(kv => sb.Append("&" + holoMetaPrefix + Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)));
                if (moduleName != null)
                {
                    sb.Append("&moduleName=" + moduleName);
                }
                if (moduleVersion != null)
                {
                    sb.Append("&moduleVersion=" + moduleVersion);
                }
                // Flags are sent only when true; false is expressed by leaving them out.
                if (nothumbnailgen)
                {
                    sb.Append("&nothumbnailgen=true");
                }
                if (nolodgen)
                {
                    sb.Append("&nolodgen=true");
                }
                // The enum name is lowercased, so Canonical is sent as canonical.
                sb.Append("&assetCategory=" + assetCategory.ToString().ToLowerInvariant());
                // Blank or whitespace parameters are dropped rather than sent empty.
                if (!string.IsNullOrWhiteSpace(assetParameter))
                {
                    sb.Append("&assetParameter=" + Uri.EscapeDataString(assetParameter));
                }
                if (!string.IsNullOrWhiteSpace(assetCategoryParameter))
                {
                    sb.Append("&assetCategoryParameter=" + Uri.EscapeDataString(assetCategoryParameter));
                }

                return sb.ToString();
            }

            public string md5Hash;
            public UploadObjectInfoCategory category;
            public long filelength;
            public AxisAlignedBoundingBox aabb;
            public string holoVersion;
            /// <summary>
            /// Starts empty so PopulateRequestFromStream can merge .holo metadata into it without a
            /// null check.
            /// </summary>
            public Dictionary<string, string> holoMetadata = new Dictionary<string, string>();
            public string moduleName;
            public string moduleVersion;
            public bool nothumbnailgen;
            public bool nolodgen;
            public ObjectAssetCategoryEnum assetCategory;
            public string assetParameter;
            public string assetCategoryParameter;
        }

        /// <summary>
        /// Adds object-level fields to the asset query; used for the first upload of a new object.
        /// </summary>
        public class UploadObjectRequest : UploadAssetRequest
        {
            public override string ToQueryString()
            {
                StringBuilder sb = new StringBuilder();

                // The shared part comes first, with .holo metadata keys prefixed "holometa_",
                // which keeps them apart from the "objmeta_" keys added below.
                sb.Append(BuildQueryString("holometa_"));
                // A blank filename throws, after the shared part was built but before anything is
                // returned.
                if (string.IsNullOrWhiteSpace(filename))
                {
                    throw new ArgumentNullException("filename", "UploadObjectRequest.filename must be assigned");
                }
                sb.Append("&filename=" + Uri.EscapeDataString(filename));
                if (!string.IsNullOrWhiteSpace(name))
                {
                    sb.Append("&name=" + Uri.EscapeDataString(name));
                }
                sb.Append("&usage=" + usage.ToString().ToLowerInvariant());
                // Object metadata keys get the "objmeta_" prefix; a null dictionary adds nothing.
                objectMetadata?.ForEach(kv => sb.Append("&objmeta_" + Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value)));
                if (!string.IsNullOrWhiteSpace(keyword1))
                {
                    sb.Append("&keyword1=" + Uri.EscapeDataString(keyword1));
                }
                if (!string.IsNullOrWhiteSpace(keyword2))
                {
                    sb.Append("&keyword2=" + Uri.EscapeDataString(keyword2));
                }
                if (!string.IsNullOrWhiteSpace(keyword3))
                {
                    sb.Append("&keyword3=" + Uri.EscapeDataString(keyword3));
                }

                // userCategory and userSet are sent whenever they are non-null, so an empty string
                // is still sent, unlike the keywords, which are skipped when blank.
                if (userCategory != null)
                {
                    sb.Append("&userCategory=" + Uri.EscapeDataString(userCategory));
                }
                if (userSet != null)
                {
                    sb.Append("&userSet=" + Uri.EscapeDataString(userSet));
                }
                // userSort is always sent, as 0 when unset.
                sb.Append($"&userSort={userSort}");
                if (quickaccess)
                {
                    sb.Append("&quickaccess=true");
                }

                return sb.ToString();
            }

            public string filename;
            public string name;
            public ObjectUsageEnumRest usage;
            /// <summary>
            /// Starts empty, but PostUploadStream replaces it with the caller's metadata, which may
            /// be null; the ?. in ToQueryString handles that.
            /// </summary>
            public Dictionary<string, string> objectMetadata = new Dictionary<string, string>();
            public string keyword1;
            public string keyword2;
            public string keyword3;
            public string userSet;
            public string userCategory;
            public int userSort;
            public bool quickaccess;
        }

        /// <summary>
        /// Input for a server-side import. PostRequestObjectImport zips localFilename with
        /// dependentFiles and fills an ImportObjectRequest from it.
        /// </summary>
        public class ImportObjectSimpleRequest
        {
            public string localFilename;
            public string name;
            public ObjectUsageEnumRest usage;
            public List<string> dependentFiles;
            public ImportSettings importSettings;
            public string userCategory;
            public int userSort;
        }

        /// <summary>
        /// Query describing the uploaded zip package and the primary file inside it.
        /// </summary>
        public class ImportObjectRequest : IToQueryString
        {
            public string ToQueryString()
            {
                StringBuilder sb = new StringBuilder();

                // primaryFilename is required; a blank value throws ArgumentNullException before
                // anything is built.
                if (string.IsNullOrWhiteSpace(primaryFilename))
                {
                    throw new ArgumentNullException("primaryFilename", "ImportObjectRequest.primaryFilename must be assigned");
                }
                sb.Append($"&primaryFilename={Uri.EscapeDataString(primaryFilename)}");
                // Both hashes and the package length are filled by PostRequestObjectImport from
                // the zip and from the primary file on disk.
                sb.Append($"&primaryFileMd5Hash={primaryFileMd5Hash}");
                sb.Append($"&uploadPackageLength={uploadPackageLength}");
                sb.Append($"&uploadPackageMd5Hash={uploadPackageMd5Hash}");
                if (!string.IsNullOrWhiteSpace(name))
                {
                    sb.Append($"&name={Uri.EscapeDataString(name)}");
                }
                sb.Append($"&usage={usage.ToString().ToLowerInvariant()}");

                if (userCategory != null)
                {
                    sb.Append("&userCategory=" + userCategory);
                }
                sb.Append($"&userSort={userSort}");

                // Metadata keys are written bare, with no prefix; a null dictionary adds nothing.
                metadata?.ForEach(kv => sb.Append($"&{Uri.EscapeDataString(kv.Key)}={Uri.EscapeDataString(kv.Value)}"));
                // importSettings must be set, since its own query string is appended after another
                // '&'; a null value throws here.
                sb.Append($"&{importSettings.ToQueryString()}");

                return sb.ToString();
            }

            public string primaryFilename;
            public string primaryFileMd5Hash;
            public int uploadPackageLength;
            public string uploadPackageMd5Hash;
            public string name;
            public ObjectUsageEnumRest usage;
            public string userCategory;
            public int userSort;
            public Dictionary<string, string> metadata;
            public ImportSettings importSettings;
        }

        /// <summary>
        /// Endpoint that supplies the API path and resolves content URLs; shared by every call on
        /// this instance.
        /// </summary>
        readonly Velletra.Comm.RestApiEndpoint e;
        /// <summary>
        /// Network layer used by every request and download of this instance.
        /// </summary>
        readonly INetworkRequestImplementation nri;
        /// <summary>
        /// Uses the framework network implementation when none is supplied.
        /// </summary>
        public RestContentCommunication(Velletra.Comm.RestApiEndpoint endpoint) : this(endpoint, new FrameworkNetworkRequestImplementation()) { }
        public RestContentCommunication(Velletra.Comm.RestApiEndpoint endpoint, INetworkRequestImplementation nri)
        {
            e = endpoint;
            this.nri = nri;
        }

        /// <summary>
        /// Creates a new object by posting req's query plus the stream body to /objects;
        /// closeStream is passed on with the stream.
        /// </summary>
        public Task<UploadObjectInfo> PostUploadObject(UploadObjectRequest req, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            return RestQueryCommon.DoQueryAndDataPost<UploadObjectRequest, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects", req, dataStream, closeStream, pf);
        }
		/// <summary>
		/// Posts to the asset route of the existing object uoi, with the asset category lowercased
		/// in the path, e.g. .../objects/{id}/asset/canonical.
		/// </summary>
		public Task<UploadObjectInfo> PostUploadAsset(UploadObjectInfo uoi, UploadObjectRequest req, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            return RestQueryCommon.DoQueryAndDataPost<UploadObjectRequest, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/{uoi._id}/asset/{req.assetCategory.ToString().ToLowerInvariant()}", req, dataStream, closeStream, pf);
        }
        /// <summary>
        /// Same route as PostUploadAsset, but it takes an id and the narrower UploadAssetRequest,
        /// whose query sends .holo metadata keys without a prefix.
        /// </summary>
        public Task<UploadObjectInfo> PostUploadAssetRequest(string objectId, UploadAssetRequest req, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            return RestQueryCommon.DoQueryAndDataPost<UploadAssetRequest, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/{objectId}/asset/{req.assetCategory.ToString().ToLowerInvariant()}", req, dataStream, closeStream, pf);
        }

        /// <summary>
        /// Opens the file for async reading with a 128 KiB buffer; the using block disposes it once
        /// the awaited upload completes.
        /// </summary>
        public async Task<UploadObjectInfo> PostUploadFile(UploadObjectSimpleRequest sreq, IProcessFeedback pf = null)
        {
            using (var fs = new FileStream(sreq.localFilename, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize: 128 * 1024, useAsync: true))
            {
                return await PostUploadStream(fs, true, sreq, pf);
            }
        }

        /// <summary>
        /// Uploads an additional asset for an existing object, with its asset parameter and category parameter.
        /// </summary>
        public async Task<UploadObjectInfo> PostUploadAssetStream(string objectId, Stream stream, bool closeStream, UploadAssetSimpleRequest sreq, bool noThumbGen = false, IProcessFeedback pf = null)
        {
            // category has to be set before PopulateRequestFromStream, which reads it to decide
            // whether to parse .holo metadata.
            UploadAssetRequest req = new UploadAssetRequest();
            req.category = sreq.category;
            PopulateRequestFromStream(stream, req);
            req.assetCategory = sreq.assetCategory;
            req.nothumbnailgen = noThumbGen;
            req.assetParameter = sreq.assetParameter;
            req.assetCategoryParameter = sreq.assetCategoryParameter;

            return await PostUploadAssetRequest(objectId, req, stream, closeStream, pf);
        }

        /// <summary>
        /// Uploads content from a stream as a new object
        /// </summary>
        public async Task<UploadObjectInfo> PostUploadStream(Stream stream, bool closeStream, UploadObjectSimpleRequest sreq, IProcessFeedback pf = null)
        {
            // Progress is split into two steps: 0 to 0.05 for metadata and hashing, and 0.05 to 1
            // for the upload itself.
            UploadObjectRequest req = new UploadObjectRequest();

            using (pf?.Progress?.Push(new ProgressStep("Preparing", "Preparing Upload Metadata", new Span(0f, 0.05f)), 0f))
            {
                // Only the file name goes to the server, e.g. C:\data\chair.holo becomes
                // chair.holo.
                req.filename = Path.GetFileName(sreq.localFilename);
                req.category = sreq.category;
                req.usage = sreq.usage;
                req.keyword1 = sreq.keyword1;
                req.keyword2 = sreq.keyword2;
                req.keyword3 = sreq.keyword3;
                req.objectMetadata = sreq.metadata;
                req.name = sreq.name;
                req.userSet = sreq.userSet;
                req.userCategory = sreq.userCategory;
                req.userSort = sreq.userSort;
                req.quickaccess = sreq.quickaccess;

                // The first upload of a new object is always the canonical asset.
                req.assetCategory = ObjectAssetCategoryEnum.Canonical;
                req.nothumbnailgen = sreq.nothumbnailgen;

                // Runs only after category is assigned, because it branches on it.
                PopulateRequestFromStream(stream, req);

                // Script uploads get a module name from the file name without its extension, e.g.
                // tools.js gives tools, and the fixed version 1.0.0.
                if (req.category == UploadObjectInfoCategory.Script)
                {
                    req.moduleName = Path.GetFileNameWithoutExtension(sreq.localFilename);
                    req.moduleVersion = "1.0.0";
                }
            }

            using (pf?.Progress?.Push(new ProgressStep("Upload", "Uploading content", new Span(0.05f, 1f)), 0f))
            {
                return await PostUploadObject(req, stream, closeStream, pf);
            }
        }

        /// <summary>
        /// Populated the request object the associated MD5 hash, filelength, and AABB;
        /// </summary>
        void PopulateRequestFromStream(Stream stream, UploadAssetRequest req)
        {
            // The stream must be seekable: it is hashed, its Length is read, and for .holo
            // categories it is read again and rewound.
            req.md5Hash = ContentHash.Md5ForStreamThenReturnToZero(stream);
            req.filelength = stream.Length;
            // Only processed objects and materials are parsed as .holo data for bounds and
            // metadata.
            if (req.category == UploadObjectInfoCategory.ProcessedObject || req.category == UploadObjectInfoCategory.Material)
            {
                RootMetadataHoloStreamComponent rm;
                try
                {
                    rm = HoloIO.LoadHoloMetadata(stream);
                }
                catch (ApplicationException e)
                {
                    // ApplicationException from the parser is rethrown as ErrorInfo with its text;
                    // other exception types pass through unchanged.
                    throw new ErrorInfo("Failed to read .holo metadata: " + e);
                }
                if (rm == null)
                {
                    throw new ErrorInfo("Failed to read .holo metadata");
                }
                req.aabb = rm.OverallBounds;
                // Inverted bounds are replaced by a default box from (-0.25, 0, -0.25) to (0.25,
                // 0.5, 0.25). It is 0.5 long on each axis, centered on X and Z, and rests on Y =
                // 0.
                if (req.aabb.IsInverted())
                {
                    req.aabb = new AxisAlignedBoundingBox(new Float3(-0.25f, 0f, -0.25f), new Float3(0.25f, 0.5f, 0.25f));
                }
                req.holoVersion = rm.ReadHoloVersion?.ToString();
                // AddOrSet merges into the existing dictionary, so a key that is already present
                // takes the file's value.
                rm.Metadata?.ForEach(kv => req.holoMetadata.AddOrSet(kv.Key, kv.Value));
                // Rewinds after parsing so the upload sends the stream from its first byte.
                stream.Seek(0, SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Private overload that posts the zip package together with the import query to
        /// /objects/importrequest.
        /// </summary>
        Task<UploadObjectInfo> PostRequestObjectImport(ImportObjectRequest req, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            return RestQueryCommon.DoQueryAndDataPost<ImportObjectRequest, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/importrequest", req, dataStream, closeStream, pf);
        }

        /// <summary>
        /// Requests a server-side import of a file and its dependent files, uploaded together as a zip package
        /// </summary>
        public Task<UploadObjectInfo> PostRequestObjectImport(ImportObjectSimpleRequest sreq, IProcessFeedback pf = null)
        {
            // The whole package is built in memory before it is uploaded.
            MemoryStream ms = new MemoryStream();

            // The trailing backslash makes the prefix test and the Substring below cut whole
            // folder names, so C:\models\ does not match C:\models2\car.obj.
            string rootPath = Path.GetDirectoryName(sreq.localFilename);
            if (!rootPath.EndsWith("\\"))
            {
                rootPath = rootPath + $"\\";
            }
            // Files under rootPath keep their relative path; all others are flattened to their
            // file name. With primary file C:\models\car.obj, C:\models\tex\a.png becomes
            // tex\a.png and D:\shared\b.png becomes b.png. Distinct compares the path strings as
            // given, before GetFullPath.
            ZipHelper.ZipFilesToStream(sreq.dependentFiles.And(sreq.localFilename).Distinct().Select(p =>
            {
                string absPath = Path.GetFullPath(p);
                if (absPath.StartsWith(rootPath))
                {
                    return new ZipHelper.FilePair { fullPath = absPath, zipEntryName = absPath.Substring(rootPath.Length) };
                }
                else
                {
                    return new ZipHelper.FilePair { fullPath = absPath, zipEntryName = Path.GetFileName(p) };
                }
            }).ToList(), rootPath, ms);

            var req = new ImportObjectRequest();
            req.primaryFilename = Path.GetFileName(sreq.localFilename);
            req.name = sreq.name;
            req.importSettings = sreq.importSettings;
            req.usage = sreq.usage;
            req.userCategory = sreq.userCategory;
            req.userSort = sreq.userSort;

            // Rewinds after zipping so the hash covers the whole package.
            ms.Seek(0, SeekOrigin.Begin);
            req.uploadPackageMd5Hash = ContentHash.Md5ForStreamThenReturnToZero(ms);
            req.uploadPackageLength = (int)ms.Length;

            // The primary file's hash is taken from the file on disk, not from its zip entry.
            req.primaryFileMd5Hash = ContentHash.Md5ForFile(sreq.localFilename);

            // Rewinds again so the post reads the package from its start; closeStream true is
            // passed on with the memory stream.
            ms.Seek(0, SeekOrigin.Begin);

            return PostRequestObjectImport(req, ms, true, pf);
        }

        public Task<UploadObjectInfo> GetObjectAsync(string contentId)
        {
            // A blank id throws before any request is made; the lookup uses a 5 second timeout.
            if (string.IsNullOrWhiteSpace(contentId))
            {
                throw new ArgumentException("GetObject: contentId cannot be null or empty.");
            }

            return RestQueryCommon.DoJsonGet<UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/{contentId}", timeOutMs: 5000);
        }

        /// <summary>
        /// Gets the data or encrypted data for content into a stream.
        /// </summary>
        public async Task GetObjectDataToStream(UploadObjectInfo objectData, ObjectContentSelectionEnum contentSel, Stream writeToStream, IProcessFeedback pf = null)
        {
            // Finds the asset that contentSel refers to; null means the object has no such data
            // and the method throws.
            ObjectAssetDataInfo st = objectData.GetContentInfo(contentSel);
            if (st == null)
            {
                throw new ErrorInfo($"Object has no {contentSel} data to acquire.");
            }

            // The asset url is resolved against the endpoint before downloading.
            Uri resolvedUri = e.GetUriForRemoteContent(st.url);
            await Downloader.DoDownloadToProcess(nri, resolvedUri.ToString(), async (NetworkResponseStream nrs, IProcessFeedback pf2) =>
            {
                // Any status code above 299 throws ErrorInfo carrying the code and the response
                // body as text.
                if (nrs.Code > 299)
                {
                    throw new ErrorInfo(nrs.Code.ToString(), $"Failed to download '{resolvedUri}': [{nrs.Code}]\n{nrs.Data.StreamToUTF8String()}");
                }
                // Copies the body, bounded by the response content length, into the caller's
                // stream exactly as received, with no decryption step.
                await nrs.Data.StreamToStreamAsyncWithMaxLength(writeToStream, nrs.ContentLength, pf2);
                return true;
            }, pf);
        }

        [Obsolete("Move to using the override of this function that accepts the asset data as parameter 2, instead of the under-specifying content selection type")]
        public async Task<string> GetObjectDataAndDecryptToStream(UploadObjectInfo objectData, ObjectAssetCategoryEnum category, Stream writeEncryptedToAlso, Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task> processor, IProcessFeedback pf = null)
        {
            // Picks the first asset of the category whose asset and category parameters are both
            // blank. When none matches, asset is null and the next overload throws
            // ArgumentNullException.
            var asset = objectData.assets.FirstOrDefault(a =>
                    a.assetCategory == category &&
                    string.IsNullOrWhiteSpace(a.assetParameter) &&
                    string.IsNullOrWhiteSpace(a.assetCategoryParameter));
            return await GetObjectDataAndDecryptToStream(objectData, asset, writeEncryptedToAlso, processor, pf);
        }
        public async Task<string> GetObjectDataAndDecryptToStream(UploadObjectInfo objectData, ObjectAssetDataInfo asset, Stream writeEncryptedToAlso, Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task> processor, IProcessFeedback pf = null)
        {
            if (asset == null)
            {
                throw new ArgumentNullException(nameof(asset));
            }
            Uri resolvedUri = e.GetUriForRemoteContent(asset.url);

            // This step includes the download, decryption, stream splitting, all happening in parallel
            using (pf?.Progress?.Push(new ProgressStep("Downloading", "Downloading, decrypting, stream splitting, in parallel", new Span(0f, 1f)), 0f))
            {
                return await Downloader.DoDownloadToProcess(nri, resolvedUri.ToString(), async (NetworkResponseStream nrs, IProcessFeedback pf2) =>
                {
                    if (nrs.Code > 299)
                    {
                        throw new ErrorInfo(nrs.Code.ToString(), $"Failed to download '{resolvedUri}': [{nrs.Code}]\n{nrs.Data.StreamToUTF8String()}");
                    }

                    // When writeEncryptedToAlso is given, reading goes through a SplitStream over
                    // the response data and that stream, so the raw encrypted bytes can be kept
                    // while they are decrypted.
                    Stream readStream = nrs.Data;
                    if (writeEncryptedToAlso != null)
                    {
                        readStream = new SplitStream(nrs.Data, nrs.ContentLength, writeEncryptedToAlso);
                    }

                    // The MD5 variant is used, so the returned string is the hash of the
                    // downloaded encrypted bytes.
                    return await DoDecryptStreamIntoProcessorAndMD5(objectData, asset, readStream, nrs.ContentLength, async (uoi, decryptedStream, len, pf3) =>
                    {
                        await processor(uoi, decryptedStream, len, pf3);
                    }, pf2);
                }, pf);
            }
        }

        /// <summary>
        /// Decrypts without hashing and returns an empty string.
        /// </summary>
        public Task<string> DoDecryptStreamIntoStream(UploadObjectInfo objectData, ObjectAssetDataInfo asset, Stream inputEncryptedMemoryStream, long inputLength, Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task> processor, IProcessFeedback pf = null)
        {
            return DoDecryptStream(objectData, asset, inputEncryptedMemoryStream, inputLength, processor, false, pf);
        }
        /// <summary>
        /// Decrypts and returns the MD5 of the encrypted input.
        /// </summary>
        public Task<string> DoDecryptStreamIntoProcessorAndMD5(UploadObjectInfo objectData, ObjectAssetDataInfo asset, Stream inputEncryptedMemoryStream, long inputLength, Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task> processor, IProcessFeedback pf = null)
        {
            return DoDecryptStream(objectData, asset, inputEncryptedMemoryStream, inputLength, processor, true, pf);
        }

        /// <summary>
        /// Takes the algorithm and password from the object and the content length from the asset;
        /// the processor also receives the object.
        /// </summary>
        private async Task<string> DoDecryptStream(UploadObjectInfo objectData, ObjectAssetDataInfo asset, Stream inputEncryptedMemoryStream, long inputLength, Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task> processor, bool doMd5, IProcessFeedback pf = null)
        {
            return await DoDecryptStream(objectData.algorithm, objectData.password, asset.length, inputEncryptedMemoryStream, inputLength, async (decryptedStream, len, pf3) =>
            {
                await processor(objectData, decryptedStream, len, pf3);
            }, doMd5, pf);
        }

        /// <summary>
        /// Decrypts a stream into processor and can hash the encrypted bytes as they are read.
        /// inputLength is the encrypted byte count; contentLen is the length handed to processor.
        /// </summary>
        public static async Task<string> DoDecryptStream(string alg, string passw, long contentLen, Stream inputEncryptedMemoryStream, long inputLength, Func<Stream, long, IProcessFeedback, Task> processor, bool doMd5, IProcessFeedback pf = null)
        {
            // Only aes-256-cbc is accepted; anything else throws before any reading.
            if (alg != "aes-256-cbc")
            {
                throw new ErrorInfo($"Cannot decrypt encryption type '{alg}'.");
            }

            // Key and IV come from the password through an OpenSSL-style MD5 derivation with no
            // salt and one round.
            OpenSslCompatDeriveBytes hdKey = new OpenSslCompatDeriveBytes(passw, null, "MD5", 1);

            // 160 bytes are requested but only 48 are used: bytes 0 to 31 form the key and bytes
            // 32 to 47 the IV.
            byte[] hDgs = hdKey.GetBytes(20 * 8);
            byte[] keyGs = new byte[32], ivGs = new byte[16];

            Array.Copy(hDgs, 0, keyGs, 0, 32);
            Array.Copy(hDgs, 32, ivGs, 0, 16);

            // A zero or negative content length throws before decryption starts.
            if (contentLen <= 0)
            {
                throw new ErrorInfo($"Content Length {contentLen} is invalid.");
            }

            using (var aes = Aes.Create())
            {
                using (var md5 = MD5.Create())
                {
                    md5.Initialize();

                    aes.KeySize = 256;
                    aes.Key = keyGs;
                    aes.IV = ivGs;
                    // AES block size is fixed at 128 bits, but don't confuse that with AES 'key size' which is 256 bits.
                    aes.BlockSize = 128;
                    // No padding is removed, so each encrypted byte yields one decrypted byte and
                    // positions on both sides line up.
                    aes.Padding = PaddingMode.None;
                    aes.Mode = CipherMode.CBC;

                    using (var dec = aes.CreateDecryptor(keyGs, ivGs))
                    {
                        CryptoStream md5Stream = null;
                        CryptoStream readerStream;
                        if (doMd5)
                        {
                            // With hashing, the chain is input, then a 128 KiB buffer, then MD5,
                            // then the decryptor, so the hash sees the ciphertext as the decryptor
                            // pulls it.
                            md5Stream = new CryptoStream(new BufferedStream(inputEncryptedMemoryStream, 128 * 1024), md5, CryptoStreamMode.Read);
                            readerStream = new CryptoStream(md5Stream, dec, CryptoStreamMode.Read);
                        }
                        else
                        {
                            // Without hashing, the decryptor reads the input directly.
                            readerStream = new CryptoStream(inputEncryptedMemoryStream, dec, CryptoStreamMode.Read);
                        }
                        // The processor reads through a ForwardSeekableStream built over the
                        // decrypting stream with inputLength as its length.
                        ForwardSeekableStream wrappedReadStream = new ForwardSeekableStream(readerStream, inputLength);
                        await processor(wrappedReadStream, contentLen, pf);
                        if (doMd5)
                        {
                            // The processor may stop early, so the reader is moved on by the
                            // unread rest, which pulls the remaining ciphertext through the hash.
                            // For example, with inputLength 1,048,576 and Position 600,000, it
                            // advances 448,576 bytes before the hash is finalized.
                            readerStream.AdvanceBy(inputLength - wrappedReadStream.Position);
                            // Finishes the hash with an empty final block; md5.Hash is only
                            // available after this.
                            md5.TransformFinalBlock(Array.Empty<byte>(), 0, 0);

                            return ContentHash.Md5BytesToString(md5.Hash);
                        }

                        // Without hashing, the result is an empty string.
                        return "";
                    }
                }
            }
        }

        
        /// <summary>
        /// Downloads the thumbnail, passes it to processor and returns the MD5 of its bytes; throws
        /// when the object has no thumbnail.
        /// </summary>
        public async Task<string> GetObjectThumbnailDataToStream(UploadObjectInfo objectData, Func<Stream, long, IProcessFeedback, Task> processor, IProcessFeedback pf = null)
        {
            if (objectData.thumbnail == null)
            {
                throw new ErrorInfo($"Content Id {objectData._id} has no thumbnail data.");
            }

            Uri resolvedUri = e.GetUriForRemoteContent(objectData.thumbnail.url);
            return await Downloader.DoDownloadToProcess(nri, resolvedUri.ToString(), async (NetworkResponseStream nrs, IProcessFeedback pf2) =>
            {
                if (nrs.Code > 299)
                {
                    throw new ErrorInfo(nrs.Code.ToString(), $"Failed to download '{resolvedUri}': [{nrs.Code}]\n{nrs.Data.StreamToUTF8String()}");
                }
                return await DoMD5StreamToProcessor(nrs.Data, nrs.ContentLength, processor, pf);
            }, pf);
        }

        /// <summary>
        /// Hashes a stream while a processor reads it, and returns the MD5 of all inputLength bytes
        /// even when the processor reads fewer.
        /// </summary>
        public async Task<string> DoMD5StreamToProcessor(Stream inputEncryptedMemoryStream, long inputLength, Func<Stream, long, IProcessFeedback, Task> processor, IProcessFeedback pf = null)
        {
            using (var md5 = MD5.Create())
            {
                md5.Initialize();

                CryptoStream hashStream = new CryptoStream(new BufferedStream(inputEncryptedMemoryStream, 128 * 1024), md5, CryptoStreamMode.Read);
                ForwardSeekableStream wrappedReadStream = new ForwardSeekableStream(hashStream, inputLength);
                await processor(wrappedReadStream, inputLength, pf);
                // Reads the rest of the input through the hash so the result covers the full
                // input.
                hashStream.AdvanceBy(inputLength - wrappedReadStream.Position);
                md5.TransformFinalBlock(Array.Empty<byte>(), 0, 0);

                return ContentHash.Md5BytesToString(md5.Hash);
            }
        }

        [Obsolete("Move to GetObjectsViewableAsync or GetObjectsOwnedAsync, for clarity")]
        public Task<ObjectsListResponseKeysetPaginated> GetObjectsAsync(GetObjectsRequest req)
        {
            // Same route and query as GetObjectsViewableAsync.
            return RestQueryCommon.DoJsonGet<ObjectsListResponseKeysetPaginated>(nri, e, $"/{e.ApiPath()}/objects?{req.ToQueryString()}", timeOutMs: 5000);
        }

        /// <summary>
        /// Fetches one page of objects; the request's nextToken selects the page.
        /// </summary>
        public Task<ObjectsListResponseKeysetPaginated> GetObjectsViewableAsync(GetObjectsRequest req)
        {
            return RestQueryCommon.DoJsonGet<ObjectsListResponseKeysetPaginated>(nri, e, $"/{e.ApiPath()}/objects?{req.ToQueryString()}", timeOutMs: 5000);
        }
        /// <summary>
        /// Like GetObjectsViewableAsync, but on the /objects/owned route.
        /// </summary>
        public Task<ObjectsListResponseKeysetPaginated> GetObjectsOwnedAsync(GetObjectsRequest req)
        {
            return RestQueryCommon.DoJsonGet<ObjectsListResponseKeysetPaginated>(nri, e, $"/{e.ApiPath()}/objects/owned?{req.ToQueryString()}", timeOutMs: 5000);
        }

        [Obsolete("Move to GetAllObjectsViewableAsync or GetAllObjectsOwnedAsync, for clarity")]
        public async Task<List<UploadObjectInfo>> GetAllObjectsAsync(GetObjectsRequest req = null)
        {
            // A null request means no filters.
            req = req ?? new GetObjectsRequest();

            List<UploadObjectInfo> uois = new List<UploadObjectInfo>();
            // Collects from the viewable route, exactly like GetAllObjectsViewableAsync.
            await AccrueAllObjectsViewable(req, null, uois);
            return uois;
        }

        public async Task<List<UploadObjectInfo>> GetAllObjectsViewableAsync(GetObjectsRequest req = null)
        {
            req = req ?? new GetObjectsRequest();

            List<UploadObjectInfo> uois = new List<UploadObjectInfo>();
            await AccrueAllObjectsViewable(req, null, uois);
            return uois;
        }
        public async Task<List<UploadObjectInfo>> GetAllObjectsOwnedAsync(GetObjectsRequest req = null)
        {
            req = req ?? new GetObjectsRequest();

            List<UploadObjectInfo> uois = new List<UploadObjectInfo>();
            await AccrueAllObjectsOwned(req, null, uois);
            return uois;
        }
        // Recursive helper function to fetch paginated responses until we get all data
        async Task AccrueAllObjectsViewable(GetObjectsRequest r, string nextToken, List<UploadObjectInfo> soFar)
        {
            // The request is reused and its nextToken overwritten on each page, so the caller's
            // object ends up holding the last token that was sent (null on the first call).
            r.nextToken = nextToken;
            var responses = await GetObjectsViewableAsync(r);
            soFar.AddRange(responses.docs);
            // Recurses while the server returns a non-blank token; three pages mean three nested
            // calls, each adding its docs to soFar in order.
            if (!string.IsNullOrWhiteSpace(responses.nextToken))
            {
                await AccrueAllObjectsViewable(r, responses.nextToken, soFar);
            }
        }
        async Task AccrueAllObjectsOwned(GetObjectsRequest r, string nextToken, List<UploadObjectInfo> soFar)
        {
            // Same paging as the viewable helper, on the owned route, and it changes the caller's
            // request in the same way.
            r.nextToken = nextToken;
            var responses = await GetObjectsOwnedAsync(r);
            soFar.AddRange(responses.docs);
            if (!string.IsNullOrWhiteSpace(responses.nextToken))
            {
                await AccrueAllObjectsOwned(r, responses.nextToken, soFar);
            }
        }

        /// <summary>
        /// Pages through the system browsable list from the start with an unfiltered request.
        /// </summary>
        public async Task<List<UploadObjectInfo>> GetAllSystemBrowsableObjectsAsync()
        {
            List<UploadObjectInfo> uois = new List<UploadObjectInfo>();
            await AccrueSystemBrowsableObjectsAsync(null, uois);
            return uois;
        }

        public Task<ObjectsListResponseKeysetPaginated> GetSystemBrowsableObjectsAsync(KeysetPaginatedRequest req)
        {
            return RestQueryCommon.DoJsonGet<ObjectsListResponseKeysetPaginated>(nri, e, $"/{e.ApiPath()}/objects/browsable/system?{req.ToQueryString()}", timeOutMs: 5000);
        }

        // Recursive helper function to fetch paginated responses until we get all data
        async Task AccrueSystemBrowsableObjectsAsync(string nextToken, List<UploadObjectInfo> soFar)
        {
            // A fresh request for each page carries only the token, which is null on the first
            // page.
            KeysetPaginatedRequest req = new KeysetPaginatedRequest
            {
                nextToken = nextToken,
            };

            var responses = await GetSystemBrowsableObjectsAsync(req);
            soFar.AddRange(responses.docs);
            if (!string.IsNullOrWhiteSpace(responses.nextToken))
            {
                await AccrueSystemBrowsableObjectsAsync(responses.nextToken, soFar);
            }
        }


        /// <summary>
        /// Pages through all browsable objects from the start and returns them in one list.
        /// </summary>
        public async Task<List<UploadObjectInfo>> GetAllBrowsableObjectsAsync()
        {
            List<UploadObjectInfo> all = new List<UploadObjectInfo>();
            await AccrueAllBrowsableObjects(null, all);
            return all;
        }

        public Task<ObjectsListResponseKeysetPaginated> GetBrowsableObjectsAsync(KeysetPaginatedRequest req)
        {
            return RestQueryCommon.DoJsonGet<ObjectsListResponseKeysetPaginated>(nri, e, $"/{e.ApiPath()}/objects/browsable?{req.ToQueryString()}", timeOutMs: 5000);
        }

        // Recursive helper function to fetch paginated responses until we get all data
        async Task AccrueAllBrowsableObjects(string nextToken, List<UploadObjectInfo> soFar)
        {
            KeysetPaginatedRequest req = new KeysetPaginatedRequest();

            // The token is set only when present; otherwise the request keeps its default.
            if (nextToken != null)
            {
                req.nextToken = nextToken;
            }

            var responses = await GetBrowsableObjectsAsync(req);
            soFar.AddRange(responses.docs);
            if (!string.IsNullOrWhiteSpace(responses.nextToken))
            {
                await AccrueAllBrowsableObjects(responses.nextToken, soFar);
            }
        }

        public Task DeleteObjectAsync(string contentId)
        {
            // A blank id throws before any request is made; the delete goes to /api/objects/{id}
            // with a 5 second timeout.
            if (string.IsNullOrWhiteSpace(contentId))
            {
                throw new ArgumentException("DeleteObject: contentId cannot be null or empty.");
            }

            return RestQueryCommon.DoJsonDelete(nri, e, $"/api/objects/{contentId}", null, timeOutMs: 5000);
        }

        /// <summary>
        /// One page of results: docs plus the paging fields inherited from the base class.
        /// </summary>
        public class ObjectsListResponseKeysetPaginated : KeysetPaginatedResponse
        {
            public UploadObjectInfo[] docs;
        }

        /// <summary>
        /// Adds filters to the paging query of the base class.
        /// </summary>
        public class GetObjectsRequest : KeysetPaginatedRequest, IToQueryString
        {
            public string[] keywords;
            public bool? isInstance;
            public string[] instanceOfObjectIds;

            public override string ToQueryString()
            {
                // Starts from the base class's paging parameters and appends the filters after
                // them.
                string qs = base.ToQueryString();
                if (keywords?.Length > 0)
                {
                    // Arrays become repeated keys: keywords red and car give
                    // &keywords=red&keywords=car.
                    qs = qs + string.Join("", keywords.Select(k => "&keywords=" + Uri.EscapeDataString(k)).ToArray());
                }
                if (isInstance != null)
                {
                    // A null isInstance sends nothing; otherwise true or false is sent in
                    // lowercase.
                    qs = qs + "&isInstance=" + ((bool)isInstance ? "true" : "false");
                }
                if (instanceOfObjectIds?.Length > 0)
                {
                    qs = qs + string.Join("", instanceOfObjectIds.Select(iooi => "&instanceOfObjectIds=" + Uri.EscapeUriString(iooi)).ToArray());
                }
                return qs;
            }
        }

        /// <summary>
        /// JSON body for a PATCH; the bounds and the date are nullable so they can be left without
        /// a value.
        /// </summary>
        public class PatchObjectMetadataRequest
        {
            public string filename;
            public float? mnx;
            public float? mny;
            public float? mnz;
            public float? mxx;
            public float? mxy;
            public float? mxz;
            public string holoVersion;
            public Dictionary<string, string> metadata = new Dictionary<string, string>();
            public Dictionary<string, string> holoMetadata = new Dictionary<string, string>();
            public string keyword1;
            public string keyword2;
            public string keyword3;
            public string name;
            public DateTime? createdAt;
        }

        public Task<UploadObjectInfo> PatchObjectMetadataAsync(string id, PatchObjectMetadataRequest r)
        {
            // Sends r as JSON to /api/objects/{id} and returns the updated object; 5 second
            // timeout.
            return RestQueryCommon.DoJsonPatch<PatchObjectMetadataRequest, UploadObjectInfo>(nri, e, $"/api/objects/{id}", r, null, timeOutMs: 5000);
        }

        /// <summary>
        /// Wire form of UpdateObjectMemberRequest, with access as a string.
        /// </summary>
        public class UpdateObjectMemberRequestJson
        {
            public string access;
            public string userSet;
            public string userCategory;
            public int? userSort;
            public bool? quickaccess;
        }

        public class UpdateObjectMemberRequest
        {
            public UpdateObjectMemberRequestJson ToJsonOb()
            {
                // Access is sent as its lowercased enum name; null fields stay null.
                return new UpdateObjectMemberRequestJson
                {
                    access = access?.ToString().ToLowerInvariant(),
                    userCategory = userCategory,
                    userSet = userSet,
                    userSort = userSort,
                    quickaccess = quickaccess
                };
            }

            public UploadObjectMemberAccess? access;
            public string userSet;
            public string userCategory;
            public int? userSort;
            public bool? quickaccess;
        }

        /// <summary>
        /// Specify metadata overrides for instantiating an object to a user content library.
        /// </summary>
        public class ObjectInstantiationRequest
        {
            /// <summary>
            /// Defaults to "" (instantiator), but can be a USER ID, but not valid for some overall user bases.
            /// </summary>
            public string instanceOwner;
            /// <summary>
            /// Overrides for object creation/clone. By default, the cloned object will have all of the same metadata as the cloned object,
            /// but can be overidden via this function.
            /// </summary>
            public Dictionary<string, string> objectMetadata;
            /// <summary>
            /// New keyword to replace #1 or "".
            /// </summary>
            public string keyword1;
            /// <summary>
            /// New keyword to replace #2 or "".
            /// </summary>
            public string keyword2;
            /// <summary>
            /// New keyword to replace #3 or "".
            /// </summary>
            public string keyword3;
            /// <summary>
            /// New name to replacec the current name, or "".
            /// </summary>
            public string name;
            /// <summary>
            /// New category to insert the object into, can be null.
            /// </summary>
            public string userSet;
            /// <summary>
            /// New category/subcategory to insert the object into, can be null.
            /// </summary>
            public string userCategory;
            /// <summary>
            /// Sorting in the partition, can be &lt; 0, &gt; 0, or 0.
            /// </summary>
            public int userSort;
            /// <summary>
            /// Show the asset in the quick access list.
            /// </summary>
            public bool quickaccess;
        }

        public Task<UploadObjectInfo> PostObjectMemberAsync(string objectId, string entityId, ObjectMemberEntityType entityType, UpdateObjectMemberRequest r)
        {
            // The entity type is lowercased into the path, e.g. .../membership/user/{entityId} for
            // a value named User.
            return RestQueryCommon.DoJsonPost<UpdateObjectMemberRequestJson, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/{objectId}/membership/{entityType.ToString().ToLowerInvariant()}/{entityId}", r.ToJsonOb(), null, timeOutMs: 5000);
        }

        public Task DeleteObjectMemberAsync(string objectId, string entityId, ObjectMemberEntityType entityType, Action successCb, Action<ErrorInfo> errorCb)
        {
            // Removes the entity's membership through the same path that PostObjectMemberAsync
            // uses.
            return RestQueryCommon.DoJsonDelete(nri, e, $"/{e.ApiPath()}/objects/{objectId}/membership/{entityType.ToString().ToLowerInvariant()}/{entityId}", null, timeOutMs: 5000);
        }

        public Task<UploadObjectInfo> PostObjectMemberSelfAsync(string objectId, UpdateObjectMemberRequest r)
        {
            // Sets the membership of the calling user; no entity appears in the path.
            return RestQueryCommon.DoJsonPost<UpdateObjectMemberRequestJson, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/{objectId}/membership", r.ToJsonOb(), null, timeOutMs: 5000);
        }

        public Task DeleteObjectMemberSelfAsync(string objectId)
        {
            // Removes the calling user's own membership of the object.
            return RestQueryCommon.DoJsonDelete(nri, e, $"/{e.ApiPath()}/objects/{objectId}/membership", null, timeOutMs: 5000);
        }

        public Task<UploadObjectInfo> PostObjectInstantiation(string objectIdToClone, ObjectInstantiationRequest req, IProcessFeedback pf = null)
        {
            // Posts req as JSON to clone objectIdToClone and returns the new object; unlike the
            // other JSON calls, no timeout is given.
            return RestQueryCommon.DoJsonPost<ObjectInstantiationRequest, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/{objectIdToClone}/instantiate", req, pf);
        }

        public Task PostObjectRequestWorkThumbnail(string objectId)
        {
            // Asks the server for thumbnail work on the object, sending an empty body.
            return RestQueryCommon.DoJsonPost(nri, e, $"/{e.ApiPath()}/objects/{objectId}/request/thumbnail", null, timeOutMs: 5000);
        }

        public Task PostObjectRequestWorkLOD(string objectId)
        {
            // Same kind of request, on the lod route.
            return RestQueryCommon.DoJsonPost(nri, e, $"/{e.ApiPath()}/objects/{objectId}/request/lod", null, timeOutMs: 5000);
        }



        /// <summary>
        /// Sets an already imported object's thumbnail to be the specified file.
        /// </summary>
        public async Task<UploadObjectInfo> PostUploadObjectThumbnailFile(string contentId, string filename, IProcessFeedback pf = null)
        {
            // This call has automatic file handling, don't have to close the stream manually
            var fs = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            return await PostUploadObjectThumbnailStream(contentId, fs, true, pf);
        }

        /// <summary>
        /// Sets an already imported object's thumbnail to be the passed stream.
        /// </summary>
        public Task<UploadObjectInfo> PostUploadObjectThumbnailStream(string contentId, Stream dataStream, bool closeStream, IProcessFeedback pf = null)
        {
            // Posts only the stream body; NilQueryString supplies the empty query.
            return RestQueryCommon.DoQueryAndDataPost<NilQueryString, UploadObjectInfo>(nri, e, $"/{e.ApiPath()}/objects/{contentId}/thumbnail", new NilQueryString(), dataStream, closeStream, pf);
        }
    }
}
