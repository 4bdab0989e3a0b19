// Stand-in for the cloud service's REST API: logins, settings, rooms, join codes and join links,
// guest logins, objects with their encrypted assets, and a room's journal. Bodies use the SDK's
// own JSON types and protobuf messages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;

namespace Velletra.Server
{
    public static class RestEndpoints
    {
        public static void Map(WebApplication app, Store store)
        {
            app.MapPost("/adminapi/login", (HttpRequest r) => Login(r, store, "admin"));
            app.MapPost("/api/login", (HttpRequest r) => Login(r, store, "user"));
            app.MapPost("/work/login", (HttpRequest r) => Login(r, store, "work"));
            app.MapGet("/api/settings", () => Settings(store));
            app.MapGet("/api/customer/systemsettings", () => Settings(store));

            app.MapGet("/api/join-codes/{code}", (string code) =>
            {
                var j = FindJoin(store, code);
                return j == null ? Error(404, $"No room for join code '{code}'.")
                    : Json(new JoinCodeResponseData { id = code, domain = store.OrgId, expiresAt = j.Value.expiresAt, room = new() { id = j.Value.room._id, name = j.Value.room.name } });
            });
            app.MapPost("/api/join-codes/{code}/join", async (string code, HttpRequest r) =>
            {
                var req = await Body<GuestLoginRequest>(r);
                var j = FindJoin(store, code);
                if (j == null)
                    return Error(404, $"No room for join code '{code}'.");
                if (!j.Value.guests)
                    return Error(403, "Guests may not join this room.");
                var userId = Store.NewId();
                return Json(new GuestTokenResult { room = new() { id = j.Value.room._id, name = j.Value.room.name }, id = code, domain = store.OrgId, token = store.IssueToken("guest", userId, j.Value.roles), expiresAt = j.Value.expiresAt, userId = userId });
            });
            app.MapGet("/api/join-configs/custom-slug/{slug}", (string slug) =>
                store.FindJoinConfig(slug) is { } c ? Json(c) : Error(404, $"No join link '{slug}'."));
            app.MapGet("/api/join-metadata/{id}", (string id) =>
                FindJoin(store, id) is { } j ? Json(new RoomIdResp { room = j.room._id }) : Error(404, $"No room for join id '{id}'."));

            // Asset bytes, as a storage service serves them: the content is encrypted, the URL is the key.
            app.MapGet("/content/{id}/canonical", (string id) =>
                store.Objects.TryGetValue(id, out var o) ? Results.Bytes(o.Data, "application/octet-stream") : Error(404, $"No content '{id}'."));

            var api = Authorized(app.MapGroup("/api"), store);
            api.MapGet("/rooms", () => Json(store.Rooms.Values.ToArray()));
            api.MapPost("/rooms", async (HttpRequest r) =>
            {
                var req = await Body<CreateRoomRequest>(r);
                var owner = Caller(r, store).UserId;
                var room = store.AddRoom(new RoomMetadataRest { name = req.name, description = req.description, environment = req.environment, roomAccess = req.roomAccess, journalVersion = req.journalVersion, keywords = req.keywords, owner = owner, members = [StoredMember.Owner(owner)] });
                return Json(new CommIdResult { _id = room._id });
            });
            api.MapPost("/join-codes", async (HttpRequest r) =>
            {
                var req = await Body<JoinCodeRequest>(r);
                if (!store.Rooms.ContainsKey(req.roomId))
                    return NoRoom(req.roomId);
                var id = Store.NewId();
                return Json(store.JoinCodes[id] = new JoinCodeData { _id = id, id = id, customer = store.OrgId, room = req.roomId, expiresAt = req.expiresAt ?? DateTime.UtcNow.AddDays(7) });
            });
            api.MapPost("/join-configs", async (HttpRequest r) =>
            {
                var req = await Body<JoinConfigCreationRequest>(r);
                return store.Rooms.ContainsKey(req.roomId) ? Json(store.AddJoinConfig(req)) : NoRoom(req.roomId);
            });
            MapShared(api, store);
            MapShared(Authorized(app.MapGroup("/adminapi"), store, "admin"), store);

            var work = Authorized(app.MapGroup("/work"), store, "admin", "work");
            work.MapGet("/settings", () => Settings(store));
            work.MapGet("/objects/{id}", (string id) => GetObject(store, id));
        }

        static void MapShared(RouteGroupBuilder g, Store store)
        {
            g.MapGet("/rooms/{id}", (string id) => store.Rooms.TryGetValue(id, out var room) ? Json(room) : NoRoom(id));
            g.MapGet("/objects/{id}", (string id) => GetObject(store, id));
            // The whole journal is page 1; later pages are empty, which ends the client's paging.
            g.MapGet("/rooms/{id}/v2/data", (string id, int page) =>
                store.Journals.TryGetValue(id, out var j) ? Results.Bytes((page == 1 ? j : new JournalRaw()).ToByteArray(), "application/octet-stream") : NoRoom(id));
        }

