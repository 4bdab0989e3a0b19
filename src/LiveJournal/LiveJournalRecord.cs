/*
 * Collects journal entries and transient events in the order they are recorded and stores each as
 * protobuf bytes tagged with its kind. SaveTo writes the whole list to a file, and LoadFrom
 * replaces the list with a file's contents. ReplayOn feeds the entries back into a LiveJournal in
 * the same interleaved order.
 */
using Velletra.Base.Net;
using Velletra.Base.Serialization;
using Velletra.Comm.Comm;
using Google.Protobuf;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Velletra.Comm.LiveJournal
{
    public class LiveJournalRecord
    {
        /// <summary>
        /// Holds one recorded message as its kind plus its serialized bytes. On disk it is written
        /// as the kind as an int, the byte count, then the bytes, and Read must consume them in the
        /// same order that Write produces them.
        /// </summary>
        class LiveJournalRecordEntry : IBinaryStreamSerializable
        {
            public byte[] buf;
            /// <summary>
            /// The value 0 is Op, so an entry whose type is never set counts as an op.
            /// </summary>
            public LiveJournalRecordEntryType type = 0;

            public void Write(IBinaryWriter writer)
            {
                writer.Write((int)type);
                writer.Write(buf.Length);
                writer.Write(buf);
            }

            public void Read(IBinaryReader reader)
            {
                type = (LiveJournalRecordEntryType)reader.ReadInt32();
                int size = reader.ReadInt32();
                buf = reader.ReadBytes(size);
            }
        }

        /// <summary>
        /// Members are stored as their int values, so reordering them would change how existing
        /// files are read.
        /// </summary>
        enum LiveJournalRecordEntryType
        {
            Op,
            Transient,
        }

        List<LiveJournalRecordEntry> entries = new List<LiveJournalRecordEntry>();

        public void RecordOp(Comm.LiveTypes.JournalEntry op)
        {
            entries.Add(new LiveJournalRecordEntry() { type = LiveJournalRecordEntryType.Op, buf = op.ToByteArray() });
        }

        public void RecordTransient(Comm.LiveTypes.TransientEntry ev)
        {
            entries.Add(new LiveJournalRecordEntry() { type = LiveJournalRecordEntryType.Transient, buf = ev.ToByteArray() });
        }

        public void SaveTo(string fn)
        {
            using (var fs = File.OpenWrite(fn))
            {
                RawBinaryWriter writer = new RawBinaryWriter(fs, Encoding.UTF8);

                BinaryStreamHelpers.WriteList(entries, writer);

                writer.Flush();
            }
        }
        public void LoadFrom(string fn)
        {
            using (var fs = File.OpenRead(fn))
            {
                RawBinaryReader reader = new RawBinaryReader(fs, Encoding.UTF8);

                // The list read from the file replaces the recorded entries rather than adding to
                // them.
                BinaryStreamHelpers.ReadList<LiveJournalRecordEntry>(out entries, reader);
            }
        }

        public void ReplayOn(LiveJournal lj)
        {
            // Every entry is parsed before any is delivered, so a buffer that fails to parse stops
            // the replay before the journal receives anything.
            List<(Comm.LiveTypes.TransientEntry, Comm.LiveTypes.JournalEntry)> allops = new List<(Comm.LiveTypes.TransientEntry, Comm.LiveTypes.JournalEntry)>();
            foreach (var entry in entries)
            {
                if (entry.type == LiveJournalRecordEntryType.Transient)
                {
                    var transient = Comm.LiveTypes.TransientEntry.Parser.ParseFrom(entry.buf);
                    allops.Add((transient, null));
                }
                if (entry.type == LiveJournalRecordEntryType.Op)
                {
                    var op = Comm.LiveTypes.JournalEntry.Parser.ParseFrom(entry.buf);
                    allops.Add((null, op));
                }
            }

            // Each tuple has exactly one non-null item, so entries are passed on one at a time in
            // recorded order, with transients and ops interleaved as they were recorded.
            foreach (var op in allops)
            {
                if (op.Item1 != null)
                {
                    lj.RecvTransient(op.Item1);
                }
                if (op.Item2 != null)
                {
                    lj.RecvOperation(op.Item2);
                }
            }
        }
    }
}
