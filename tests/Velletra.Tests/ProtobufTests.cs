/*
 * Checks that protobuf messages for journal operations, live session traffic and math types
 * survive conversion. Operations and entries are written with ToByteArray and parsed back, the raw
 * entry form is resolved to a full entry, a downstream message is formatted as JSON, and the math
 * library's vectors, colours and bounding boxes go through ToPb and FromPb and are compared with
 * the originals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Velletra.Base.Math;
using Velletra.Comm.Comm.LiveTypes;
using Xunit;
using AxisAlignedBoundingBox = Velletra.Comm.Comm.LiveTypes.AxisAlignedBoundingBox;
using Float2 = Velletra.Base.Math.Float2;
using Float3 = Velletra.Base.Math.Float3;
using Float4 = Velletra.Base.Math.Float4;

namespace Velletra.Tests
{
    public class ProtobufTests
    {
        /// <summary>
        /// Shared operation: a scalar property update that assigns the constant 0.5 under
        /// assignment a1.
        /// </summary>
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

            // Parsed protobuf messages compare field by field, so equality means every field
            // survived the bytes.
            var back = Operation.Parser.ParseFrom(op.ToByteArray());

            Assert.Equal(op, back);
            Assert.Equal(0.5f, back.UpdatePropertyValue.V1.Scalar.Value.Constant);
        }

        [Fact]
        public void LiveSessionMessagesRoundTripAndRawEntriesResolve()
        {
            // The same update wrapped as an upstream write and as a downstream journal entry
            // carrying an id, a connection and a time.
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

        [Fact]
        public void BaseMathTypesConvertToProtobufAndBack()
        {
            // Two points, one with negative and one with fractional coordinates, check each
            // element survives the list conversion in order.
            var points = new List<Float2> { new Float2(1, 2), new Float2(-3, 4.5) };
            var box = new AxisAlignedBoundingBox { Min = new Float3(-1, -2, -3).ToPb(), Max = new Float3(4, 5, 6).ToPb() };

            Assert.Equal(points, points.ToPb().FromPb().ToList());
            Assert.Equal(new Float4(1, 2, 3, 4), new Float4(1, 2, 3, 4).ToPb().FromPb());
            Assert.Equal(new Color4F(0.1f, 0.2f, 0.3f, 0.4f), new Color4F(0.1f, 0.2f, 0.3f, 0.4f).ToPb().FromPb());
            // FromPb on the box gives min and max fields equal to the Float3 values it was built
            // from.
            Assert.Equal(new Float3(-1, -2, -3), box.FromPb().min);
            Assert.Equal(new Float3(4, 5, 6), box.FromPb().max);
        }
    }
}
