using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.NotifyApi;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Journals;
using Velletra.Comm.Prop;
using Velletra.Server;
using VelletraSdk.API;
using Xunit;
using PropertyMetadata = Velletra.Comm.Comm.LiveTypes.PropertyMetadata;

namespace Velletra.Tests
{
    /// <summary>
    /// Alone: the clients evaluate expressions on their own thread, and the expression engine is shared.
    /// </summary>
    [CollectionDefinition("Live", DisableParallelization = true)]
    public class LiveCollection
    {
    }

    /// <summary>
    /// Two guests in the demo room against the stand-in server, over the live and notify sockets.
    /// </summary>
    [Collection("Live")]
    public class LiveTests : IAsyncLifetime
    {
        WebApplication server;
        /// <summary>
        /// One API object handles the environment login and supplies every client and the journal
        /// factory used by Join.
        /// </summary>
        readonly VelletraApiImpl api = new VelletraApiImpl();
        /// <summary>
        /// The finder client is used only to locate the room and to log the guests in; a and b are
        /// the two guests every test works with.
        /// </summary>
        VelletraClient finder, a, b;
        CompoundGuid roomId;

        public async Task InitializeAsync()
        {
            // Started fresh for each test.
            server = await StandInServer.StartAsync();
            // The server's first bound URL is the one the finder client talks to.
            var url = server.Urls.First();
            await api.LoginToEnvironment("localhost", "demo-key", "demo-secret");
            finder = api.GetVelletraClient(url);
            // Both guests below log in to the room found here.
            roomId = await api.FindRoom(new FindRoomOptions { Client = finder, JoinCode = "demo" }).LocateAsync();
            a = await api.LoginAsGuest(finder, roomId);
            b = await api.LoginAsGuest(finder, roomId);
        }

        public async Task DisposeAsync()
        {
            a.Notify.Shutdown();
            b.Notify.Shutdown();
            await server.DisposeAsync();
        }

        /// <summary>
        /// Polls up to 200 times, 50 ms apart (about 10 seconds), and stops early once done is
        /// true. The final assertion checks done once more, so a timeout fails the test instead of
        /// returning quietly.
        /// </summary>
        internal static async Task Until(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
                await Task.Delay(50);
            Assert.True(done());
        }

        /// <summary>
        /// Joins the fixed room "room-demo" using the API's journal factory. The returned journal
        /// holds the session, the ops and the property tree that the helpers below read.
        /// </summary>
        Task<RoomJournal> Join(VelletraClient c) => c.JoinRoomAsync("room-demo", api.JournalFactory);

        /// <summary>
        /// Creates the op through the room's journal and posts it in a single call. The cancel test
        /// instead keeps the created op and posts it as a transient.
        /// </summary>
        static void Post(RoomJournal room, OpLive op) => room.Ops.Create(op).PostAndComplete();

        /// <summary>
        /// Builds a scalar declaration whose default is def and whose metadata name is the id. The
        /// property reads as def until an assignment arrives.
        /// </summary>
        internal static OpLive Declare(string id, float def) => new OpDeclarePropertyLive
        {
            Property = new PropertyId(id),
            Declaration = new AnyPropertyDeclaration { Scalar = new ScalarPropertyDeclaration { Default = def, Meta = new ScalarPropertyMetadata { Base = new PropertyMetadata { Name = id } } } },
        };

        /// <summary>
        /// Returns null while the property is missing from the room's tree, which lets Until wait
        /// for a declaration to arrive.
        /// </summary>
        internal static double? Value(RoomJournal room, string id) => room.Properties.SearchForScalarValueSimple(new PropertyId(id))?.Current.Value.Value;

        [Fact]
        public async Task WhatOnePostsTheOthersJournalShowsAndEachSeesTheOtherEnter()
        {
            var ra = await Join(a);
            var rb = await Join(b);
            // Until a's session lists b's connection, b's local user may not be set yet, hence the
            // null check.
            await Until(() => ra.Session.ConnectedUsers.Any(u => u.ConnectionId == rb.Session.LocalCommUser.Value?.ConnectionId));

            Post(ra, Declare("/p", 0));
            // A posts the assignment only once its own tree has the declaration.
            await Until(() => Value(ra, "/p") == 0 && Value(rb, "/p") == 0);
            // For b to read 5, "/time" must evaluate to 0 in b's tree.
            Post(ra, new OpPropertyUpdateLive { Property = new PropertyId("/p"), Assignment = new ScalarPropertyAssignmentLive { AssignmentId = "expr", GeneratorPb = new ScalarPropertyValue { Expr = "ref('/time') + 5" } } });
            await Until(() => Value(rb, "/p") == 5);
        }

