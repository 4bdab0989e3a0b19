/*
 * Defines two protocol buffer messages for client-to-server traffic. CommUpstream has a "comm"
 * oneof that holds at most one of eight request payloads, and CommUpstreamBatch carries an ordered
 * list of CommUpstream. The oneof is kept as an untyped object in comm_ plus a CommOneofCase tag
 * in commCase_, and every typed property reads and writes that same pair, so setting one payload
 * replaces any other. Writing runs through WriteTo and CalculateSize, which emit only the active
 * payload and any kept unknown fields. Parsing runs through Parser or MergeFrom, which decode tags
 * in a loop and keep unrecognized fields. A CommUpstream can carry a Batch whose entries are
 * themselves CommUpstream, so the two types nest recursively.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Velletra.Comm.Comm.LiveTypes
{
    /// <summary>
    ///Requests
    /// </summary>
    public sealed class CommUpstream : pb::IMessage<CommUpstream>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory supplies an empty CommUpstream for each parse; the input is
        /// then merged into that instance.
        /// </summary>
        private static readonly pb::MessageParser<CommUpstream> _parser = new pb::MessageParser<CommUpstream>(() => new CommUpstream());
        /// <summary>
        /// Holds fields whose tags this type does not recognize. It stays null until one is read,
        /// and it is written back after the known payload so such data survives a parse-then-write
        /// round trip.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "writeOperation" field.</summary>
        public const int WriteOperationFieldNumber = 1;

        /// <summary>
        /// Field numbers equal the CommOneofCase values and fix the wire tags as field number × 8 +
        /// 2 (length-delimited). For example, field 9 is written as 74 and field 4 as 34.
        /// </summary>
        public const int TransientEventFieldNumber = 9;
        public const int InitFieldNumber = 4;

        public const int RtcAuthFieldNumber = 5;

        public const int PingFieldNumber = 8;

        /// <summary>
        /// Field 20 is the first field here whose tag, 20 × 8 + 2 = 162, needs a two-byte varint
        /// (162, 1), so its tag costs 2 bytes in CalculateSize.
        /// </summary>
        public const int RequestTranslationFieldNumber = 20;

        /// <summary>
        /// Field 24 gives tag 24 × 8 + 2 = 194, which is also two varint bytes (194, 1).
        /// </summary>
        public const int PeerMessageFieldNumber = 24;

        public const int BatchFieldNumber = 14;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CommUpstream> Parser
        {
            get { return _parser; }
        }

        /// <summary>
        /// Index 3 in the reflection file's message list. It must stay in step with the order of
        /// message types registered there.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommClientReflection.Descriptor.MessageTypes[3]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommUpstream()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommUpstream(CommUpstream other)
            : this()
        {
            // Only the active payload is deep-copied through its own Clone, so the copy shares no
            // payload object with other. For case None nothing is copied and the oneof stays
            // empty.
            switch (other.CommCase)
            {
                case CommOneofCase.WriteOperation:
                    WriteOperation = other.WriteOperation.Clone();
                    break;
                case CommOneofCase.TransientEvent:
                    TransientEvent = other.TransientEvent.Clone();
                    break;
                case CommOneofCase.Init:
                    Init = other.Init.Clone();
                    break;
                case CommOneofCase.RtcAuth:
                    RtcAuth = other.RtcAuth.Clone();
                    break;
                case CommOneofCase.Ping:
                    Ping = other.Ping.Clone();
                    break;
                case CommOneofCase.RequestTranslation:
                    RequestTranslation = other.RequestTranslation.Clone();
                    break;
                case CommOneofCase.PeerMessage:
                    PeerMessage = other.PeerMessage.Clone();
                    break;
                case CommOneofCase.Batch:
                    Batch = other.Batch.Clone();
                    break;
            }

            // Unknown fields are cloned as well, so the copy writes out the same unrecognized data
            // as the source.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommUpstream Clone()
        {
            return new CommUpstream(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WriteOperation WriteOperation
        {
            // Returns null unless WriteOperation is the active case, so reading an inactive member
            // never fails on the cast.
            get { return commCase_ == CommOneofCase.WriteOperation ? (WriteOperation) comm_ : null; }
            set
            {
                // Assigning a value replaces whatever payload was active. Assigning null clears
                // the oneof to None even when a different member was active: for example, Init =
                // null while Ping is set discards the Ping.
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.WriteOperation;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ConnInit Init
        {
            get { return commCase_ == CommOneofCase.Init ? (ConnInit) comm_ : null; }
            set
            {
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Init;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RequestRtcAuthorization RtcAuth
        {
            get { return commCase_ == CommOneofCase.RtcAuth ? (RequestRtcAuthorization) comm_ : null; }
            set
            {
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RtcAuth;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Ping Ping
        {
            get { return commCase_ == CommOneofCase.Ping ? (Ping) comm_ : null; }
            set
            {
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Ping;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RequestTranslation RequestTranslation
        {
            get { return commCase_ == CommOneofCase.RequestTranslation ? (RequestTranslation) comm_ : null; }
            set
            {
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RequestTranslation;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public UserToUserRequest PeerMessage
        {
            get { return commCase_ == CommOneofCase.PeerMessage ? (UserToUserRequest) comm_ : null; }
            set
            {
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PeerMessage;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommUpstreamBatch Batch
        {
            get { return commCase_ == CommOneofCase.Batch ? (CommUpstreamBatch) comm_ : null; }
            set
            {
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Batch;
            }
        }

        /// <summary>
        /// Single backing slot for the active payload. It is typed object so one field can hold any
        /// of the eight message types, and commCase_ records which cast is valid.
        /// </summary>
        private object comm_;

        /// <summary>Enum of possible cases for the "comm" oneof.</summary>
        public enum CommOneofCase
        {
            /// <summary>
            /// The values equal the field numbers rather than running 0..8, so the numeric case
            /// also names the wire field. None = 0 means no payload is set, which is also the
            /// default for a new message.
            /// </summary>
            None = 0,
            WriteOperation = 1,
            TransientEvent = 9,
            Init = 4,
            RtcAuth = 5,
            Ping = 8,
            RequestTranslation = 20,
            PeerMessage = 24,
            Batch = 14
        }

        /// <summary>
        /// This field and comm_ are always changed together, by every setter and by ClearComm.
        /// </summary>
        private CommOneofCase commCase_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommOneofCase CommCase
        {
            get { return commCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearComm()
        {
            // Resets both halves of the oneof so that no stale payload stays referenced.
            commCase_ = CommOneofCase.None;
            comm_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TransientSendOperation TransientEvent
        {
            // Follows the same rule as the other members: the getter returns null unless
            // TransientEvent is active, and assigning null clears whatever payload was active.
            get { return commCase_ == CommOneofCase.TransientEvent ? (TransientSendOperation) comm_ : null; }
            set
            {
                comm_ = value;
                commCase_ = value == null ? CommOneofCase.None : CommOneofCase.TransientEvent;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            // An argument that is not a CommUpstream becomes null through the as cast and
            // therefore compares unequal.
            return Equals(other as CommUpstream);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CommUpstream other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // Every inactive member reads as null, so when the cases differ at least one of these
            // comparisons fails. When the cases match, only the active payload is compared by
            // value.
            if (!object.Equals(WriteOperation, other.WriteOperation))
            {
                return false;
            }

            if (!object.Equals(TransientEvent, other.TransientEvent))
            {
                return false;
            }

            if (!object.Equals(Init, other.Init))
            {
                return false;
            }

            if (!object.Equals(RtcAuth, other.RtcAuth))
            {
                return false;
            }

            if (!object.Equals(Ping, other.Ping))
            {
                return false;
            }

            if (!object.Equals(RequestTranslation, other.RequestTranslation))
            {
                return false;
            }

            // With two arguments this call resolves to the static object.Equals, which has the
            // same null-then-value behaviour as the comparisons above.
            if (!Equals(PeerMessage, other.PeerMessage))
            {
                return false;
            }

            if (!Equals(Batch, other.Batch))
            {
                return false;
            }

            if (CommCase != other.CommCase)
            {
                return false;
            }

            // Unknown fields count toward equality, so two messages with the same payload but
            // different unrecognized data are unequal. Two null sets compare equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Mixes only the active payload's hash with the case number and the unknown fields,
            // which are the same parts Equals compares. For an empty message the result is 1 ^ 0 =
            // 1.
            int hash = 1;
            if (commCase_ == CommOneofCase.WriteOperation)
            {
                hash ^= WriteOperation.GetHashCode();
            }

            if (commCase_ == CommOneofCase.TransientEvent)
            {
                hash ^= TransientEvent.GetHashCode();
            }

            if (commCase_ == CommOneofCase.Init)
            {
                hash ^= Init.GetHashCode();
            }

            if (commCase_ == CommOneofCase.RtcAuth)
            {
                hash ^= RtcAuth.GetHashCode();
            }

            if (commCase_ == CommOneofCase.Ping)
            {
                hash ^= Ping.GetHashCode();
            }

            if (commCase_ == CommOneofCase.RequestTranslation)
            {
                hash ^= RequestTranslation.GetHashCode();
            }

            if (commCase_ == CommOneofCase.PeerMessage)
            {
                hash ^= PeerMessage.GetHashCode();
            }

            if (commCase_ == CommOneofCase.Batch)
            {
                hash ^= Batch.GetHashCode();
            }

            // The case number keeps two payloads of different kinds apart even if they hash alike.
            // For example, a payload hash h gives 1 ^ h ^ 1 under WriteOperation but 1 ^ h ^ 4
            // under Init.
            hash ^= (int) commCase_;
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            // Renders the message as JSON text for logging and debugging.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Delegates to InternalWriteTo through the buffer-based write path.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Each branch writes a precomputed tag and then the length-prefixed payload. At most
            // one branch runs because only one case can be active, and the branches follow
            // ascending field number.
            if (commCase_ == CommOneofCase.WriteOperation)
            {
                output.WriteRawTag(10);
                output.WriteMessage(WriteOperation);
            }

            if (commCase_ == CommOneofCase.Init)
            {
                output.WriteRawTag(34);
                output.WriteMessage(Init);
            }

            if (commCase_ == CommOneofCase.RtcAuth)
            {
                output.WriteRawTag(42);
                output.WriteMessage(RtcAuth);
            }

            if (commCase_ == CommOneofCase.Ping)
            {
                output.WriteRawTag(66);
                output.WriteMessage(Ping);
            }

            if (commCase_ == CommOneofCase.TransientEvent)
            {
                output.WriteRawTag(74);
                output.WriteMessage(TransientEvent);
            }

            if (commCase_ == CommOneofCase.Batch)
            {
                output.WriteRawTag(114);
                output.WriteMessage(Batch);
            }

            if (commCase_ == CommOneofCase.RequestTranslation)
            {
                // Field 20's tag 162 does not fit in one varint byte, so it is written as the two
                // raw bytes 162 and 1.
                output.WriteRawTag(162, 1);
                output.WriteMessage(RequestTranslation);
            }

            if (commCase_ == CommOneofCase.PeerMessage)
            {
                output.WriteRawTag(194, 1);
                output.WriteMessage(PeerMessage);
            }

            // Unrecognized fields from an earlier parse are appended after the known payload.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // Must agree byte for byte with InternalWriteTo, because an enclosing message uses
            // this size as the length prefix. Each term is the tag byte count plus
            // ComputeMessageSize, which already includes the payload's own length prefix.
            int size = 0;
            if (commCase_ == CommOneofCase.WriteOperation)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(WriteOperation);
            }

            if (commCase_ == CommOneofCase.TransientEvent)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransientEvent);
            }

            if (commCase_ == CommOneofCase.Init)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Init);
            }

            if (commCase_ == CommOneofCase.RtcAuth)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(RtcAuth);
            }

            if (commCase_ == CommOneofCase.Ping)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ping);
            }

            if (commCase_ == CommOneofCase.RequestTranslation)
            {
                // Two tag bytes for field 20, matching the 162, 1 written in InternalWriteTo.
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(RequestTranslation);
            }

            if (commCase_ == CommOneofCase.PeerMessage)
            {
                size += 2 + pb::CodedOutputStream.ComputeMessageSize(PeerMessage);
            }

            if (commCase_ == CommOneofCase.Batch)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Batch);
            }

            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CommUpstream other)
        {
            // A null source leaves this message unchanged.
            if (other == null)
            {
                return;
            }

            // When other's payload is the same kind as ours, the two are merged field by field.
            // Otherwise the getter here returns null, so a fresh instance replaces whatever was
            // active and other's payload is merged into it. A source with case None leaves the
            // oneof untouched.
            switch (other.CommCase)
            {
                case CommOneofCase.WriteOperation:
                    if (WriteOperation == null)
                    {
                        WriteOperation = new WriteOperation();
                    }

                    WriteOperation.MergeFrom(other.WriteOperation);
                    break;
                case CommOneofCase.TransientEvent:
                    if (TransientEvent == null)
                    {
                        TransientEvent = new TransientSendOperation();
                    }

                    TransientEvent.MergeFrom(other.TransientEvent);
                    break;
                case CommOneofCase.Init:
                    if (Init == null)
                    {
                        Init = new ConnInit();
                    }

                    Init.MergeFrom(other.Init);
                    break;
                case CommOneofCase.RtcAuth:
                    if (RtcAuth == null)
                    {
                        RtcAuth = new RequestRtcAuthorization();
                    }

                    RtcAuth.MergeFrom(other.RtcAuth);
                    break;
                case CommOneofCase.Ping:
                    if (Ping == null)
                    {
                        Ping = new Ping();
                    }

                    Ping.MergeFrom(other.Ping);
                    break;
                case CommOneofCase.RequestTranslation:
                    if (RequestTranslation == null)
                    {
                        RequestTranslation = new RequestTranslation();
                    }

                    RequestTranslation.MergeFrom(other.RequestTranslation);
                    break;
                case CommOneofCase.PeerMessage:
                    if (PeerMessage == null)
                    {
                        PeerMessage = new UserToUserRequest();
                    }

                    PeerMessage.MergeFrom(other.PeerMessage);
                    break;
                case CommOneofCase.Batch:
                    if (Batch == null)
                    {
                        Batch = new CommUpstreamBatch();
                    }

                    Batch.MergeFrom(other.Batch);
                    break;
            }

            // Unknown fields from both sides are combined rather than replaced.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            // Delegates to InternalMergeFrom through the buffer-based parse path. Existing content
            // is merged with the input, not cleared first.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the enclosing length-limited
            // message, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any tag not listed below is skipped into _unknownFields instead of
                        // failing the parse. This includes a known field number sent with another
                        // wire type, since the wire type changes the tag, for example 8 instead of
                        // 10.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                    {
                        // The fresh builder first absorbs the current WriteOperation if that case
                        // is active, so a field that repeats in the stream merges into its earlier
                        // value. Assigning through the setter then makes it the active payload and
                        // keeps commCase_ in step.
                        WriteOperation subBuilder = new WriteOperation();
                        if (commCase_ == CommOneofCase.WriteOperation)
                        {
                            subBuilder.MergeFrom(WriteOperation);
                        }

                        input.ReadMessage(subBuilder);
                        WriteOperation = subBuilder;
                        break;
                    }
                    case 34:
                    {
                        ConnInit subBuilder = new ConnInit();
                        if (commCase_ == CommOneofCase.Init)
                        {
                            subBuilder.MergeFrom(Init);
                        }

                        input.ReadMessage(subBuilder);
                        Init = subBuilder;
                        break;
                    }
                    case 42:
                    {
                        RequestRtcAuthorization subBuilder = new RequestRtcAuthorization();
                        if (commCase_ == CommOneofCase.RtcAuth)
                        {
                            subBuilder.MergeFrom(RtcAuth);
                        }

                        input.ReadMessage(subBuilder);
                        RtcAuth = subBuilder;
                        break;
                    }
                    case 66:
                    {
                        Ping subBuilder = new Ping();
                        if (commCase_ == CommOneofCase.Ping)
                        {
                            subBuilder.MergeFrom(Ping);
                        }

                        input.ReadMessage(subBuilder);
                        Ping = subBuilder;
                        break;
                    }
                    case 74:
                    {
                        TransientSendOperation subBuilder = new TransientSendOperation();
                        if (commCase_ == CommOneofCase.TransientEvent)
                        {
                            subBuilder.MergeFrom(TransientEvent);
                        }

                        input.ReadMessage(subBuilder);
                        TransientEvent = subBuilder;
                        break;
                    }
                    case 114:
                    {
                        CommUpstreamBatch subBuilder = new CommUpstreamBatch();
                        if (commCase_ == CommOneofCase.Batch)
                        {
                            subBuilder.MergeFrom(Batch);
                        }

                        input.ReadMessage(subBuilder);
                        Batch = subBuilder;
                        break;
                    }
                    // Matches the decoded tag value 162 (field 20), not a raw byte, because
                    // ReadTag has already combined the two varint bytes.
                    case 162:
                    {
                        RequestTranslation subBuilder = new RequestTranslation();
                        if (commCase_ == CommOneofCase.RequestTranslation)
                        {
                            subBuilder.MergeFrom(RequestTranslation);
                        }

                        input.ReadMessage(subBuilder);
                        RequestTranslation = subBuilder;
                        break;
                    }
                    // Decoded tag 194 is field 24, the two-byte tag written for PeerMessage.
                    case 194:
                    {
                        UserToUserRequest subBuilder = new UserToUserRequest();
                        if (commCase_ == CommOneofCase.PeerMessage)
                        {
                            subBuilder.MergeFrom(PeerMessage);
                        }

                        input.ReadMessage(subBuilder);
                        PeerMessage = subBuilder;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Carries an ordered list of CommUpstream messages so that several requests travel as one;
    /// each entry may itself hold another Batch.
    /// </summary>
    public sealed class CommUpstreamBatch : pb::IMessage<CommUpstreamBatch>
        , pb::IBufferMessage
    {
        private static readonly pb::MessageParser<CommUpstreamBatch> _parser = new pb::MessageParser<CommUpstreamBatch>(() => new CommUpstreamBatch());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Codec for the repeated field. Tag 10 is field 1 with the length-delimited wire type, and
        /// each element is parsed with CommUpstream.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.CommUpstream> _repeated_comms_codec
            = pb::FieldCodec.ForMessage(10, global::Velletra.Comm.Comm.LiveTypes.CommUpstream.Parser);

        /// <summary>
        /// Created here and reassigned only in the copy constructor, so the list is not null after
        /// construction and Comms needs no null check.
        /// </summary>
        private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CommUpstream> comms_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CommUpstream>();

        /// <summary>Field number for the "comms" field.</summary>
        public const int CommsFieldNumber = 1;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CommUpstreamBatch> Parser
        {
            get { return _parser; }
        }

        /// <summary>
        /// Index 4 in the reflection file's message list, directly after CommUpstream.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommClientReflection.Descriptor.MessageTypes[4]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommUpstreamBatch()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommUpstreamBatch(CommUpstreamBatch other)
            : this()
        {
            // Replaces the empty list from the field initializer with a clone of other's list.
            comms_ = other.comms_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommUpstreamBatch Clone()
        {
            return new CommUpstreamBatch(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CommUpstream> Comms
        {
            // Exposes the live list with no setter, so callers add and remove entries on it
            // directly.
            get { return comms_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as CommUpstreamBatch);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CommUpstreamBatch other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }

            // RepeatedField equality compares counts and then elements in order, so the same
            // requests in a different order are unequal.
            if (!comms_.Equals(other.comms_))
            {
                return false;
            }

            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // The list hash is built from its elements, which is consistent with the element-wise
            // Equals above.
            hash ^= comms_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }

            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
        {
            // Writes each entry as its own tag 10 followed by that entry's length-prefixed bytes,
            // in list order.
            comms_.WriteTo(ref output, _repeated_comms_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            // Sums tag, length prefix and body for every entry, using the same codec as the write
            // path, so the total matches what InternalWriteTo emits.
            size += comms_.CalculateSize(_repeated_comms_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }

            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CommUpstreamBatch other)
        {
            if (other == null)
            {
                return;
            }

            // Appends other's entries after the current ones. Entries are neither merged together
            // nor deduplicated, so duplicates are kept.
            comms_.Add(other.comms_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognized tags are kept in the same way as in CommUpstream.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 10:
                    {
                        // Each tag-10 occurrence reads one length-delimited CommUpstream and
                        // appends it, so entries keep their order from the stream.
                        comms_.AddEntriesFrom(ref input, _repeated_comms_codec);
                        break;
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591, 0612, 3021, 8981
#endregion
