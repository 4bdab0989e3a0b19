/*
 * Notify component for policies. It offers callback and Task forms for starting to listen, keeps
 * the policies in a string-keyed dictionary, and has two flags, IsActive and RequestAllIsComplete.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using System.Threading.Tasks;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyCommComponentPolicies : INotifyCommComponent
    {
        void StartListeningAll(Action initialDataPresent, Action<ErrorInfo> errorCb);
        Task StartListeningAllAsync();
        void StopListening();
        NotifyDictionary<string, Policy> AllPolicies { get; }
        
        IReadonlySetting<bool> IsActive { get; }
        IReadonlySetting<bool> RequestAllIsComplete { get; }
    }
}