        [Fact]
        public async Task ACancelledTransientLeavesTheLocalTree()
        {
            var ra = await Join(a);
            Post(ra, Declare("/drag", 0));
            // Waits for the declaration to reach a's own tree before updating it.
            await Until(() => Value(ra, "/drag") == 0);

            // Created but not posted yet, so the op can be posted as a transient and then
            // cancelled.
            var drag = ra.Ops.Create(new OpPropertyUpdateLive { Property = new PropertyId("/drag"), Assignment = new ScalarPropertyAssignmentLive { AssignmentId = "drag", GeneratorPb = new ScalarPropertyValue { Constant = 3 } } });
            // A transient post applies to the local tree at once, so the next line reads 3 without
            // waiting.
            drag.PostAsTransient();
            Assert.Equal(3, Value(ra, "/drag"));
            // Cancelling removes the transient assignment, and the value falls back to the
            // declared default 0.
            drag.Cancel();
            Assert.Equal(0, Value(ra, "/drag"));
        }

        [Fact]
        public async Task AssignmentsPostedAtOnceOverBothSocketsAndRestAllReachBothTrees()
        {
            var ra = await Join(a);
            var rb = await Join(b);
            // Forty indices, each giving three properties.
            var ids = Enumerable.Range(0, 40).ToArray();
            foreach (var i in ids)
            {
                // "/a" and "/b" properties are declared and later assigned over each client's
                // socket. "/r" properties are declared by a but assigned only over REST. Every
                // default is -1, which no assigned value (0 to 39) can equal.
                Post(ra, Declare("/a" + i, -1));
                Post(ra, Declare("/r" + i, -1));
                Post(rb, Declare("/b" + i, -1));
            }
            // Each tree must hold the other's declarations before any assignment is posted.
            await Until(() => ids.All(i => Value(ra, "/b" + i) == -1 && Value(rb, "/a" + i) == -1 && Value(rb, "/r" + i) == -1));

            // Even indices send the constant i and odd ones the expression "i + 0", so both
            // generator kinds must land on the same number.
            static OpLive Assign(string id, int i) => new OpPropertyUpdateLive { Property = new PropertyId(id), Assignment = new ScalarPropertyAssignmentLive
            {
                AssignmentId = "set", GeneratorPb = i % 2 == 0 ? new ScalarPropertyValue { Constant = i } : new ScalarPropertyValue { Expr = i + " + 0" },
            } };
            // The REST posts in parallel are the writes that most often came in at the same moment.
            var rest = new RestRoomDataCommunicationV2(a.Endpoint);
            // Forty REST posts and two socket loops all run at once. ToOp converts the live op
            // into the form the REST call sends.
            await Task.WhenAll(ids.Select(i => Task.Run(() => rest.PostRoomJournalOperationAsync("room-demo", Assign("/r" + i, i).ToOp())))
                .Append(Task.Run(() => { foreach (var i in ids) Post(ra, Assign("/a" + i, i)); }))
                .Append(Task.Run(() => { foreach (var i in ids) Post(rb, Assign("/b" + i, i)); })));
            // All 120 properties must reach their index in both trees.
            await Until(() => ids.All(i => new[] { ra, rb }.All(r => new[] { "/a", "/b", "/r" }.All(p => Value(r, p + i) == i))));
        }

        [Fact]
        public async Task JoiningARoomThatDoesNotExistFailsWithTheSessionsError()
        {
            var join = a.JoinRoomAsync("no-such-room", api.JournalFactory);

            // WaitAsync caps the join at 10 seconds, so a join that never finishes fails with a
            // timeout instead of hanging the test.
            var error = await Assert.ThrowsAsync<NetworkRequestException>(() => join.WaitAsync(TimeSpan.FromSeconds(10)));
            // The server's 404 status appears in the session error's message.
            Assert.Contains("404", error.Message);
        }

