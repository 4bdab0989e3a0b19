using Google.Protobuf;

namespace Velletra.Comm.Comm.LiveTypes
{
    /// <summary>
    /// Resolves the raw journal and transient messages, whose operations and events arrive as bytes,
    /// into their parsed forms. Each raw message has the same field numbers as its parsed form, so
    /// its bytes parse as that form.
    /// </summary>
    public static class RawEntryExtensions
    {
        public static JournalEntry ToResolvedEntry(this JournalEntryRaw raw) => JournalEntry.Parser.ParseFrom(raw.ToByteString());

        public static TransientEntry ToResolvedEntry(this TransientEntryRaw raw) => TransientEntry.Parser.ParseFrom(raw.ToByteString());

        public static Journal ToJournal(this JournalRaw raw) => Journal.Parser.ParseFrom(raw.ToByteString());

        public static TransientJournal ToTransientJournal(this TransientJournalRaw raw) => TransientJournal.Parser.ParseFrom(raw.ToByteString());
    }
}
