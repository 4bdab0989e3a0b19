/*
 * Notify component exposing an observable dictionary of INotifyDataConnection entries keyed by
 * string.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyCommComponentConnections : INotifyCommComponent
    {
        NotifyDictionary<string, INotifyDataConnection> ConnectionsInfo { get; }
    }
}