        [Fact]
        public async Task NotifyRoomsFollowARoomCreatedOverRest()
        {
            // Waits for the first room listing to arrive before another room is created.
            await Until(() => a.Notify.RoomsSystem.RoomsInfo.ContainsKey("room-demo"));
            var created = await new RestRoomCommunication(a.Endpoint).PostCreateRoomAsync(new RestRoomCommunication.CreateRoomRequest { name = "Made over REST" });
            // The new room is looked up by the id in the REST reply, and it must appear over
            // notify with the name it was created with.
            await Until(() => a.Notify.RoomsSystem.RoomsInfo.TryGetValue(created._id, out var r) && r.Name.Value == "Made over REST");
        }

        [Fact]
        public async Task SessionReconnectsAfterTheServerDropsTheSocket()
        {
            var ra = await Join(a);
            var rb = await Join(b);
            // The live endpoint is resolved from the server's services; its Connections map holds
            // the currently open sockets.
            var live = server.Services.GetRequiredService<LiveEndpoint>();
            // Snapshot of the keys before the drop, used to tell new connections from old ones.
            var dropped = live.Connections.Keys.ToArray();
            await Task.Delay(1100); // a socket that closes within a second of opening is not retried
            // Aborts every open socket from the server side.
            foreach (var c in live.Connections.Values)
                c.Socket.Abort();
            // Reconnection is complete when two connections are open again and none of them has an
            // old key, so each session opened a new connection.
            await Until(() => live.Connections.Count == 2 && !live.Connections.Keys.Intersect(dropped).Any());

            // A declaration from b reaching a shows the reconnected sockets carry ops again.
            Post(rb, Declare("/q", 3));
            await Until(() => Value(ra, "/q") == 3);
        }

        [Fact]
        public async Task NotifyObjectsAreListedFetchedByIdAndRemoved()
        {
            await a.Notify.ObjectsSystem.StartListeningAllAsync();
            // After the awaited listing, the object is read without polling.
            Assert.Equal("Readme", a.Notify.ObjectsSystem.ObjectsInfo["obj-readme"].Name.Value);
            // b fetches only this object by its id instead of listing them all.
            var one = await b.Notify.ObjectsSystem.StartListeningSpecificAsync("obj-readme");
            Assert.Equal("readme.txt", one.Filename);

            // The object is removed straight from the server's store, and the removal must still
            // reach both listeners.
            server.Services.GetRequiredService<Store>().RemoveObject("obj-readme");
            await Until(() => !a.Notify.ObjectsSystem.ObjectsInfo.ContainsKey("obj-readme") && !b.Notify.ObjectsSystem.ObjectsInfo.ContainsKey("obj-readme"));
        }

        [Fact]
        public async Task SeededPoliciesAndRolesDecideWhatAGuestOfTheLinkMayDo()
        {
            await a.Notify.PoliciesSystem.StartListeningAllAsync();
            await a.Notify.RolesSystem.StartListeningAllAsync();
            // Roles for a's own user; the set fills in asynchronously, hence the wait for "guest".
            var roles = a.Notify.ContextualRoles.GetRolesForContext(a.Notify.LocalUserId.Value);
            await Until(() => roles.RolesHash.ContainsKey("guest"));

            // The seeded policies let a guest edit a room's title but not delete the room.
            var evaluator = new LivePolicyEvaluator(a.Notify.PoliciesSystem.AllPolicies, ConstantSettings.True);
            Assert.True(evaluator.ResolveAction("room:edit:title", new PolicyContext(roles)));
            Assert.False(evaluator.ResolveAction("room:delete", new PolicyContext(roles)));
        }

        [Fact]
        public async Task AGuestWhoLogsInLaterAppearsInTheUsers()
        {
            // Waits until a's own user is listed, then logs in a third guest, c.
            await Until(() => a.Notify.UsersSystem.UsersInfo.ContainsKey(a.Notify.LocalUserId.Value));
            var c = await api.LoginAsGuest(finder, roomId);
            try
            {
                // c's user id reads as empty until its notify login completes, so the wait covers
                // both the id and a's listing of it.
                await Until(() => c.Notify.LocalUserId.Value != "" && a.Notify.UsersSystem.UsersInfo.ContainsKey(c.Notify.LocalUserId.Value));
            }
            finally
            {
                // c is not covered by DisposeAsync, so its notify connection is shut down here,
                // even when the wait fails.
                c.Notify.Shutdown();
            }
        }

