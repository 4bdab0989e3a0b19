// Stand-in for the cloud service's REST API of accounts, admin, meta and work: sign-up and
// sign-in (SSO, SAML, token login, guest registration and instant links are plain stand-ins that
// issue the server's own tokens), profiles, roles and user metadata; the admin's settings, objects
// and rooms; products, customer settings and exception reports; the work API's uploads. Bodies use
// the SDK's own JSON types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Velletra.Comm.Comm.RestApi;
using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Server.RestEndpoints;

namespace Velletra.Server
{
    public static class RestUserEndpoints
    {
        static readonly JsonSerializerOptions customerJson = new() { IncludeFields = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
        static readonly string[] workQuery = ["md5Hash", "filelength", "category", "mnx", "mny", "mnz", "mxx", "mxy", "mxz", "holoVersion", "assetParameter", "assetCategoryParameter"];

        public static void Map(WebApplication app, Store store)
        {
            app.MapPost("/api/signup", async (HttpRequest r) =>
            {
                var req = await Body<SignupRequest>(r);
                if (string.IsNullOrWhiteSpace(req?.email) || string.IsNullOrEmpty(req.password))
                    return Error(400, "Email and password are required.");
                if (store.FindUser(req.email) != null)
                    return Error(409, $"'{req.email}' has signed up already.");
                var u = store.AddUser(null, req.email, req.password, req.screenName, "user").Profile;
                (u.firstName, u.lastName) = (req.firstName, req.lastName);
                return Json(new CommIdResult { _id = u._id });
            });
            app.MapPost("/adminapi/adminLogin", async (HttpRequest r) =>
            {
                var req = await Body<AdminActualLoginRequest>(r);
                return PasswordLogin(r, store, req?.email, req?.password, "admin");
            });
            app.MapPost("/api/token-login", async (HttpRequest r) =>
            {
                var req = await Body<SsoLoginRequest>(r);
                return SsoLogin(store, req?.token ?? "", req?.email);
            });
            app.MapPost("/api/sso/{token}", (string token) => SsoLogin(store, token, null));
            // The SAML sign-in page is that of the identity provider in the customer settings; this server does not serve it.
            app.MapGet("/api/sso/saml2", (string customerDomain, HttpRequest r) =>
                customerDomain != store.OrgId ? Error(404, $"No customer '{customerDomain}'.")
                    : store.Customer.saml2Config is { enabled: true, idp.ssoUrl: { } url } ? Results.Text(url + r.QueryString) : Error(403, "SAML sign-in is off for this customer."));
            app.MapPost("/api/registration/guest", async (HttpRequest r) =>
            {
                var req = await Body<GuestRegistrationRequest>(r);
                var u = store.AddUser(null, null, null, req?.screenName, "guest").Profile;
                var expires = req?.expires > DateTime.UtcNow ? req.expires : DateTime.UtcNow.AddDays(1);
                return Json(new GuestRegistrationTokenResult { expires = expires, token = store.IssueToken("guest", u._id) });
            });
            // Instant links are the join codes and join links.
            app.MapGet("/api/instant-links/{name}", (string name) =>
                FindJoin(store, name) is { } j ? Json(new InstantLinkInfo { id = name, room = new() { id = j.room._id, name = j.room.name } }) : Error(404, $"No instant link '{name}'."));
            app.MapPost("/api/instant-links/{code}/join", async (string code, HttpRequest r) =>
            {
                var req = await Body<GuestLoginRequest>(r);
                var j = FindJoin(store, code);
                if (j == null)
                    return Error(404, $"No instant link '{code}'.");
                if (!j.Value.guests)
                    return Error(403, "Guests may not join this room.");
                var u = store.AddUser(null, null, null, req?.screenName, "guest").Profile;
                return Json(new GuestTokenResult { room = new() { id = j.Value.room._id, name = j.Value.room.name }, id = code, domain = store.OrgId, token = store.IssueToken("guest", u._id, j.Value.roles), expiresAt = j.Value.expiresAt, userId = u._id });
            });

            app.MapGet("/api/customer/settings", (HttpRequest r) => r.Headers["X-Customer-Domain"] == store.OrgId
                ? Results.Text(JsonSerializer.Serialize(store.Customer, customerJson), "application/json") : Error(404, $"No customer '{r.Headers["X-Customer-Domain"]}'."));
            app.MapGet("/api/products/{id}", (string id) => Product(store, id));
            app.MapPost("/api/exceptionnotify", async (HttpRequest r) =>
            {
                var req = await Body<ExceptionData>(r);
                if (req == null)
                    return Error(400, "No exception report.");
                store.Exceptions.Enqueue(req);
                return Results.Ok();
            });

            MapProfile(Authorized(app.MapGroup("/api"), store), store);
            MapAdmin(Authorized(app.MapGroup("/adminapi"), store, "admin"), store);
            MapWork(Authorized(app.MapGroup("/work"), store, "admin", "work"), store);
        }

        static void MapProfile(RouteGroupBuilder api, Store store)
        {
            api.MapPost("/sso/token", (HttpRequest r) =>
            {
                var token = Store.NewId();
                store.SsoTokens[token] = Caller(r, store);
                return Json(new TokenResult { token = token });
            });
            api.MapGet("/users", (HttpRequest r) => Page(store.Users.Values.Select(u => u.Profile), r));
            api.MapGet("/profile", (HttpRequest r) => Json(Me(store, r)));
            api.MapGet("/profile/{id}", (string id) => store.Users.TryGetValue(id, out var u) ? Json(u.Profile) : Error(404, $"No user '{id}'."));
            // The picture, email, type and customer are not changed here.
            api.MapPut("/profile", async (HttpRequest r) =>
            {
                var req = await Body<UserProfileInfoRest>(r);
                var p = Me(store, r);
                p.screenName = req.screenName ?? p.screenName;
                p.firstName = req.firstName ?? p.firstName;
                p.lastName = req.lastName ?? p.lastName;
                p.userlocation = req.userlocation ?? p.userlocation;
                p.avatarSelection = req.avatarSelection ?? p.avatarSelection;
                return Json(p);
            });
            api.MapPut("/profile/password", (HttpRequest r) => ChangePassword(store, r));
            api.MapPost("/profile/picture", async (string filename, HttpRequest r) =>
            {
                var p = Me(store, r);
                p.pictureUrl = store.PutFile(p.pictureUrl, p._id, Path.GetFileName(filename), await Received(r));
                return Json(p);
            });
            api.MapGet("/roles", () => Json(new ListRolesResponse { roles = store.Roles, total = store.Roles.Length, page = 1, pages = 1 }));
            api.MapPut("/user/metadata", async (HttpRequest r) =>
            {
                var req = await Body<UpdateUserMetadataRequest>(r);
                var p = Me(store, r);
                foreach (var (k, v) in req?.userMetadata ?? [])
                    p.userMetadata[k] = v;
                return Json(p);
            });
            api.MapDelete("/user/metadata", async (HttpRequest r) =>
            {
                var req = await Body<DeleteUserMetadataRequest>(r);
                var p = Me(store, r);
                foreach (var k in req?.keys ?? [])
                    p.userMetadata.Remove(k);
                return Json(p);
            });
        }

        static void MapAdmin(RouteGroupBuilder admin, Store store)
        {
            admin.MapGet("/settings", () => Settings(store));
            admin.MapPut("/settings", async (HttpRequest r) =>
            {
                var req = await Body<ServerMetadata>(r);
                var s = store.SettingsSet;
                s.tutorialRoomId = req.tutorialRoomId ?? s.tutorialRoomId;
                s.userMessage = req.userMessage ?? s.userMessage;
                s.region = req.region ?? s.region;
                s.defaultRoomTemplates = req.defaultRoomTemplates ?? s.defaultRoomTemplates;
                return Settings(store);
            });
            admin.MapPut("/profile/password", (HttpRequest r) => ChangePassword(store, r));
            admin.MapGet("/objects/all", (HttpRequest r) => Page(store.Objects.Values.Select(o => o.Info), r));
            admin.MapPost("/objects", (HttpRequest r) => Upload(store, null, r));
            admin.MapPost("/objects/{id}", async (string id, HttpRequest r) => store.Objects.ContainsKey(id) ? await Upload(store, id, r) : Error(404, $"No object '{id}'."));
            admin.MapPost("/objects/{id}/thumbnail", (string id, HttpRequest r) => ObjectThumbnail(store, id, r));
            admin.MapPatch("/objects/{id}", async (string id, HttpRequest r) =>
            {
                var req = await Body<PatchObjectMetadataRequestAdmin>(r);
                if (!store.Objects.TryGetValue(id, out var o))
                    return Error(404, $"No object '{id}'.");
                var i = o.Info;
                i.filename = req.filename ?? i.filename;
                i.name = req.name ?? i.name;
                i.createdAt = req.createdAt ?? i.createdAt;
                string Keyword(int n, string k) => k ?? i.keywords?.ElementAtOrDefault(n);
                i.keywords = [.. new[] { Keyword(0, req.keyword1), Keyword(1, req.keyword2), Keyword(2, req.keyword3) }.Where(k => !string.IsNullOrEmpty(k))];
                foreach (var (k, v) in req.objectMetadata ?? [])
                    (i.metadata ??= [])[k] = v;
                if (req is not { holoVersion: null, mnx: null, mny: null, mnz: null, mxx: null, mxy: null, mxz: null, holoMetadata.Count: 0 })
                {
                    var h = i.holoMetadata ??= new();
                    h.holoVersion = req.holoVersion ?? h.holoVersion;
                    (h.mnx, h.mny, h.mnz, h.mxx, h.mxy, h.mxz) = (req.mnx ?? h.mnx, req.mny ?? h.mny, req.mnz ?? h.mnz, req.mxx ?? h.mxx, req.mxy ?? h.mxy, req.mxz ?? h.mxz);
                    foreach (var (k, v) in req.holoMetadata ?? [])
                        h.metadata[k] = v;
                }
                store.ChangeObject(o);
                return Json(i);
            });
            admin.MapGet("/rooms", (HttpRequest r) => Page(store.Rooms.Values.Select(room => AdminRoom(store, room)), r));
            admin.MapPost("/rooms", async (HttpRequest r) =>
            {
                var req = await Body<CreateRoomRequest>(r);
                var room = store.AddRoom(new RoomMetadataRest { name = req.name, description = req.description, environment = req.environment, roomAccess = req.roomAccess, journalVersion = req.journalVersion, keywords = req.keywords, owner = Caller(r, store).UserId });
                return Json(new CommIdResult { _id = room._id });
            });
            admin.MapPut("/rooms/{id}", async (string id, HttpRequest r) =>
            {
                var req = await Body<UpdateRoomMetadataRequest>(r);
                if (!store.Rooms.TryGetValue(id, out var room))
                    return NoRoom(id);
                room.name = req.name ?? room.name;
                room.description = req.description ?? room.description;
                room.environment = req.environment ?? room.environment;
                room.roomAccess = req.roomAccess ?? room.roomAccess;
                room.journalVersion = req.journalVersion ?? room.journalVersion;
                room.thumbnailContentUrl = req.thumbnailContentUrl ?? room.thumbnailContentUrl;
                store.ChangeRoom(room);
                return Json(room);
            });
            admin.MapPost("/rooms/{id}/thumbnail", (string id, HttpRequest r) => RoomThumbnail(store, id, r));
        }

        static void MapWork(RouteGroupBuilder work, Store store)
        {
            work.MapGet("/products/{id}", (string id) => Product(store, id));
            work.MapPost("/objects/{id}/asset/{category}", async (string id, string category, HttpRequest r) =>
            {
                if (!store.Objects.TryGetValue(id, out var o))
                    return Error(404, $"No object '{id}'.");
                if (!Enum.TryParse<ObjectAssetCategoryEnum>(category, true, out var asset))
                    return Error(400, $"No asset category '{category}'.");
                var bytes = await Received(r);
                if (bytes == null)
                    return Error(400, "The data does not match its md5Hash or filelength.");
                var q = r.Query;
                store.SetAsset(o, new ObjectAssetIdentifier(asset, q["assetParameter"], q["assetCategoryParameter"]), Store.Encrypt(o.Info.password, bytes), bytes.Length);
                if (Enum.TryParse<UploadObjectInfoCategory>(q["category"], true, out var c))
                    o.Info.category = c;
                o.Info.holoMetadata = Holo(q, q.Where(kv => !workQuery.Contains(kv.Key)).ToDictionary(kv => kv.Key, kv => kv.Value.ToString())) ?? o.Info.holoMetadata;
                store.ChangeObject(o);
                return Json(o.Info);
            });
            work.MapPost("/objects/{id}/thumbnail", (string id, HttpRequest r) => ObjectThumbnail(store, id, r));
            work.MapPost("/rooms/{id}/thumbnail", (string id, HttpRequest r) => RoomThumbnail(store, id, r));
            work.MapDelete("/object/{id}", (string id) => store.RemoveObject(id) ? Results.Ok() : Error(404, $"No object '{id}'."));
        }

        /// <summary>
        /// Logs in a user of the customer the server was started with by email and password; the
        /// admin API takes only users of type "admin".
        /// </summary>
        internal static IResult PasswordLogin(HttpRequest r, Store store, string email, string password, string kind) =>
            r.Headers["X-Customer-Domain"] == store.OrgId && store.FindUser(email) is { Password: { } pw } u && pw == password && (kind != "admin" || u.Profile.type == "admin")
                ? Json(new TokenResult { token = store.IssueToken(kind, u.Profile._id) }) : Error(401, "Wrong email or password.");

        /// <summary>
        /// Trades a one-time token of POST sso/token for a token of the same caller; with an email,
        /// only if it is the caller's.
        /// </summary>
        static IResult SsoLogin(Store store, string token, string email) =>
            store.SsoTokens.TryGetValue(token, out var p) && (email == null || string.Equals(store.UserOf(p).Profile.email, email, StringComparison.OrdinalIgnoreCase)) && store.SsoTokens.TryRemove(token, out _)
                ? Json(new TokenResult { token = store.IssueToken(p.Kind, p.UserId, p.Roles) }) : Error(401, "Unknown or used sign-in token.");

        static UserProfileInfoRest Me(Store store, HttpRequest r) => store.UserOf(Caller(r, store)).Profile;

        static async Task<IResult> ChangePassword(Store store, HttpRequest r)
        {
            var req = await Body<UserPasswordChangeRequest>(r);
            var u = store.UserOf(Caller(r, store));
            if (u.Password == null || u.Password != req?.currentPassword)
                return Error(403, "Wrong current password.");
            if (string.IsNullOrEmpty(req.newPassword))
                return Error(400, "The new password is empty.");
            u.Password = req.newPassword;
            return Results.Ok();
        }

        static IResult Product(Store store, string id) =>
            store.Products.FirstOrDefault(p => p.productId == id) is { } p ? Json(p) : Error(404, $"No product '{id}'.");

        /// <summary>
        /// One page of items, sorted by the field sortBy names (desc unless sortOrder is asc).
        /// </summary>
        static IResult Page<T>(IEnumerable<T> items, HttpRequest r)
        {
            var q = r.Query;
            int page = int.TryParse(q["page"], out var n) && n > 0 ? n : 1, limit = int.TryParse(q["limit"], out var l) && l > 0 ? l : 10;
            if (typeof(T).GetField(q["sortBy"].ToString()) is { } f)
                items = q["sortOrder"] == "asc" ? items.OrderBy(x => f.GetValue(x)) : items.OrderByDescending(x => f.GetValue(x));
            var all = items.ToArray();
            return Json(new PaginatedResponse<T> { docs = [.. all.Skip((page - 1) * limit).Take(limit)], total = all.Length, limit = limit, page = page, pages = (all.Length + limit - 1) / limit });
        }

        /// <summary>
        /// An admin upload: a new object, or new data for the object id, with what the query says
        /// of it.
        /// </summary>
        static async Task<IResult> Upload(Store store, string id, HttpRequest r)
        {
            var q = r.Query;
            var bytes = await Received(r);
            if (bytes == null)
                return Error(400, "The data does not match its md5Hash or filelength.");
            if (string.IsNullOrWhiteSpace(q["filename"]))
                return Error(400, "The filename is missing.");
            var o = store.AddObject(id, string.IsNullOrWhiteSpace(q["name"]) ? q["filename"] : q["name"], q["filename"], bytes);
            var info = o.Info;
            if (Enum.TryParse<UploadObjectInfoCategory>(q["category"], true, out var c))
                info.category = c;
            info.usage = q["usage"];
            info.keywords = [.. new[] { q["keyword1"], q["keyword2"], q["keyword3"] }.Select(k => k.ToString()).Where(k => k != "")];
            info.metadata = Prefixed(q, "objmeta_");
            info.holoMetadata = Holo(q, Prefixed(q, "holometa_"));
            store.ChangeObject(o);
            return Json(info);
        }

        internal static Dictionary<string, string> Prefixed(IQueryCollection q, string prefix) =>
            q.Where(kv => kv.Key.StartsWith(prefix)).ToDictionary(kv => kv.Key[prefix.Length..], kv => kv.Value.ToString());

        /// <summary>
        /// The holo file's bounds, version and metadata from the query; null when it has no bounds
        /// and no version.
        /// </summary>
        static HoloObjectMetadata Holo(IQueryCollection q, Dictionary<string, string> metadata)
        {
            if (!q.ContainsKey("mnx") && !q.ContainsKey("holoVersion"))
                return null;
            float F(string k) => float.TryParse(q[k], NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : 0;
            return new HoloObjectMetadata { holoVersion = q["holoVersion"], mnx = F("mnx"), mny = F("mny"), mnz = F("mnz"), mxx = F("mxx"), mxy = F("mxy"), mxz = F("mxz"), metadata = metadata };
        }

        internal static async Task<IResult> ObjectThumbnail(Store store, string id, HttpRequest r)
        {
            if (!store.Objects.TryGetValue(id, out var o))
                return Error(404, $"No object '{id}'.");
            if (await Received(r) is not { } image)
                return Error(400, "The data does not match its md5Hash or filelength.");
            store.SetThumbnail(o, image);
            return Json(o.Info);
        }

        /// <summary>
        /// The api and admin API name the thumbnail's file; the work API does not.
        /// </summary>
        internal static async Task<IResult> RoomThumbnail(Store store, string id, HttpRequest r)
        {
            if (!store.Rooms.TryGetValue(id, out var room))
                return NoRoom(id);
            if (await Received(r) is not { } image)
                return Error(400, "The data does not match its md5Hash or filelength.");
            var name = Path.GetFileName(r.Query["filename"].ToString());
            room.thumbnailContentUrl = store.PutFile(room.thumbnailContentUrl, id, name == "" ? "thumbnail" : name, image);
            store.ChangeRoom(room);
            return Json(room);
        }

        static RoomMetadataRestAdmin AdminRoom(Store store, RoomMetadataRest r)
        {
            var owner = store.Users.GetValueOrDefault(r.owner ?? "")?.Profile;
            return new RoomMetadataRestAdmin
            {
                _id = r._id, name = r.name, description = r.description, environment = r.environment, createdAt = r.createdAt, modifiedAt = r.modifiedAt,
                journalVersion = r.journalVersion, roomAccess = r.roomAccess, thumbnailContentUrl = r.thumbnailContentUrl, keywords = r.keywords, members = r.members,
                owner = r.owner == null ? null : new() { _id = r.owner, email = owner?.email, firstName = owner?.firstName, lastName = owner?.lastName },
                customer = new() { _id = store.OrgId, name = store.Customer.displayName },
            };
        }
    }
}