        internal static RouteGroupBuilder Authorized(RouteGroupBuilder g, Store store, params string[] kinds) =>
            g.AddEndpointFilter(async (ctx, next) =>
                Caller(ctx.HttpContext.Request, store) is { } p && (kinds.Length == 0 || kinds.Contains(p.Kind)) ? await next(ctx) : Error(401, "Missing or refused token."));

        internal static Principal Caller(HttpRequest r, Store store)
        {
            var auth = r.Headers.Authorization.ToString();
            return auth.StartsWith("Bearer ") && store.Tokens.TryGetValue(auth[7..], out var p) ? p : null;
        }

        /// <summary>
        /// API-key logins for the customer the server was started with; on /api also the users'
        /// logins with email and password.
        /// </summary>
        static async Task<IResult> Login(HttpRequest r, Store store, string kind)
        {
            var req = await Body<RestAdminCommunication.AdminActualLoginRequest>(r);
            if (kind == "user" && req is { method: null or "local" })
                return RestUserEndpoints.PasswordLogin(r, store, req.email, req.password, kind);
            if (req?.method != "api-key" || r.Headers["X-Customer-Domain"] != store.OrgId || req.accessKey != store.ApiKey || req.accessToken != store.ApiSecret)
                return Error(401, "Wrong credentials.");
            return Json(new TokenResult { token = store.IssueToken(kind, kind) });
        }

        internal static IResult Settings(Store store) => Json(new RestMetaCommunication.ServerMetadata
        {
            tutorialRoomId = store.SettingsSet.tutorialRoomId ?? store.Rooms.Keys.FirstOrDefault(), userMessage = store.SettingsSet.userMessage, region = store.SettingsSet.region ?? "local",
            uniqueVersionKey = typeof(RestApiEndpoint).Assembly.GetName().Version?.ToString(), defaultRoomTemplates = store.SettingsSet.defaultRoomTemplates ?? [],
        });

        static IResult GetObject(Store store, string id) =>
            store.Objects.TryGetValue(id, out var o) ? Json(o.Info) : Error(404, $"No object '{id}'.");

        /// <summary>
        /// A join id is a join code, or the slug or id of a join link; guests may use a link only
        /// while it is active and lets guests in, and a link gives its guests the roles it names.
        /// </summary>
        internal static (RoomMetadataRest room, DateTime expiresAt, bool guests, string[] roles)? FindJoin(Store store, string code)
        {
            if (store.JoinCodes.TryGetValue(code, out var jc) && jc.expiresAt > DateTime.UtcNow)
                return (store.Rooms[jc.room], jc.expiresAt, true, null);
            var c = store.FindJoinConfig(code) ?? store.JoinConfigs.GetValueOrDefault(code);
            return c == null ? null : (store.Rooms[c.room], c.expiresAt, c.active && c.guestOptions.enabled, c.guestOptions.roles);
        }

        internal static async Task<T> Body<T>(HttpRequest r) where T : class =>
            JsonSerializerHelperVelletraCommTypes.Deserialize<T>(await new StreamReader(r.Body).ReadToEndAsync());

        internal static async Task<byte[]> Bytes(HttpRequest r)
        {
            var ms = new MemoryStream();
            await r.Body.CopyToAsync(ms);
            return ms.ToArray();
        }

        /// <summary>
        /// The request's data; null when it does not match the md5Hash or filelength sent with it.
        /// </summary>
        internal static async Task<byte[]> Received(HttpRequest r)
        {
            var bytes = await Bytes(r);
            var md5 = r.Query["md5Hash"].ToString();
            return (md5 == "" || md5 == Store.Md5(bytes)) && (!long.TryParse(r.Query["filelength"], out var length) || length == bytes.Length) ? bytes : null;
        }

        internal static IResult Json<T>(T body) => Results.Text(JsonSerializerHelperVelletraCommTypes.Serialize(body), "application/json");

        internal static IResult NoRoom(string id) => Error(404, $"No room '{id}'.");

        internal static IResult Error(int status, string message) => Results.Text(JsonSerializerHelperVelletraCommTypes.Serialize(
            new ErrorInfoSerializable { httpStatus = status, code = status switch { 400 => "BadRequest", 403 => "Forbidden", 404 => "NotFound", 409 => "Conflict", _ => "Unauthorized" }, message = message }),
            "application/json", statusCode: status);
    }
}
