using System;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Velletra.Comm.Comm.LiveTypes;
using Xunit;

namespace Velletra.Tests
{
    public class ProtobufTests
    {
        private static Operation OpacityUpdate() => new Operation
        {
            UpdatePropertyValue = new OpUpdatePropertyValue
            {
                V1 = new OpUpdatePropertyValue.Types.V1
                {
                    PropId = new PropertyIdentifier { Id = "obj1/opacity" },
                    Scalar = new ScalarPropertyAssignment { AssignmentId = "a1", Value = new ScalarPropertyValue { Constant = 0.5f } },
                },
            },
        };

        [Fact]
        public void JournalOperationRoundTripsThroughBinary()
        {
            var op = OpacityUpdate();

            var back = Operation.Parser.ParseFrom(op.ToByteArray());

            Assert.Equal(op, back);
            Assert.Equal(0.5f, back.UpdatePropertyValue.V1.Scalar.Value.Constant);
        }

        [Fact]
        public void LiveSessionMessagesRoundTripAndRawEntriesResolve()
        {
            var up = new CommUpstream { WriteOperation = new WriteOperation { V2 = new WriteOperation.Types.V2 { JournalOperation = OpacityUpdate() } } };
            var entry = new JournalEntry { Id = "op1", Op = OpacityUpdate(), ConnectionId = "c1", Time = Timestamp.FromDateTime(new DateTime(2024, 1, 2, 0, 0, 0, DateTimeKind.Utc)) };
            var down = new CommDownstream { JournalEntry = entry };

            Assert.Equal(up, CommUpstream.Parser.ParseFrom(up.ToByteArray()));
            Assert.Equal(down, CommDownstream.Parser.ParseFrom(down.ToByteArray()));
            // The server relays entries with the operation as bytes; they resolve to the same entry.
            Assert.Equal(entry, JournalEntryRaw.Parser.ParseFrom(entry.ToByteArray()).ToResolvedEntry());
            // Formatting needs the descriptors of the written protos to link with the embedded ones.
            Assert.Contains("\"journalEntry\"", JsonFormatter.Default.Format(down));
        }
    }
}
