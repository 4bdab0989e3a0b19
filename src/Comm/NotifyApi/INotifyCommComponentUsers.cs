/*
 * Notify component for users. Listening starts for all users or for one user id, in callback and
 * Task forms, and users are kept in UsersInfo, keyed by string.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using System.Threading.Tasks;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyCommComponentUsers : INotifyCommComponent
    {
        void StartListening(Action initialDataPresent, Action<ErrorInfo> errorCb);
        Task StartListeningAsync();
        void StartListeningSpecific(string userId, Action<INotifyDataUser> cb, Action<ErrorInfo> errorCb);
        Task<INotifyDataUser> StartListeningSpecificAsync(string userId);
        /// <summary>
        /// Returns an observable setting rather than the user object itself.
        /// </summary>
        IReadonlySetting<INotifyDataUser> LookupUser(string userId);
        void StopListening();
        NotifyDictionary<string, INotifyDataUser> UsersInfo { get; }
        
        IReadonlySetting<INotifyDataUser> ConnectedUser { get; }
    }
}
