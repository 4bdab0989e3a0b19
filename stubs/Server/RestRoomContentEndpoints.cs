// Stand-in for the cloud service's REST API of room changes, copies and thumbnails, room members
// and default rooms, a room's data (v2: filtered reads, posts and clears of its journal, its
// transient journal) and content (uploads, assets, imports, thumbnails, lists, membership,
// instances). Bodies use the SDK's own JSON types and protobuf messages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyApi;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Server.RestEndpoints;
using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;

namespace Velletra.Server
{
    public static class RestRoomContentEndpoints
    {
        public static void Map(WebApplication app, Store store, LiveEndpoint live)
        {
            var api = Authorized(app.MapGroup("/api"), store);
            MapRooms(api, store);
            MapMembers(api, store);
            MapContent(api, store);
            MapRoomData(api, store, live);
            MapRoomData(Authorized(app.MapGroup("/adminapi"), store, "admin"), store, live);

            // Thumbnails, further assets and import packages, as a storage service serves them.
            app.MapGet("/content/{**path}", (string path) =>
                store.Contents.TryGetValue("/content/" + path, out var data) ? Results.Bytes(data, "application/octet-stream") : Error(404, $"No content '/content/{path}'."));
        }

        static void MapRooms(RouteGroupBuilder api, Store store)
        {
            api.MapPut("/rooms/{id}", async (string id, HttpRequest r) =>
            {
                var req = await Body<CreateRoomRequest>(r);
                return Change(store, id, room =>
                {
                    room.name = req.name ?? room.name;
                    room.description = req.description ?? room.description;
                    room.environment = req.environment ?? room.environment;
                    room.roomAccess = req.roomAccess ?? room.roomAccess;
                    room.journalVersion = req.journalVersion ?? room.journalVersion;
                    room.keywords = req.keywords ?? room.keywords;
                });
            });
            api.MapDelete("/rooms/{id}", (string id) =>
            {
                store.TransientJournals.TryRemove(id, out _);
                return store.RemoveRoom(id) ? Results.Ok() : NoRoom(id);
            });
            api.MapPost("/rooms/{id}/clone", async (string id, HttpRequest r) =>
            {
                var req = await Body<CopyRoomRequest>(r);
                return Copy(store, id, Caller(r, store).UserId, req.name, req.description, req.roomAccess, req.upUntilTime);
            });
            api.MapPost("/rooms/{id}/templatize", async (string id, HttpRequest r) =>
            {
                var req = await Body<TemplatizeRoomRequest>(r);
                return Copy(store, id, Caller(r, store).UserId, req.name, req.description, null, null);
            });
            api.MapPost("/rooms/{id}/thumbnail", (string id, HttpRequest r) => RestUserEndpoints.RoomThumbnail(store, id, r));
            // The stand-in sends no mail: it checks the join code and the addresses.
            api.MapPost("/join-codes/{code}/invite", async (string code, HttpRequest r) =>
            {
                var req = await Body<InviteGuestsToJoinCodeRequest>(r);
                return FindJoin(store, code) == null ? Error(404, $"No room for join code '{code}'.") : req.emails?.Length > 0 ? Results.Ok() : Error(400, "No emails given.");
            });
        }

