// Stand-in for the cloud service's notify socket, ws://host/api/notify (or /api/hub, with
// presence): it tells a connection its ids, answers each subscription request with the users or
// rooms it holds before the request's response, and sends rooms created later to the connections
// that listen to rooms. Frames are the SDK's protobuf messages.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using ConnectionInfo = Velletra.Comm.Comm.NotifyTypes.ConnectionInfo;

namespace Velletra.Server
{
    public static class NotifyEndpoint
    {
        public static void Map(WebApplication app, Store store)
        {
            // The connections listening to rooms.
            var roomListeners = new ConcurrentDictionary<SocketConnection, bool>();
            store.RoomAdded += room =>
            {
                foreach (var c in roomListeners.Keys)
                    _ = c.Send(RoomUpdate(room));
            };

            app.UseWebSockets();
            RequestDelegate serve = async ctx =>
            {
                SocketConnection conn = null;
                await SocketConnection.Serve(ctx, store,
                    c => (conn = c).Send(new CommDownstream { ConnInfo = new ConnectionInfo { V1 = new ConnectionInfo.Types.V1 { ConnectionId = c.Id, UserId = c.User.UserId, Customer = new CustomerProfileInfo { Id = store.OrgId } } } }),
                    (c, data) => Handle(store, c, CommUpstream.Parser.ParseFrom(data), roomListeners));
                if (conn != null)
                    roomListeners.TryRemove(conn, out _);
            };
            app.Map("/api/notify", serve);
            app.Map("/api/hub", serve);
        }

        private static async Task Handle(Store store, SocketConnection c, CommUpstream up, ConcurrentDictionary<SocketConnection, bool> roomListeners)
        {
            switch (up.CommCase)
            {
                case CommUpstream.CommOneofCase.Batch:
                    foreach (var sub in up.Batch.Comms)
                        await Handle(store, c, sub, roomListeners);
                    break;
                case CommUpstream.CommOneofCase.UsersRequest:
                    foreach (var u in store.Tokens.Values.DistinctBy(p => p.UserId))
                        await c.Send(UserUpdate(u));
                    await Respond(c, up.UsersRequest.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.UserRequestSingle:
                    if (store.Tokens.Values.FirstOrDefault(p => p.UserId == up.UserRequestSingle.V1.UserId) is { } user)
                        await c.Send(UserUpdate(user));
                    await Respond(c, up.UserRequestSingle.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.RoomsRequest:
                    roomListeners[c] = true;
                    foreach (var room in store.Rooms.Values)
                        await c.Send(RoomUpdate(room));
                    await Respond(c, up.RoomsRequest.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.RoomsRelease:
                    roomListeners.TryRemove(c, out _);
                    break;
                case CommUpstream.CommOneofCase.RoomRequestSingle:
                    if (store.Rooms.TryGetValue(up.RoomRequestSingle.V1.RoomId, out var single))
                        await c.Send(RoomUpdate(single));
                    await Respond(c, up.RoomRequestSingle.V1.RequestId);
                    break;
                // The store holds no policies or roles, and no objects are listed over notify.
                case CommUpstream.CommOneofCase.ObjectsRequestAll:
                    await Respond(c, up.ObjectsRequestAll.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.PoliciesRequestAll:
                    await Respond(c, up.PoliciesRequestAll.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.RolesRequestAll:
                    await Respond(c, up.RolesRequestAll.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.Ping:
                    await c.Send(new CommDownstream { Ping = up.Ping });
                    break;
            }
        }

        /// <summary>
        /// An update rather than an addition: a user the connection already has is updated in place.
        /// </summary>
        private static CommDownstream UserUpdate(Principal p) =>
            new CommDownstream { UserUpdate = new NsUserUpdate { V1 = new NsUserUpdate.Types.V1 { UserProfile = SocketConnection.Profile(p) } } };

        private static Task Respond(SocketConnection c, int requestId) =>
            c.Send(new CommDownstream { RequestResponse = new NsRequestResponseStatus { V1 = new NsRequestResponseStatus.Types.V1 { RequestId = requestId, StatusCode = NsRequestResponseStatus.Types.ResponseStatusEnum.Success } } });

        private static CommDownstream RoomUpdate(RoomMetadataRest room)
        {
            var v1 = new RoomMetadata.Types.V1
            {
                Id = room._id, Name = room.name ?? "", Description = room.description ?? "", OwnerId = room.owner ?? "",
                CreatedAt = Timestamp.FromDateTime(room.createdAt.ToUniversalTime()), ModifiedAt = Timestamp.FromDateTime(room.modifiedAt.ToUniversalTime()),
            };
            v1.Keywords.AddRange(room.keywords ?? []);
            return new CommDownstream { RoomUpdate = new NsRoomUpdate { V1 = new NsRoomUpdate.Types.V1 { Room = new RoomMetadata { V1 = v1 } } } };
        }
    }
}
