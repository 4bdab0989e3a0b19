// Stand-in for the cloud service's storage: the tokens it issued, rooms, join codes and join links,
// objects (their assets encrypted as the service stores them) and room journals, all in memory.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Velletra.Base.Serialization;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;

namespace Velletra.Server
{
    /// <summary>
    /// Who a token was issued to: Kind is "admin", "work", "user" or "guest"; Roles are those its
    /// join link gives a guest.
    /// </summary>
    public record Principal(string Kind, string UserId, string[] Roles = null);

    public class StoredObject
    {
        public UploadObjectInfo Info;
        public byte[] Data;
    }

    /// <summary>
    /// The seed file: rooms, join links (with their room's id) and text objects; policies and roles
    /// in Store.Policies.cs.
    /// </summary>
    public partial class Seed
    {
        public RoomMetadataRest[] rooms;
        public JoinConfigCreationRequest[] joinConfigs;
        public SeedObject[] objects;
    }

    public class SeedObject
    {
        public string _id;
        public string name;
        public string filename;
        public string text;
    }

    public partial class Store
    {
        public readonly string OrgId, ApiKey, ApiSecret;

        public readonly ConcurrentDictionary<string, Principal> Tokens = new();
        public readonly ConcurrentDictionary<string, RoomMetadataRest> Rooms = new();
        public readonly ConcurrentDictionary<string, JoinCodeData> JoinCodes = new();
        public readonly ConcurrentDictionary<string, JoinConfigResponseData> JoinConfigs = new();
        public readonly ConcurrentDictionary<string, StoredObject> Objects = new();
        public readonly ConcurrentDictionary<string, JournalRaw> Journals = new();

        public event Action<RoomMetadataRest> RoomAdded, RoomChanged;
        public event Action<string> RoomRemoved, ObjectRemoved;
        public event Action<StoredObject> ObjectChanged;
        public event Action<Principal> UserAdded;

        public Store(string orgId, string apiKey, string apiSecret)
        {
            OrgId = orgId;
            ApiKey = apiKey;
            ApiSecret = apiSecret;
        }

        public void LoadSeed(string path)
        {
            if (!File.Exists(path))
                return;
            var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(path), new JsonSerializerOptions { IncludeFields = true });
            foreach (var r in seed.rooms ?? [])
                AddRoom(r);
            foreach (var c in seed.joinConfigs ?? [])
                AddJoinConfig(c);
            foreach (var o in seed.objects ?? [])
            {
                var stored = AddObject(o._id, o.name, o.filename, Encoding.UTF8.GetBytes(o.text));
                stored.Info.members = [new UploadObjectMember { entityType = UploadObjectMemberEntityType.System, access = UploadObjectMemberAccess.Viewer }];
                SetThumbnail(stored, SmallImage(stored.Data));
            }
            LoadPolicies(seed);
            LoadAccounts(seed);
        }

        public static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(12)).ToLowerInvariant();

        public string IssueToken(string kind, string userId, string[] roles = null)
        {
            var token = NewId() + NewId();
            var known = Tokens.Values.Any(p => p.UserId == userId);
            Tokens[token] = new Principal(kind, userId, roles);
            if (!known)
                UserAdded?.Invoke(Tokens[token]);
            return token;
        }

        public RoomMetadataRest AddRoom(RoomMetadataRest room)
        {
            room._id ??= NewId();
            room.createdAt = room.modifiedAt = DateTime.UtcNow;
            room.members ??= [];
            Rooms[room._id] = room;
            Journals[room._id] = new JournalRaw();
            RoomAdded?.Invoke(room);
            return room;
        }

        /// <summary>
        /// Call after changing a room (or its members) in place.
        /// </summary>
        public void ChangeRoom(RoomMetadataRest room)
        {
            room.modifiedAt = DateTime.UtcNow;
            RoomChanged?.Invoke(room);
        }

        public bool RemoveRoom(string id)
        {
            if (!Rooms.TryRemove(id, out _))
                return false;
            Journals.TryRemove(id, out _);
            RoomRemoved?.Invoke(id);
            return true;
        }

        /// <summary>
        /// Call after changing an object (its info, members or bytes) in place.
        /// </summary>
        public void ChangeObject(StoredObject o) => ObjectChanged?.Invoke(o);

        /// <summary>
        /// Removes the object with the content served under its id.
        /// </summary>
        public bool RemoveObject(string id)
        {
            if (!Objects.TryRemove(id, out _))
                return false;
            foreach (var url in Contents.Keys.Where(k => k.StartsWith($"/content/{id}/")))
                Contents.TryRemove(url, out _);
            ObjectRemoved?.Invoke(id);
            return true;
        }

        public JoinConfigResponseData AddJoinConfig(JoinConfigCreationRequest req)
        {
            var jc = new JoinConfigResponseData
            {
                id = NewId(), active = true, customSlug = req.customSlug ?? NewId(), expiresAt = DateTime.UtcNow.AddYears(1),
                guestOptions = req.guestOptions ?? new JoinConfigGuestOptions(), instanceOptions = req.instanceOptions, name = req.name, room = req.roomId,
            };
            JoinConfigs[jc.id] = jc;
            return jc;
        }

        public JoinConfigResponseData FindJoinConfig(string slug) => JoinConfigs.Values.FirstOrDefault(c => c.customSlug == slug);

        /// <summary>
        /// Stores the bytes as the service does: AES-256-CBC without padding (the data zero-filled
        /// to whole blocks), key and IV from EVP_BytesToKey (MD5) over the object's password; the
        /// asset's MD5 is that of the encrypted bytes, its length that of the plain ones. The
        /// password comes from the id and bytes, so a restarted server matches clients' caches.
        /// Callers fill in the rest and then call ChangeObject.
        /// </summary>
        public StoredObject AddObject(string id, string name, string filename, byte[] plain)
        {
            id ??= NewId();
            var password = Convert.ToHexString(SHA256.HashData([.. Encoding.UTF8.GetBytes(id), .. plain]))[..24].ToLowerInvariant();
            var data = Encrypt(password, plain);

            var info = new UploadObjectInfo
            {
                _id = id, createdAt = DateTime.UtcNow, filename = filename, name = name, category = UploadObjectInfoCategory.PageContent,
                algorithm = "aes-256-cbc", password = password, type = "owner", metadata = new(), keywords = [], members = [],
                assets = [new ObjectAssetDataInfo(ObjectAssetCategoryEnum.Canonical, $"/content/{id}/canonical", plain.Length, Md5(data), null, null)],
            };
            return Objects[id] = new StoredObject { Info = info, Data = data };
        }

        public static byte[] Encrypt(string password, byte[] plain)
        {
            var keyIv = new OpenSslCompatDeriveBytes(password, null, "MD5", 1).GetBytes(48);
            using var aes = Aes.Create();
            aes.Key = keyIv[..32];
            var padded = new byte[(plain.Length + 15) / 16 * 16];
            plain.CopyTo(padded, 0);
            return aes.EncryptCbc(padded, keyIv[32..], PaddingMode.None);
        }
    }
}
