// Stand-in for the cloud service's live session socket, ws://host/api/live/{roomId}/v2: it sends a
// joining connection its user, the room's journal and who else is there, stores every posted
// operation and echoes it with its server id and time to the room's connections, passes transient
// events and peer messages on, tells of users entering and leaving, and answers pings. Frames are
// the SDK's protobuf messages.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Server
{
    /// <summary>
    /// One accepted socket, of the live or the notify endpoint.
    /// </summary>
    public class SocketConnection
    {
        public readonly string Id = Store.NewId();
        public Principal User;
        public WebSocket Socket;
        public string RoomId;
        private readonly SemaphoreSlim sendLock = new SemaphoreSlim(1, 1);

        public async Task Send(IMessage msg)
        {
            await sendLock.WaitAsync();
            try
            {
                await Socket.SendAsync(msg.ToByteArray(), WebSocketMessageType.Binary, true, CancellationToken.None);
            }
            catch (Exception)
            {
                // The socket is closing; its receive loop ends the connection.
            }
            finally
            {
                sendLock.Release();
            }
        }

        public static UserProfileInfo Profile(Principal p) => new UserProfileInfo { Id = p.UserId, ScreenName = p.UserId, IsGuest = p.Kind == "guest" };

        /// <summary>
        /// Accepts the socket of a caller with a token the store issued (else 401) and hands each
        /// whole binary message to handle until the socket closes or drops.
        /// </summary>
        public static async Task Serve(HttpContext ctx, Store store, Func<SocketConnection, Task> opened, Func<SocketConnection, byte[], Task> handle)
        {
            var auth = ctx.Request.Headers.Authorization.ToString();
            if (!ctx.WebSockets.IsWebSocketRequest || !auth.StartsWith("Bearer ") || !store.Tokens.TryGetValue(auth[7..], out var user))
            {
                ctx.Response.StatusCode = 401;
                return;
            }
            var conn = new SocketConnection { User = user, Socket = await ctx.WebSockets.AcceptWebSocketAsync() };
            await opened(conn);
            var buf = new byte[1 << 16];
            var msg = new MemoryStream();
            try
            {
                while (true)
                {
                    var r = await conn.Socket.ReceiveAsync(buf, CancellationToken.None);
                    if (r.MessageType == WebSocketMessageType.Close)
                        break;
                    msg.Write(buf, 0, r.Count);
                    if (!r.EndOfMessage)
                        continue;
                    await handle(conn, msg.ToArray());
                    msg.SetLength(0);
                }
            }
            catch (Exception e) when (e is WebSocketException or OperationCanceledException)
            {
                // Dropped or aborted.
            }
        }
    }

    public class LiveEndpoint
    {
        /// <summary>
        /// The connections that have sent their init, by connection id.
        /// </summary>
        public readonly ConcurrentDictionary<string, SocketConnection> Connections = new ConcurrentDictionary<string, SocketConnection>();

        private readonly SemaphoreSlim postLock = new SemaphoreSlim(1, 1);
        private DateTime lastTime;

        public void Map(WebApplication app, Store store)
        {
            app.UseWebSockets();
            app.Map("/api/live/{roomId}/v2", async (HttpContext ctx, string roomId) =>
            {
                if (!store.Journals.ContainsKey(roomId))
                {
                    ctx.Response.StatusCode = 404;
                    return;
                }
                SocketConnection joined = null;
                await SocketConnection.Serve(ctx, store, c => { c.RoomId = roomId; joined = c; return Task.CompletedTask; },
                    (c, data) => Handle(store, c, CommUpstream.Parser.ParseFrom(data)));
                if (Connections.TryRemove(joined?.Id ?? "", out _))
                    await SendToRoom(joined, false, Transient(joined, new TransientEvent { UserExit = new EvUserExit { V1 = new EvUserExit.Types.V1 { UserId = joined.User.UserId } } }));
            });
        }

        private async Task Handle(Store store, SocketConnection c, CommUpstream up)
        {
            switch (up.CommCase)
            {
                case CommUpstream.CommOneofCase.Batch:
                    foreach (var sub in up.Batch.Comms)
                        await Handle(store, c, sub);
                    break;
                case CommUpstream.CommOneofCase.Init:
                    await Join(store, c);
                    break;
                case CommUpstream.CommOneofCase.WriteOperation:
                    await Write(store, c, up.WriteOperation.V2);
                    break;
                case CommUpstream.CommOneofCase.TransientEvent:
                    await SendToRoom(c, up.TransientEvent.V1.ReturnToSender, Transient(c, up.TransientEvent.V1.Event));
                    break;
                // To the connection of the room it names, or to the rest of the room.
                case CommUpstream.CommOneofCase.PeerMessage:
                    var peer = up.PeerMessage;
                    peer.V1.FromConnectionId = c.Id;
                    if (string.IsNullOrEmpty(peer.V1.ToConnectionId))
                        await SendToRoom(c, false, new CommDownstream { PeerMessage = peer });
                    else if (Connections.TryGetValue(peer.V1.ToConnectionId, out var to) && to.RoomId == c.RoomId)
                        await to.Send(new CommDownstream { PeerMessage = peer });
                    break;
                case CommUpstream.CommOneofCase.Ping:
                    await c.Send(new CommDownstream { Ping = up.Ping });
                    break;
            }
        }

        /// <summary>
        /// Stores the operation in the connection's room's journal and echoes it with its server id
        /// and time to the room's connections (to the sender too). REST posts come from a
        /// connection that stands for no socket.
        /// </summary>
        public Task Write(Store store, SocketConnection c, WriteOperation.Types.V2 write)
        {
            var entry = new JournalEntry { Id = Store.NewId(), Op = write.JournalOperation, ConnectionId = c.Id };
            if (!string.IsNullOrEmpty(write.ConsumedTransientUniqueId))
                entry.ConsumedTransientUniqueId = write.ConsumedTransientUniqueId;
            return Post(store, c, j =>
            {
                // Stamped under the post lock and strictly increasing: the SDK keys entries by time.
                lastTime = new DateTime(Math.Max(DateTime.UtcNow.Ticks, lastTime.Ticks + 1), DateTimeKind.Utc);
                entry.Time = Timestamp.FromDateTime(lastTime);
                j.RawEntries.Add(JournalEntryRaw.Parser.ParseFrom(entry.ToByteString()));
            }, new CommDownstream { JournalEntry = entry });
        }

        /// <summary>
        /// Changes the room's journal and sends the change to the room's connections, one post at
        /// a time, so every connection sees the journal's order.
        /// </summary>
        public async Task Post(Store store, SocketConnection c, Action<JournalRaw> change, CommDownstream down)
        {
            await postLock.WaitAsync();
            try
            {
                var journal = store.Journals[c.RoomId];
                lock (journal)
                    change(journal);
                await SendToRoom(c, true, down);
            }
            finally
            {
                postLock.Release();
            }
        }

        /// <summary>
        /// Sends the version data, the user, the whole journal and the users already there to the
        /// new connection, then tells the others it entered.
        /// </summary>
        private async Task Join(Store store, SocketConnection c)
        {
            var batch = new CommDownstreamBatch();
            batch.Comms.Add(new CommDownstream { SupportedVersionData = VersionInfo.GenerateDefaultServerCompatability() });
            batch.Comms.Add(new CommDownstream { UserInfo = new UserInfo { V1 = new UserInfo.Types.V1 { UserId = c.User.UserId, ConnectionId = c.Id, UserProfile = SocketConnection.Profile(c.User) } } });
            batch.Comms.Add(new CommDownstream { BeginReceiveJournal = new BeginReceiveFullJournal { V1 = new BeginReceiveFullJournal.Types.V1 { SentTime = Timestamp.FromDateTime(DateTime.UtcNow) } } });
            // No post may land between the journal sent and the connection joining the room.
            await postLock.WaitAsync();
            try
            {
                var journal = new ContinueReceiveFullJournal.Types.V1 { Complete = true };
                var stored = store.Journals[c.RoomId];
                lock (stored)
                    journal.Entries.AddRange(stored.RawEntries);
                batch.Comms.Add(new CommDownstream { ContinueReceiveJournal = new ContinueReceiveFullJournal { V1 = journal } });
                foreach (var other in Connections.Values.Where(o => o.RoomId == c.RoomId))
                    batch.Comms.Add(Transient(other, Entered(other)));
                await c.Send(new CommDownstream { Batch = batch });
                Connections[c.Id] = c;
            }
            finally
            {
                postLock.Release();
            }
            await SendToRoom(c, false, Transient(c, Entered(c)));
        }

        private static TransientEvent Entered(SocketConnection c) =>
            new TransientEvent { UserEnter = new EvUserEntry { V1 = new EvUserEntry.Types.V1 { UserId = c.User.UserId, Profile = SocketConnection.Profile(c.User) } } };

        private static CommDownstream Transient(SocketConnection from, TransientEvent ev) =>
            new CommDownstream { TransientEvent = new TransientEntry { Ev = ev, ConnectionId = from.Id, Time = Timestamp.FromDateTime(DateTime.UtcNow) } };

        private Task SendToRoom(SocketConnection from, bool toSender, CommDownstream down) =>
            Task.WhenAll(Connections.Values.Where(o => o.RoomId == from.RoomId && (toSender || o != from)).Select(o => o.Send(down)));
    }
}
