using Velletra.Comm.Content;

namespace Velletra.Comm
{
    /// <summary>
    /// What a host reaches through a client.
    /// </summary>
    public interface IVelletraClient
    {
        ContentHandler GetContentHandler();
    }

    /// <summary>
    /// A session with one server: its endpoint (with the user's token once logged in) and its
    /// content cache.
    /// </summary>
    public class VelletraClient : IVelletraClient
    {
        public RestApiEndpoint Endpoint { get; }

        private readonly ContentHandler content;

        public VelletraClient(RestApiEndpoint endpoint)
        {
            Endpoint = endpoint;
            content = new ContentHandler(endpoint);
        }

        public ContentHandler GetContentHandler() => content;
    }
}
