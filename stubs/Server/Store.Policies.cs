// Stand-in for the cloud service's policies: read from the seed file and kept in memory (roles are in
// Store.Users.cs).
using System.Collections.Concurrent;
using System.Text.Json;
using Google.Protobuf;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Server
{
    /// <summary>
    /// Policies, in the protobuf JSON form of Policy.
    /// </summary>
    public partial class Seed
    {
        public JsonElement[] policies;
    }

    public partial class Store
    {
        public readonly ConcurrentDictionary<string, Policy> Policies = new();

        void LoadPolicies(Seed seed)
        {
            foreach (var e in seed.policies ?? [])
            {
                var p = JsonParser.Default.Parse<Policy>(e.GetRawText());
                Policies[p.PolicyId] = p;
            }
        }
    }
}
