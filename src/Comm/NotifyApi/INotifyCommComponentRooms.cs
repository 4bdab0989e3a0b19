/*
 * Notify component for rooms. It derives from INotifyCommComponentInternal and offers only
 * Task-based listening, for all rooms or for one room id.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using System.Threading.Tasks;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyCommComponentRooms : INotifyCommComponentInternal
    {
        Task StartListeningAsync();
        Task<INotifyDataRoom> StartListeningSpecificAsync(string roomId);
        void StopListening();
        NotifyDictionary<string, INotifyDataRoom> RoomsInfo { get; }
    }
}