        static void MapMembers(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/rooms/{id}/hide", (string id, HttpRequest r) => ChangeRoomMember(store, id, Caller(r, store).UserId, (room, m) => m.hidden = true));
            api.MapPost("/rooms/{id}/unhide", (string id, HttpRequest r) => ChangeRoomMember(store, id, Caller(r, store).UserId, (room, m) => m.hidden = false));
            api.MapPost("/rooms/{id}/leave", (string id, HttpRequest r) => ChangeRoomMember(store, id, Caller(r, store).UserId, (room, m) => room.members = [.. room.members.Where(o => o != m)]));
            api.MapPatch("/rooms/{id}/member", async (string id, HttpRequest r) =>
            {
                var req = await Body<UpdateRoomMemberMetadataRequest>(r);
                return ChangeRoomMember(store, id, Caller(r, store).UserId, (room, m) =>
                {
                    m.hidden = req.hidden ?? m.hidden;
                    m.userCategory = req.userCategory ?? m.userCategory;
                    m.userSort = req.userSort ?? m.userSort;
                    m.lastAccess = req.lastAccess ?? m.lastAccess;
                });
            });
            api.MapPut("/rooms/{id}/members", async (string id, HttpRequest r) =>
            {
                var req = await Body<UpdateMemberRolesRequest>(r);
                return ChangeRoomMember(store, id, req.userId, (room, m) => m.roles = req.roles ?? []);
            });
            api.MapPost("/rooms/{id}/members", async (string id, HttpRequest r) =>
            {
                var members = (await Body<InviteMemberRequest>(r)).members ?? [];
                return members.Length == 0 ? Error(400, "No members given.") : Change(store, id, room => room.members = [.. room.members,
                    .. members.Where(m => Store.Member(room, m.userId) == null).Select(m => new StoredMember { userId = m.userId, roles = m.roles, status = "Registered" })]);
            });
            api.MapPost("/rooms/{id}/invite", async (string id, HttpRequest r) =>
            {
                var req = await Body<InviteUserRequest>(r);
                return Change(store, id, room => room.members = [.. room.members, .. req.invitees.Where(i => Store.Member(room, i.email) == null)
                    .Select(i => new StoredMember { email = i.email, roles = i.roles ?? [], status = "NotRegistered", inviteDate = DateTime.UtcNow })]);
            });
            api.MapDelete("/rooms/{id}/members", async (string id, HttpRequest r) =>
            {
                var req = await Body<RemoveUserFromRoomRequest>(r);
                return Change(store, id, room => room.members = [.. room.members.Where(m => !req.userIds.Any(u => Store.Member(room, u) == m))]);
            });
            api.MapPut("/user/defaultroom/{id}", (string id, HttpRequest r) => SetDefault(store, id, Caller(r, store).UserId, true));
            api.MapDelete("/user/defaultroom/{id}", (string id, HttpRequest r) => SetDefault(store, id, Caller(r, store).UserId, false));
            api.MapPut("/customer/defaultroom/{id}", (string id) => SetDefault(store, id, null, true));
            api.MapDelete("/customer/defaultroom/{id}", (string id) => SetDefault(store, id, null, false));
        }

