using System.Threading.Tasks;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm
{
    /// <summary>
    /// A room locator: it asks its client's server for the room when located.
    /// </summary>
    public interface IRoom
    {
        VelletraClient Client { get; }

        /// <summary>
        /// Looks the room up; an unknown room throws the server's ErrorInfo.
        /// </summary>
        Task<CompoundGuid> LocateAsync();
    }

    /// <summary>
    /// Finds a room by its join code.
    /// </summary>
    public class JoinCodeRoom : IRoom
    {
        private readonly string joinCode;

        public VelletraClient Client { get; }

        public JoinCodeRoom(VelletraClient client, string joinCode)
        {
            Client = client;
            this.joinCode = joinCode;
        }

        public async Task<CompoundGuid> LocateAsync()
        {
            var data = await new RestRoomCommunication(Client.Endpoint).GetRoomJoinCodeData(joinCode);
            return new CompoundGuid(data.room.id, joinCode);
        }
    }
}
