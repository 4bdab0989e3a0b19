/*
 * Fetches server content and thumbnails through a local disk cache that is checked by MD5, and
 * uploads local files to the server. The manager owns three caches and the current endpoint, and
 * SetEndpoint must run before any fetch, upload or flush because those read Endpoint and key cache
 * entries by Endpoint.Server. A fetch first looks in the cache and hashes the cached file,
 * retrying up to four times on IO errors. If the cached copy is missing or unreadable, the fetch
 * downloads through a cache write stream while the caller's processor consumes the data. A hash
 * mismatch or a download failure flushes the entry before the exception is rethrown.
 */
using Velletra.Base.Core;
using Velletra.Base.ProcessSys;
using Velletra.Base.Serialization;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Math = Velletra.Base.Math;

namespace Velletra.Comm.Content
{
    public class ServerContentCacheManager
    {
        /// <summary>
        /// Request implementation handed to each RestContentCommunication this class creates.
        /// </summary>
        INetworkRequestImplementation nri;

        /// <summary>
        /// Root folder for all caches; OverrideCacheLocation replaces it, and the journal path is
        /// always built beneath it.
        /// </summary>
        private string cacheRoot = CollabPaths.DownloadCachePath;

        public ServerContentCache ContentCache { get; private set; }
        public ServerContentThumbnailCache ThumbnailCache { get; private set; }
        public ServerJournalCache JournalCache { get; private set; }
        public RestApiEndpoint Endpoint { get; private set; }

        public ServerContentCacheManager(INetworkRequestImplementation nri)
        {
            this.nri = nri;
            ContentCache = new ServerContentCache();
            ThumbnailCache = new ServerContentThumbnailCache();
            JournalCache = new ServerJournalCache();
        }

        /// <summary>
        /// Gives each server its own journal folder under cacheRoot with colons made path-safe,
        /// e.g. server "host:8080" gives "host_8080-journal"; the content and thumbnail caches are
        /// not moved.
        /// </summary>
        public void SetEndpoint(RestApiEndpoint endpoint)
        {
            Endpoint = endpoint;
            JournalCache.OverrideCachePath(Path.Combine(cacheRoot, endpoint.Server.Replace(':', '_') + "-journal"));
        }

        /// <summary>
        /// If this runs before SetEndpoint, the journal goes to "unknown-journal" until SetEndpoint
        /// recomputes it under the new root.
        /// </summary>
        public void OverrideCacheLocation(string cachePath)
        {
            cacheRoot = cachePath;
            ContentCache.OverrideCachePath(cachePath);
            ThumbnailCache.OverrideCachePath(cachePath);
            JournalCache.OverrideCachePath(Path.Combine(cacheRoot, (Endpoint?.Server?.Replace(':', '_') ?? "unknown") + "-journal"));
        }

        public Task<UploadObjectInfo> GetObjectMetadata(string contentId)
        {
            // A fresh communication object is built per call from the current Endpoint, so an
            // endpoint change applies to the next request.
            var rc = new RestContentCommunication(Endpoint, nri);
            return rc.GetObjectAsync(contentId);
        }

        public async Task<T> GetAndDecryptObject<T>(string contentId, ObjectAssetCategoryEnum contentSel, 
            Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task<T>> processor, IProcessFeedback pf = null)
        {
            var rc = new RestContentCommunication(Endpoint, nri);
            // Metadata is fetched on every call, so the cache is checked against the server's
            // current MD5 for the asset.
            var uoi = await rc.GetObjectAsync(contentId);

            // Takes the first asset of the wanted category with a blank parameter and a blank
            // category parameter; if none matches, asset is null and the overload throws
            // ArgumentNullException.
            var asset = uoi.assets.FirstOrDefault(a => a.assetCategory == contentSel && string.IsNullOrWhiteSpace(a.assetParameter) && string.IsNullOrWhiteSpace(a.assetCategoryParameter));
            return await GetAndDecryptObject(uoi, asset, processor, pf);
        }