        static void MapRoomData(RouteGroupBuilder g, Store store, LiveEndpoint live)
        {
            g.MapGet("/rooms/{id}/v2/data/filtered", (string id, int page, HttpRequest r) =>
            {
                var entries = Entries(store, id);
                if (entries == null)
                    return NoRoom(id);
                var (from, to) = (Date(r.Query["fromDate"], DateTime.MinValue), Date(r.Query["toDate"], DateTime.MaxValue));
                // As for the unfiltered read, all of it is page 1.
                var journal = new JournalRaw();
                if (page == 1)
                    journal.RawEntries.Add(Filter(entries, r.Query, t => t >= from && t <= to));
                return Protobuf(journal);
            });
            g.MapGet("/rooms/{id}/v2/data/filteredcached", (string id, HttpRequest r) =>
            {
                var entries = Entries(store, id);
                if (entries == null)
                    return NoRoom(id);
                // A journal's identity for caches is its first entry's id: a clear drops that entry,
                // so a cache from before a clear is sent the whole journal.
                var ident = entries.FirstOrDefault()?.Id ?? "";
                var after = r.Query["cacheIdent"] == ident ? Date(r.Query["cachedTime"], DateTime.MinValue) : DateTime.MinValue;
                var journal = new JournalRaw();
                journal.RawEntries.Add(Filter(entries, r.Query, t => t > after));
                return Json(new RestRoomDataCommunicationV2.JournalCacheDataRaw
                {
                    cacheIdent = ident, cachedTime = entries.LastOrDefault()?.Time.ToDateTime() ?? DateTime.MinValue, journalBase64 = Convert.ToBase64String(journal.ToByteArray()), removals = [],
                });
            });
            g.MapPost("/rooms/{id}/v2/op", async (string id, HttpRequest r) => await Write(store, live, id, [Operation.Parser.ParseFrom(await Bytes(r))]));
            g.MapPost("/rooms/{id}/v2/ops", async (string id, HttpRequest r) => await Write(store, live, id, OperationCollection.Parser.ParseFrom(await Bytes(r)).Operations));
            g.MapPost("/rooms/{id}/v2/clear", async (string id) =>
            {
                if (!store.Journals.ContainsKey(id))
                    return NoRoom(id);
                await live.Post(store, new SocketConnection { RoomId = id }, j => j.RawEntries.Clear(), new CommDownstream { JournalClear = true });
                return Results.Ok();
            });
            g.MapGet("/rooms/{id}/transient/v2/data", (string id, int page) => Transient(store, id, t => Protobuf(page == 1 ? t : new TransientJournalRaw())));
            g.MapPost("/rooms/{id}/transient/v2/cmd", async (string id, HttpRequest r) =>
            {
                var entry = TransientEntryRaw.Parser.ParseFrom(await Bytes(r));
                entry.Time = Timestamp.FromDateTime(DateTime.UtcNow);
                return Transient(store, id, t => { t.RawEntries.Add(entry); return Results.Ok(); });
            });
            g.MapPost("/rooms/{id}/transient/v2/clear", (string id) => Transient(store, id, t => { t.RawEntries.Clear(); return Results.Ok(); }));
        }

