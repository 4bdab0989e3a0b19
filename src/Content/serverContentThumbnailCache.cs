#nullable enable
using Velletra.Comm.Comm.RestApi;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Velletra.Comm.Content
{
    /// <summary>
    /// Cache containing previously downloaded thumbnails.
    /// </summary>
    public class ServerContentThumbnailCache
    {
        private string cacheRoot = CollabPaths.DownloadCachePath;

        public ServerContentThumbnailCache()
        {}

        public void OverrideCachePath(string cachePath)
        {
            cacheRoot = cachePath;
        }



        /// <summary>
        /// Each server gets its own subdirectory; ':' becomes '_' so a "host:port" server name such
        /// as "example:8080" maps to "example_8080". The directory is created on every call.
        /// </summary>
        private string CachePathForObjectAndServer(string server, string contentId, string md5)
        {
            // Assumes server is not ill-formed, such that it is usable as a directory name.
            string serverDir = Path.Combine(cacheRoot, server.Replace(':', '_'));
            Velletra.Base.Core.FileHelpers.EnsureDirectoryExists(serverDir);
            // The md5 is part of the file name, so a changed thumbnail hash maps to a new file
            // rather than reusing a stale one.
            return Path.Combine(serverDir, contentId + "-" + md5 + "-thumb.bin");
        }

        // Returns true if we've already cached the downloaded
        // thumbnail, or false if we need to download it.
        public bool TestIsInCache(string server, UploadObjectInfo uoi, out string cachedDataPath)
        {
            string contentId = uoi._id;
            // A missing thumbnail hash gives an empty md5 segment, so the path ends in
            // "--thumb.bin".
            string md5hash = uoi.thumbnail?.md5Hash ?? "";
            cachedDataPath = CachePathForObjectAndServer(server, contentId, md5hash);
            return File.Exists(cachedDataPath);
        }

        /// <summary>
        /// The consumer receives a writable stream to fill, or null when an IOException occurred
        /// before or during writing.
        /// </summary>
        public async Task OpenCacheWriteStream(string server, string contentId, string md5hash, Func<Stream?, Task> consumer)
        {
            string cachePath = CachePathForObjectAndServer(server, contentId, md5hash);

            try
            {
                // Backup the original, in case the download fails for some reason.
                if (File.Exists(cachePath))
                {
                    // Only one backup is kept; an older backup is deleted first because File.Move
                    // fails when the target exists.
                    string backupPath = cachePath + ".bak";
                    if (File.Exists(backupPath))
                        File.Delete(backupPath);
                    File.Move(cachePath, backupPath);
                }

                // Write the thumbnail data to a temp file.
                var tempPath = CollabPaths.NewTemporaryFilePath(".bin");
                // The data is written to a temporary file and moved in afterwards, so the cache
                // path never holds a partly written thumbnail.
                using (var fs = File.Open(tempPath, FileMode.Create))
                    await consumer?.Invoke(fs);

                // Move the temp file into the cached position.
                File.Move(tempPath, cachePath);
            }
            catch (IOException ioexn)
            {
                _ = ioexn;
                // On an IOException the consumer is invoked again with null, so it may be called
                // twice: once with the stream and once with null.
                await consumer?.Invoke(null)!;
            }
        }
        /// <summary>
        /// Copies the stream to the cache in 64 KiB chunks through a pooled buffer, leaving a
        /// ".bak" of any previous entry.
        /// </summary>
        public void CopyToCache(string server, string contentId, string md5, Stream dataStream)
        {
            // Backup the original, in case the download fails for some reason.
            string cachePath = CachePathForObjectAndServer(server, contentId, md5);
            if ( File.Exists(cachePath) )
            {
                string backupPath = cachePath + ".bak";
                if (File.Exists(backupPath))
                    File.Delete(backupPath);
                // Unlike OpenCacheWriteStream, the backup step runs outside the try, so an
                // IOException here reaches the caller.
                File.Move(cachePath, backupPath);
            }

            // Write the thumbnail data to a temp file.
            try {
                string tempPath = CollabPaths.NewTemporaryFilePath(".bin");
                using ( var fs = File.Open(tempPath, FileMode.Create) )
                {
                    int count;
                    using var buffer = Base.Collections.BufferPool.Shared.Get(65536);
                    while ( (count = dataStream.Read(buffer.Buf, 0, 65536)) > 0)
                        fs.Write(buffer.Buf, 0, count);
                }

                // Move the temp file into the cached position.
                File.Move(tempPath, cachePath);
            }
            catch (System.IO.IOException ioe)
            {
                // Write failures are only logged; the caller gets no signal, and the earlier entry
                // remains only as the ".bak" file.
                Velletra.Base.Core.DebugOutput.Warning($"Failed to write content '{contentId}' to cache: {ioe}");
                return;
            }
        }

        /// <summary>
        /// The parameter order here is contentId then server, unlike the other methods.
        /// </summary>
        public void FlushBrokenCachedObject(string contentId, string server, string md5)
        {
            string cachePath = CachePathForObjectAndServer(server, contentId, md5);
            if (File.Exists(cachePath))
            {
                try
                {
                    Base.Core.DebugOutput.Log("Flushing broken cache object thumbnail '" + contentId + "-thumb'.");
                    // A delete failing with IOException is ignored, so the entry may remain after
                    // this call.
                    File.Delete(cachePath);
                }
                catch (System.IO.IOException)
                { }
            }
        }
    }
}
