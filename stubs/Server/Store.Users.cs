// Stand-in for the cloud service's accounts and settings: users with their passwords, one-time SSO
// tokens, roles, products, the customer's settings, the admin's settings changes, reported
// exceptions, and pictures (kept with the other content of Store.RoomContent.cs), all in memory.
using System;
using System.Collections.Concurrent;
using System.Linq;
using Velletra.Comm.Comm.RestApi;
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
        /// Keeps bytes at /content/{id}/{name} and drops the content at oldUrl; returns the new URL.
        /// </summary>
        public string PutFile(string oldUrl, string id, string name, byte[] bytes)
        {
            if (oldUrl != null)
                Contents.TryRemove(oldUrl, out _);
            var url = $"/content/{id}/{name}";
            Contents[url] = bytes;
            return url;
        }
    }
}
