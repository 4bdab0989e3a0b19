using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Velletra.Base.Net.WebsocketNet
{
    /// <summary>
    /// Decides whether a server certificate is accepted despite a problem.
    /// </summary>
    public interface ICertificatePolicy
    {
        bool CheckValidationResult(ServicePoint srvPoint, X509Certificate cert, WebRequest req, int certProblem);
    }
}