        public async Task<T> GetAndDecryptObject<T>(UploadObjectInfo uoi, ObjectAssetDataInfo asset, Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task<T>> processor,
            IProcessFeedback pf = null)
        {
            if (asset == null) { throw new ArgumentNullException(nameof(asset)); }

            using (pf?.Progress?.Push(new ProgressStep("Get Content", "Get And Decrypt Content", new Math.Span(0, 1))))
            { 
                // Endpoint is read once so requests and cache keys use one server for the whole
                // call, even if SetEndpoint runs meanwhile.
                var endpointClosed = Endpoint;
                var rc = new RestContentCommunication(endpointClosed, nri);

                pf?.CancelToken.ThrowIfCancellationRequested();

                bool alreadyCached;
                string cachedFilePath;
                using (pf?.Progress.Push(new ProgressStep("Check Cache", "Checking local file cache for valid encrypted content", new Math.Span(0f, 0.1f))))
                {
                    alreadyCached = ContentCache.TestIsInCache(endpointClosed.Server, uoi, asset, out cachedFilePath);
                }

                // Set only by the processor callbacks below, and shared by the cache path and the
                // download path.
                T yield = default(T);
                if (alreadyCached)
                {
                    using(pf?.Progress.Push(new ProgressStep("ReadFile", "Reading encrypted content from cache.", new Math.Span(0.1f, 1f))))
                    { 
                        // Allows four attempts; the post-decrement makes the reported retries left
                        // run 3, 2, 1, 0.
                        int sanity = 4;
                        while (sanity-- > 0)
                        {
                            try
                            {
                                string calcedMd5;
                                using (var cachedFile = File.Open(cachedFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                                {
                                    // The processor runs while the file is decrypted and hashed,
                                    // so it has already seen the data by the time the hash is
                                    // compared.
                                    calcedMd5 = await rc.DoDecryptStreamIntoProcessorAndMD5(uoi, asset, cachedFile, cachedFile.Length,
                                        async (uoi2, stream, len, pf2) => { yield = await processor(uoi2, stream, len, pf2); }
                                        , pf);
                                }

                                // A mismatch flushes the bad entry so a later call downloads it
                                // afresh.
                                if (asset.md5Hash != calcedMd5)
                                {
                                    DebugOutput.Log("Cache MD5 failure in file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                                    ContentCache.FlushBrokenCachedObject(uoi._id, asset, endpointClosed.Server);
                                    throw new BadCacheFileException("Cache MD5 failure in file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                                }

                                return yield;
                            }
                            catch (IOException ex)
                            {
                                // IO failures, such as a file still held by another writer, are
                                // retried after a one-second pause.
                                pf?.Messages?.DWarning($"Failure while reading content file from cache: {ex}, retries left: {sanity}.");
                                pf?.Messages?.Info($"Failure while reading content file from cache: {ex}, retries left: {sanity}.");
                                await Task.Delay(1000); // give the file a second to become available
                            }
                            catch (Exception e)
                            {
                                // Any other failure also discards the cached entry before
                                // propagating.
                                ContentCache.FlushBrokenCachedObject(uoi._id, asset, endpointClosed.Server);
                                throw e;
                            }
                        }

                        // Reached only after all four attempts failed with IO errors; the entry is
                        // dropped and the code falls through to download.
                        ContentCache.FlushBrokenCachedObject(uoi._id, asset, endpointClosed.Server);
                    }
                }
            
                pf?.CancelToken.ThrowIfCancellationRequested();

                // Download progress spans 0.02 to 1 of the outer step.
                using (pf?.Progress.Push(new ProgressStep("Download", "Downloading encrypted content.", new Math.Span(0.02f, 1f))))
                {
                    try
                    {
                        // The cache supplies the output stream. GetObjectDataAndDecryptToStream
                        // writes the download into it, feeds the processor and returns the MD5 it
                        // computed.
                        await ContentCache.OpenCacheWriteStream(endpointClosed.Server, uoi._id, asset.md5Hash, asset, async (Stream cacheOutStream) =>
                        {
                            var result = await rc.GetObjectDataAndDecryptToStream(uoi, asset, cacheOutStream,
                                async (uoi2, stream, len, pf2) => { yield = await processor(uoi2, stream, len, pf2); }
                                , pf);

                            // Compares the computed hash with the server's hash for this asset;
                            // cachedFilePath in the message comes from the earlier cache test.
                            if (asset.md5Hash != result)
                            {
                                DebugOutput.Log("Cache MD5 failure in file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                                ContentCache.FlushBrokenCachedObject(uoi._id, asset, endpointClosed.Server);
                                throw new BadCacheFileException("Cache MD5 failure in file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                            }
                        }
                        );
                        return yield;
                    }
                    catch (Exception e)
                    {
                        // Any download, decrypt or hash failure flushes the possibly partial
                        // entry, so the next call does not find it as cached.
                        ContentCache.FlushBrokenCachedObject(uoi._id, asset, endpointClosed.Server);
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// Returns default(T) without any request when there is no object or the object has no
        /// thumbnail. Cached thumbnails are hashed and passed to the processor with no decryption
        /// step.
        /// </summary>
        public async Task<T> GetObjectThumbnail<T>(UploadObjectInfo uoi, Func<UploadObjectInfo, Stream, long, IProcessFeedback, Task<T>> processor,
            IProcessFeedback pf = null)
        {
            if (uoi == null) { return default(T); }
            if (uoi.thumbnail == null) { return default(T); }

            var endpointClosed = Endpoint;
            var rc = new RestContentCommunication(endpointClosed, nri);

            bool isCached;
            string cachedFilePath;
            using (pf?.Progress.Push(new ProgressStep("Cache Check", "Checking if thumbnail is cached.", new Math.Span(0.0f, 0.04f))))
            {
                isCached = ThumbnailCache.TestIsInCache(endpointClosed.Server, uoi, out cachedFilePath);
            }

            if (isCached)
            {
                using (pf?.Progress.Push(new ProgressStep("Load From Cache", $"Reading from file cache @{cachedFilePath}", new Math.Span(0.04f, 1f))))
                {
                    int sanity = 4;
                    while (sanity-- > 0)
                    {
                        // Reset on each attempt, so a failed attempt leaves no stale value.
                        T yield = default(T);
                        try
                        {
                            string calcedMd5 = "";
                            using (var cachedFile = System.IO.File.OpenRead(cachedFilePath))
                            {
                                calcedMd5 = await rc.DoMD5StreamToProcessor(cachedFile, cachedFile.Length,
                                    async (stream, len, pf2) => { yield =  await processor(uoi, stream, len, pf2); }
                                    , pf);
                            }

                            // The thumbnail's own MD5 is used here, not an asset hash; a mismatch
                            // flushes the entry before throwing.
                            if (uoi.thumbnail.md5Hash != calcedMd5)
                            {
                                DebugOutput.Log("Cache MD5 failure in thumbnail file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                                ThumbnailCache.FlushBrokenCachedObject(uoi._id, endpointClosed.Server, uoi.thumbnail.md5Hash);
                                throw new BadCacheFileException("Cache MD5 failure in thumbnail file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                            }

                            return yield;
                        }
                        catch (IOException ex)
                        {
                            pf?.Messages?.DWarning($"Failure while reading thumbnail from cache: {ex}, retries left: {sanity}.");
                            pf?.Messages?.Info($"Failure while reading thumbnail from cache: {ex}, retries left: {sanity}.");
                            // Only IOException is caught here, so any other failure leaves the
                            // method without a download fallback.
                            await Task.Delay(1000); // give the file a second to become available
                        }
                    }

                    // All four reads failed with IO errors, so the entry is dropped and the
                    // thumbnail is downloaded.
                    ThumbnailCache.FlushBrokenCachedObject(uoi._id, endpointClosed.Server, uoi.thumbnail.md5Hash);
                }
            }

            using (pf?.Progress.Push(new ProgressStep("Download then Cache", "Downloading content thumbnail", new Math.Span(0.04f, 1f))))
            {

                T produced = default(T);
                try
                {
                    // Unlike the content path, the processor's stream is wired to the cache here
                    // rather than being written by the communication object.
                    await ThumbnailCache.OpenCacheWriteStream(endpointClosed.Server, uoi._id, uoi.thumbnail.md5Hash, async (Stream cacheOutStream) =>
                        {
                            var result = await rc.GetObjectThumbnailDataToStream(uoi, async (stream, len, pf2) =>
                            {
                                Stream strm = stream;
                                // With no cache stream, the processor reads the download directly;
                                // otherwise it reads a SplitStream built over the download and the
                                // cache stream.
                                if (cacheOutStream != null)
                                {
                                    strm = new SplitStream(stream, len, cacheOutStream);
                                }

                                // Passes the outer pf to the processor rather than the callback's
                                // pf2.
                                produced = await processor(uoi, strm, len, pf);
                            });

                            if (uoi.thumbnail.md5Hash != result)
                            {
                                DebugOutput.Log("Cache MD5 failure in thumbnail file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                                ThumbnailCache.FlushBrokenCachedObject(uoi._id, endpointClosed.Server, uoi.thumbnail.md5Hash);
                                throw new BadCacheFileException("Cache MD5 failure in thumbnail file: '" + cachedFilePath + "', Object " + uoi._id + ", " + uoi.filename);
                            }
                        }
                    );

                    return produced;
                }
                catch (Exception e)
                {
                    // Any failure during download or hash checking removes the thumbnail entry
                    // before rethrowing.
                    ThumbnailCache.FlushBrokenCachedObject(uoi._id, endpointClosed.Server, uoi.thumbnail.md5Hash);
                    throw e;
                }
            }
        }

        public async Task<string> UploadPotentiallyNewObject(string localFilename, string userId, ObjectUsageEnumRest usage, IProcessFeedback pf = null, 
            Dictionary<string, string> tags = null)
        {
            // The category is derived from the file name alone.
            var category = SupportedFileTypes.GetFileCategory(localFilename);

            var request = new RestContentCommunication.UploadObjectSimpleRequest();
            request.category = category.ToCategory();
            request.localFilename = localFilename;
            request.usage = usage;
            // Uses the file name without its folder or extension, e.g. "C:\\in\\scan.obj" gives
            // "scan".
            request.name = System.IO.Path.GetFileNameWithoutExtension(localFilename);

            if (tags != null)
            {
                // Metadata is set only when tags are given; the tags are copied, so later changes
                // to the caller's dictionary do not alter the request.
                request.metadata = new Dictionary<string, string>();
                foreach (var tag in tags)
                {
                    request.metadata[tag.Key] = tag.Value;
                }
            }

            DebugOutput.Info($"Uploading: {request.localFilename} - category={request.category}, usage={request.usage}");

            var rc = new RestContentCommunication(Endpoint, nri);
            var uoi = await rc.PostUploadFile(request, pf);
            // Returns the server-assigned object id from the upload response.
            return uoi._id;
        }

        /// <summary>
        /// Drops every asset of the object and its thumbnail from the caches for the current
        /// server; Endpoint must already be set.
        /// </summary>
        public void FlushBrokenCachedObject(UploadObjectInfo uoi)
        {
            foreach (var asset in uoi.assets)
            {
                ContentCache.FlushBrokenCachedObject(uoi._id, asset, Endpoint.Server);
            }
            if (uoi.thumbnail != null)
            {
                ThumbnailCache.FlushBrokenCachedObject(uoi._id, Endpoint.Server, uoi.thumbnail.md5Hash);
            }
        }
    }
}
