namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// An entry of the live journal, journalled or transient.
    /// </summary>
    public interface ILiveJournalMod
    {
    }
}
