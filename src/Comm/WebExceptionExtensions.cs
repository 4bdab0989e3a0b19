/*
 * Decides whether a WebException may be retried. It is retryable unless its status is one of the
 * five listed, so statuses such as Timeout are retried.
 */
using System.Net;

namespace Velletra.Comm.Comm
{
    public static class WebExceptionExtensions
    {
        public static bool IsRetryable(this WebException we)
        {
            return we.Status != WebExceptionStatus.TrustFailure 
                   && we.Status != WebExceptionStatus.MessageLengthLimitExceeded
                   && we.Status != WebExceptionStatus.ServerProtocolViolation
                   && we.Status != WebExceptionStatus.NameResolutionFailure
                   && we.Status != WebExceptionStatus.ReceiveFailure;
        }
    }
}
