/*
 * Drives the user, admin, meta and work REST clients against a server that the lifetime hooks
 * start fresh for each test, keeping its unauthenticated endpoint. A helper turns an email and
 * password login into an authorized user client. Each test signs in through one of the login
 * routes and makes changes through the client. It then reads those changes back, or checks the
 * HTTP status of refused calls, relying on the accounts, rooms and objects the server is seeded
 * with.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Xunit;
using RestApiEndpoint = Velletra.Comm.RestApiEndpoint;

namespace Velletra.Tests
{
    /// <summary>
    /// The SDK's REST classes of users, profiles, admin, meta and work against the stand-in server.
    /// Alone, as starting the server points the SDK's known servers at it.
    /// </summary>
    [Collection("Live")]
    public class StandInUserAdminTests : IAsyncLifetime
    {
        WebApplication server;
        RestApiEndpoint ep;

        /// <summary>
        /// Runs before each test, so no state carries over between tests and every list starts from
        /// the seeded data.
        /// </summary>
        public async Task InitializeAsync()
        {
            server = await StandInServer.StartAsync();
            ep = RestApiEndpoint.ParseFromHostname(server.Urls.First());
        }

        public async Task DisposeAsync() => await server.DisposeAsync();

        async Task<RestUserCommunication> LogIn(string email, string password) =>
            new RestUserCommunication(ep.WithAuthorization((await new RestUserCommunication(ep).PostLocalAccountLoginAsync(new() { email = email, password = password })).token));

        /// <summary>
        /// Returns the MD5 of the bytes in the string form ContentHash produces; the result is
        /// passed along with the canonical upload.
        /// </summary>
        static string Md5(byte[] bytes) => ContentHash.Md5BytesToString(MD5.HashData(bytes));

        [Fact]
        public async Task UserSignsUpAndSignsInWithPasswordSsoTokenOrInstantLink()
        {
            var users = new RestUserCommunication(ep);
            var id = (await users.PostLocalAccountSignupAsync(new() { email = "ann@localhost", password = "pw", screenName = "Ann" }))._id;
            var ann = await LogIn("ann@localhost", "pw");
            var sso = await ann.PostCreateSsoToken();
            // The SSO token created by the signed-up user logs in as that same user, so its
            // profile id equals the signup id.
            var again = new RestUserCommunication(ep.WithAuthorization((await users.PostSsoTokenAccountLoginAsync(sso.token)).token));
            var link = await users.GetInstantLinkInfo("demo");
            // The instant link needs no credentials, only a screen name, and yields a guest token.
            var guest = new RestUserCommunication(ep.WithAuthorization((await users.PostInstantLinkLoginAsync("demo", new() { screenName = "Gus" })).token));

            Assert.Equal(("Ann", id), ((await ann.GetUserProfileAsync()).screenName, (await again.GetUserProfileAsync())._id));
            Assert.Equal("room-demo", link.room.id);
            Assert.Equal("Gus", (await guest.GetUserProfileAsync()).screenName);
            Assert.Equal("http://127.0.0.1:5080/sso/login?customerDomain=localhost&client=native", await users.GetSsoUrlAsync("localhost"));
        }

        [Fact]
        public async Task WrongPasswordMissingTokenTakenEmailAndUsedSsoTokenAreRefused()
        {
            var users = new RestUserCommunication(ep);
            var demo = await LogIn("demo@localhost", "demo-password");
            var sso = await demo.PostCreateSsoToken();
            await users.PostSsoTokenAccountLoginAsync(sso.token);

            Assert.Equal(401, (await Assert.ThrowsAsync<ErrorInfo>(() => LogIn("demo@localhost", "wrong"))).status);
            Assert.Equal(401, (await Assert.ThrowsAsync<ErrorInfo>(() => users.GetUserProfileAsync())).status);
            // The seeded account's email written in another case counts as taken, so signup
            // matches emails without regard to case.
            Assert.Equal(409, (await Assert.ThrowsAsync<ErrorInfo>(() => users.PostLocalAccountSignupAsync(new() { email = "DEMO@localhost", password = "x" }))).status);
            // The SSO token was already used once above, so a second use is refused.
            Assert.Equal(401, (await Assert.ThrowsAsync<ErrorInfo>(() => users.PostSsoTokenAccountLoginAsync(sso.token))).status);
        }

        [Fact]
        public async Task ProfilePictureMetadataAndPasswordAreReadBackAndUsersAndRolesListed()
        {
            var demo = await LogIn("demo@localhost", "demo-password");
            await demo.UpdateUserProfileAsync(new UserProfileInfoRest { firstName = "Dee" });
            await demo.UpdateUserPicture("/tmp/me.png", new MemoryStream([1, 2, 3]), true);
            await demo.SetSelfUserMetadataAsync(new() { userMetadata = { ["a"] = "1", ["b"] = "2" } });
            await demo.DeleteSelfUserMetadataAsync(new() { keys = ["a"] });
            await demo.UpdateUserPasswordAsync(new() { currentPassword = "demo-password", newPassword = "new" });

            var me = await (await LogIn("demo@localhost", "new")).GetUserProfileAsync();
            // Updating only firstName leaves the seeded screen name in place.
            Assert.Equal(("Dee", "Demo"), (me.firstName, me.screenName));
            // Setting a and b and then deleting a leaves only b.
            Assert.Equal(new Dictionary<string, string> { ["b"] = "2" }, me.userMetadata);
            // pictureUrl is relative to the server, so it is appended to the base address and
            // fetched with a plain client carrying no token.
            Assert.Equal([1, 2, 3], await new HttpClient().GetByteArrayAsync(server.Urls.First() + me.pictureUrl));
            // Only the seeded user is listed, because the account signed up in another test lived
            // on a different server.
            Assert.Equal(["user-demo"], (await demo.GetAllUserProfilesAsync()).Select(u => u._id));
            Assert.Equal("guest", (await demo.GetRolesAsync()).roles.Single().id);
        }

        [Fact]
        public async Task AdminUploadsAndListsObjectsRenamesRoomsAndChangesSettings()
        {
            var login = await new RestAdminCommunication(ep, new FrameworkNetworkRequestImplementation()).PostAdminAccountLoginAsync(new() { email = "demo@localhost", password = "demo-password" });
            // Admin calls carry the token through WithAdminAuthorization, not the user
            // authorization form.
            var admin = new RestAdminCommunication(ep.WithAdminAuthorization(login.token), new FrameworkNetworkRequestImplementation());

            var uoi = await admin.PostUploadStream(new MemoryStream("notes"u8.ToArray()), true, null,
                new() { localFilename = "/tmp/notes.txt", name = "Notes", category = UploadObjectInfoCategory.PageContent, metadata = new() { ["k"] = "v" } });
            await admin.UpdateRoomMetadataAsync("room-demo", new() { name = "Renamed" });
            await admin.PutServerMetadataAsync(new() { userMessage = "Back at noon" });

            // Both sides are sorted, so the order in which objects are listed does not matter.
            Assert.Equal(new[] { "obj-readme", uoi._id }.Order(), (await admin.GetAllObjectsAsync()).Select(o => o._id).Order());
            Assert.Equal(("Notes", "v"), (uoi.name, uoi.metadata["k"]));
            Assert.Equal(("Renamed", "Localhost"), (await admin.GetAllRoomsAsync()).Select(r => (r.name, r.customer.name)).Single());
            Assert.Equal("Back at noon", (await admin.GetServerMetadataAsync()).userMessage);
        }

        [Fact]
        public async Task MetaReadsProductsAndCustomerSettingsAndTakesExceptionReports()
        {
            var meta = new RestMetaCommunication(ep);

            Assert.Equal("1.0.0", (await meta.GetImporterProductInfo()).ToPb().CurrentRelease.Version);
            Assert.Equal("Localhost", (await meta.GetCustomerSettings()).displayName);
            Assert.Equal(["local", "saml2"], (await meta.GetLoginMethodsAsync()).allowedLoginMethods);
            // No assertion follows: the report counts as accepted if the post does not throw.
            await meta.PostDevException(new("E", "demo", "now", "1", "pc", "Demo room", "room-demo", 1, "boom"));
        }

        [Fact]
        public async Task WorkUploadsAnAssetAndAThumbnailAndDeletesTheObject()
        {
            var login = await new RestWorkCommunication(ep).PostApiKeyLoginAsync(new() { accessKey = "demo-key", accessToken = "demo-secret" });
            var work = new RestWorkCommunication(ep.WithAuthorization(login.token));
            var text = "New text"u8.ToArray();

            // Replaces the seeded object's canonical asset; the hash and length describe exactly
            // the posted bytes.
            await work.PostUploadObjectCanonical(new() { _id = "obj-readme", md5Hash = Md5(text), filelength = text.Length, category = UploadObjectInfoCategory.PageContent }, new MemoryStream(text), true);
            var uoi = await work.PostUploadObjectThumbnail(new() { _id = "obj-readme" }, new MemoryStream([7, 8]), true);
            var content = new RestContentCommunication(ep);
            byte[] got = null, thumbnail = null;
            // The callbacks copy exactly the reported length into buffers, which are checked only
            // after the object is deleted.
            await content.GetObjectDataAndDecryptToStream(uoi, uoi.assets.Single(), null, async (_, s, len, _) => { got = new byte[len]; await s.ReadExactlyAsync(got); });
            await content.GetObjectThumbnailDataToStream(uoi, async (s, len, _) => { thumbnail = new byte[len]; await s.ReadExactlyAsync(thumbnail); });
            await work.DeleteObject("obj-readme");

            Assert.Equal(text, got);
            Assert.Equal([7, 8], thumbnail);
            Assert.Equal("importer", (await work.GetImporterProductInfo()).productId);
            // After the delete the object is gone, so reading it is a 404.
            Assert.Equal(404, (await Assert.ThrowsAsync<ErrorInfo>(() => work.GetObjectAsync("obj-readme"))).status);
        }
    }
}
