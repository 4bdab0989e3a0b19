using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Content;

public class BadCacheFileException : Exception
{
    public BadCacheFileException(string message) : base(message) { }
}

public class ServerContentCache
{
    // Initialized to the default cache path, but may be overridden
    private string cacheRoot = CollabPaths.DownloadCachePath;

    public ServerContentCache()
    {
    }

    private string HashIndexFromObjectAndServer(string server, string contentId, ObjectAssetDataInfo asset)
    {
        return server + "-" + contentId + AssetInfoToFileNameSuffix(asset);
    }

    public void OverrideCachePath(string cachePath)
    {
        cacheRoot = cachePath;
    }

    private string CachePathForObjectAndServer(string server, string contentId, ObjectAssetDataInfo asset)
    {
        // Colons are not valid in Windows file names, e.g. "host:8080" becomes the folder
        // "host_8080".
        var serverPath = Path.Combine(cacheRoot, server.Replace(':', '_'));
        // Returns null when the server or content id resolves outside its parent folder, e.g.
        // through "..". Every caller treats null as "not cacheable".
        if (!IsInsideFolder(cacheRoot, serverPath))
            return null;
        var filePath = Path.Combine(serverPath, contentId + AssetInfoToFileNameSuffix(asset) + ".bin");
        if (!IsInsideFolder(serverPath, filePath))
            return null;
        FileHelpers.EnsureDirectoryExists(serverPath);
        return filePath;
    }

    private static bool IsInsideFolder(string baseFolder, string path)
    {
        var fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
        // The trailing separator stops a root like "cache" from matching a sibling like "cache2".
        if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            fullBase += Path.DirectorySeparatorChar;
        var fullPath = Path.GetFullPath(path);
        // The comparison ignores case, to match case-insensitive file systems.
        return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
    }

    /// Returns a valid path if the uoi is already in the cache (and therefore does not need to be downloaded)
    public bool TestIsInCache(string server, UploadObjectInfo uoi, ObjectAssetDataInfo asset, out string cachedDataPath)
    {
        cachedDataPath = CachePathForObjectAndServer(server, uoi._id, asset);
        if (cachedDataPath == null || !File.Exists(cachedDataPath))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// The consumer gets null if the path is rejected or an IOException occurs. An IOException
    /// after it got the file stream, including one thrown by the consumer, leads to a second call
    /// with null.
    /// </summary>
    public async Task OpenCacheWriteStream(string server, string contentId, string md5hash, ObjectAssetDataInfo asset, Func<Stream, Task> consumer)
    {
        // cachePath is the expected final location
        var cachePath = CachePathForObjectAndServer(server, contentId, asset);
        if (cachePath == null)
        {
            await consumer(null);
            return;
        }

        try
        {
            // Keep backup
            if (File.Exists(cachePath))
            {
                var bakPath = cachePath + ".bak";
                if (File.Exists(bakPath))
                    File.Delete(bakPath);

                File.Move(cachePath, bakPath);
            }

            // Writes into a temp file first, so the cache path only ever holds a fully written
            // entry. If this step fails, the entry is left only as .bak.
            var tempPath = CollabPaths.NewTemporaryFilePath(".bin");
            using (var fileStream = File.Open(tempPath, FileMode.Create))
            {
                await consumer(fileStream);
            }
            File.Move(tempPath, cachePath);
        }
        catch (IOException)
        {
            await consumer(null);
        }
    }
    
    
    public void CopyToCache(string server, string contentId, string md5hash, ObjectAssetDataInfo asset, Stream dataStream)
    {
        // cachePath is the expected final location
        var cachePath = CachePathForObjectAndServer(server, contentId, asset);
        if (cachePath == null)
        {
            DebugOutput.Warning($"Failed to write content '{contentId}' to cache: invalid cache path.");
            return;
        }

        // Keep backup
        if (File.Exists(cachePath))
        {
            var bakPath = cachePath + ".bak";
            if (File.Exists(bakPath))
                File.Delete(bakPath);

            File.Move(cachePath, bakPath);
        }
        
        try
        {
            var tempPath = CollabPaths.NewTemporaryFilePath(".bin");
            using (var fileStream = File.Open(tempPath, FileMode.Create))
            {
                using var sharedBuffer = BufferPool.Shared.Get(65536);
                {
                    int numBytes;
                    // Copies in blocks of up to 65536 bytes until Read returns 0. The stream is
                    // read from its current position and is not rewound or disposed.
                    while ((numBytes = dataStream.Read(sharedBuffer.Buf, 0, 65536)) > 0)
                        fileStream.Write(sharedBuffer.Buf, 0, numBytes);
                }
            }

            File.Move(tempPath, cachePath);
        }
        catch (IOException e)
        {
            DebugOutput.Warning($"Failed to write content '{contentId}' to cache: {e}");
        }
    }

    public void FlushBrokenCachedObject(string contentId, ObjectAssetDataInfo asset, string server)
    {
        var cachePath = CachePathForObjectAndServer(server, contentId, asset);
        // Deletion failures are ignored, so a broken entry may still exist afterwards.
        try
        {
            if (cachePath != null && File.Exists(cachePath))
            {
                DebugOutput.Log($"Flushing broken cache object '{contentId}:{asset}'.");
                File.Delete(cachePath);
            }
        }
        catch (IOException)
        {
        }
    }

    /// <summary>
    /// A null asset yields null, which string concatenation treats as empty. Lod with
    /// assetParameter "2" and assetCategoryParameter "x" gives "_lod_2-x". Canonical with no
    /// parameters gives "".
    /// </summary>
    private string AssetInfoToFileNameSuffix(ObjectAssetDataInfo asset)
    {
        if (asset == null)
            return null;

        var builder = new StringBuilder();
        switch (asset.assetCategory)
        {
            //   root, available by default, required to produce any runnable content, but can be modified too if desired
            //   icon-<size>, application icons in a few sizes
            //   material-<materialName>, this is the first time that we have materials, some applications may care, at least POTT definitely will
            //   number-<0..>, typically gleaned from LOD (level-of-detail) and can be useful for how applications decide to display the asset (also, just multiple full objects for other uses)
            case ObjectAssetCategoryEnum.Canonical:
                // Special case: root is the entry point and has an empty category which causes it to always exist regardless of other factors
                break;
            case ObjectAssetCategoryEnum.Lod:
                // LOD object.  This is the lod id (typically 0..100, but could be anything).
                builder.Append("_lod");
                break;
        }

        // Blank parameters are skipped, so they add no separator.
        if (!string.IsNullOrWhiteSpace(asset.assetParameter))
        {
            builder.Append("_" + asset.assetParameter);
        }
        if (!string.IsNullOrWhiteSpace(asset.assetCategoryParameter))
        {
            builder.Append("-" + asset.assetCategoryParameter);
        }

        return builder.ToString();
    }
}
