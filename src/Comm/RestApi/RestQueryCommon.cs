/*
 * Sends JSON and binary HTTP requests to a REST endpoint and turns non-success replies into
 * ErrorInfo exceptions; it also defines small types that render paging options as query strings.
 * Each public Do* method, directly or by delegation, follows the same sequence. It builds the Uri
 * from the endpoint and path, creates the request on the INetworkRequestImplementation with the
 * chosen verb and body, and applies shared headers in SetHeaders. It then runs the request through
 * DoRequestForYieldR when a result is wanted, or DoRequestWithNoYield when not. Both runners pass
 * the status and body to CheckForErrorYield before returning, so callers get either a value or an
 * exception. Headers must be set before the request runs, which is why SetHeaders always sits
 * between creation and execution.
 */
using Velletra.Base.Core;
using Velletra.Base.ProcessSys;
using Velletra.Comm.Comm.LiveTypes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace Velletra.Comm.Comm.RestApi
{
    public class NilQueryString : IToQueryString
    {
        /// <summary>
        /// Yields an empty query string for calls that take an IToQueryString but need no
        /// parameters.
        /// </summary>
        public string ToQueryString() { return ""; }
    }

    public class PaginatedRequest : IToQueryString
    {
        public enum SortOrderEnum { Asc, Desc }

        public int? page;
        public int? limit;
        public string sortBy;
        /// <summary>
        /// Always emitted, even when page and limit are unset; defaults to descending.
        /// </summary>
        public SortOrderEnum sortOrder = SortOrderEnum.Desc;

        /// <summary>
        /// Builds name=value pairs for the set fields and joins them with &amp;. For example, page
        /// 2, limit 10, no sortBy and the default order give
        /// page=2&amp;limit=10&amp;sortOrder=desc.
        /// </summary>
        public virtual string ToQueryString()
        {
            var ql = new List<string>();

            if (page != null) { ql.Add($"page={page}"); }
            if (limit != null) { ql.Add($"limit={limit}"); }
            if (!string.IsNullOrEmpty(sortBy)) { ql.Add($"sortBy={sortBy}"); }
            ql.Add($"sortOrder={sortOrder.ToString().ToLowerInvariant()}");

            // EscapeUriString escapes characters such as spaces in sortBy but leaves & and =
            // intact, so the joined separators survive.
            return Uri.EscapeUriString(string.Join("&", ql));
        }
    }

    public class PaginatedResponse<T>
    {
        public T[] docs;
        public int total;
        public int limit;
        public int page;
        public int pages;
    }

    public class KeysetPaginatedRequest : IToQueryString
    {
        public string nextToken;
        public int? limit;

        public virtual string ToQueryString()
        {
            var ql = new List<string>();

            // The token is escaped on its own with EscapeDataString, so an & or = inside it cannot
            // split the query.
            if (nextToken != null) { ql.Add($"nextToken={Uri.EscapeDataString(nextToken)}"); }
            if (limit != null) { ql.Add($"limit={limit.Value}"); }

            // With no fields set this returns an empty string; otherwise it returns the token and
            // limit pairs joined by &.
            return ql.Count == 0 ? "" : String.Join("&", ql) ?? "";
        }
    }

    public class KeysetPaginatedResponse
    {
        public string nextToken;
    }

    public static class RestQueryCommon
    {
        /// <summary>
        /// The order of the body patterns matters. A MemoryStream is sent as raw bytes and must be
        /// tested before the general non-null arm. Any other object is JSON-serialized, and a null
        /// body produces a POST with no body.
        /// </summary>
        public static async Task<R> DoJsonPost<T, R>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, T body, IProcessFeedback pf = null, int timeOutMs = 5000) where T : class where R : class
        {
            var uri = ParseUri(server, apiPath);
            var request = body switch
            {
                MemoryStream ms => ni.Post(uri, ms),
                not null => ni.Post(uri, JsonSerializerHelperVelletraCommTypes.Serialize(body), null),
                _ => ni.Post(uri),
            };

            SetHeaders(server, timeOutMs, request);

            return await DoRequestForYieldR<R>(apiPath, request, pf);
        }

        /// <summary>
        /// Builds the request the same way as the overload above, but the reply is only
        /// status-checked and no value is returned.
        /// </summary>
        public static async Task DoJsonPost<T>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, T body, IProcessFeedback pf = null, int timeOutMs = 5000) where T : class
        {
            var uri = ParseUri(server, apiPath);
            var request = body switch
            {
                MemoryStream ms => ni.Post(uri, ms),
                not null => ni.Post(uri, JsonSerializerHelperVelletraCommTypes.Serialize(body), null),
                _ => ni.Post(uri),
            };

            SetHeaders(server, timeOutMs, request);

            await DoRequestWithNoYield(apiPath, request, pf);
        }

        public static async Task DoJsonPost(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath,  IProcessFeedback pf = null, int timeOutMs = 5000)
        {
            // Passes a null body typed as object, which selects the ni.Post(uri) arm that sends no
            // body.
            await DoJsonPost<object>(ni, server, apiPath, null, pf, timeOutMs);
        }

        public static async Task<R> DoJsonPost<R>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, IProcessFeedback pf = null, int timeOutMs = 5000) where R : class
        {
            var uri = ParseUri(server, apiPath);
            var request = ni.Post(uri);

            SetHeaders(server, timeOutMs, request);

            return await DoRequestForYieldR<R>(apiPath, request, pf);
        }

        /// <summary>
        /// R may be MemoryStream or string to get the raw reply instead of a deserialized object;
        /// see DoRequestForYieldR.
        /// </summary>
        public static async Task<R> DoJsonGet<R>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, IProcessFeedback pf = null, int timeOutMs = 5000) where R : class
        {
            var uri = ParseUri(server, apiPath);

            var request = ni.Get(uri);
            SetHeaders(server, timeOutMs, request);

            return await DoRequestForYieldR<R>(apiPath, request, pf);
        }

        public static async Task DoJsonPut(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, IProcessFeedback pf = null, int timeOutMs = 5000)
        {
            var uri = ParseUri(server, apiPath);
            var request = ni.Put(uri);

            SetHeaders(server, timeOutMs, request);

            await DoRequestWithNoYield(apiPath, request, pf);
        }

        /// <summary>
        /// Unlike the POST overloads, T has no class constraint here, so a boxed value-type body
        /// always matches the not null arm and is JSON-serialized.
        /// </summary>
        public static async Task DoJsonPut<T>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, T body, IProcessFeedback pf = null, int timeOutMs = 5000)
        {
            var uri = ParseUri(server, apiPath);
            var request = body switch
            {
                MemoryStream ms => ni.Put(uri, ms),
                not null => ni.Put(uri, JsonSerializerHelperVelletraCommTypes.Serialize(body), null),
                _ => ni.Put(uri),
            };

            SetHeaders(server, timeOutMs, request);
            await DoRequestWithNoYield(apiPath, request, pf);
        }

        public static async Task<R> DoJsonPatch<T, R>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, T body, IProcessFeedback pf = null, int timeOutMs = 5000) where R : class
        {
            var uri = ParseUri(server, apiPath);
            var request = body switch
            {
                MemoryStream ms => ni.Patch(uri, ms),
                not null => ni.Patch(uri, JsonSerializerHelperVelletraCommTypes.Serialize(body), null),
                _ => ni.Patch(uri),
            };

            SetHeaders(server, timeOutMs, request);

            return await DoRequestForYieldR<R>(apiPath, request, pf);
        }

        public static async Task DoJsonPatch<T>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, T body, IProcessFeedback pf = null, int timeOutMs = 5000)
        {
            var uri = ParseUri(server, apiPath);
            var request = body switch
            {
                MemoryStream ms => ni.Patch(uri, ms),
                not null => ni.Patch(uri, JsonSerializerHelperVelletraCommTypes.Serialize(body), null),
                _ => ni.Patch(uri),
            };

            SetHeaders(server, timeOutMs, request);
            await DoRequestWithNoYield(apiPath, request, pf);
        }

        public static async Task DoJsonDelete(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, IProcessFeedback pf = null, int timeOutMs = 5000)
        {
            var uri = ParseUri(server, apiPath);
            var request = ni.Delete(uri);

            SetHeaders(server, timeOutMs, request);
            await DoRequestWithNoYield(apiPath, request, pf);
        }

        public static async Task DoJsonDelete<T>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath,T body, IProcessFeedback pf = null, int timeOutMs = 5000) where T :class
        {
            var uri = ParseUri(server, apiPath);
            var request = body switch
            {
                MemoryStream ms => ni.Delete(uri, ms),
                not null => ni.Delete(uri, JsonSerializerHelperVelletraCommTypes.Serialize(body), null),
                _ => ni.Delete(uri),
            };

            SetHeaders(server, timeOutMs, request);
            await DoRequestWithNoYield(apiPath, request, pf);
        }

        /// <summary>
        /// The stream is posted as the raw body and the query object becomes the query string. The
        /// finally block closes the stream when closeStream is true, whether the request succeeds,
        /// fails, or the Uri cannot be built.
        /// </summary>
        public static async Task<R> DoQueryAndDataPost<T, R>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, T queryOb, Stream bodyContent, bool closeStream, IProcessFeedback pf = null, int timeOutMs = 5000) where T : class, IToQueryString where R : class
        {
            try
            {
                var uri = ParseQueryUri(server, apiPath, queryOb);
                var request = ni.Post(uri, bodyContent);

                SetHeaders(server, timeOutMs, request);

                return await DoRequestForYieldR<R>(apiPath, request, pf);
            }
            finally
            {
                if (closeStream) { bodyContent.Close(); }
            }
        }

        public static async Task DoQueryAndDataPost<T>(INetworkRequestImplementation ni, Velletra.Comm.RestApiEndpoint server, string apiPath, T queryOb, Stream bodyContent, bool closeStream, IProcessFeedback pf = null, int timeOutMs = 5000) where T : class, IToQueryString
        {
            try
            {
                var uri = ParseQueryUri(server, apiPath, queryOb);
                var request = ni.Post(uri, bodyContent);

                SetHeaders(server, timeOutMs, request);

                await DoRequestWithNoYield(apiPath, request, pf);
            }
            finally
            {
                if (closeStream) { bodyContent.Close(); }
            }
        }

        /// <summary>
        /// Wraps any failure from GetUri in an ErrorInfo that names the endpoint, so callers deal
        /// with one exception type for a bad path as well as for a bad reply.
        /// </summary>
        static Uri ParseUri(Velletra.Comm.RestApiEndpoint server, string apiPath)
        {
            try
            {
                return server.GetUri(apiPath);
            }
            catch (Exception e)
            {
                throw new ErrorInfo($"Invalid URI given endpoint '{server}': {e.Message}");
            }
        }

        static Uri ParseQueryUri(Velletra.Comm.RestApiEndpoint server, string apiPath, IToQueryString q)
        {
            try
            {
                return server.GetUri(apiPath, q?.ToQueryString());
            }
            catch (Exception e)
            {
                throw new ErrorInfo($"Invalid URI given endpoint '{server}': {e.Message}");
            }
        }

        static void SetHeaders(Velletra.Comm.RestApiEndpoint server, int timeOutMs, INetworkRequest req)
        {
            //HTTP Headers go here.
            req.Timeout = timeOutMs;
            // With redirects off, a 3xx reply reaches CheckForErrorYield unchanged and, being
            // outside 200–299, is thrown as an error.
            req.AllowAutoRedirect = false;
            req.UserAgent = IntegrationInfo.ComputeUserAgent();

            // The Bearer header is added only for a non-empty token; otherwise no Authorization
            // header is sent.
            if (!string.IsNullOrEmpty(server.AuthorizationToken))
            {
                req.AddHeader("Authorization", $"Bearer {server.AuthorizationToken}");
            }

            // The subdomain travels only in this header, and GetServerMetadataCustomerAsync falls
            // back to the global path when the header would be left out.
            if (!string.IsNullOrEmpty(server.CustomerSubDomain))
            {
                req.AddHeader("X-Customer-Domain", server.CustomerSubDomain);

            }
        }

        /// <summary>
        /// Chooses how to read the reply from R itself. MemoryStream reads bytes, string returns
        /// the text unparsed, and every other type is deserialized from JSON.
        /// </summary>
        static async Task<R> DoRequestForYieldR<R>(string apiPath, INetworkRequest req, IProcessFeedback pf) where R : class
        {
            //I loathe this.

            if (typeof(R) == typeof(MemoryStream))
            {
                req.Accept = "application/octet-stream";

                var resp = await req.RunAsyncBinary(pf);
                // The status check runs before the cast, so an error reply throws instead of being
                // returned as data.
                CheckForErrorYield(apiPath, resp.code, resp.yield, pf);

                // we already established that R is a MemoryStream, so this shouldn't ever error. But just in case, this assertion will explode.
                return (R)(object)resp.yield;
            }
            else if (typeof(R) == typeof(string))
            {
                req.Accept = "application/json";

                var resp = await req.RunAsyncString(pf);
                CheckForErrorYield(apiPath, resp.code, resp.yield, pf);

                // Returns the body text without parsing, so a JSON reply reaches the caller as its
                // raw string.
                return (R)(object)resp.yield;
            }

            req.Accept = "application/json";

            var r = await req.RunAsyncString(pf);
            CheckForErrorYield(apiPath, r.code, r.yield, pf);

            // A reply body of JSON null deserializes to null. That is treated as a failure: the
            // message is reported to pf when pf is present, and then thrown.
            var val = JsonSerializerHelperVelletraCommTypes.Deserialize<R>(r.yield);
            if (val == null)
            {
                var err = new ErrorInfo($"Failed to parse provided json, no error given: '{r.yield}'");
                pf?.Messages?.Error(err.Message, err);
                throw err;
            }
            else
            {
                return val;
            }
        }

        static async Task DoRequestWithNoYield(string apiPath, INetworkRequest req, IProcessFeedback pf)
        {
            // Reads the reply as text only so that error bodies can be parsed; a successful body
            // is discarded.
            var r = await req.RunAsyncString(pf);
            CheckForErrorYield(apiPath, r.code, r.yield, pf);
        }

        /// <summary>
        /// Any status outside 200–299 throws, and the body is first parsed as
        /// ErrorInfoSerializable. For example, a 404 whose body is valid error JSON throws an
        /// ErrorInfo built from it, while a non-JSON body lands in the JsonException branch and
        /// throws with the raw text.
        /// </summary>
        static void CheckForErrorYield(string apiPath, int code, string yield, IProcessFeedback pf)
        {
            if (!(code >= 200 && code < 300))
            {
                try
                {
                    var ei = JsonSerializerHelperVelletraCommTypes.Deserialize<ErrorInfoSerializable>(yield);
                    // A body of JSON null parses to nothing, so this throws a message-only
                    // ErrorInfo that still carries the status code.
                    if (ei == null) { throw new ErrorInfo($"Error at {apiPath}: {code}. Also failed to parse Error json '{yield}'.", code); }
                    else { throw new ErrorInfo(ei, code); }
                }
                catch (System.Text.Json.JsonException e)
                {
                    // Logs the parse failure, then uses the raw body as the error text.
                    DebugOutput.Log($"Error at {apiPath}: {code}. Also failed to parse error info '{yield}', with message '{e.Message}'.");
                    throw new ErrorInfo(yield, code);
                }
                catch (ErrorInfo)
                {
                    // This catch must come before the general one, so that the ErrorInfo thrown
                    // inside the try escapes unchanged instead of being rewrapped as a parse
                    // failure.
                    throw;
                }
                catch (Exception e)
                {
                    throw new ErrorInfo($"Error at {apiPath}: {code}. Also failed to parse error info '{yield}', with message '{e}'.", code);
                }
            }
        }

        /// <summary>
        /// Binary replies are not parsed as ErrorInfo JSON, so failures are reported by status and
        /// length.
        /// </summary>
        static void CheckForErrorYield(string apiPath, int code, MemoryStream yield, IProcessFeedback pf)
        {
            if (!(code >= 200 && code < 300))
            {
                // Bodies under 8192 bytes are also read as text into the message; for example, a
                // 500 with a 40-byte body includes that text, while larger bodies give only their
                // length.
                if (yield.Length < 1024 * 8)
                {
                    string c = new System.IO.StreamReader(yield).ReadToEnd();
                    throw new ErrorInfo($"{code}", $"Error code {code} provided by {apiPath} with binary result (length {yield.Length}, as string: '{c}'), no ErrorInfo details available.");
                }
                throw new ErrorInfo($"{code}", $"Error code {code} provided by {apiPath} with binary result (length {yield.Length}), no ErrorInfo details available.");
            }
        }
    }
}
