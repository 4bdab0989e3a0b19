using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Journals;

namespace VelletraCommon.ExternalAccess
{
    /// <summary>
    /// Makes a room's journal: its property tree, LiveJournal and LiveOpsSystem.
    /// </summary>
    public interface IJournalFactory
    {
        RoomJournal Create(ISessionCommunication session);
    }
}