        static void MapContent(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/objects", async (HttpRequest r) =>
            {
                var data = await Bytes(r);
                var q = r.Query;
                if (Store.Md5(data) != q["md5Hash"] || data.Length.ToString() != q["filelength"])
                    return Error(400, "The upload's MD5 or length is not that of its query.");
                var o = NewObject(store, r, q["filename"], data, Enum.Parse<UploadObjectInfoCategory>(q["category"], true));
                o.Info.keywords = Keywords([], q["keyword1"], q["keyword2"], q["keyword3"]);
                o.Info.metadata = RestUserEndpoints.Prefixed(q, "objmeta_");
                store.ChangeObject(o);
                return Json(o.Info);
            });
            api.MapPost("/objects/{id}/asset/{category}", async (string id, string category, HttpRequest r) =>
            {
                var data = await Bytes(r);
                return WithObject(store, id, o =>
                {
                    if (Store.Md5(data) != r.Query["md5Hash"])
                        return Error(400, "The asset's MD5 is not that of its query.");
                    var asset = new ObjectAssetIdentifier(Enum.Parse<ObjectAssetCategoryEnum>(category, true), r.Query["assetParameter"], r.Query["assetCategoryParameter"]);
                    store.SetAsset(o, asset, Store.Encrypt(o.Info.password, data), data.Length);
                    return Json(o.Info);
                });
            });
            api.MapPost("/objects/importrequest", async (HttpRequest r) =>
            {
                var package = await Bytes(r);
                var q = r.Query;
                if (Store.Md5(package) != q["uploadPackageMd5Hash"] || package.Length.ToString() != q["uploadPackageLength"])
                    return Error(400, "The package's MD5 or length is not that of its query.");
                // No importer runs here: the package's primary file becomes the canonical asset.
                using var zip = new ZipArchive(new MemoryStream(package));
                var entry = zip.Entries.FirstOrDefault(e => e.Name == q["primaryFilename"]);
                if (entry == null)
                    return Error(400, $"The package holds no '{q["primaryFilename"]}'.");
                var primary = new byte[entry.Length];
                using (var unzipped = entry.Open())
                    unzipped.ReadExactly(primary);
                var o = NewObject(store, r, entry.Name, primary, SupportedFileTypes.GetFileCategory(entry.Name).ToCategory());
                o.Info.importSource = new ImportContentInfo
                {
                    uploadContentUrl = $"/content/{o.Info._id}/import", uploadContentLength = package.Length, uploadContentMd5Hash = Store.Md5(package),
                    primaryFile = entry.FullName, primaryFileMd5Hash = Store.Md5(primary), importWorkId = Store.NewId(), lastProgress = 1,
                };
                store.Contents[o.Info.importSource.uploadContentUrl] = package;
                store.ChangeObject(o);
                return Json(o.Info);
            });
            api.MapPost("/objects/{id}/thumbnail", (string id, HttpRequest r) => RestUserEndpoints.ObjectThumbnail(store, id, r));
            api.MapPost("/objects/{id}/request/thumbnail", (string id) => WithObject(store, id, o => { store.SetThumbnail(o, Store.SmallImage(o.Data)); return Results.Ok(); }));
            // No worker makes levels of detail here: the canonical asset stands for level 0.
            api.MapPost("/objects/{id}/request/lod", (string id) => WithObject(store, id, o =>
            {
                store.SetAsset(o, ObjectAssetIdentifier.SimpleLoD0, o.Data, o.Info.assets.First(a => a == ObjectAssetIdentifier.SimpleCanonical).length);
                return Results.Ok();
            }));
            api.MapPost("/objects/{id}/instantiate", async (string id, HttpRequest r) =>
            {
                var req = await Body<ObjectInstantiationRequest>(r);
                return WithObject(store, id, o =>
                {
                    // A copy under a new id with the same encrypted bytes and password; its URLs
                    // move to the new id.
                    var newId = Store.NewId();
                    var (from, to) = ($"/content/{id}/", $"/content/{newId}/");
                    foreach (var (url, bytes) in store.Contents.Where(c => c.Key.StartsWith(from)).ToArray())
                        store.Contents[to + url[from.Length..]] = bytes;
                    var i = JsonSerializerHelperVelletraCommTypes.Deserialize<UploadObjectInfo>(JsonSerializerHelperVelletraCommTypes.Serialize(o.Info).Replace(from, to));
                    (i._id, i.instanceOfObject, i.createdAt, i.members) = (newId, id, DateTime.UtcNow, []);
                    i.name = string.IsNullOrEmpty(req.name) ? i.name : req.name;
                    i.keywords = Keywords(i.keywords, req.keyword1, req.keyword2, req.keyword3);
                    foreach (var kv in req.objectMetadata ?? [])
                        i.metadata[kv.Key] = kv.Value;
                    var copy = new StoredObject { Info = i, Data = o.Data };
                    SetMember(copy, UploadObjectMemberEntityType.User, string.IsNullOrEmpty(req.instanceOwner) ? Caller(r, store).UserId : req.instanceOwner,
                        new UpdateObjectMemberRequestJson { access = "owner", userSet = req.userSet, userCategory = req.userCategory, userSort = req.userSort, quickaccess = req.quickaccess });
                    store.ChangeObject(store.Objects[newId] = copy);
                    return Json(i);
                });
            });
            api.MapGet("/objects", (HttpRequest r) => Page(store, r, (o, user) => Access(store, o, user) != null));
            api.MapGet("/objects/owned", (HttpRequest r) => Page(store, r, (o, user) =>
                o.Info.members.Any(m => m.entityType == UploadObjectMemberEntityType.User && m.entityId == user && m.access == UploadObjectMemberAccess.Owner)));
            api.MapGet("/objects/browsable", (HttpRequest r) => Page(store, r, (o, user) => Access(store, o, user) is { } m && m.userSet.IsObjectBrowsable()));
            api.MapGet("/objects/browsable/system", (HttpRequest r) => Page(store, r, (o, user) =>
                o.Info.members.Any(m => m.entityType == UploadObjectMemberEntityType.System && m.access != UploadObjectMemberAccess.None && m.userSet.IsObjectBrowsable())));
            api.MapDelete("/objects/{id}", (string id) => store.RemoveObject(id) ? Results.Ok() : Error(404, $"No object '{id}'."));
            api.MapPatch("/objects/{id}", async (string id, HttpRequest r) =>
            {
                var req = await Body<PatchObjectMetadataRequest>(r);
                return WithObject(store, id, o =>
                {
                    var i = o.Info;
                    (i.filename, i.name, i.createdAt) = (req.filename ?? i.filename, req.name ?? i.name, req.createdAt ?? i.createdAt);
                    i.keywords = Keywords(i.keywords, req.keyword1, req.keyword2, req.keyword3);
                    foreach (var kv in req.metadata ?? [])
                        i.metadata[kv.Key] = kv.Value;
                    if (req.mnx != null || req.holoVersion != null || req.holoMetadata?.Count > 0)
                    {
                        var h = i.holoMetadata ??= new();
                        (h.mnx, h.mny, h.mnz, h.mxx, h.mxy, h.mxz) = (req.mnx ?? h.mnx, req.mny ?? h.mny, req.mnz ?? h.mnz, req.mxx ?? h.mxx, req.mxy ?? h.mxy, req.mxz ?? h.mxz);
                        h.holoVersion = req.holoVersion ?? h.holoVersion;
                        foreach (var kv in req.holoMetadata ?? [])
                            h.metadata[kv.Key] = kv.Value;
                    }
                    store.ChangeObject(o);
                    return Json(i);
                });
            });
            api.MapPost("/objects/{id}/membership", async (string id, HttpRequest r) =>
                ChangeObjectMember(store, id, UploadObjectMemberEntityType.User, Caller(r, store).UserId, await Body<UpdateObjectMemberRequestJson>(r)));
            api.MapDelete("/objects/{id}/membership", (string id, HttpRequest r) => ChangeObjectMember(store, id, UploadObjectMemberEntityType.User, Caller(r, store).UserId, null));
            api.MapPost("/objects/{id}/membership/{type}/{entity}", async (string id, string type, string entity, HttpRequest r) =>
                ChangeObjectMember(store, id, Enum.Parse<UploadObjectMemberEntityType>(type, true), entity, await Body<UpdateObjectMemberRequestJson>(r)));
            api.MapDelete("/objects/{id}/membership/{type}/{entity}", (string id, string type, string entity) =>
                ChangeObjectMember(store, id, Enum.Parse<UploadObjectMemberEntityType>(type, true), entity, null));
        }

