/*
 * Ends an asynchronous response call. When HttpWebRequest reports an HTTP error status as a
 * ProtocolError carrying a response, that response is returned instead of thrown; other failures
 * still throw.
 */
using System;
using System.Net;

namespace Velletra.Comm.Comm
{
    public static class FrameworkNetworkRequestExtensions
    {
        internal static HttpWebResponse EndGetHttpResponse(this HttpWebRequest request, IAsyncResult @async)
        {
            try
            {
                return (HttpWebResponse) request.EndGetResponse(@async);
            }
            catch (WebException exc)
            {
                // Only deal with the just-an-error responses; otherwise throw
                if (exc.Response == null || exc.Status != WebExceptionStatus.ProtocolError)
                    throw;

                return (HttpWebResponse) exc.Response;
            }
        }
    }
}
