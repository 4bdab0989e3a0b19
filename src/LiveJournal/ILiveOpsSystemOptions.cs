namespace Velletra.Comm.LiveJournal
{
    public interface ILiveOpsSystemOptions
    {
        /// <summary>
        /// Raises the priority of local transient property updates so they win over remote ones.
        /// </summary>
        bool UseUpPrioritizationForLocalPropertyUpdates { get; }
    }
}