        static IResult Change(Store store, string id, Action<RoomMetadataRest> change)
        {
            if (!store.Rooms.TryGetValue(id, out var room))
                return NoRoom(id);
            change(room);
            store.ChangeRoom(room);
            return Results.Ok();
        }

        static IResult ChangeRoomMember(Store store, string id, string memberId, Action<RoomMetadataRest, StoredMember> change)
        {
            if (!store.Rooms.TryGetValue(id, out var room))
                return NoRoom(id);
            if (Store.Member(room, memberId) is not { } m)
                return Error(404, $"'{memberId}' is no member of room '{id}'.");
            change(room, m);
            store.ChangeRoom(room);
            return Results.Ok();
        }

        /// <summary>
        /// A copy of the room, owned by the caller, with its journal's entries up to upUntil.
        /// </summary>
        static IResult Copy(Store store, string id, string owner, string name, string description, string roomAccess, DateTime? upUntil)
        {
            var entries = Entries(store, id);
            if (entries == null || !store.Rooms.TryGetValue(id, out var room))
                return NoRoom(id);
            var copy = new RoomMetadataRest
            {
                name = name ?? room.name, description = description ?? room.description, roomAccess = roomAccess ?? room.roomAccess, environment = room.environment,
                journalVersion = room.journalVersion, keywords = room.keywords, owner = owner, members = [StoredMember.Owner(owner)],
            };
            var journal = new JournalRaw();
            journal.RawEntries.Add(entries.Where(e => upUntil == null || e.Time.ToDateTime() <= upUntil.Value.ToUniversalTime()));
            store.AddRoom(copy);
            store.Journals[copy._id] = journal;
            return Json(new CommIdResult { _id = copy._id });
        }

