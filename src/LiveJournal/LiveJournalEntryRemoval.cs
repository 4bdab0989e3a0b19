/*
 * Mirrors this entry's Visible setting onto a list of other journal entries, setting each one's
 * ActiveUndos while visible and unsetting it otherwise; Shutdown detaches the handler.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.LiveTypes;
using System.Collections.Generic;

namespace Velletra.Comm.LiveJournal
{
	public class LiveJournalEntryRemoval : LiveJournalEntry
	{
		private List<LiveJournalEntry> removals;

		public LiveJournalEntryRemoval(OpLive op, JournalEntry entry, 
            List<LiveJournalEntry> removals, IReadonlySetting<bool> relevancy)
            : base(op, entry, relevancy)
		{
			this.removals = removals;
			Visible.ChangedEvent += HandleChangeVisible;

			// Sets every listed entry's ActiveUndos once at construction, without reading
			// Visible's current value.
			HandleChangeVisible(true, true);
		}
		public void HandleChangeVisible(bool undoCmdVisible, bool old)
		{
            foreach (var b in removals)
            {
                if(!undoCmdVisible)
                    b.ActiveUndos.Unset();
                else
                    b.ActiveUndos.Set();
            }
        }

		public override void Shutdown()
		{
            Visible.ChangedEvent -= HandleChangeVisible;
        }
	}
}
