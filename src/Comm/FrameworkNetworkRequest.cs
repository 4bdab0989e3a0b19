/*
 * Sends one HTTP request through HttpWebRequest and turns the response into a string, an in-memory
 * binary copy or a caller-handled stream. Each Run method passes a response handler to
 * MakeRequest. MakeRequest builds a fresh request through SetupRequest, which applies the optional
 * settings and headers and uploads any body, then awaits the response and hands it with its stream
 * to the handler. Progress is split into an upload span and a download span. Retryable
 * WebExceptions restart the whole sequence after a growing delay.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.ProcessSys;
using Velletra.Base.Serialization;

namespace Velletra.Comm.Comm
{
    public class FrameworkNetworkRequest : INetworkRequest
    {
        public string UserAgent { get; set; } = IntegrationInfo.ComputeUserAgent();

        /// <summary>
        /// reqFactory is called once per attempt, so each retry gets a new HttpWebRequest.
        /// retriesAllowed counts extra attempts after the first, so 0 means a single try.
        /// </summary>
        public FrameworkNetworkRequest(Func<HttpWebRequest> reqFactory, int retriesAllowed = 0)
        {
            this.reqFactory = reqFactory;
            this.RetryCountAllowed = retriesAllowed;
        }

        /// <summary>
        /// Write-only. When it is left unset, SetupRequest copies nothing and the request keeps the
        /// timeout it was built with.
        /// </summary>
        public int Timeout
        {
            set => timeout = value;
        }

        public string Accept { get; set; }

        public bool AllowAutoRedirect
        {
            set => allowAutoRedirect = value;
        }

        /// <summary>
        /// The dictionary is created on first use and copied onto each new request in SetupRequest;
        /// adding the same key twice throws from Dictionary.Add.
        /// </summary>
        public void AddHeader(string key, string value)
        {
            if (headers is null)
                headers = new Dictionary<string, string>();

            headers.Add(key, value);
        }

        public string BodyContent { get; set; }
        public Stream BodyBinary { get; set; }
        public Uri Uri { get; set; }
        public int RetryCountAllowed { get; }

        public async Task<NetworkResponseCompleteString> RunAsyncString(IProcessFeedback pf = null)
        {
            return await MakeRequest<NetworkResponseCompleteString>(0, async(res, stream, pf2) =>
            {
                // Reads the whole body into memory and keeps whatever status code came back, since
                // EndGetHttpResponse returns error statuses as responses.
                var data = new StreamReader(stream).ReadToEnd();

                return new NetworkResponseCompleteString
                {
                    code = (int)res.StatusCode, 
                    @yield = data
                };
            }, pf);
        }

        public async Task<NetworkResponseCompleteBinary> RunAsyncBinary(IProcessFeedback pf = null)
        {
            return await MakeRequest<NetworkResponseCompleteBinary>(0, async(res, stream, pf2) =>
            {
                // ContentLength is -1 when the server sends no length, and Max turns that into 0.
                // The buffer then starts empty and grows, and the short-download check below
                // cannot fire.
                var total = (int) Math.Max(res.ContentLength, 0);
                
                var mem = new MemoryStream(total);

                var readTotal = 0;

                const int bufSize = 64 * 1024;
                using (var pool = BufferPool.Shared.Get(bufSize))
                {
                    int readCapacity;

                    while ((readCapacity = stream.Read(pool.Buf, 0, bufSize)) > 0)
                    {
                        mem.Write(pool.Buf, 0, readCapacity);

                        readTotal += readCapacity;

                        // Reports the fraction of expected bytes, clamped to 0..1: 32 KB read of
                        // 128 KB reports 0.25 within the download span.
                        pf2?.Progress?.UpdateCurrentStep(Interp.Clamp(((float) readTotal / total), 0f, 1f), "Downloading");
                    }
                }

                // Fewer bytes than the announced length means the stream ended early. This
                // exception is not a WebException, so MakeRequest rethrows it without retrying.
                if (readTotal < total)
                    throw new ApplicationException($"WebRequest @{this.Uri} failing due to an interruption/incomplete download (received {readTotal} of expected {total} bytes).");
                    
                // Rewinds so the caller reads the copy from its first byte.
                mem.Seek(0, SeekOrigin.Begin);

                return new NetworkResponseCompleteBinary
                {
                    code = (int)res.StatusCode,
                    @yield = mem,
                    contenttype = res.ContentType
                };
            }, pf);
        }

        public async Task<T> RunAsyncStream<T>(NetworkRequestTypes.ResponseStreamHandlerDelegate<T> streamoutFn, IProcessFeedback pf = null)
        {
            return await MakeRequest<T>(0, async(res, stream, pf2) => {
                // The handler gets the live response stream. MakeRequest disposes that stream once
                // the returned task completes, so reading must finish before then.
                return await streamoutFn(new NetworkResponseStream()
                {
                    Code = (int)res.StatusCode,
                    ContentLength = res.ContentLength,
                    ContentType = res.ContentType,
                    Data = stream
                }, pf2);
            }, pf);
        }

        /// <summary>
        /// Settings are applied before any body is written, because HttpWebRequest rejects most
        /// property changes once the request stream is open.
        /// </summary>
        private async Task<HttpWebRequest> SetupRequest(IProcessFeedback pf = null)
        {
            var req = reqFactory();

            if (timeout.HasValue)
                req.Timeout = timeout.Value;

            if (Accept != null)
                req.Accept = Accept;

            if (allowAutoRedirect.HasValue)
                req.AllowAutoRedirect = allowAutoRedirect.Value;

            if (UserAgent != null)
                req.UserAgent = UserAgent;

            // Chunked transfer is turned on only when a binary body is set.
            req.SendChunked = BodyBinary != null;

            if (headers != null)
                foreach (var pair in headers)
                    req.Headers.Add(pair.Key, pair.Value);

            // A text body takes precedence over a binary one; a null, empty or whitespace text
            // falls through to the binary branch.
            if (!string.IsNullOrWhiteSpace(BodyContent))
            {
                using (var stream = req.GetRequestStream())
                {
                    var writer = new StreamWriter(stream);

                    var encodedContent = Encoding.UTF8.GetBytes(BodyContent);

                    stream.Write(encodedContent, 0, encodedContent.Length);
                    writer.Close();
                }
            }
            else
            {
                if (BodyBinary != null)
                {
                    // Declaring the length and turning off write buffering lets the stream go out
                    // as it is copied, instead of being held in memory first.
                    req.ContentLength = BodyBinary.Length;
                    req.AllowWriteStreamBuffering = false;
                    using (var stream = req.GetRequestStream())
                    {
                        // Rewinding sends the whole stream even if it was read before, for example
                        // by an earlier attempt.
                        BodyBinary.Seek(0, SeekOrigin.Begin);

                       await BodyBinary.StreamToStreamAsyncWithMaxLength(stream, BodyBinary.Length, pf);
                    }
                }
            }

            return req;
        }

        private Func<HttpWebRequest> reqFactory;

        private int? timeout;
        private bool? allowAutoRedirect;

        private Dictionary<string, string> headers;

        /// <summary>
        /// runNum counts attempts from 0. Each retry calls this method again with runNum + 1, which
        /// rebuilds the request from scratch.
        /// </summary>
        private async Task<T> MakeRequest<T>(int runNum, Func<HttpWebResponse, Stream, IProcessFeedback, Task<T>> resHandler, IProcessFeedback pf = null)
        {
            try
            {
                // Share of overall progress given to uploading: 0.8 with a binary body, 0.2 with a
                // text body, otherwise 0. Downloading covers the rest up to 1.
                var uploadPortion = BodyBinary != null ? 0.8f : BodyContent != null ? 0.2f : 0f;

                HttpWebRequest req;
                using (pf?.Progress?.Push(new ProgressStep("Uploading", "Uploading request", new Span(0f, uploadPortion))))
                {
                    req = await SetupRequest(pf);
                }

                using (pf?.Progress?.Push(new ProgressStep("Downloading", "Downloading and processing response", new Span(uploadPortion, 1f))))
                {
                    // Wraps the Begin/End response pair in a task. The End side uses
                    // EndGetHttpResponse, so HTTP error statuses come back as normal responses.
                    var resTask = Task.Factory.FromAsync((r, state) =>
                        {
                            return ((HttpWebRequest)state).BeginGetResponse(r, state);
                        },
                        (as1) => { return ((HttpWebRequest)as1.AsyncState).EndGetHttpResponse(as1); },
                        req);

                    using (var resRaw = await resTask)
                    using (var stream = resRaw.GetResponseStream())
                    {
                        return await resHandler(resRaw, stream, pf);
                    }
                }
            }
            catch (WebException we) when (runNum < RetryCountAllowed && we.IsRetryable())
            {
                // Reached only while attempts remain and the status is retryable. Progress for the
                // current step is reset to 0 before the next try.
                pf?.Messages?.Info($"WebRequest @{Uri} restarting due to Web exception: {we.Status} {(SdkInfo.DevOrStageBuild ? $": {we}" : "")}.");
                pf?.Progress?.UpdateCurrentStep(0f, $"Restarting due to Web exception: {we.Status}");

                // The wait grows by one second per attempt: with 4 retries it waits 1, 2, 3 and 4
                // seconds before attempts two to five.
                await Task.Delay(TimeSpan.FromSeconds(1 + runNum * 1.0));

                return await MakeRequest<T>(runNum + 1, resHandler, pf);
            }
            catch (WebException we)
            {
                // Web failures that cannot be retried, or that happen on the last attempt, are
                // logged and wrapped in NetworkRequestException. The full exception text is added
                // only in dev or stage builds.
                pf?.Messages?.Error($"Web exception in yield from {Uri}: {we.Status} {(SdkInfo.DevOrStageBuild ? $": {we}" : "")}.", we);

                throw new NetworkRequestException($"Web exception in yield from {Uri}: {we.Status} {(SdkInfo.DevOrStageBuild ? $": {we}" : "")}.", we);
            }
            catch (JsonException ex)
            {
                // JSON errors thrown by a handler are wrapped the same way and are never retried.
                pf?.Messages?.Error($"Json exception in yield from {Uri}: {ex}.", ex);

                throw new NetworkRequestException($"Json exception in yield from {Uri}: {ex}.", ex);
            }
            catch (Exception ex)
            {
                // Any other exception, including the incomplete-download error, is logged as info
                // and rethrown unchanged.
                pf?.Messages?.Info($"Network request failed with unknown exception, and will throw, and not retry: {ex}");

                throw;
            }
        }
    }
}
