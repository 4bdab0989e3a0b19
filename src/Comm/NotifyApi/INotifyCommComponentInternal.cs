/*
 * Extends a notify component with refresh and shutdown calls plus a hook for incoming
 * CommDownstream messages.
 */
using Velletra.Comm.Comm.NotifyTypes;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyCommComponentInternal : INotifyCommComponent
    {
        void Refresh();

        void Shutdown();
        void ProcessMessage(CommDownstream msg);
    }
}