        static IResult SetDefault(Store store, string id, string userId, bool set)
        {
            if (!store.Rooms.ContainsKey(id))
                return NoRoom(id);
            if (set)
                store.DefaultRooms[(userId, id)] = true;
            else if (!store.DefaultRooms.TryRemove((userId, id), out _))
                return Error(404, $"Room '{id}' is no default room.");
            return Results.Ok();
        }

        static JournalEntryRaw[] Entries(Store store, string id)
        {
            if (!store.Journals.TryGetValue(id, out var journal))
                return null;
            lock (journal)
                return journal.RawEntries.ToArray();
        }

        /// <summary>
        /// The entries written at a time `when` takes whose contextual path (the property an
        /// op declares or assigns, the context of an object it creates) lies under one of the
        /// query's includeContextualPaths, where it gives any, and under none of its
        /// excludeContextualPaths.
        /// </summary>
        static IEnumerable<JournalEntryRaw> Filter(IEnumerable<JournalEntryRaw> entries, IQueryCollection q, Func<DateTime, bool> when)
        {
            bool Under(string path, IEnumerable<string> roots) => roots.Any(root => root.Trim('/') is var p && (p == "" || (path + "/").StartsWith(p + "/")));
            return entries.Where(e =>
            {
                var op = Operation.Parser.ParseFrom(e.Op);
                var path = (op.OpCase switch
                {
                    Operation.OpOneofCase.UpdatePropertyValue => op.UpdatePropertyValue.V1?.PropId?.Id,
                    Operation.OpOneofCase.DeclareProperty => op.DeclareProperty.V1?.PropId?.Id,
                    Operation.OpOneofCase.CreateObject => op.CreateObject.V3?.ContextPath,
                    _ => null,
                } ?? "").Trim('/');
                return when(e.Time.ToDateTime()) && (q["includeContextualPaths"].Count == 0 || Under(path, q["includeContextualPaths"])) && !Under(path, q["excludeContextualPaths"]);
            });
        }

        static DateTime Date(string value, DateTime otherwise) =>
            value == null ? otherwise : DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

        /// <summary>
        /// Posts the ops to the room's journal as the live socket's own writes go, from a
        /// connection that stands for no socket.
        /// </summary>
        static async Task<IResult> Write(Store store, LiveEndpoint live, string id, IEnumerable<Operation> ops)
        {
            if (!store.Journals.ContainsKey(id))
                return NoRoom(id);
            var c = new SocketConnection { RoomId = id };
            foreach (var op in ops)
                await live.Write(store, c, new WriteOperation.Types.V2 { JournalOperation = op });
            return Results.Ok();
        }

        static IResult Transient(Store store, string id, Func<TransientJournalRaw, IResult> use)
        {
            if (!store.Rooms.ContainsKey(id))
                return NoRoom(id);
            var journal = store.TransientJournals.GetOrAdd(id, _ => new TransientJournalRaw());
            lock (journal)
                return use(journal);
        }

        static IResult WithObject(Store store, string id, Func<StoredObject, IResult> use) =>
            store.Objects.TryGetValue(id, out var o) ? use(o) : Error(404, $"No object '{id}'.");

        /// <summary>
        /// A new object of the caller's from the bytes, with the query's name (else the file's),
        /// usage and the caller's member fields.
        /// </summary>
        static StoredObject NewObject(Store store, HttpRequest r, string filename, byte[] data, UploadObjectInfoCategory category)
        {
            var q = r.Query;
            var o = store.AddObject(null, (string)q["name"] ?? Path.GetFileNameWithoutExtension(filename), filename, data);
            (o.Info.category, o.Info.usage) = (category, q["usage"]);
            SetMember(o, UploadObjectMemberEntityType.User, Caller(r, store).UserId, new UpdateObjectMemberRequestJson
            {
                access = "owner", userSet = q["userSet"], userCategory = q["userCategory"], userSort = int.TryParse(q["userSort"], out var sort) ? sort : null, quickaccess = q["quickaccess"] == "true",
            });
            return o;
        }

