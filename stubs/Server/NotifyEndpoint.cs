// Stand-in for the cloud service's notify socket, ws://host/api/notify (or /api/hub, with
// presence): it tells a connection its ids, answers each subscription request with the users,
// rooms, objects, policies or roles it holds before the request's response, pushes later users and
// changes and removals of rooms (with their members) and objects to the connections that listen to
// them, and passes each connection's status to the others. Frames are the SDK's protobuf messages.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyApi;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using ConnectionInfo = Velletra.Comm.Comm.NotifyTypes.ConnectionInfo;

namespace Velletra.Server
{
    public class NotifyEndpoint
    {
        /// <summary>
        /// What one connection listens to, and the status it last sent.
        /// </summary>
        class Listener
        {
            public bool Users, Rooms, Objects;
            public readonly ConcurrentDictionary<string, bool> RoomIds = new(), ObjectIds = new();
            public readonly Timestamp Start = Timestamp.FromDateTime(DateTime.UtcNow);
            public UserConnectionStatus Status;
        }

        private readonly Store store;
        private readonly LiveEndpoint live;
        private readonly ConcurrentDictionary<SocketConnection, Listener> conns = new();

        /// <summary>
        /// The members of each room as last sent, to tell the listeners which ones left.
        /// </summary>
        private readonly ConcurrentDictionary<string, RoomMemberMetadata[]> sentMembers = new();

        private NotifyEndpoint(Store store, LiveEndpoint live)
        {
            this.store = store;
            this.live = live;
        }

        public static void Map(WebApplication app, Store store)
        {
            var n = new NotifyEndpoint(store, app.Services.GetRequiredService<LiveEndpoint>());
            store.UserAdded += p => n.Push(l => l.Users, UserUpdate(p));
            store.RoomAdded += room => n.Push(l => l.Rooms, n.RoomUpdate(room));
            store.RoomChanged += n.RoomChanged;
            store.RoomRemoved += id => n.Push(l => l.Rooms || l.RoomIds.ContainsKey(id), new CommDownstream { RoomRemoved = new NsRoomRemoved { V1 = new NsRoomRemoved.Types.V1 { RoomId = id } } });
            store.ObjectChanged += o => n.Push(l => l.Objects || l.ObjectIds.ContainsKey(o.Info._id), n.ObjectUpdate(o.Info));
            store.ObjectRemoved += id => n.Push(l => l.Objects || l.ObjectIds.ContainsKey(id), new CommDownstream { ObjectDelete = new NsObjectDelete { V1 = new NsObjectDelete.Types.V1 { ObjectId = id } } });

            app.UseWebSockets();
            RequestDelegate serve = async ctx =>
            {
                SocketConnection conn = null;
                var l = new Listener();
                await SocketConnection.Serve(ctx, store, c => n.Open(conn = c, l), (c, data) => n.Handle(c, l, CommUpstream.Parser.ParseFrom(data)));
                if (conn != null && n.conns.TryRemove(conn, out _) && l.Status != null)
                {
                    var gone = l.Status.Clone();
                    gone.ConnectionCategory = UserConnectionStatus.Types.UserConnectionStatusCategory.NotConnected;
                    gone.LastChangeTime = Timestamp.FromDateTime(DateTime.UtcNow);
                    n.Push(_ => true, Status(gone));
                }
            };
            app.Map("/api/notify", serve);
            app.Map("/api/hub", serve);
        }

        /// <summary>
        /// Tells a new connection its ids and the status of each other connection that sent one.
        /// </summary>
        private async Task Open(SocketConnection c, Listener l)
        {
            conns[c] = l;
            await c.Send(new CommDownstream { ConnInfo = new ConnectionInfo { V1 = new ConnectionInfo.Types.V1 { ConnectionId = c.Id, UserId = c.User.UserId, Customer = new CustomerProfileInfo { Id = store.OrgId } } } });
            foreach (var other in conns.Values.Where(o => o != l && o.Status != null))
                await c.Send(Status(other.Status));
        }

        private void Push(Func<Listener, bool> to, CommDownstream down)
        {
            foreach (var (c, l) in conns)
                if (to(l))
                    _ = c.Send(down);
        }