        [Fact]
        public async Task AListenerThatStartsWhileTheFirstRequestRunsGetsTheDataOnceItIsIn()
        {
            var c = await api.LoginAsGuest(finder, roomId);
            try
            {
                // OpenNotify has already asked for the users.
                await c.Notify.UsersSystem.StartListeningAsync().WaitAsync(TimeSpan.FromSeconds(10));
                Assert.NotEmpty(c.Notify.UsersSystem.UsersInfo);

                // Starts a listen with no callbacks, then awaits a second listen that may begin
                // while the first request is still running; the second must still finish with the
                // data.
                c.Notify.PoliciesSystem.StartListeningAll(null, null);
                await c.Notify.PoliciesSystem.StartListeningAllAsync().WaitAsync(TimeSpan.FromSeconds(10));
                Assert.NotEmpty(c.Notify.PoliciesSystem.AllPolicies);
            }
            finally
            {
                // Shut down here for the same reason as c in the previous test.
                c.Notify.Shutdown();
            }
        }

        [Fact]
        public void AllLanguagesAreOfferedWhileNoCustomerInfoIsKnown()
        {
            var transcription = a.Notify.AvailableOrderedTranscriptionLanguages();
            var translation = a.Notify.AvailableOrderedTranslationLanguages();
            // Shutting down stops further notify updates after the reads.
            a.Notify.Shutdown();
            // Assert.Same requires the exact local list objects, not equal copies.
            Assert.Same(Languages.LocalOrderedTranscriptionLanguages, transcription.Value);
            Assert.Same(Languages.LocalOrderedLanguages, translation.Value);
        }

        [Fact]
        public async Task AStatusChangeReachesTheOtherConnection()
        {
            // Only b changes its status; a sees the change through its connections list.
            b.Notify.ChangeStatus(new ClientStatus { StatusCategory = ClientStatus.Types.ClientStatusCategory.DoNotDisturb });
            await Until(() => a.Notify.ConnectionsSystem.ConnectionsInfo.Values.Any(c =>
                c.UserId == b.Notify.LocalUserId.Value && c.StatusCategory.Value == ClientStatus.Types.ClientStatusCategory.DoNotDisturb));
        }

        [Fact]
        public async Task RoomChangesMembersAndRemovalReachTheListener()
        {
            // The same dictionary instance is read throughout, so every later check sees the
            // updates a receives.
            var rooms = a.Notify.RoomsSystem.RoomsInfo;
            await Until(() => rooms.ContainsKey("room-demo"));
            var rest = new RestRoomCommunication(b.Endpoint);
            // The rename goes over REST as b, sending a create-room request that carries only the
            // new name.
            await rest.UpdateRoomMetadataAsync("room-demo", new RestRoomCommunication.CreateRoomRequest { name = "Renamed" });
            await rest.PostInviteAsync("room-demo", new RestRoomCommunication.InviteUserRequest { invitees = [new() { email = "m@example.com" }] });
            // Both the rename and the new member must reach a's listing.
            await Until(() => rooms["room-demo"].Name.Value == "Renamed" && rooms["room-demo"].Members.ContainsKey("m@example.com"));

            await rest.RemoveUserFromRoomAsync("room-demo", new RestRoomCommunication.RemoveUserFromRoomRequest { userIds = ["m@example.com"] });
            await Until(() => !rooms["room-demo"].Members.ContainsKey("m@example.com"));
            // Deleting the room removes it from a's listing altogether.
            await rest.DeleteRoomAsync("room-demo");
            await Until(() => !rooms.ContainsKey("room-demo"));
        }

