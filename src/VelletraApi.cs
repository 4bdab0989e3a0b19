using System.Threading.Tasks;
using Velletra.Comm.Comm.RestApi;
using Velletra.LiveState;
using VelletraCommon.ExternalAccess;
using JetBrains.Annotations;

namespace Velletra.Comm
{
    /// <summary>
    /// Contains APIs made available to login/connection, rooms & room management, chat, journals, scripting APIs, etc.
    /// </summary>
    public partial interface VelletraApi
    {
        /// <summary>
        /// Called from outside all known systems, and immediately establishes the VelletraSdk all ready for connecting to the cloud!
        /// </summary>
        public Task LoginToEnvironment(string orgId, string apiKey, string apiSecret);
        
        #region Apis
        /// <summary>
        /// Exposed as properties so callers reach these subsystems through the API object.
        /// </summary>
        [PublicAPI] public IJournalFactory JournalFactory { get; }
        [PublicAPI] public IExternalAccess Access { get; }
        
        #endregion
        
        #region Auth/Connection
        
        /// <summary>
        /// Loads all available target servers to connect to in this installation of Velletra
        /// </summary>
        /// <returns></returns>
        [PublicAPI] IRestSource[] LoadAvailableServers();

        /// <summary>
        /// Returns a VelletraClient object paired to the specified baseUrl that can login to the room pointed at the specified server
        /// </summary>
        /// <returns></returns>
        [PublicAPI] VelletraClient GetVelletraClient(string baseUrl);

        /// <summary>
        /// Constructs a new IRoom locator object
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        [PublicAPI] IRoom FindRoom(FindRoomOptions options);
        #endregion

        #region Guests

        /// <summary>
        /// Signs in the given client as a guest of the given room and returns the resulting client.
        /// </summary>
        [PublicAPI] Task<VelletraClient> LoginAsGuest(VelletraClient fndr, CompoundGuid roomId);

        /// <summary>
        /// Returns a count of attempts for the given client and room, as delivered by the context.
        /// </summary>
        [PublicAPI] Task<int> NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(VelletraClient client, CompoundGuid roomId);
        
        #endregion

        #region Work

        /// <summary>
        /// Finds a VelletraWorkClient that can be used to load a manifest of assets from a specified CAS2 (https://github.com/huggingface/xet-spec) hash
        /// as a way to retrieve granular assets out of a compressed .tar like construct
        /// </summary>
        /// <param name="room"></param>
        /// <returns></returns>
        public VelletraWorkClient FindWorkComplex(IRoom room);
        #endregion
        
        #region Misc
        
        /// <summary>
        /// Loads an asset string asynchronously for the specified client
        /// </summary>
        /// <param name="velletraClient"></param>
        /// <param name="assetPath"></param>
        /// <returns></returns>
        [PublicAPI] Task<string> LoadAssetStringResourceAsync(IVelletraClient velletraClient, ServerBackedResourcePath assetPath);
        
        #endregion
    } //-- End interface VelletraApi
} 
