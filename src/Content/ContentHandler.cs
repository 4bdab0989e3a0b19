using System;
using System.Text;
using System.Threading.Tasks;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;
using Velletra.LiveState;

namespace Velletra.Comm.Content
{
    /// <summary>
    /// Loads a client's server-backed resources through the server content cache.
    /// </summary>
    public class ContentHandler
    {
        private readonly ServerContentCacheManager cache = new ServerContentCacheManager(new FrameworkNetworkRequestImplementation());

        public ContentHandler(RestApiEndpoint endpoint)
        {
            cache.SetEndpoint(endpoint);
        }

        /// <summary>
        /// Gets the asset (by its category name) from the cache or the server, decrypted and
        /// MD5-checked, as UTF-8 text.
        /// </summary>
        public Task<string> LoadCachedStringResource(ServerBackedResourcePath path) =>
            cache.GetAndDecryptObject(path.ObjectId, Enum.Parse<ObjectAssetCategoryEnum>(path.Asset, true), async (uoi, stream, len, pf) =>
            {
                var bytes = new byte[len];
                await stream.ReadExactlyAsync(bytes);
                return Encoding.UTF8.GetString(bytes);
            });
    }
}
