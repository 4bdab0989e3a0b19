// Stand-in for the cloud service's policies and roles: read from the seed file and kept in memory.
using System.Collections.Concurrent;
using System.Text.Json;
using Google.Protobuf;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Server
{
    /// <summary>
    /// Policies and roles, each in the protobuf JSON form of Policy and Role.
    /// </summary>
    public partial class Seed
    {
        public JsonElement[] policies, roles;
    }

    public partial class Store
    {
        public readonly ConcurrentDictionary<string, Policy> Policies = new();
        public readonly ConcurrentDictionary<string, Role> Roles = new();

        void LoadPolicies(Seed seed)
        {
            foreach (var e in seed.policies ?? [])
            {
                var p = JsonParser.Default.Parse<Policy>(e.GetRawText());
                Policies[p.PolicyId] = p;
            }
            foreach (var e in seed.roles ?? [])
            {
                var r = JsonParser.Default.Parse<Role>(e.GetRawText());
                Roles[r.Id] = r;
            }
        }
    }
}
