/*
 * Notify component for roles, like the policies component without an IsActive flag: callback or
 * Task start, StopListening, a string-keyed role dictionary and RequestAllIsComplete.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using System.Threading.Tasks;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyCommComponentRoles : INotifyCommComponent
    {
        void StartListeningAll(Action initialDataPresent, Action<ErrorInfo> errorCb);
        Task StartListeningAllAsync();
        void StopListening();
        NotifyDictionary<string, Role> AllRoles { get; }
        
        IReadonlySetting<bool> RequestAllIsComplete { get; }
    }
}