        /// <summary>
        /// The keywords given, where any is; else the old ones.
        /// </summary>
        static string[] Keywords(string[] old, params string[] given) =>
            given.Any(k => !string.IsNullOrEmpty(k)) ? [.. given.Where(k => !string.IsNullOrEmpty(k))] : old;

        /// <summary>
        /// Adds the object's member, or changes the one there, with the fields the request sets.
        /// </summary>
        static void SetMember(StoredObject o, UploadObjectMemberEntityType type, string entity, UpdateObjectMemberRequestJson req)
        {
            var m = o.Info.members.FirstOrDefault(m => m.entityType == type && m.entityId == entity);
            if (m == null)
                o.Info.members = [.. o.Info.members, m = new UploadObjectMember { entityType = type, entityId = entity, access = UploadObjectMemberAccess.Viewer }];
            m.access = req.access == null ? m.access : Enum.Parse<UploadObjectMemberAccess>(req.access, true);
            (m.userSet, m.userCategory, m.userSort, m.quickaccess, m.lastUsage) = (req.userSet ?? m.userSet, req.userCategory ?? m.userCategory, req.userSort ?? m.userSort, req.quickaccess ?? m.quickaccess, DateTime.UtcNow);
        }

        /// <summary>
        /// Sets the object's member, or removes it where no request is given, and answers the object.
        /// </summary>
        static IResult ChangeObjectMember(Store store, string id, UploadObjectMemberEntityType type, string entity, UpdateObjectMemberRequestJson req) =>
            WithObject(store, id, o =>
            {
                if (req == null)
                    o.Info.members = [.. o.Info.members.Where(m => m.entityType != type || m.entityId != entity)];
                else
                    SetMember(o, type, entity, req);
                store.ChangeObject(o);
                return Json(o.Info);
            });

        /// <summary>
        /// The member entry that lets the user see the object: the user's own, else the
        /// customer's or the system's.
        /// </summary>
        static UploadObjectMember Access(Store store, StoredObject o, string userId) =>
            o.Info.members.Where(m => m.access != UploadObjectMemberAccess.None).OrderBy(m => m.entityType).FirstOrDefault(m =>
                m.entityType == UploadObjectMemberEntityType.User ? m.entityId == userId : m.entityType == UploadObjectMemberEntityType.System || m.entityId == store.OrgId);

        /// <summary>
        /// One page of the objects listed for the caller that the query's filters let through,
        /// oldest first; the next token is where the next page starts.
        /// </summary>
        static IResult Page(Store store, HttpRequest r, Func<StoredObject, string, bool> listed)
        {
            var (q, user) = (r.Query, Caller(r, store).UserId);
            var all = store.Objects.Values.Where(o => listed(o, user)).Select(o => o.Info).Where(i => q["keywords"].All(k => i.keywords.Contains(k))
                && (q["isInstance"].Count == 0 || (i.instanceOfObject != null) == (q["isInstance"] == "true"))
                && (q["instanceOfObjectIds"].Count == 0 || q["instanceOfObjectIds"].Contains(i.instanceOfObject))).OrderBy(i => i.createdAt).ThenBy(i => i._id).ToArray();
            var from = int.TryParse(q["nextToken"], out var token) ? token : 0;
            var limit = int.TryParse(q["limit"], out var l) ? l : 50;
            return Json(new ObjectsListResponseKeysetPaginated { docs = all.Skip(from).Take(limit).ToArray(), nextToken = from + limit < all.Length ? (from + limit).ToString() : null });
        }

        static IResult Protobuf(IMessage m) => Results.Bytes(m.ToByteArray(), "application/octet-stream");
    }
}
