/*
 * Operations addressed by a string key rather than a property path; the one concrete case carries
 * user authority coordination data. OpUserAuthorityDataLive copies the request key, requestor
 * connection id, payload, event type and ordinal out of the proto in its constructor and writes
 * them back in both ToOpInternal and ToTransientOp. Unlike the other operations, ToTransientOp
 * builds the whole transient event itself instead of starting from the base class, and sets
 * UniqueId to the given transient id.
 */
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.JournalInterop;
using Operation = Velletra.Comm.Comm.LiveTypes.Operation;
using TransientEvent = Velletra.Comm.Comm.LiveTypes.TransientEvent;

namespace Velletra.Comm.Comm.LocalTypes
{
    public abstract class OpKeyedOpLive : OpLive
    {
        public string Key { get; set; }
        
        protected OpKeyedOpLive(string key) {
            Key = key;
        }
    }

    public class OpUserAuthorityDataLive : OpKeyedOpLive
    {
        /// <summary>
        /// The payload message from the proto is stored as is, and the same object is assigned into
        /// each outgoing message.
        /// </summary>
        public UserAuthorityPayload Payload { get; set; }
        public string RequestorConnectionId { get; set; }
        public OpUserAuthorityData.Types.V1.Types.AuthorityCoordinationEventEnum
            Event { get; set; }
        
        /// <summary>
        /// This is just an ordinal used on our journal, to track whether our state may have been updated. 
        /// </summary>
        public int Ordinal { get; set; }
        
        /// <summary>
        /// Takes the whole proto and reads every field from V1; the key is the requested authority
        /// key.
        /// </summary>
        public OpUserAuthorityDataLive(OpUserAuthorityData data) : base(data.V1.AuthorityRequestedKey) {
            Payload = data.V1.Payload;
            RequestorConnectionId = data.V1.RequestorConnectionId;
            Event = data.V1.CoordinationEventType;
            Ordinal = data.V1.Ordinal;
        }

        public static OpUserAuthorityDataLive FromPb(OpUserAuthorityData op)
        {
            return new OpUserAuthorityDataLive(op);
        }

        public override bool CanBeTransientOp()
        {
            return true;
        }

        /// <summary>
        /// Null Key and RequestorConnectionId are sent as ""; Payload, event type and ordinal are
        /// sent unchanged.
        /// </summary>
        protected override Operation ToOpInternal()
        {
            return new Operation()
            {
                UserAuthorityData = new OpUserAuthorityData()
                {
                    V1 = new OpUserAuthorityData.Types.V1()
                    {
                        AuthorityRequestedKey = Key ?? "",
                        RequestorConnectionId = RequestorConnectionId ?? "",
                        Payload = Payload, 
                        CoordinationEventType = Event,
                        Ordinal = Ordinal,
                    }
                }
            };
        }

        /// <summary>
        /// Builds the event directly rather than calling base.ToTransientOp; its inner V1 repeats
        /// ToOpInternal field for field, so a field added to one must be added to the other.
        /// </summary>
        public override TransientEvent ToTransientOp(string transId)
        {
            return new TransientEvent()
            {
                TransientJournalUpdate = new EvTransientJournalUpdate
                {
                    V1 = new EvTransientJournalUpdate.Types.V1()
                    {
                        UniqueId = transId,
                        UserAuthorityData = new OpUserAuthorityData()
                        {
                            V1 = new OpUserAuthorityData.Types.V1
                            {
                                AuthorityRequestedKey = Key ?? "",
                                RequestorConnectionId = RequestorConnectionId ?? "",
                                Payload = Payload,
                                CoordinationEventType = Event,
                                Ordinal = Ordinal
                            }
                        }
                    }
                }
            };
        }
    }
}
