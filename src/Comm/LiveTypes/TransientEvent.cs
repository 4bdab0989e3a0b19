/*
 * Holds one real-time event as a protobuf message whose single oneof, "ev", carries at most one of
 * thirteen payload messages. All payloads share one object slot, ev_, and evCase_ records which
 * payload that slot holds. Every accessor, copy, comparison, size, write and merge routine
 * branches on evCase_, so only the active payload is ever touched. Bytes come in through Parser or
 * MergeFrom(CodedInputStream), which reach InternalMergeFrom, and go out through WriteTo, which
 * reaches InternalWriteTo; CalculateSize predicts exactly what that write emits. Tags the parser
 * does not recognise are kept in _unknownFields and written back out, so a parse-and-write round
 * trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  #region Messages
  /// <summary>
  /// Implements IBufferMessage as well as IMessage, so the protobuf runtime can read and write it
  /// through the span-based ParseContext and WriteContext paths instead of stream wrappers.
  /// </summary>
  public sealed class TransientEvent : pb::IMessage<TransientEvent>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty TransientEvent for every parse; the parse then
    /// fills that instance through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TransientEvent> _parser = new pb::MessageParser<TransientEvent>(() => new TransientEvent());
    /// <summary>
    /// Stays null until the parser meets a tag it does not handle; Clone, MergeFrom, WriteTo,
    /// CalculateSize and GetHashCode all treat null as an empty set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Tells the debugger to step over these members as non-user code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TransientEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the third entry (index 2) of the message types that TransientClientReflection
      // describes; reflection-based tools such as JsonFormatter use this descriptor to name and
      // walk the fields.
      get { return global::Velletra.Comm.Comm.LiveTypes.TransientClientReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransientEvent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransientEvent(TransientEvent other) : this() {
      // Deep copies only the active payload by cloning it, so later edits to either message do not
      // show in the other; with EvCase None no payload is copied and the new event stays None.
      switch (other.EvCase) {
        case EvOneofCase.UserEnter:
          UserEnter = other.UserEnter.Clone();
          break;
        case EvOneofCase.UserExit:
          UserExit = other.UserExit.Clone();
          break;
        case EvOneofCase.Copresence:
          Copresence = other.Copresence.Clone();
          break;
        case EvOneofCase.TransientJournalUpdate:
          TransientJournalUpdate = other.TransientJournalUpdate.Clone();
          break;
        case EvOneofCase.UserMuteState:
          UserMuteState = other.UserMuteState.Clone();
          break;
        case EvOneofCase.UserStreamState:
          UserStreamState = other.UserStreamState.Clone();
          break;
        case EvOneofCase.UserPing:
          UserPing = other.UserPing.Clone();
          break;
        case EvOneofCase.TransientJournalUpdateCancellation:
          TransientJournalUpdateCancellation = other.TransientJournalUpdateCancellation.Clone();
          break;
        case EvOneofCase.UserMuteRequest:
          UserMuteRequest = other.UserMuteRequest.Clone();
          break;
        case EvOneofCase.UserDeviceState:
          UserDeviceState = other.UserDeviceState.Clone();
          break;
        case EvOneofCase.UserClaimedObjectsState:
          UserClaimedObjectsState = other.UserClaimedObjectsState.Clone();
          break;
        case EvOneofCase.RequestFollowUser:
          RequestFollowUser = other.RequestFollowUser.Clone();
          break;
        case EvOneofCase.RequestUserStream:
          RequestUserStream = other.RequestUserStream.Clone();
          break;
      }

      // The unknown fields are cloned too, so the copy writes out the same extra bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransientEvent Clone() {
      // Returns a deep copy made by the copy constructor above.
      return new TransientEvent(this);
    }

    /// <summary>Field number for the "user_enter" field.</summary>
    public const int UserEnterFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserEntry UserEnter {
      // Every payload getter follows this pattern: it returns the stored object only when evCase_
      // names this payload and null otherwise, so reading an inactive payload never throws.
      get { return evCase_ == EvOneofCase.UserEnter ? (global::Velletra.Comm.Comm.LiveTypes.EvUserEntry) ev_ : null; }
      set {
        // Assigning any payload replaces whatever ev_ held before, so setting UserEnter on an
        // event that held UserExit drops the UserExit payload. Assigning null sets the case to
        // None even if a different payload was active: with UserEnter set, UserExit = null still
        // clears the event.
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserEnter;
      }
    }

    /// <summary>Field number for the "user_exit" field.</summary>
    public const int UserExitFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserExit UserExit {
      get { return evCase_ == EvOneofCase.UserExit ? (global::Velletra.Comm.Comm.LiveTypes.EvUserExit) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserExit;
      }
    }

    /// <summary>Field number for the "copresence" field.</summary>
    public const int CopresenceFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvCopresence Copresence {
      get { return evCase_ == EvOneofCase.Copresence ? (global::Velletra.Comm.Comm.LiveTypes.EvCopresence) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.Copresence;
      }
    }

    /// <summary>Field number for the "transient_journal_update" field.</summary>
    public const int TransientJournalUpdateFieldNumber = 5;
    /// <summary>
    /// Field numbers jump from 3 to 5; no member uses 4, so a field-4 entry in the input (tag 34)
    /// falls to the default branch of InternalMergeFrom and is kept only as an unknown field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate TransientJournalUpdate {
      get { return evCase_ == EvOneofCase.TransientJournalUpdate ? (global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.TransientJournalUpdate;
      }
    }

    /// <summary>Field number for the "user_mute_state" field.</summary>
    public const int UserMuteStateFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState UserMuteState {
      get { return evCase_ == EvOneofCase.UserMuteState ? (global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserMuteState;
      }
    }

    /// <summary>Field number for the "user_stream_state" field.</summary>
    public const int UserStreamStateFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState UserStreamState {
      get { return evCase_ == EvOneofCase.UserStreamState ? (global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserStreamState;
      }
    }

    /// <summary>Field number for the "user_ping" field.</summary>
    public const int UserPingFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing UserPing {
      get { return evCase_ == EvOneofCase.UserPing ? (global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserPing;
      }
    }

    /// <summary>Field number for the "transient_journal_update_cancellation" field.</summary>
    public const int TransientJournalUpdateCancellationFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation TransientJournalUpdateCancellation {
      get { return evCase_ == EvOneofCase.TransientJournalUpdateCancellation ? (global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.TransientJournalUpdateCancellation;
      }
    }

    /// <summary>Field number for the "user_mute_request" field.</summary>
    public const int UserMuteRequestFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser UserMuteRequest {
      get { return evCase_ == EvOneofCase.UserMuteRequest ? (global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserMuteRequest;
      }
    }

    /// <summary>Field number for the "user_device_state" field.</summary>
    public const int UserDeviceStateFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState UserDeviceState {
      get { return evCase_ == EvOneofCase.UserDeviceState ? (global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserDeviceState;
      }
    }

    /// <summary>Field number for the "user_claimed_objects_state" field.</summary>
    public const int UserClaimedObjectsStateFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState UserClaimedObjectsState {
      get { return evCase_ == EvOneofCase.UserClaimedObjectsState ? (global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.UserClaimedObjectsState;
      }
    }

    /// <summary>Field number for the "request_follow_user" field.</summary>
    public const int RequestFollowUserFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser RequestFollowUser {
      get { return evCase_ == EvOneofCase.RequestFollowUser ? (global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.RequestFollowUser;
      }
    }

    /// <summary>Field number for the "request_user_stream" field.</summary>
    public const int RequestUserStreamFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream RequestUserStream {
      get { return evCase_ == EvOneofCase.RequestUserStream ? (global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream) ev_ : null; }
      set {
        ev_ = value;
        evCase_ = value == null ? EvOneofCase.None : EvOneofCase.RequestUserStream;
      }
    }

    /// <summary>
    /// Single storage slot shared by all payloads; its runtime type always matches evCase_ because
    /// each setter writes both together.
    /// </summary>
    private object ev_;
    /// <summary>Enum of possible cases for the "ev" oneof.</summary>
    public enum EvOneofCase {
      /// <summary>
      /// Each enum value equals the protobuf field number of its payload, which is why GetHashCode
      /// can mix in the raw integer and why there is no value 4.
      /// </summary>
      None = 0,
      UserEnter = 1,
      UserExit = 2,
      Copresence = 3,
      TransientJournalUpdate = 5,
      UserMuteState = 6,
      UserStreamState = 7,
      UserPing = 8,
      TransientJournalUpdateCancellation = 9,
      UserMuteRequest = 10,
      UserDeviceState = 11,
      UserClaimedObjectsState = 12,
      RequestFollowUser = 13,
      RequestUserStream = 14,
    }
    /// <summary>
    /// Starts at None, so a new event holds no payload until one is assigned or parsed.
    /// </summary>
    private EvOneofCase evCase_ = EvOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvOneofCase EvCase {
      get { return evCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEv() {
      // Resets both halves of the oneof at once, so no getter can return the old payload
      // afterwards.
      evCase_ = EvOneofCase.None;
      ev_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a TransientEvent, including null, becomes null through the as cast
      // and so compares unequal.
      return Equals(other as TransientEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TransientEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive payload getters return null on both sides, and object.Equals(null, null) is true,
      // so in effect only the active payload is compared, by value through its own Equals.
      if (!object.Equals(UserEnter, other.UserEnter)) return false;
      if (!object.Equals(UserExit, other.UserExit)) return false;
      if (!object.Equals(Copresence, other.Copresence)) return false;
      if (!object.Equals(TransientJournalUpdate, other.TransientJournalUpdate)) return false;
      if (!object.Equals(UserMuteState, other.UserMuteState)) return false;
      if (!object.Equals(UserStreamState, other.UserStreamState)) return false;
      if (!object.Equals(UserPing, other.UserPing)) return false;
      if (!object.Equals(TransientJournalUpdateCancellation, other.TransientJournalUpdateCancellation)) return false;
      if (!object.Equals(UserMuteRequest, other.UserMuteRequest)) return false;
      if (!object.Equals(UserDeviceState, other.UserDeviceState)) return false;
      if (!object.Equals(UserClaimedObjectsState, other.UserClaimedObjectsState)) return false;
      if (!object.Equals(RequestFollowUser, other.RequestFollowUser)) return false;
      if (!object.Equals(RequestUserStream, other.RequestUserStream)) return false;
      // The case check still matters after the payload checks, for example when both payloads are
      // value-equal but sit in different oneof members.
      if (EvCase != other.EvCase) return false;
      // Unknown fields take part in equality, so two events with the same payload but different
      // preserved extra bytes are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in at most one payload hash, since only the branch matching evCase_
      // runs.
      int hash = 1;
      if (evCase_ == EvOneofCase.UserEnter) hash ^= UserEnter.GetHashCode();
      if (evCase_ == EvOneofCase.UserExit) hash ^= UserExit.GetHashCode();
      if (evCase_ == EvOneofCase.Copresence) hash ^= Copresence.GetHashCode();
      if (evCase_ == EvOneofCase.TransientJournalUpdate) hash ^= TransientJournalUpdate.GetHashCode();
      if (evCase_ == EvOneofCase.UserMuteState) hash ^= UserMuteState.GetHashCode();
      if (evCase_ == EvOneofCase.UserStreamState) hash ^= UserStreamState.GetHashCode();
      if (evCase_ == EvOneofCase.UserPing) hash ^= UserPing.GetHashCode();
      if (evCase_ == EvOneofCase.TransientJournalUpdateCancellation) hash ^= TransientJournalUpdateCancellation.GetHashCode();
      if (evCase_ == EvOneofCase.UserMuteRequest) hash ^= UserMuteRequest.GetHashCode();
      if (evCase_ == EvOneofCase.UserDeviceState) hash ^= UserDeviceState.GetHashCode();
      if (evCase_ == EvOneofCase.UserClaimedObjectsState) hash ^= UserClaimedObjectsState.GetHashCode();
      if (evCase_ == EvOneofCase.RequestFollowUser) hash ^= RequestFollowUser.GetHashCode();
      if (evCase_ == EvOneofCase.RequestUserStream) hash ^= RequestUserStream.GetHashCode();
      // Mixes in the case number so equal-hashing payloads under different cases tend to differ;
      // an empty event hashes to 1 XOR 0, which is 1, plus any unknown fields.
      hash ^= (int) evCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging through the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to the runtime, which calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is the field number shifted left three bits plus wire type 2
      // (length-delimited): field 1 gives 8 + 2 = 10, field 5 gives 40 + 2 = 42, field 14 gives
      // 112 + 2 = 114. At most one of these blocks runs, because evCase_ has one value.
      if (evCase_ == EvOneofCase.UserEnter) {
        output.WriteRawTag(10);
        // WriteMessage puts the payload's length ahead of its bytes, so a reader can skip or bound
        // the nested message.
        output.WriteMessage(UserEnter);
      }
      if (evCase_ == EvOneofCase.UserExit) {
        output.WriteRawTag(18);
        output.WriteMessage(UserExit);
      }
      if (evCase_ == EvOneofCase.Copresence) {
        output.WriteRawTag(26);
        output.WriteMessage(Copresence);
      }
      if (evCase_ == EvOneofCase.TransientJournalUpdate) {
        output.WriteRawTag(42);
        output.WriteMessage(TransientJournalUpdate);
      }
      if (evCase_ == EvOneofCase.UserMuteState) {
        output.WriteRawTag(50);
        output.WriteMessage(UserMuteState);
      }
      if (evCase_ == EvOneofCase.UserStreamState) {
        output.WriteRawTag(58);
        output.WriteMessage(UserStreamState);
      }
      if (evCase_ == EvOneofCase.UserPing) {
        output.WriteRawTag(66);
        output.WriteMessage(UserPing);
      }
      if (evCase_ == EvOneofCase.TransientJournalUpdateCancellation) {
        output.WriteRawTag(74);
        output.WriteMessage(TransientJournalUpdateCancellation);
      }
      if (evCase_ == EvOneofCase.UserMuteRequest) {
        output.WriteRawTag(82);
        output.WriteMessage(UserMuteRequest);
      }
      if (evCase_ == EvOneofCase.UserDeviceState) {
        output.WriteRawTag(90);
        output.WriteMessage(UserDeviceState);
      }
      if (evCase_ == EvOneofCase.UserClaimedObjectsState) {
        output.WriteRawTag(98);
        output.WriteMessage(UserClaimedObjectsState);
      }
      if (evCase_ == EvOneofCase.RequestFollowUser) {
        output.WriteRawTag(106);
        output.WriteMessage(RequestFollowUser);
      }
      if (evCase_ == EvOneofCase.RequestUserStream) {
        output.WriteRawTag(114);
        output.WriteMessage(RequestUserStream);
      }
      // Unrecognised fields go out after the known payload, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match InternalWriteTo branch for branch, because the runtime uses this total to size
      // buffers and length prefixes.
      int size = 0;
      if (evCase_ == EvOneofCase.UserEnter) {
        // The 1 is the tag byte: every tag here is below 128 and so fits in one varint byte;
        // ComputeMessageSize adds the length prefix and the payload's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserEnter);
      }
      if (evCase_ == EvOneofCase.UserExit) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserExit);
      }
      if (evCase_ == EvOneofCase.Copresence) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Copresence);
      }
      if (evCase_ == EvOneofCase.TransientJournalUpdate) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransientJournalUpdate);
      }
      if (evCase_ == EvOneofCase.UserMuteState) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserMuteState);
      }
      if (evCase_ == EvOneofCase.UserStreamState) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserStreamState);
      }
      if (evCase_ == EvOneofCase.UserPing) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserPing);
      }
      if (evCase_ == EvOneofCase.TransientJournalUpdateCancellation) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransientJournalUpdateCancellation);
      }
      if (evCase_ == EvOneofCase.UserMuteRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserMuteRequest);
      }
      if (evCase_ == EvOneofCase.UserDeviceState) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserDeviceState);
      }
      if (evCase_ == EvOneofCase.UserClaimedObjectsState) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserClaimedObjectsState);
      }
      if (evCase_ == EvOneofCase.RequestFollowUser) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestFollowUser);
      }
      if (evCase_ == EvOneofCase.RequestUserStream) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestUserStream);
      }
      // Unknown fields add their full stored size, tags included.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TransientEvent other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only the source's active payload is merged. If it is the same case as this event, it is
      // merged field by field into the existing payload; if it is a different case, the getter
      // below returns null, a fresh payload is made and assigned, and the old payload is dropped.
      // A source with case None changes only the unknown fields.
      switch (other.EvCase) {
        case EvOneofCase.UserEnter:
          // Example: this holds UserExit and other holds UserEnter; UserEnter reads as null here,
          // a new EvUserEntry is assigned (switching the case), then receives other's values.
          if (UserEnter == null) {
            UserEnter = new global::Velletra.Comm.Comm.LiveTypes.EvUserEntry();
          }
          UserEnter.MergeFrom(other.UserEnter);
          break;
        case EvOneofCase.UserExit:
          if (UserExit == null) {
            UserExit = new global::Velletra.Comm.Comm.LiveTypes.EvUserExit();
          }
          UserExit.MergeFrom(other.UserExit);
          break;
        case EvOneofCase.Copresence:
          if (Copresence == null) {
            Copresence = new global::Velletra.Comm.Comm.LiveTypes.EvCopresence();
          }
          Copresence.MergeFrom(other.Copresence);
          break;
        case EvOneofCase.TransientJournalUpdate:
          if (TransientJournalUpdate == null) {
            TransientJournalUpdate = new global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate();
          }
          TransientJournalUpdate.MergeFrom(other.TransientJournalUpdate);
          break;
        case EvOneofCase.UserMuteState:
          if (UserMuteState == null) {
            UserMuteState = new global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState();
          }
          UserMuteState.MergeFrom(other.UserMuteState);
          break;
        case EvOneofCase.UserStreamState:
          if (UserStreamState == null) {
            UserStreamState = new global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState();
          }
          UserStreamState.MergeFrom(other.UserStreamState);
          break;
        case EvOneofCase.UserPing:
          if (UserPing == null) {
            UserPing = new global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing();
          }
          UserPing.MergeFrom(other.UserPing);
          break;
        case EvOneofCase.TransientJournalUpdateCancellation:
          if (TransientJournalUpdateCancellation == null) {
            TransientJournalUpdateCancellation = new global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation();
          }
          TransientJournalUpdateCancellation.MergeFrom(other.TransientJournalUpdateCancellation);
          break;
        case EvOneofCase.UserMuteRequest:
          if (UserMuteRequest == null) {
            UserMuteRequest = new global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser();
          }
          UserMuteRequest.MergeFrom(other.UserMuteRequest);
          break;
        case EvOneofCase.UserDeviceState:
          if (UserDeviceState == null) {
            UserDeviceState = new global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState();
          }
          UserDeviceState.MergeFrom(other.UserDeviceState);
          break;
        case EvOneofCase.UserClaimedObjectsState:
          if (UserClaimedObjectsState == null) {
            UserClaimedObjectsState = new global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState();
          }
          UserClaimedObjectsState.MergeFrom(other.UserClaimedObjectsState);
          break;
        case EvOneofCase.RequestFollowUser:
          if (RequestFollowUser == null) {
            RequestFollowUser = new global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser();
          }
          RequestFollowUser.MergeFrom(other.RequestFollowUser);
          break;
        case EvOneofCase.RequestUserStream:
          if (RequestUserStream == null) {
            RequestUserStream = new global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream();
          }
          RequestUserStream.MergeFrom(other.RequestUserStream);
          break;
      }

      // Unknown fields from both sides are combined, so neither side's preserved bytes are lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the stream to the runtime, which drives InternalMergeFrom below with a ParseContext.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including other wire types for these field numbers, is read and
            // stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh payload is built for each occurrence; when the same case is already active,
            // the existing payload is merged in first, so repeated entries of one field combine
            // rather than overwrite.
            global::Velletra.Comm.Comm.LiveTypes.EvUserEntry subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserEntry();
            if (evCase_ == EvOneofCase.UserEnter) {
              subBuilder.MergeFrom(UserEnter);
            }
            // Reads the length-prefixed nested message into subBuilder, merging over any values
            // copied in just above.
            input.ReadMessage(subBuilder);
            // Assigning through the setter switches evCase_; if a different payload was active it
            // is discarded, so the last payload field in the input decides the case.
            UserEnter = subBuilder;
            break;
          }
          case 18: {
            global::Velletra.Comm.Comm.LiveTypes.EvUserExit subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserExit();
            if (evCase_ == EvOneofCase.UserExit) {
              subBuilder.MergeFrom(UserExit);
            }
            input.ReadMessage(subBuilder);
            UserExit = subBuilder;
            break;
          }
          case 26: {
            global::Velletra.Comm.Comm.LiveTypes.EvCopresence subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvCopresence();
            if (evCase_ == EvOneofCase.Copresence) {
              subBuilder.MergeFrom(Copresence);
            }
            input.ReadMessage(subBuilder);
            Copresence = subBuilder;
            break;
          }
          // Tag 42 is field 5 with wire type 2, the first number after the gap left by field 4.
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate();
            if (evCase_ == EvOneofCase.TransientJournalUpdate) {
              subBuilder.MergeFrom(TransientJournalUpdate);
            }
            input.ReadMessage(subBuilder);
            TransientJournalUpdate = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState();
            if (evCase_ == EvOneofCase.UserMuteState) {
              subBuilder.MergeFrom(UserMuteState);
            }
            input.ReadMessage(subBuilder);
            UserMuteState = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState();
            if (evCase_ == EvOneofCase.UserStreamState) {
              subBuilder.MergeFrom(UserStreamState);
            }
            input.ReadMessage(subBuilder);
            UserStreamState = subBuilder;
            break;
          }
          case 66: {
            global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing();
            if (evCase_ == EvOneofCase.UserPing) {
              subBuilder.MergeFrom(UserPing);
            }
            input.ReadMessage(subBuilder);
            UserPing = subBuilder;
            break;
          }
          // Tag 74 is field 9 with wire type 2; like every case here it follows the same build,
          // merge-existing, read, assign steps.
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation();
            if (evCase_ == EvOneofCase.TransientJournalUpdateCancellation) {
              subBuilder.MergeFrom(TransientJournalUpdateCancellation);
            }
            input.ReadMessage(subBuilder);
            TransientJournalUpdateCancellation = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser();
            if (evCase_ == EvOneofCase.UserMuteRequest) {
              subBuilder.MergeFrom(UserMuteRequest);
            }
            input.ReadMessage(subBuilder);
            UserMuteRequest = subBuilder;
            break;
          }
          case 90: {
            global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState();
            if (evCase_ == EvOneofCase.UserDeviceState) {
              subBuilder.MergeFrom(UserDeviceState);
            }
            input.ReadMessage(subBuilder);
            UserDeviceState = subBuilder;
            break;
          }
          // Tag 98 is field 12 (96 + 2).
          case 98: {
            global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState();
            if (evCase_ == EvOneofCase.UserClaimedObjectsState) {
              subBuilder.MergeFrom(UserClaimedObjectsState);
            }
            input.ReadMessage(subBuilder);
            UserClaimedObjectsState = subBuilder;
            break;
          }
          case 106: {
            global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser();
            if (evCase_ == EvOneofCase.RequestFollowUser) {
              subBuilder.MergeFrom(RequestFollowUser);
            }
            input.ReadMessage(subBuilder);
            RequestFollowUser = subBuilder;
            break;
          }
          // Tag 114 is field 14 (112 + 2), the highest field number this message reads.
          case 114: {
            global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream();
            if (evCase_ == EvOneofCase.RequestUserStream) {
              subBuilder.MergeFrom(RequestUserStream);
            }
            input.ReadMessage(subBuilder);
            // Sets RequestUserStream as the active case, replacing any payload read earlier from a
            // different field.
            RequestUserStream = subBuilder;
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
