/*
 * Plain data holders: a journal-section payload with a completion flag and a removals list, and
 * session-closed event arguments carrying a reason and a reconnect flag.
 */
using System;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LiveApi
{
    public class ReceiveJournalSectionEvent
    {
        public Journal partialJournal;
        public bool isComplete;
        public string[] removals;
    }

    public class SessionClosedEventArgs : EventArgs
    {
        public string Reason { get; set; }
        public bool ShouldReconnect { get; set; }
    }
}
