namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// A server the SDK can connect to, named by its base URL.
    /// </summary>
    public interface IRestSource
    {
        string BaseUrl();
    }

    /// <summary>
    /// A server given as a plain base URL.
    /// </summary>
    public class RestApiSourceString : IRestSource
    {
        private readonly string baseUrl;

        public RestApiSourceString(string baseUrl)
        {
            this.baseUrl = baseUrl;
        }

        public string BaseUrl() => baseUrl;
    }

    /// <summary>
    /// The reference API's wrapper of a server source; it answers as the source it wraps.
    /// </summary>
    public class ReferenceRestApiImpl : IRestSource
    {
        private readonly IRestSource source;

        public ReferenceRestApiImpl(IRestSource source)
        {
            this.source = source;
        }

        public string BaseUrl() => source.BaseUrl();
    }
}
