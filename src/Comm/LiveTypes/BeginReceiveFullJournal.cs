/*
 * Defines a protocol buffer message whose single oneof "v" can hold a nested V1 payload carrying a
 * journal cache id, a sent timestamp, room metadata and a connection state string. WriteTo and
 * MergeFrom(CodedInputStream) hand off to the IBufferMessage methods, which write or read fields
 * by wire tag. Unrecognised tags are kept in _unknownFields and written back out, so data survives
 * a round trip. Clone makes deep copies, and MergeFrom(message) lays the non-default fields of
 * another instance over this one.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class BeginReceiveFullJournal : pb::IMessage<BeginReceiveFullJournal>, pb::IBufferMessage
#pragma warning restore CS0612, CS1591
{
    /// <summary>
    /// One parser is shared by all callers, and its factory gives each parse a new, empty instance
    /// to fill.
    /// </summary>
    private static readonly pb::MessageParser<BeginReceiveFullJournal> _parser = new pb::MessageParser<BeginReceiveFullJournal>(() => new BeginReceiveFullJournal());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged; equality, hashing, size and
    /// writing all take it into account.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BeginReceiveFullJournal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position (index 6) among the message types of the file-level
      // reflection descriptor, not by name.
      get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommCommonReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BeginReceiveFullJournal() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BeginReceiveFullJournal(BeginReceiveFullJournal other) : this() {
      // Only the V1 case holds data to copy, and it is cloned so the copy does not share the
      // payload with the source; with case None, v_ stays null.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      // Unknown fields are copied as well, so re-serializing the copy gives the same output as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BeginReceiveFullJournal Clone() {
      return new BeginReceiveFullJournal(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Types.V1 V1 {
      // Returns null whenever the active case is not V1, even when v_ holds an object.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Types.V1) v_ : null; }
      set {
        v_ = value;
        // Assigning null resets the case to None, so V1 = null has the same effect as ClearV();
        // any non-null value makes V1 the active case.
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Typed as object so it can hold whichever oneof member is active; V1 is the only member.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// vCase_ and v_ must always change together; the V1 setter and ClearV are the only places that
    /// assign them.
    /// </summary>
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearV() {
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BeginReceiveFullJournal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BeginReceiveFullJournal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the payload first (object.Equals handles nulls), then the active case, then
      // unknown fields; two empty instances pass each check and count as equal.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, XORs in the payload hash only when V1 is set, then XORs the case
      // number (0 or 1); an empty instance with no unknown fields hashes to 1.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces the diagnostic JSON form of the message, mainly useful for logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below, which does the field-by-field
      // writing.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field number 1 shifted left by 3, plus wire type 2 (length-delimited): 1*8+2 =
        // 10. Nothing is written for case None, so an empty instance serializes to zero bytes.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so values this code cannot read are
        // passed on unchanged.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // One byte for tag 10, since any tag below 128 fits in one varint byte, plus
        // ComputeMessageSize, which counts the length prefix and the body of V1.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BeginReceiveFullJournal other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // If V1 is already set, the incoming payload is merged into it field by field instead of
          // replacing it; if the case is None, an empty V1 is created first, which also switches
          // the case to V1.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }
      // Unknown fields from the other instance are added to this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's data, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not handled below, including field 1 sent with a different wire type, is
            // kept as an unknown field rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Builds into a fresh V1, first merging in any V1 that is already set, so repeated
            // occurrences of field 1 in the input combine instead of the last one replacing the
            // others.
            global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Types.V1();
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter also sets the oneof case to V1.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the BeginReceiveFullJournal message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The payload carried by the oneof; it has four fields, numbered 1 to 4, and the same clone,
      /// merge and wire-format handling as the outer type.
      /// </summary>
      public sealed class V1 : pb::IMessage<V1>, pb::IBufferMessage
      #pragma warning restore CS0612, CS1591
      {
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Found as the first nested type of the outer message's descriptor.
          get { return global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1() {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1(V1 other) : this() {
          // The strings are copied by reference since .NET strings are immutable; the two message
          // fields are cloned, and a null stays null.
          journalCacheId_ = other.journalCacheId_;
          sentTime_ = other.sentTime_ != null ? other.sentTime_.Clone() : null;
          roomMetadata_ = other.roomMetadata_ != null ? other.roomMetadata_.Clone() : null;
          connectionState_ = other.connectionState_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "journal_cache_id" field.</summary>
        public const int JournalCacheIdFieldNumber = 1;
        /// <summary>
        /// Defaults to the empty string, never null: the setter throws ArgumentNullException on
        /// null through CheckNotNull.
        /// </summary>
        private string journalCacheId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string JournalCacheId {
          get { return journalCacheId_; }
          set {
            journalCacheId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "sent_time" field.</summary>
        public const int SentTimeFieldNumber = 2;
        /// <summary>
        /// Null means the field is absent; the getter returns null and does not create a default
        /// instance.
        /// </summary>
        private global::Google.Protobuf.WellKnownTypes.Timestamp sentTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Google.Protobuf.WellKnownTypes.Timestamp SentTime {
          get { return sentTime_; }
          set {
            sentTime_ = value;
          }
        }

        /// <summary>Field number for the "room_metadata" field.</summary>
        public const int RoomMetadataFieldNumber = 3;
        /// <summary>
        /// As with SentTime, null means absent, and CalculateSize and InternalWriteTo skip it.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.RoomMetadata roomMetadata_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.RoomMetadata RoomMetadata {
          get { return roomMetadata_; }
          set {
            roomMetadata_ = value;
          }
        }

        /// <summary>Field number for the "connection_state" field.</summary>
        public const int ConnectionStateFieldNumber = 4;
        /// <summary>
        /// Same rules as JournalCacheId: empty by default, and null is rejected by the setter.
        /// </summary>
        private string connectionState_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ConnectionState {
          get { return connectionState_; }
          set {
            connectionState_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as V1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(V1 other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // String fields use ordinal comparison through != ; message fields use object.Equals, so
          // two nulls count as equal.
          if (JournalCacheId != other.JournalCacheId) return false;
          if (!object.Equals(SentTime, other.SentTime)) return false;
          if (!object.Equals(RoomMetadata, other.RoomMetadata)) return false;
          if (ConnectionState != other.ConnectionState) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Fields at their default (an empty string or null) are left out of the hash, which
          // keeps it consistent with Equals for default-valued instances.
          if (JournalCacheId.Length != 0) hash ^= JournalCacheId.GetHashCode();
          if (sentTime_ != null) hash ^= SentTime.GetHashCode();
          if (roomMetadata_ != null) hash ^= RoomMetadata.GetHashCode();
          if (ConnectionState.Length != 0) hash ^= ConnectionState.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Empty strings and null messages are not written. Tags follow field*8+2: 10 for field
          // 1, 18 for field 2, 26 for field 3, and 34 for field 4 (4*8+2).
          if (JournalCacheId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(JournalCacheId);
          }
          if (sentTime_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(SentTime);
          }
          if (roomMetadata_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(RoomMetadata);
          }
          if (ConnectionState.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(ConnectionState);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          // Each present field adds one tag byte plus its length-prefixed encoded size; a message
          // with only JournalCacheId "ab" takes 1 + (1 + 2) = 4 bytes.
          if (JournalCacheId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(JournalCacheId);
          }
          if (sentTime_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(SentTime);
          }
          if (roomMetadata_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomMetadata);
          }
          if (ConnectionState.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ConnectionState);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(V1 other) {
          if (other == null) {
            return;
          }
          // A non-empty string from the other instance overwrites this one, while an empty one
          // leaves the current value in place, so merging cannot clear a field.
          if (other.JournalCacheId.Length != 0) {
            JournalCacheId = other.JournalCacheId;
          }
          if (other.sentTime_ != null) {
            // An empty Timestamp is created when this field is absent, so MergeFrom always has an
            // object to merge into.
            if (sentTime_ == null) {
              SentTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            SentTime.MergeFrom(other.SentTime);
          }
          if (other.roomMetadata_ != null) {
            // Same approach for RoomMetadata: create it if absent, then merge the other instance's
            // content into it recursively.
            if (roomMetadata_ == null) {
              RoomMetadata = new global::Velletra.Comm.Comm.LiveTypes.RoomMetadata();
            }
            RoomMetadata.MergeFrom(other.RoomMetadata);
          }
          if (other.ConnectionState.Length != 0) {
            ConnectionState = other.ConnectionState;
          }
          // Unknown fields from both instances are combined, not replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Tags this type does not handle are stored so a later write keeps them.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // If the same string field appears more than once in the input, the last value
                // wins.
                JournalCacheId = input.ReadString();
                break;
              }
              case 18: {
                // A message field that appears more than once is merged into the existing object
                // instead of being replaced, as protobuf merge rules require.
                if (sentTime_ == null) {
                  SentTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
                }
                input.ReadMessage(SentTime);
                break;
              }
              case 26: {
                if (roomMetadata_ == null) {
                  RoomMetadata = new global::Velletra.Comm.Comm.LiveTypes.RoomMetadata();
                }
                input.ReadMessage(RoomMetadata);
                break;
              }
              case 34: {
                // Reading through the setter keeps the non-null rule, because ReadString returns a
                // string, not null.
                ConnectionState = input.ReadString();
                break;
              }
            }
          }
        }
      }

    }
    #endregion

  }

  #endregion

  #endregion Designer generated code
}
