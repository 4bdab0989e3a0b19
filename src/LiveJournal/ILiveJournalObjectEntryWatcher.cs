namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Follows the entries of type T in a receiver's LiveOps.
    /// </summary>
    public interface ILiveJournalObjectEntryWatcher<T>
    {
    }
}
