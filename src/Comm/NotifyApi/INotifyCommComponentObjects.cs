/*
 * Notify component for objects. Listening starts either for all objects or for one object id, and
 * each is offered with success and ErrorInfo callbacks or as a Task. Known objects are kept in
 * ObjectsInfo, keyed by string.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using System.Threading.Tasks;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyCommComponentObjects : INotifyCommComponent
    {
        void StartListeningAll(Action initialDataPresent, Action<ErrorInfo> errorCb);
        Task StartListeningAllAsync();
        void StartListeningSpecific(string objectId, Action<INotifyDataObject> cb, Action<ErrorInfo> errorCb);
        Task<INotifyDataObject> StartListeningSpecificAsync(string objectId);
        void StopListening();
        INotifyDataObject GetNdoIfExists(string objectId);

        NotifyDictionary<string, INotifyDataObject> ObjectsInfo { get; }
    }
}
