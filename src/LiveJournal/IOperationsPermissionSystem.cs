using Velletra.Comm.Comm.LocalTypes;

namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Decides whether an op may be posted to the journal, sent as a transient, or rendered
    /// locally; a refusal gives its reason.
    /// </summary>
    public interface IOperationsPermissionSystem
    {
        bool IsOpPostAllowed(OpLive op, out string reason);
        bool IsOpTransientAllowed(OpLive op, out string reason);
        bool IsOpLocalAllowed(OpLive op, out string reason);
    }
}
