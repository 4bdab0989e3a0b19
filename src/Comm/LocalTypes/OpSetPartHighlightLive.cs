/*
 * Sets or clears a highlight on a part of an existing object, addressed by ModifiedId; the
 * highlight data is optional. FromPb reads the flag, id and data, and ToPb builds the message used
 * by both ToOpInternal and ToTransientOp.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.JournalInterop;
using Operation = Velletra.Comm.Comm.LiveTypes.Operation;
using TransientEvent = Velletra.Comm.Comm.LiveTypes.TransientEvent;

namespace Velletra.Comm.Comm.LocalTypes
{
    public class OpSetPartHighlightLive : OpModifyIdLive
    {
        public bool Set;
        public PartHighlightDataLive HighlightData;

        public OpSetPartHighlightLive(PropertyId modId) : base(modId)
        {
        }

        public static OpSetPartHighlightLive FromPb(OpSetPartHighlight op)
        {
            // The object id is resolved with PropertyDefs.FromPb, not pushed under the annotation
            // container as the text modify operations do.
            return new OpSetPartHighlightLive(PropertyDefs.FromPb(op.V1.ObjectId))
            {
                Set = op.V1.Set,
                HighlightData = PartHighlightDataLive.FromPb(op.V1.HighlightData)
            };
        }

        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                SetPartHighlight = ToPb()
            };
        }

        /// <summary>
        /// Private because both ToOpInternal and ToTransientOp need the same message.
        /// </summary>
        private OpSetPartHighlight ToPb()
        {
            var opSetPartHighlightPb =
                new OpSetPartHighlight()
                {
                    V1 = new OpSetPartHighlight.Types.V1()
                    {
                        Set = Set,
                        ObjectId = PropertyDefs.ToObjectIdPb(ModifiedId)
                    }
                };

            // HighlightData is optional; when it is null the proto field stays unset and only the
            // Set flag and id are sent.
            if (HighlightData != null)
            {
                opSetPartHighlightPb.V1.HighlightData = HighlightData.ToPb();
            }

            return opSetPartHighlightPb;
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        /// <summary>
        /// Puts the same message into the SetPartHighlight field of the event from the base class.
        /// </summary>
        public override TransientEvent ToTransientOp(string transId)
        {
            TransientEvent ev = base.ToTransientOp(transId);
            ev.TransientJournalUpdate.V1.SetPartHighlight = ToPb();
            return ev;
        }
    }
}