        [Fact]
        public async Task APeerMessageReachesTheNamedConnectionAndTheRoom()
        {
            var ra = await Join(a);
            var rb = await Join(b);
            await Until(() => ra.Session.ConnectedUsers.Any(u => u.ConnectionId == rb.Session.LocalCommUser.Value?.ConnectionId));
            var fromA = 0;
            // Counts only messages that come from a's connection and carry the capabilities
            // request.
            rb.Session.PeerRequestEvent += (from, m) =>
            {
                if (from == ra.Session.LocalCommUser.Value.ConnectionId && m.RequestLivePropertyCapabilities != null)
                    Interlocked.Increment(ref fromA);
            };

            var msg = new UserToUserMessage { RequestLivePropertyCapabilities = new RequestLivePropertyCapabilities() };
            // Sent to b's connection by its id.
            ra.Session.SendPeerMessage(msg, rb.Session.LocalCommUser.Value.ConnectionId);
            // An empty connection id sends to the whole room, and b receives that copy too, so the
            // count reaches 2.
            ra.Session.SendPeerMessage(msg, "");
            await Until(() => fromA == 2);
        }

        [Fact]
        public void AUserAuthorityStepSentAsTransientCarriesItsId()
        {
            var op = new OpUserAuthorityDataLive(new OpUserAuthorityData { V1 = new OpUserAuthorityData.Types.V1 { AuthorityRequestedKey = "k" } });
            // The id passed to ToTransientOp comes back as the transient update's unique id.
            Assert.Equal("t1", op.ToTransientOp("t1").TransientJournalUpdate.V1.UniqueId);
        }

        [Fact]
        public async Task AHelperSocketReportsARefusedConnectAndConnectsAgainAfterShutdown()
        {
            // Tracks the last error and the connection status reported by a helper socket.
            var helper = new HelperWebsocketNet();
            string error = null;
            helper.ErrorEvent += e => error = e;
            // The endpoint parsed from the bare server URL carries no token, so the connection is
            // refused. The socket raises its error event and ends in Closed.
            helper.Initialize(Velletra.Comm.RestApiEndpoint.ParseFromHostname(server.Urls.First()), "api/notify"); // no token
            await Until(() => error != null && helper.LocalStatus.Value == Comm.Comm.LiveApi.ConnectionStatusEnum.Closed);

            // Initializing the same socket again with a's endpoint connects it.
            helper.Initialize(a.Endpoint, "api/notify");
            await Until(() => helper.LocalStatus.Value == Comm.Comm.LiveApi.ConnectionStatusEnum.Connected);
            helper.Shutdown();
            // After Shutdown, the same instance can be initialized again and reconnects.
            helper.Initialize(a.Endpoint, "api/notify");
            await Until(() => helper.LocalStatus.Value == Comm.Comm.LiveApi.ConnectionStatusEnum.Connected);
            helper.Shutdown();
        }

        /// <summary>
        /// Counts the sends that throw when two threads send on each of many new sockets at the same moment.
        /// </summary>
        static int ThrownWhenTwoSendAtOnce<T>(Func<T> make, Action<T> send)
        {
            // 50,000 new sockets, so the race is tried on many fresh instances.
            var sockets = Enumerable.Range(0, 50000).Select(_ => make()).ToArray();
            // A barrier of two holds each thread until the other arrives, so both send on the same
            // socket at the same moment.
            var together = new Barrier(2);
            var thrown = 0;
            void Run()
            {
                foreach (var socket in sockets)
                {
                    together.SignalAndWait();
                    // Only SemaphoreFullException is counted; any other exception propagates and
                    // fails the test through Parallel.Invoke.
                    try { send(socket); } catch (SemaphoreFullException) { Interlocked.Increment(ref thrown); }
                }
            }
            Parallel.Invoke(Run, Run);
            return thrown;
        }

        [Fact]
        public void SocketsSendFromTwoThreadsAtOnceWithoutThrowing()
        {
            var scheduler = new ThreadScheduler("sockets");
            // Notify sockets send through the given scheduler.
            Assert.Equal(0, ThrownWhenTwoSendAtOnce(() => new NotifyWebsocket(scheduler), n => n.SendKeepAlive()));
            // Without a scheduler the session socket sends each message straight away, from the caller's thread.
            Assert.Equal(0, ThrownWhenTwoSendAtOnce(() => new Comm.Comm.LiveApi.SessionWebsocket(null), s => s.SendKeepAlive()));
            // The helper socket sends a single byte.
            Assert.Equal(0, ThrownWhenTwoSendAtOnce(() => new HelperWebsocketNet(), h => h.SendData([1])));
        }
    }
}
