using System;
using System.IO;
using System.Threading.Tasks;
using Velletra.Base.ProcessSys;
using Velletra.Base.Serialization;
using NetStrings = Velletra.Comm.Comm.NetworkRequestTypes;

namespace Velletra.Comm.Comm.RestApi
{
    // A collection of static methods for doing downloads from various sources
    public static class Downloader
    {
        // A generic Download Method
        // Takes a URI and a response handler as parameters and returns the handler's result
        // THROWS
        public static async Task<T> DoDownloadToProcess<T>(
            INetworkRequestImplementation ni,
            string url,
            NetStrings.ResponseStreamHandlerDelegate<T> yieldProcessor,
            IProcessFeedback pf=null
        )
        {
            // Generic download. The handler reads the response stream, and its result is returned.
            // An invalid URL is rethrown as ErrorInfo, with the URL and the parser message.
            Uri uri;

            try
            {   // Parse the url. If it's not a valid link, then throw an exception
                uri = new Uri(url);
            }
            catch (Exception exp)
            {
                throw new ErrorInfo(string.Format("Invalid URI '{0}': {1}", url, exp.Message));
            }

            Velletra.Comm.Comm.INetworkRequest request = ni.Get(uri);
            // Only the octet-stream media type is requested, so the handler receives raw bytes.
            request.Accept = "application/octet-stream"; // This media type is the most applicable
            request.AllowAutoRedirect = true;
            request.UserAgent = IntegrationInfo.ComputeUserAgent();

            return await request.RunAsyncStream(yieldProcessor, pf);
        }

        /// <summary>
        /// Download the provided URL and store it to the provided Stream.
        /// WILL NOT close the 'writeToStream' Stream.
        /// THROWS
        /// </summary>
        /// <param name="ni"></param>
        /// <param name="url"></param>
        /// <param name="writeToStream"></param>
        /// <param name="pf"></param>
        /// <param name="maxLen">The maximum length of data to write to the stream. 0 will write all of the data.</param>
        /// <returns></returns>
        public static async Task DoDownloadToStream(
            INetworkRequestImplementation ni,
            string url,
            Stream writeToStream,
            IProcessFeedback pf=null,
            long maxLen = 0
        )
        {
            // The caller owns writeToStream, and it is never closed here. A null stream is
            // rejected before any request is made.
            if (writeToStream == null)
                throw new ArgumentNullException("writeToStream", "'Stream' is null. Don't do that.");

            Uri uri;

            try
            {   // Parse the url. If it's not a valid link, then throw an exception
                uri = new Uri(url);
            }
            catch (Exception exp)
            {
                throw new ErrorInfo(string.Format("Invalid URI '{0}': {1}", url, exp.Message));
            }

            Velletra.Comm.Comm.INetworkRequest request = ni.Get(uri);
            request.Accept = "application/octet-stream"; // This media type is the most applicable
            request.AllowAutoRedirect = true;
            request.UserAgent = IntegrationInfo.ComputeUserAgent();

            // The handler is async, so the copy completes before RunAsyncStream's task completes.
            await request.RunAsyncStream(async (nrs, pf2) =>
            {
                // A maxLen of zero or less copies the whole response, using the reported
                // ContentLength. With maxLen 1000 and a 5000-byte response, only the first 1000
                // bytes are written.
                var maxCopyLength = maxLen > 0 ? maxLen : nrs.ContentLength;

                await nrs.Data.StreamToStreamAsyncWithMaxLength(writeToStream, maxCopyLength, pf2);

                // The returned value only satisfies the generic handler signature and is
                // discarded.
                return true;
            }, pf);

        }
    }
}
