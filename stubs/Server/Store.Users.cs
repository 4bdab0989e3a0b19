// Stand-in for the cloud service's accounts and settings: users with their passwords, one-time SSO
// tokens, roles, products, the customer's settings, the admin's settings changes, reported
// exceptions, and plain files (pictures, thumbnails, further assets), all in memory.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Security.Cryptography;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;

namespace Velletra.Server
{
    public class StoredUser
    {
        public UserProfileInfoRest Profile;
        public string Password;
    }

    /// <summary>
    /// The seed's users, roles, products and customer settings.
    /// </summary>
    public partial class Seed
    {
        public SeedUser[] users;
        public RoleRest[] roles;
        public ProductInfo[] products;
        public SeedCustomerSettings customerSettings;
    }

    /// <summary>
    /// A user of the seed; type "admin" lets the user log in to the admin API.
    /// </summary>
    public class SeedUser
    {
        public string _id;
        public string email;
        public string password;
        public string screenName;
        public string type;
    }

    /// <summary>
    /// What the customer settings route answers: the settings and the login methods, which the SDK
    /// reads from the same route.
    /// </summary>
    public class SeedCustomerSettings : CustomerSettings
    {
        public string[] allowedLoginMethods;
    }

    public partial class Store
    {
        public readonly ConcurrentDictionary<string, StoredUser> Users = new();
        public readonly ConcurrentDictionary<string, Principal> SsoTokens = new();
        public readonly ConcurrentDictionary<string, byte[]> Files = new();
        public readonly ConcurrentQueue<ExceptionData> Exceptions = new();
        public RoleRest[] Roles = [];
        public ProductInfo[] Products = [];
        public SeedCustomerSettings Customer = new();
        /// <summary>
        /// The settings the admin has set; unset ones keep the server's own.
        /// </summary>
        public readonly ServerMetadata SettingsSet = new();

        void LoadAccounts(Seed seed)
        {
            Customer = seed.customerSettings ?? Customer;
            Roles = seed.roles ?? [];
            Products = seed.products ?? [];
            foreach (var p in Products)
                p.metadata ??= new();
            foreach (var u in seed.users ?? [])
                AddUser(u._id, u.email, u.password, u.screenName, u.type);
        }

        public StoredUser AddUser(string id, string email, string password, string screenName, string type) =>
            Users[id ??= NewId()] = new StoredUser
            {
                Password = password,
                Profile = new UserProfileInfoRest { _id = id, email = email, screenName = screenName, type = type, userMetadata = new(), customer = new() { _id = OrgId, domain = OrgId, name = Customer.displayName } },
            };

        public StoredUser FindUser(string email) =>
            Users.Values.FirstOrDefault(u => string.Equals(u.Profile.email, email, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The caller's account; a caller the store has no account for (a guest, the API-key
        /// login) gets one with no password on first use.
        /// </summary>
        public StoredUser UserOf(Principal p) => Users.TryGetValue(p.UserId, out var u) ? u : AddUser(p.UserId, null, null, null, p.Kind);

        /// <summary>
        /// Keeps bytes at /files/{id}/{name} and drops the file at oldUrl; returns the new URL.
        /// </summary>
        public string PutFile(string oldUrl, string id, string name, byte[] bytes)
        {
            if (oldUrl != null)
                Files.TryRemove(oldUrl, out _);
            var url = $"/files/{id}/{name}";
            Files[url] = bytes;
            return url;
        }

        /// <summary>
        /// Keeps an asset's bytes encrypted with the object's password, as AddObject does: the
        /// plain canonical asset as the object's data, the others as files; replaces the object's
        /// entry for that asset.
        /// </summary>
        public void SetAsset(StoredObject o, ObjectAssetCategoryEnum category, string parameter, string categoryParameter, byte[] plain)
        {
            var data = Encrypt(o.Info.password, plain);
            var asset = new ObjectAssetDataInfo(category, null, plain.Length, ContentHash.Md5BytesToString(MD5.HashData(data)), parameter, categoryParameter);
            if (asset.Equals(ObjectAssetIdentifier.SimpleCanonical))
            {
                o.Data = data;
                asset.url = $"/content/{o.Info._id}/canonical";
            }
            else
                asset.url = PutFile(null, o.Info._id, asset.ToString(), data);
            o.Info.assets = [.. (o.Info.assets ?? []).Where(a => !a.Equals(asset)), asset];
        }
    }
}
