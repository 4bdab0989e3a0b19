using System.Collections.Concurrent;
using System.Threading.Tasks;
using Velletra.Comm.Auth;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm
{
    /// <summary>
    /// Joins the per-server parts behind VelletraApiImpl: the environment login, clients, room
    /// locators and guest logins.
    /// </summary>
    public class VelletraContext
    {
        private readonly ConcurrentDictionary<string, int> guestAttempts = new ConcurrentDictionary<string, int>();

        public LoginState LoginState { get; } = new LoginState();

        /// <summary>
        /// Logs in with an API key to the first known server, for the customer orgId, and returns
        /// the admin token.
        /// </summary>
        public async Task<string> LoginWithApiAdmin(string orgId, string apiKey, string apiSecret)
        {
            var ep = RestApiEndpoint.ParseFromHostname(RestApi._allKnownServers[0].BaseUrl()).WithCustomerSubdomain(orgId);
            var admin = new RestAdminCommunication(ep, new FrameworkNetworkRequestImplementation());
            var result = await admin.PostAdminApiKeyLoginAsync(new RestAdminCommunication.AdminApiKeyLoginRequest { accessKey = apiKey, accessToken = apiSecret });
            return result.token;
        }

        public VelletraClient MakeClient(IRestSource s) => new VelletraClient(RestApiEndpoint.ParseFromHostname(s.BaseUrl()));

        public IRoom FindRoom(FindRoomOptions options) => new JoinCodeRoom(options.Client, options.JoinCode);

        /// <summary>
        /// Joins the room as a guest by its join id; the returned client carries the guest token.
        /// </summary>
        public async Task<VelletraClient> LoginAsGuest(VelletraClient client, CompoundGuid roomId)
        {
            var result = await new RestUserCommunication(client.Endpoint).PostGuestAccountLoginAsync(roomId.JoinId, new RestUserCommunication.GuestLoginRequest());
            var guest = new VelletraClient(client.Endpoint.WithAuthorization(result.token));
            guest.OpenNotify(false);
            return guest;
        }

        /// <summary>
        /// Reads the room's join link until its guest option is enabled and returns how many reads
        /// that took. The count is kept from then on, so later calls answer at once.
        /// </summary>
        public async Task<int> NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(VelletraClient client, CompoundGuid roomId)
        {
            var key = client.Endpoint.Server + "/" + roomId.JoinId;
            if (guestAttempts.TryGetValue(key, out var cached))
                return cached;

            var rooms = new RestRoomCommunication(client.Endpoint);
            int attempts = 1;
            while ((await rooms.GetRoomJoinConfig(roomId.JoinId)).guestOptions?.enabled != true)
            {
                await Task.Delay(1000);
                attempts++;
            }
            return guestAttempts[key] = attempts;
        }
    }
}