        private async Task Handle(SocketConnection c, Listener l, CommUpstream up)
        {
            switch (up.CommCase)
            {
                case CommUpstream.CommOneofCase.Batch:
                    foreach (var sub in up.Batch.Comms)
                        await Handle(c, l, sub);
                    break;
                case CommUpstream.CommOneofCase.UserStatusUpdate:
                    l.Status = new UserConnectionStatus
                    {
                        StatusInfo = up.UserStatusUpdate.V1.Status, ConnectionCategory = UserConnectionStatus.Types.UserConnectionStatusCategory.Connected,
                        ConnectionId = c.Id, UserId = c.User.UserId, StartTime = l.Start, LastChangeTime = Timestamp.FromDateTime(DateTime.UtcNow),
                        SessionId = live.Connections.Values.FirstOrDefault(o => o.User.UserId == c.User.UserId)?.RoomId ?? "",
                    };
                    Push(o => o != l, Status(l.Status));
                    break;
                case CommUpstream.CommOneofCase.UsersRequest:
                    l.Users = true;
                    foreach (var u in store.Tokens.Values.DistinctBy(p => p.UserId))
                        await c.Send(UserUpdate(u));
                    await Respond(c, up.UsersRequest.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.UsersRelease:
                    l.Users = false;
                    break;
                case CommUpstream.CommOneofCase.UserRequestSingle:
                    if (store.Tokens.Values.FirstOrDefault(p => p.UserId == up.UserRequestSingle.V1.UserId) is { } user)
                        await c.Send(UserUpdate(user));
                    await Respond(c, up.UserRequestSingle.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.RoomsRequest:
                    l.Rooms = true;
                    foreach (var room in store.Rooms.Values)
                        await c.Send(RoomUpdate(room));
                    await Respond(c, up.RoomsRequest.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.RoomsRelease:
                    l.Rooms = false;
                    l.RoomIds.Clear();
                    break;
                case CommUpstream.CommOneofCase.RoomRequestSingle:
                    if (store.Rooms.TryGetValue(up.RoomRequestSingle.V1.RoomId, out var single))
                    {
                        l.RoomIds[single._id] = true;
                        await c.Send(RoomUpdate(single));
                    }
                    await Respond(c, up.RoomRequestSingle.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.ObjectsRequestAll:
                    l.Objects = true;
                    foreach (var o in store.Objects.Values)
                        await c.Send(ObjectUpdate(o.Info));
                    await Respond(c, up.ObjectsRequestAll.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.ObjectsRequestSingle:
                    if (store.Objects.TryGetValue(up.ObjectsRequestSingle.V1.ContentId, out var obj))
                    {
                        l.ObjectIds[obj.Info._id] = true;
                        await c.Send(ObjectUpdate(obj.Info));
                    }
                    await Respond(c, up.ObjectsRequestSingle.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.ObjectsRelease:
                    l.Objects = false;
                    l.ObjectIds.Clear();
                    break;
                // Policies and roles come from the seed alone and never change.
                case CommUpstream.CommOneofCase.PoliciesRequestAll:
                    foreach (var p in store.Policies.Values)
                        await c.Send(new CommDownstream { PolicyUpdate = new NsPolicyUpdate { V1 = new NsPolicyUpdate.Types.V1 { ContentData = p } } });
                    await Respond(c, up.PoliciesRequestAll.V1.RequestId);
                    break;
                case CommUpstream.CommOneofCase.RolesRequestAll:
                    foreach (var r in store.Roles)
                    {
                        var role = new Role { Id = r.id, Name = r.name ?? "", Policies = { r.policies ?? [] } };
                        if (r.level is { } level)
                            role.Level = level;
                        await c.Send(new CommDownstream { RoleUpdate = new NsRoleUpdate { V1 = new NsRoleUpdate.Types.V1 { ContentData = role } } });
                    }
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
        private static CommDownstream UserUpdate(Principal p)
        {
            var profile = SocketConnection.Profile(p);
            profile.Roles.Add(p.Roles ?? []);
            return new CommDownstream { UserUpdate = new NsUserUpdate { V1 = new NsUserUpdate.Types.V1 { UserProfile = profile } } };
        }

        private static CommDownstream Status(UserConnectionStatus s) =>
            new CommDownstream { UserStatus = new NsUserConnectionStatus { V1 = new NsUserConnectionStatus.Types.V1 { Status = s } } };

        private static Task Respond(SocketConnection c, int requestId) =>
            c.Send(new CommDownstream { RequestResponse = new NsRequestResponseStatus { V1 = new NsRequestResponseStatus.Types.V1 { RequestId = requestId, StatusCode = NsRequestResponseStatus.Types.ResponseStatusEnum.Success } } });

        /// <summary>
        /// A room update adds and updates members but never drops one, so each member gone since
        /// the last update is removed first.
        /// </summary>
        private void RoomChanged(RoomMetadataRest room)
        {
            var before = sentMembers.GetValueOrDefault(room._id) ?? [];
            var update = RoomUpdate(room);
            Func<Listener, bool> to = l => l.Rooms || l.RoomIds.ContainsKey(room._id);
            foreach (var m in before.ExceptBy(sentMembers[room._id].Select(n => n.MemberUniqueId()), n => n.MemberUniqueId()))
                Push(to, new CommDownstream { RoomMemberRemoved = new NsRoomMemberRemoved { V1 = new NsRoomMemberRemoved.Types.V1 { RoomId = room._id, UserId = m.Id, UserEmail = m.Email } } });
            Push(to, update);
        }

        private CommDownstream RoomUpdate(RoomMetadataRest room)
        {
            var v1 = new RoomMetadata.Types.V1
            {
                Id = room._id, Name = room.name ?? "", Description = room.description ?? "", OwnerId = room.owner ?? "", CustomerId = store.OrgId,
                CreatedAt = Timestamp.FromDateTime(room.createdAt.ToUniversalTime()), ModifiedAt = Timestamp.FromDateTime(room.modifiedAt.ToUniversalTime()),
                // The REST and protobuf access enums list their values in the same order.
                RoomAccess = (RoomMetadata.Types.RoomAccess)room.GetRoomAccessState(),
            };
            v1.Keywords.AddRange(room.keywords ?? []);
            if (room.thumbnailContentUrl != null)
                v1.ThumbnailUrl = room.thumbnailContentUrl;
            // A REST member is known by its email; the store's own members also by their user id and roles.
            v1.Members.AddRange((room.members ?? []).Select(m => new RoomMemberMetadata
            {
                Id = (m as StoredMember)?.userId ?? "", Roles = { (m as StoredMember)?.roles ?? [] }, Email = m.email ?? "", Hidden = m.hidden, JoinStatus = System.Enum.TryParse<RoomMemberMetadata.Types.JoinStatus>(m.status, true, out var s) ? s : default,
                InviteDate = m.inviteDate is { } i ? Timestamp.FromDateTime(i.ToUniversalTime()) : null,
                LastAccess = m.lastAccess is { } a ? Timestamp.FromDateTime(a.ToUniversalTime()) : null,
            }));
            sentMembers[room._id] = [.. v1.Members];
            return new CommDownstream { RoomUpdate = new NsRoomUpdate { V1 = new NsRoomUpdate.Types.V1 { Room = new RoomMetadata { V1 = v1 } } } };
        }

        private CommDownstream ObjectUpdate(UploadObjectInfo o)
        {
            var v1 = new ObjectData.Types.V1
            {
                Id = o._id, CustomerId = store.OrgId, Category = o.category.ToNotify(), Filename = o.filename ?? "", Name = o.name ?? "",
                Usage = System.Enum.TryParse<ObjectUsageEnum>(o.usage, true, out var usage) ? usage : ObjectUsageEnum.Object,
                CreationTime = Timestamp.FromDateTime(o.createdAt.ToUniversalTime()), Algorithm = o.algorithm ?? "", Password = o.password ?? "", InstanceOfObject = o.instanceOfObject ?? "",
                Thumbnail = o.thumbnail == null ? null : new ObjectContentData { Url = o.thumbnail.url, Length = o.thumbnail.length, Md5Hash = o.thumbnail.md5Hash },
            };
            v1.Assets.AddRange((o.assets ?? []).Select(a => new ObjectAssetData
            {
                Url = a.url, Length = a.length, Md5Hash = a.md5Hash, AssetCategory = AssetCategoryPbConvert.ToPb(a.assetCategory),
                AssetParameter = a.assetParameter, AssetCategoryParameter = a.assetCategoryParameter,
            }));
            v1.Metadata.AddRange((o.metadata ?? []).Select(m => new MetadataEntry { Key = m.Key, Val = m.Value }));
            // The REST and protobuf member enums list their values in the same order.
            v1.Members.AddRange((o.members ?? []).Select(m => new ObjectMember
            {
                EntityId = m.entityId ?? "", EntityType = (ObjectMemberEntityType)m.entityType, Access = (ObjectMemberAccess)m.access,
                LastUsage = m.lastUsage == default ? null : Timestamp.FromDateTime(m.lastUsage.ToUniversalTime()),
                UserSet = m.userSet ?? "", UserCategory = m.userCategory ?? "", UserSort = m.userSort, Quickaccess = m.quickaccess,
            }));
            return new CommDownstream { ObjectUpdate = new NsObjectUpdate { V1 = new NsObjectUpdate.Types.V1 { ContentData = new ObjectData { V1 = v1 } } } };
        }
    }
}
