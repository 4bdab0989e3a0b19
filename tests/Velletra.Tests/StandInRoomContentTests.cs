/*
 * Drives the room, room data and content REST clients against a server started in-process by
 * StandInServer.StartAsync, with a fresh server for each test. One helper logs in with an API key
 * and wraps the returned token in the endpoint. Another turns an expected failure into its HTTP
 * status. The tests mix client calls with direct reads of the server's Store from its service
 * container. The room data test also joins the live session as a guest to see REST operations
 * arrive there.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Velletra.Base.ProcessSys;
using Velletra.Comm;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.Comm.Journals;
using Velletra.Comm.Prop;
using Velletra.LiveState;
using Velletra.Server;
using VelletraSdk.API;
using Xunit;
using PropertyMetadata = Velletra.Comm.Comm.LiveTypes.PropertyMetadata;
using RestApiEndpoint = Velletra.Comm.RestApiEndpoint;

namespace Velletra.Tests
{
    static class StandInLogin
    {
        /// <summary>
        /// The stand-in's api-key user login, and the endpoint with its token.
        /// </summary>
        public static async Task<RestApiEndpoint> LogIn(WebApplication server)
        {
            // Uses the first address the server bound; since it was started on port 0, this
            // carries the port actually picked.
            var ep = RestApiEndpoint.ParseFromHostname(server.Urls.First());
            var login = await new RestUserCommunication(ep).PostApiKeyLoginAsync(new RestUserCommunication.ApiKeyLoginRequest { accessKey = "demo-key", accessToken = "demo-secret" });
            return ep.WithAuthorization(login.token);
        }

        /// <summary>
        /// Fails the test unless the call throws ErrorInfo, and yields the status that ErrorInfo
        /// carries, such as 404 for a missing room.
        /// </summary>
        public static async Task<int> Status(Func<Task> call) => (await Assert.ThrowsAsync<ErrorInfo>(call)).status;
    }

    /// <summary>
    /// The REST jobs of rooms, their members and default rooms against the stand-in server.
    /// </summary>
    public class StandInRoomTests
    {
        [Fact]
        public async Task RoomsAreCreatedRenamedClonedWithTheirJournalDeletedAndListed()
        {
            await using var server = await StandInServer.StartAsync();
            var ep = await StandInLogin.LogIn(server);
            var rooms = new RestRoomCommunication(ep);
            var a = (await rooms.PostCreateRoomAsync(new RestRoomCommunication.CreateRoomRequest { name = "A" }))._id;
            var b = (await rooms.PostCreateRoomAsync(new RestRoomCommunication.CreateRoomRequest { name = "B" }))._id;
            // This puts one journal entry into A before it is copied, and the copy is later
            // checked to carry it.
            await new RestRoomDataCommunicationV2(ep).PostRoomJournalOperationAsync(a, new Operation());

            await rooms.UpdateRoomMetadataAsync(a, new RestRoomCommunication.CreateRoomRequest { name = "A2" });
            // The copy takes A's current name A2, hence the two A2 entries in the listing beside
            // the server's seeded Demo room.
            var copy = (await rooms.PostRoomCopyAsync(a, new RestRoomCommunication.CopyRoomRequest { description = "copied" }))._id;
            await rooms.DeleteRoomAsync(b);

            var listed = await rooms.GetUserRoomsAsync();
            // Order() sorts the names, so the check does not depend on the order in which rooms
            // are listed.
            Assert.Equal(new[] { "A2", "A2", "Demo room" }, listed.Select(r => r.name).Order());
            Assert.Equal("copied", listed.Single(r => r._id == copy).description);
            Assert.Single((await new RestRoomDataCommunicationV2(ep).GetFullRoomDataAsync(copy)).RawEntries);
            // B was deleted above, so a second delete finds nothing.
            Assert.Equal(404, await StandInLogin.Status(() => rooms.DeleteRoomAsync(b)));
        }

        [Fact]
        public async Task MembersAreInvitedGivenRolesAndRemovedTheRoomHiddenAndMadeADefault()
        {
            await using var server = await StandInServer.StartAsync();
            // The Store from the server's service container lets the test read member roles and
            // default rooms directly, not only through the API.
            var store = server.Services.GetRequiredService<Store>();
            var rooms = new RestRoomCommunication(await StandInLogin.LogIn(server));
            var id = (await rooms.PostCreateRoomAsync(new RestRoomCommunication.CreateRoomRequest { name = "A" }))._id;
            const string ann = "ann@example.com";

            await rooms.PostInviteAsync(id, new RestRoomCommunication.InviteUserRequest { invitees = [new() { email = ann, roles = ["viewer"] }] });
            // Roles are replaced, not merged, so after this the invitee holds only editor.
            await rooms.UpdateMemberRolesAsync(id, new RestRoomCommunication.UpdateMemberRolesRequest { userId = ann, roles = ["editor"] });
            await rooms.PostHideRoomAsync(id);
            // Hiding marks only the calling user's own member entry, listed with a null email,
            // while the invitee stays unhidden.
            Assert.Equal(new[] { ((string)null, true), (ann, false) }, (await rooms.GetRoomMetadataAsync(id)).members.Select(m => (m.email, m.hidden)));
            Assert.Equal(new[] { "editor" }, Store.Member(store.Rooms[id], ann).roles);

            await rooms.PostUnhideRoomAsync(id);
            await rooms.RemoveUserFromRoomAsync(id, new RestRoomCommunication.RemoveUserFromRoomRequest { userIds = [ann] });
            // After the unhide and the removal, only the caller's entry is left, and it is no
            // longer hidden.
            Assert.Equal(new[] { ((string)null, false) }, (await rooms.GetRoomMetadataAsync(id)).members.Select(m => (m.email, m.hidden)));

            await rooms.PutRoomAsDefaultAsync(id);
            await rooms.PutRoomAsCustomerDefaultAsync(id);
            await rooms.DeleteRoomAsDefaultAsync(id);
            // Of the three default-room calls, one entry survives, and its only key is the pair of
            // null and the room id.
            Assert.Equal(((string)null, id), store.DefaultRooms.Keys.Single());
            // The invitee was removed, so updating that member's roles is a 404, and so is hiding
            // a room id the server never had.
            Assert.Equal(404, await StandInLogin.Status(() => rooms.UpdateMemberRolesAsync(id, new RestRoomCommunication.UpdateMemberRolesRequest { userId = ann })));
            Assert.Equal(404, await StandInLogin.Status(() => rooms.PostHideRoomAsync("no-such-room")));
        }

        [Fact]
        public async Task MembersAreAddedByUserIdWithTheirRolesAndAnEmptyListIsRefused()
        {
            await using var server = await StandInServer.StartAsync();
            var store = server.Services.GetRequiredService<Store>();
            var rooms = new RestRoomCommunication(await StandInLogin.LogIn(server));
            var id = (await rooms.PostCreateRoomAsync(new RestRoomCommunication.CreateRoomRequest { name = "A" }))._id;

            await rooms.PostMemberInviteAsync(id, new RestRoomCommunication.InviteMemberRequest { members = [new() { userId = "u-bea", roles = ["editor"] }, new() { userId = "u-cy", roles = ["viewer"] }] });
            Assert.Equal(new[] { "editor" }, Store.Member(store.Rooms[id], "u-bea").roles);
            Assert.Equal(new[] { "viewer" }, Store.Member(store.Rooms[id], "u-cy").roles);
            // An empty member list is refused with 400 rather than accepted as a no-op.
            Assert.Equal(400, await StandInLogin.Status(() => rooms.PostMemberInviteAsync(id, new RestRoomCommunication.InviteMemberRequest { members = [] })));
        }
    }

    /// <summary>
    /// Room data over REST against the stand-in server, with a guest in the room's live session.
    /// </summary>
    [Collection("Live")]
    public class StandInRoomDataTests
    {
        /// <summary>
        /// Builds a declaration through LiveTests and converts it to the REST Operation form that
        /// the data client posts.
        /// </summary>
        static Operation Declare(string id, float def) => LiveTests.Declare(id, def).ToOp();

        [Fact]
        public async Task OpsPostedOverRestReachTheLiveRoomAndAreReadBackFilteredAndCleared()
        {
            await using var server = await StandInServer.StartAsync();
            var api = new VelletraApiImpl();
            await api.LoginToEnvironment("localhost", "demo-key", "demo-secret");
            var client = api.GetVelletraClient(server.Urls.First());
            // The guest finds room-demo through its join code and joins it live, so the session
            // below sees what the REST writes do.
            var guest = await api.LoginAsGuest(client, await api.FindRoom(new FindRoomOptions { Client = client, JoinCode = "demo" }).LocateAsync());
            var room = await guest.JoinRoomAsync("room-demo", api.JournalFactory);
            var cleared = false;
            room.Session.JournalClearEvent += () => cleared = true;
            // REST data calls go through the guest's endpoint and carry its token.
            var data = new RestRoomDataCommunicationV2(guest.Endpoint);

            await data.PostRoomJournalOperationAsync("room-demo", Declare("/a/x", 1));
            await data.PostRoomJournalOperationCollectionAsync("room-demo", new OperationCollection { Operations = { Declare("/b/y", 2) } });
            // Until polls, because operations posted over REST reach the live room asynchronously.
            await LiveTests.Until(() => LiveTests.Value(room, "/a/x") == 1 && LiveTests.Value(room, "/b/y") == 2);

            var filtered = await data.GetFullRoomDataFilteredAsync("room-demo", new RestRoomDataCommunicationV2.GetRoomJournalFilteredRequest { includeContextualPaths = ["/a"] });
            // Only the /a path passes the filter, and the stored property id has no leading slash.
            Assert.Equal("a/x", filtered.ToJournal().Entries.Single().Op.DeclareProperty.V1.PropId.Id);
            Assert.Equal(2, (await data.GetFullRoomDataAsync("room-demo")).RawEntries.Count);
            await data.PostRoomTransientJournalEntryAsync("room-demo", new TransientEntryRaw());
            Assert.Single((await data.GetAllRoomTransientDataAsync("room-demo")).RawEntries);

            // Both the journal and the transient data are cleared; the live session's clear event
            // arrives later, hence the wait further down.
            await data.PostRoomClearAsync("room-demo");
            await data.PostRoomTransientClearAsync("room-demo");
            Assert.Empty((await data.GetFullRoomDataAsync("room-demo")).RawEntries);
            Assert.Empty((await data.GetAllRoomTransientDataAsync("room-demo")).RawEntries);
            await LiveTests.Until(() => cleared);
            Assert.Equal(404, await StandInLogin.Status(() => data.PostRoomJournalOperationAsync("no-such-room", new Operation())));
            // Shuts down the guest's notification channel before the server is disposed at the end
            // of the using scope.
            guest.Notify.Shutdown();
        }
    }

    /// <summary>
    /// Uploads, thumbnails, lists and membership against the stand-in server. Alone with the
    /// other content tests, as CollabPaths is global.
    /// </summary>
    [Collection(nameof(ContentTests))]
    public class StandInContentTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own temporary directory,
        /// which Dispose removes with all its contents.
        /// </summary>
        readonly string dir = Directory.CreateTempSubdirectory("velletra-content").FullName;

        public void Dispose() => Directory.Delete(dir, true);

        [Fact]
        public async Task UploadsAreReadBackWithThumbnailsListedSharedAndDeleted()
        {
            await using var server = await StandInServer.StartAsync();
            var ep = await StandInLogin.LogIn(server);
            // Points the global paths and the cache at the temporary directory before any upload
            // takes place.
            CollabPaths.SetPathsFromCommonRoot(dir);
            var cache = new ServerContentCacheManager(new FrameworkNetworkRequestImplementation());
            cache.OverrideCacheLocation(dir);
            cache.SetEndpoint(ep);
            var content = new RestContentCommunication(ep);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "Uploaded text");
            File.WriteAllText(Path.Combine(dir, "more.txt"), "More");

            // Each upload returns the server's object id, which every later read uses.
            var id = await cache.UploadPotentiallyNewObject(Path.Combine(dir, "notes.txt"), "user", ObjectUsageEnumRest.Object);
            var other = await cache.UploadPotentiallyNewObject(Path.Combine(dir, "more.txt"), "user", ObjectUsageEnumRest.Object);
            // Reads the canonical asset back as a string through the SDK's server-backed resource
            // path.
            Assert.Equal("Uploaded text", await new VelletraApiImpl().LoadAssetStringResourceAsync(new VelletraClient(ep), new ServerBackedResourcePath(id, "canonical")));
            await content.PostUploadObjectThumbnailStream(id, new MemoryStream([1, 2, 3]), true);
            Assert.Equal(new byte[] { 1, 2, 3 }, await cache.GetObjectThumbnail(await cache.GetObjectMetadata(id), ContentTests.ReadAll));
            // The seeded obj-readme thumbnail must begin with the ASCII bytes BM, the signature of
            // a BMP file.
            Assert.Equal("BM", Encoding.ASCII.GetString((await cache.GetObjectThumbnail(await cache.GetObjectMetadata("obj-readme"), ContentTests.ReadAll))[..2]));

            var paged = new RestContentCommunication.GetObjectsRequest { limit = 1 };
            // Even with a limit of 1, both owned objects come back, in upload order.
            Assert.Equal(new[] { id, other }, (await content.GetAllObjectsOwnedAsync(paged)).Select(o => o._id));
            // A token issued straight from the Store gives a client for a second user without any
            // login.
            var ann = new RestContentCommunication(ep.WithAuthorization(server.Services.GetRequiredService<Store>().IssueToken("user", "ann")));
            Assert.Equal(new[] { "obj-readme" }, (await ann.GetAllObjectsViewableAsync()).Select(o => o._id));
            await content.PostObjectMemberAsync(id, "ann", ObjectMemberEntityType.User, new RestContentCommunication.UpdateObjectMemberRequest { access = UploadObjectMemberAccess.Viewer });
            // Once that user is made a viewer of id, it appears after the seeded object.
            Assert.Equal(new[] { "obj-readme", id }, (await ann.GetAllObjectsViewableAsync()).Select(o => o._id));

            await content.DeleteObjectAsync(other);
            Assert.Equal(new[] { id }, (await content.GetAllObjectsOwnedAsync()).Select(o => o._id));
            // The other object was deleted above, so deleting it again is a 404.
            Assert.Equal(404, await StandInLogin.Status(() => content.DeleteObjectAsync(other)));
        }
    }
}
