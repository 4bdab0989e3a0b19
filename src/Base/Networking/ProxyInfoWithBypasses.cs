namespace Velletra.Base.Networking
{
    /// <summary>
    /// Proxy settings that an endpoint carries along.
    /// </summary>
    public class ProxyInfoWithBypasses
    {
    }
}
