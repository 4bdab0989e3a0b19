/*
 * Tests the REST client classes against a local HTTP server that answers with scripted replies and
 * records each request's method and URL, headers and body. Each test queues replies in the order
 * the client will ask for them, awaits one or more client calls, then checks the recorded calls,
 * query strings and serialized bodies along with the parsed results. The server handles one
 * request at a time, so the queue must match the request order exactly, and a request beyond the
 * queue makes Dequeue throw inside the serve loop.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Google.Protobuf;
using Velletra.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using Xunit;
using RestApiEndpoint = Velletra.Comm.RestApiEndpoint;

namespace Velletra.Tests
{
    public class RestTests
    {
        /// <summary>
        /// An HTTP server on 127.0.0.1 that answers each request with the next reply (JSON text,
        /// protobuf bytes, or a (status, text) pair) and keeps what it received.
        /// </summary>
        sealed class Server : IDisposable
        {
            readonly HttpListener listener = new HttpListener();
            /// <summary>
            /// Replies in serving order; each must be one of the three shapes matched in Serve.
            /// </summary>
            readonly Queue<object> replies;
            /// <summary>
            /// Requests seen so far as method plus raw URL, headers and body bytes; additions
            /// happen under a lock on the list.
            /// </summary>
            public readonly List<(string Call, WebHeaderCollection Headers, byte[] Body)> Got = new();
            public readonly RestApiEndpoint Endpoint;

            public Server(params object[] replies)
            {
                this.replies = new Queue<object>(replies);
                // Binding port 0 makes the OS pick a free loopback port, which is read and
                // released for HttpListener to take.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                // The client endpoint targets the same port and carries the token tok, which tests
                // expect as a bearer Authorization header.
                Endpoint = RestApiEndpoint.ParseFromHostname($"http://127.0.0.1:{port}").WithAuthorization("tok");
                // The serve loop runs in the background, and the constructor returns without
                // waiting for it.
                Task.Run(Serve);
            }

            async Task Serve()
            {
                // Runs until Dispose closes the listener.
                while (listener.IsListening)
                {
                    var c = await listener.GetContextAsync();
                    var body = new MemoryStream();
                    c.Request.InputStream.CopyTo(body);
                    // The request is recorded before Dequeue, so it stays in Got even when no
                    // reply is left.
                    lock (Got) { Got.Add((c.Request.HttpMethod + " " + c.Request.RawUrl, (WebHeaderCollection)c.Request.Headers, body.ToArray())); }
                    // A (status, text) tuple answers with that status; byte arrays and plain
                    // strings answer 200. For example, (401, json) replies 401 with the JSON as
                    // UTF-8.
                    var (code, bytes) = replies.Dequeue() switch
                    {
                        (int status, string text) => (status, Encoding.UTF8.GetBytes(text)),
                        byte[] b => (200, b),
                        var text => (200, Encoding.UTF8.GetBytes((string)text)),
                    };
                    c.Response.StatusCode = code;
                    // The length is set before the body is written, and Close ends the response.
                    c.Response.ContentLength64 = bytes.Length;
                    c.Response.OutputStream.Write(bytes);
                    c.Response.Close();
                }
            }

            /// <summary>
            /// Body of the i-th recorded request decoded as UTF-8.
            /// </summary>
            public string Text(int i) => Encoding.UTF8.GetString(Got[i].Body);

            public void Dispose() => listener.Close();
        }

        [Fact]
        public async Task UserLoginSendsCredentialsAndProfilesArePagedByEmail()
        {
            // Three replies: the login token, then two profile pages of one user each, both
            // reporting 2 pages.
            using var s = new Server("{\"token\":\"t1\"}",
                "{\"docs\":[{\"_id\":\"u1\"}],\"pages\":2}", "{\"docs\":[{\"_id\":\"u2\"}],\"pages\":2}");
            var users = new RestUserCommunication(s.Endpoint);

            var token = await users.PostLocalAccountLoginAsync(new RestUserCommunication.LoginRequest { email = "a@b.c", password = "pw", mfaToken = "" });
            var all = await users.GetAllUserProfilesAsync();

            Assert.Equal("t1", token.token);
            Assert.Equal("POST /api/login", s.Got[0].Call);
            // The empty mfaToken is left out of the JSON body.
            Assert.Equal("{\"email\":\"a@b.c\",\"password\":\"pw\"}", s.Text(0));
            Assert.Equal("Bearer tok", s.Got[0].Headers["Authorization"]);
            // The domain header is expected to be localhost even though the endpoint host is
            // 127.0.0.1.
            Assert.Equal("localhost", s.Got[0].Headers["X-Customer-Domain"]);
            Assert.StartsWith("application/json", s.Got[0].Headers["Content-Type"]);
            // The third request fetches page 2 with limit 100, sorted by email descending, and the
            // users of both pages are merged in order.
            Assert.Equal("GET /api/users?page=2&limit=100&sortBy=email&sortOrder=desc", s.Got[2].Call);
            Assert.Equal(new[] { "u1", "u2" }, all.Select(u => u._id));
        }

        [Fact]
        public async Task LoginAskingForAnMfaCodeOrSetupRaisesTheMfaExceptions()
        {
            // A 401 with code TokenRequired and a 403 with MfaSetupRequired each map to their own
            // exception; additionalData becomes MfaMethod.
            using var s = new Server((401, "{\"httpStatus\":401,\"code\":\"TokenRequired\",\"additionalData\":\"email\"}"),
                (403, "{\"httpStatus\":403,\"code\":\"MfaSetupRequired\"}"));
            var users = new RestUserCommunication(s.Endpoint);
            var login = new RestUserCommunication.LoginRequest { email = "a@b.c", password = "pw" };

            var code = await Assert.ThrowsAsync<RestUserCommunication.VelletraAuthMfaTokenRequiredException>(() => users.PostLocalAccountLoginAsync(login));
            await Assert.ThrowsAsync<RestUserCommunication.VelletraAuthMfaSetupRequiredException>(() => users.PostLocalAccountLoginAsync(login));

            Assert.Equal("email", code.MfaMethod);
        }

        [Fact]
        public async Task AdminApiKeyLoginPostsTheKeyMethod()
        {
            using var s = new Server("{\"token\":\"adm\"}");

            var r = await new RestAdminCommunication(s.Endpoint, new Comm.Comm.FrameworkNetworkRequestImplementation())
                .PostAdminApiKeyLoginAsync(new RestAdminCommunication.AdminApiKeyLoginRequest { accessKey = "k", accessToken = "secret", tokenTtl = 7 });

            Assert.Equal("adm", r.token);
            Assert.Equal("POST /adminapi/login", s.Got[0].Call);
            // The body puts method api-key before the given fields, and tokenTtl is written as a
            // JSON number.
            Assert.Equal("{\"method\":\"api-key\",\"accessKey\":\"k\",\"accessToken\":\"secret\",\"tokenTtl\":7}", s.Text(0));
        }

        [Fact]
        public async Task ProductInfoIsReadAndConvertedToProtobuf()
        {
            using var s = new Server("{\"name\":\"Importer\",\"productId\":\"importer\",\"metadata\":{\"os\":\"linux\"},\"currentRelease\":{\"url\":\"http://h/i.zip\",\"version\":\"1.2\",\"updateMessage\":\"\"}}");

            var info = await new RestMetaCommunication(s.Endpoint).GetImporterProductInfo();
            // The reply has only a current release, so MinimumRelease stays null, and the metadata
            // object becomes key/value pairs.
            var pb = info.ToPb();

            Assert.Equal("GET /api/products/importer", s.Got[0].Call);
            Assert.Equal("1.2", pb.CurrentRelease.Version);
            Assert.Equal("linux", pb.Metadata.Single(m => m.Key == "os").Val);
            Assert.Null(pb.MinimumRelease);
        }

        [Fact]
        public async Task RoomsOfTheUserAreSortedAndHiddenOnesSetApart()
        {
            // The profile comes first and supplies the user's email. The rooms reply lists r1 with
            // a last access time, r2 without one, and r3 marked hidden for that member.
            using var s = new Server("{\"_id\":\"u1\",\"email\":\"a@b.c\"}",
                "[{\"_id\":\"r1\",\"roomAccess\":\"linkAllowOnly\",\"members\":[{\"email\":\"a@b.c\",\"lastAccess\":\"2024-01-02T03:04:05Z\"}]}," +
                "{\"_id\":\"r2\",\"members\":[{\"email\":\"a@b.c\"}]},{\"_id\":\"r3\",\"members\":[{\"email\":\"a@b.c\",\"hidden\":true}]}]");

            var info = await new RestRoomCommunication(s.Endpoint).GetUserFullRoomsAndInvitesInfoAsync();

            Assert.Equal(new[] { "GET /api/profile", "GET /api/rooms" }, s.Got.Select(g => g.Call));
            // The default sort puts r2 before r1 and leaves out hidden r3, and r1's linkAllowOnly
            // access parses to LinkAllowOnly.
            Assert.Equal(new[] { "r2", "r1" }, info.SortedDefault().Select(r => r._id));
            Assert.Equal("r3", info.SortedHiddenRooms().Single()._id);
            Assert.Equal(RoomMetadataRest.RoomAccessState.LinkAllowOnly, info.rooms[0].GetRoomAccessState());
        }

        [Fact]
        public async Task JournalIsReadPageByPageUntilAnEmptyPage()
        {
            var page = new JournalRaw();
            page.RawEntries.Add(new JournalEntryRaw());
            page.RawEntries.Add(new JournalEntryRaw());
            // The first page has two empty raw entries, the empty second page ends the paging, and
            // the empty string answers the op post.
            using var s = new Server(page.ToByteArray(), new JournalRaw().ToByteArray(), "");
            var data = new RestRoomDataCommunicationV2(s.Endpoint);

            var journal = await data.GetFullRoomDataAsync("r1");
            await data.PostRoomJournalOperationAsync("r1", new Operation());

            Assert.Equal(2, journal.RawEntries.Count);
            // Pages are numbered from 1; journal reads accept octet-stream, and the op is posted
            // as octet-stream.
            Assert.Equal(new[] { "GET /api/rooms/r1/v2/data?page=1", "GET /api/rooms/r1/v2/data?page=2", "POST /api/rooms/r1/v2/op" }, s.Got.Select(g => g.Call));
            Assert.Equal("application/octet-stream", s.Got[0].Headers["Accept"]);
            Assert.Equal("application/octet-stream", s.Got[2].Headers["Content-Type"]);
        }

        [Fact]
        public async Task FilteredJournalReadSendsTheFilterAfterThePage()
        {
            using var s = new Server(new JournalRaw().ToByteArray());

            await new RestRoomDataCommunicationV2(s.Endpoint).GetRoomDataFilteredAsync("r1",
                new RestRoomDataCommunicationV2.GetRoomJournalFilteredRequest { includeContextualPaths = new[] { "/a" } }, 1);

            // The page number comes before the filter, and the path is sent without
            // percent-encoding.
            Assert.Equal("GET /api/rooms/r1/v2/data/filtered?page=1&includeContextualPaths=/a", s.Got[0].Call);
        }

        [Fact]
        public async Task UploadSendsTheFileWithItsQueryAndTheAssetDownloads()
        {
            // Replies: the upload result naming a canonical asset at /content/o1, then the three
            // bytes that download returns.
            using var s = new Server(
                "{\"_id\":\"o1\",\"category\":\"Image\",\"assets\":[{\"assetCategory\":\"Canonical\",\"url\":\"/content/o1\",\"length\":3}]}",
                "abc");
            var content = new RestContentCommunication(s.Endpoint);

            var uoi = await content.PostUploadStream(new MemoryStream(Encoding.ASCII.GetBytes("abc")), true,
                new RestContentCommunication.UploadObjectSimpleRequest { localFilename = "/x/a b.png", category = UploadObjectInfoCategory.Image, usage = ObjectUsageEnumRest.Texture });
            var downloaded = new MemoryStream();
            // The download requests the asset URL found in the upload result.
            await content.GetObjectDataToStream(uoi, ObjectContentSelectionEnum.Canonical, downloaded);

            // The query begins with ?& and carries the hash, length 3, lowercase category and
            // asset category, usage, and only the file name with its space as %20; the body is the
            // raw stream.
            Assert.Equal("POST /api/objects?&md5Hash=900150983cd24fb0d6963f7d28e17f72&filelength=3&category=image&assetCategory=canonical&filename=a%20b.png&usage=texture&userSort=0", s.Got[0].Call);
            Assert.Equal("abc", s.Text(0));
            Assert.Equal(UploadObjectInfoCategory.Image, uoi.category);
            Assert.Equal("GET /content/o1", s.Got[1].Call);
            Assert.Equal("abc", Encoding.ASCII.GetString(downloaded.ToArray()));
        }

        [Fact]
        public async Task AssetOfAProcessedObjectIsSentWithItsBoundsInAnyCulture()
        {
            using var s = new Server("{\"_id\":\"o1\"}");
            // German formats decimals with a comma, so the test switches to it and restores the
            // old culture in finally, keeping later tests unaffected.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                await new RestContentCommunication(s.Endpoint).PostUploadAssetStream("o1", new MemoryStream(Encoding.ASCII.GetBytes("abc")), true,
                    new RestContentCommunication.UploadAssetSimpleRequest { category = UploadObjectInfoCategory.ProcessedObject, assetCategory = ObjectAssetCategoryEnum.Lod });
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }

            // Bounds are written with a decimal point and two decimals whatever the culture, such
            // as -0.25 and 0.50. The request sets no bounds, so these values come from the client.
            Assert.Contains("&category=processedobject&mnx=-0.25&mny=0.00&mnz=-0.25&mxx=0.25&mxy=0.50&mxz=0.25&", s.Got[0].Call);
        }

        [Fact]
        public async Task ObjectPagesFollowATokenWithReservedCharacters()
        {
            // The first page returns a next token containing +, / and =; the second has none,
            // which ends the paging.
            using var s = new Server("{\"docs\":[{\"_id\":\"o1\"}],\"nextToken\":\"a+b/c=\"}", "{\"docs\":[{\"_id\":\"o2\"}]}");

            var all = await new RestContentCommunication(s.Endpoint).GetAllObjectsViewableAsync();

            // The first call sends an empty query after ?, and the second percent-encodes the
            // token's reserved characters.
            Assert.Equal(new[] { "GET /api/objects?", "GET /api/objects?nextToken=a%2Bb%2Fc%3D" }, s.Got.Select(g => g.Call));
            Assert.Equal(new[] { "o1", "o2" }, all.Select(o => o._id));
        }

        [Fact]
        public async Task WorkLoginPostsTheKeyMethod()
        {
            using var s = new Server("{\"token\":\"w\"}");

            var r = await new RestWorkCommunication(s.Endpoint).PostApiKeyLoginAsync(new RestWorkCommunication.ApiKeyLoginRequestWork { accessKey = "k", accessToken = "secret" });

            Assert.Equal("w", r.token);
            Assert.Equal("POST /work/login", s.Got[0].Call);
            // Same api-key body as the admin login, but with no tokenTtl.
            Assert.Equal("{\"method\":\"api-key\",\"accessKey\":\"k\",\"accessToken\":\"secret\"}", s.Text(0));
        }

        [Fact]
        public async Task ErrorRepliesBecomeErrorInfo()
        {
            // A structured JSON error with one issue, then an HTML 502 page.
            using var s = new Server((403, "{\"httpStatus\":403,\"code\":\"Forbidden\",\"message\":\"no\",\"issues\":[{\"code\":\"c\",\"message\":\"m\",\"path\":\"p\"}]}"),
                (502, "<html>bad gateway</html>"));
            var meta = new RestMetaCommunication(s.Endpoint);

            var json = await Assert.ThrowsAsync<ErrorInfo>(() => meta.GetServerMetadataGlobalAsync());
            var html = await Assert.ThrowsAsync<ErrorInfo>(() => meta.GetServerMetadataGlobalAsync());

            Assert.Equal((403, "Forbidden", "no"), (json.status, json.code, json.message));
            // ToString joins status, code and message, then each issue as code : message @ path.
            Assert.Equal("403: Forbidden: no c : m @ p", json.ToString());
            // A body that is not JSON gets the code ServerError (502) and keeps the raw text in
            // its message.
            Assert.Equal((502, "ServerError (502)"), (html.status, html.code));
            Assert.Contains("<html>bad gateway</html>", html.message);
        }

        [Fact]
        public void QueryStringsCarryOnlyTheFieldsSet()
        {
            // sortOrder desc appears although it was not set, while other unset fields are left
            // out; an empty keyset request gives an empty string.
            Assert.Equal("page=2&limit=10&sortBy=name&sortOrder=desc", new PaginatedRequest { page = 2, limit = 10, sortBy = "name" }.ToQueryString());
            Assert.Equal("", new KeysetPaginatedRequest().ToQueryString());
            // Values are percent-encoded, space as %20 and & as %26, and isInstance false is still
            // written.
            Assert.Equal("nextToken=a%20b&limit=5&keywords=x%26y&isInstance=false",
                new RestContentCommunication.GetObjectsRequest { nextToken = "a b", limit = 5, keywords = new[] { "x&y" }, isInstance = false }.ToQueryString());
            // This request type starts its string with ? and leaves the slash in the path
            // unencoded.
            Assert.Equal("?cacheIdent=c&includeContextualPaths=a/b",
                new RestRoomDataCommunicationV2.GetRoomJournalFilteredCachedRequest { cacheIdent = "c", includeContextualPaths = new[] { "a/b" } }.ToQueryString());
        }
    }
}
