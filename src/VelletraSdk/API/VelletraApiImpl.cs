using System;
using System.Linq;
using System.Threading.Tasks;
using Velletra.Comm;
using Velletra.Comm.Auth;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.LiveState;
using JetBrains.Annotations;

namespace VelletraSdk.API
{
    /// <summary>
    /// Reference API for UE5, which allows UI to get instances of VelletraClient and VelletraWorkClient
    /// </summary>
    public partial class VelletraApiImpl
    {
        #region Auth/Connection

        /// <summary>
        /// The SDK is initialised before the admin login, because the login goes through _context.
        /// If the login throws, no admin token is stored.
        /// </summary>
        public async Task LoginToEnvironment(string orgId, string apiKey, string apiSecret)
        {
            await InitVelletraSdk();
            LoginState.SetAdminToken(await _context.LoginWithApiAdmin(orgId, apiKey, apiSecret));
        }
        
        /// <summary>
        /// Starts empty rather than null, so GetVelletraClient can search it before
        /// LoadAvailableServers has ever been called.
        /// </summary>
        private IRestSource[] _restServers = Array.Empty<IRestSource>();
        
        public IRestSource[] LoadAvailableServers()
        {
            // Each call rebuilds the list from RestApi._allKnownServers and wraps each entry
            // again. Any server added earlier by GetVelletraClient is dropped from the list.
            _restServers = RestApi._allKnownServers.Select<IRestSource, IRestSource>(s => new ReferenceRestApiImpl(s)).ToArray();
            
            return _restServers;
        }

        public VelletraClient GetVelletraClient(string baseUrl)
        {
            // The URL must match BaseUrl() exactly; a different case or a trailing slash counts as
            // a new server.
            var s = _restServers.FirstOrDefault(s => s.BaseUrl() == baseUrl);

            if (s is null)
            {
                // An unknown URL is wrapped and cached, so a later call with the same URL reuses
                // this source instead of adding a duplicate.
                var realS = new RestApiSourceString(baseUrl);
                s = new ReferenceRestApiImpl(realS);
                _restServers = _restServers.Append(s).ToArray();
            }
            
            return _context.MakeClient(s);
        }

        public IRoom FindRoom(FindRoomOptions options)
        {
            return _context.FindRoom(options);
        }
        #endregion

        #region Guests

        /// <summary>
        /// Attempts to log in the resulting VelletraClient as the Guest User
        /// </summary>
        /// <param name="fndr"></param>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public async Task<VelletraClient> LoginAsGuest(VelletraClient fndr, CompoundGuid roomId)
        {
            // The null-forgiving operator only silences the compiler; a null from the context
            // still reaches the caller.
            return (await _context.LoginAsGuest(fndr, roomId))!;
        }

        public async Task<int> NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(VelletraClient finder, CompoundGuid room)
        {
            return await _context.NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(finder, room);
        }

        #endregion
        
        #region Work

        /// <summary>
        /// Constructs a new WorkClient, call this after you've attached to a given VelletraRoom
        /// </summary>
        /// <param name="room"></param>
        /// <returns></returns>
        public VelletraWorkClient FindWorkComplex(IRoom room)
        {
            // A new work client is built on every call; nothing is cached per room.
            return new VelletraWorkClient(room, _context);
        }
        #endregion

        #region Misc

        public Task<string> LoadAssetStringResourceAsync(IVelletraClient velletraClient, ServerBackedResourcePath assetPath)
        {
            return velletraClient.GetContentHandler().LoadCachedStringResource(assetPath);
        }
        #endregion
    }
}
