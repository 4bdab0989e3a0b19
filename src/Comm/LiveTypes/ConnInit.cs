/*
 * Defines the ConnInit message for Google.Protobuf. It is an outer message whose single oneof "v"
 * can hold a V1 payload. V1 carries a nested DownStreamProtobufVersionCompatability record of
 * twelve int32 fields, plus JournalRequestInfo and ClientIntegrationInfo submessages. Each of the
 * three classes has a static parser and descriptor, a deep-copying clone constructor, value
 * equality and hashing, and two serialization paths where CalculateSize must predict exactly the
 * bytes InternalWriteTo emits. Parsing enters through MergeFrom(CodedInputStream), which hands
 * control to InternalMergeFrom; each tag goes to a known field or, if unrecognized, into
 * _unknownFields so it is written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  public sealed partial class ConnInit : pb::IMessage<ConnInit>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory lambda supplies a fresh ConnInit for each
    /// parse, so the static instance holds no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<ConnInit> _parser = new pb::MessageParser<ConnInit>(() => new ConnInit());
    /// <summary>
    /// Stays null until a tag that no case recognizes is read or merged in; the null checks in
    /// hashing, sizing and writing rely on that to skip the work.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConnInit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message by position: index 1 among the top-level message types of the
      // SocketcommCommonReflection file descriptor, so the index must follow the declaration order
      // there.
      get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommCommonReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnInit() {
      // Partial hook; if no other part of this partial class defines OnConstruction, the call does
      // nothing. Both constructors reach it, the copy constructor through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnInit(ConnInit other) : this() {
      // Only the V1 case carries data; when other.VCase is None the new instance keeps its default
      // None case and null v_. Clone gives a deep copy, so later edits to either message do not
      // reach the other.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      // The unknown-field set is cloned too, so the copies do not share it.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConnInit Clone() {
      // Deep copy through the copy constructor above.
      return new ConnInit(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1 V1 {
      // Returns null unless the oneof case is V1, so reading V1 works on an empty message and
      // doubles as a presence test.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1) v_ : null; }
      set {
        // Assigning null clears the oneof to None; any non-null value switches the case to V1 and
        // replaces whatever the oneof held.
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Typed object so the oneof storage can hold whichever member is active; vCase_ records which
    /// one, and the two are always updated together.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// Starts at None, so a new ConnInit has no payload and CalculateSize returns 0 until a V1 or
    /// unknown fields are added.
    /// </summary>
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearV() {
      // Resets both the case and the storage, leaving the message as if newly constructed apart
      // from unknown fields.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-ConnInit or null arguments become null through the as cast, and the typed overload
      // then returns false.
      return Equals(other as ConnInit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConnInit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles nulls and compares V1 by content, so two messages with an empty
      // oneof pass this line and fall through to the case and unknown-field checks.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the V1 hash and the numeric case, so an empty message with no
      // unknown fields hashes to 1 ^ 0 = 1. Every input used here is also compared in Equals, so
      // equal messages get equal hashes.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON text from JsonFormatter.ToDiagnosticString, for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes through the IBufferMessage path, so the actual byte layout lives in
      // InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteMessage
        // then emits the payload length followed by V1's bytes.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        // Unrecognized fields are written after the known ones, so data this class could not
        // interpret still goes back out.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // One byte for tag 10 plus ComputeMessageSize, which counts both the length prefix and the
        // body: a 5-byte V1 body gives 1 + (1 + 5) = 7. This total must match what InternalWriteTo
        // writes, because an enclosing message's length prefix is built from it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConnInit other) {
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // Merging into an empty oneof first creates a V1, so other's content is copied in field
          // by field rather than by sharing other's instance.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // The combined set is reassigned because UnknownFieldSet.MergeFrom may return a new object
      // when ours was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Entry point for stream parsing; ReadRawMessage drives InternalMergeFrom. Data is merged
      // into the current contents, so parse into a fresh instance, as Parser does, to get a clean
      // result.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 once the current message's bytes are used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is kept, not dropped, so fields this class does not know
            // survive a read and write round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh V1 is built and, if the oneof already holds a V1, seeded with its content; a
            // second field-1 occurrence therefore merges with the first instead of replacing it.
            // The assignment then installs the new object, so references held to the old V1 are
            // not updated.
            global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1();
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ConnInit message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class V1 : pb::IMessage<V1>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for V1 on its own; inside ConnInit it is read through ReadMessage into a
        /// new instance instead.
        /// </summary>
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // V1 is the first nested type of ConnInit's descriptor, so this lookup goes through
          // ConnInit.Descriptor and the file descriptor behind it.
          get { return global::Velletra.Comm.Comm.LiveTypes.ConnInit.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1(V1 other) : this() {
          // Each submessage is cloned only when present; null stays null, so presence carries over
          // exactly and the copy shares no submessage objects.
          downStreamVersionCapability_ = other.downStreamVersionCapability_ != null ? other.downStreamVersionCapability_.Clone() : null;
          journalRequestInfo_ = other.journalRequestInfo_ != null ? other.journalRequestInfo_.Clone() : null;
          clientIntegrationInfo_ = other.clientIntegrationInfo_ != null ? other.clientIntegrationInfo_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "DownStreamVersionCapability" field.</summary>
        public const int DownStreamVersionCapabilityFieldNumber = 1;
        /// <summary>
        /// Message-typed fields use null for absence; the setters accept null, and a null field is
        /// left out of equality hashing, size and output.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability downStreamVersionCapability_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability DownStreamVersionCapability {
          get { return downStreamVersionCapability_; }
          set {
            downStreamVersionCapability_ = value;
          }
        }

        /// <summary>Field number for the "JournalRequestInfo" field.</summary>
        public const int JournalRequestInfoFieldNumber = 3;
        /// <summary>
        /// Field numbers jump from 1 to 3; no field 2 is declared in V1, so a field-2 tag on the
        /// wire lands in _unknownFields.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.JournalRequestInfo journalRequestInfo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.JournalRequestInfo JournalRequestInfo {
          get { return journalRequestInfo_; }
          set {
            journalRequestInfo_ = value;
          }
        }

        /// <summary>Field number for the "ClientIntegrationInfo" field.</summary>
        public const int ClientIntegrationInfoFieldNumber = 4;
        private global::Velletra.Comm.Comm.LiveTypes.ClientIntegrationInfo clientIntegrationInfo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.ClientIntegrationInfo ClientIntegrationInfo {
          get { return clientIntegrationInfo_; }
          set {
            clientIntegrationInfo_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as V1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(V1 other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals calls each submessage's own Equals, so comparison is by content all the
          // way down through the nested records, and null equals only null.
          if (!object.Equals(DownStreamVersionCapability, other.DownStreamVersionCapability)) return false;
          if (!object.Equals(JournalRequestInfo, other.JournalRequestInfo)) return false;
          if (!object.Equals(ClientIntegrationInfo, other.ClientIntegrationInfo)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only non-null submessages contribute, in step with Equals treating two nulls as equal.
          if (downStreamVersionCapability_ != null) hash ^= DownStreamVersionCapability.GetHashCode();
          if (journalRequestInfo_ != null) hash ^= JournalRequestInfo.GetHashCode();
          if (clientIntegrationInfo_ != null) hash ^= ClientIntegrationInfo.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (downStreamVersionCapability_ != null) {
            // Tags 10, 26 and 34 are fields 1, 3 and 4 with wire type 2: (3 << 3) | 2 = 26 and (4
            // << 3) | 2 = 34. Fields go out in field-number order, each only when non-null.
            output.WriteRawTag(10);
            output.WriteMessage(DownStreamVersionCapability);
          }
          if (journalRequestInfo_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(JournalRequestInfo);
          }
          if (clientIntegrationInfo_ != null) {
            output.WriteRawTag(34);
            output.WriteMessage(ClientIntegrationInfo);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (downStreamVersionCapability_ != null) {
            // Each present submessage costs one tag byte plus its length-prefixed size; tags 10,
            // 26 and 34 are all below 128, so one byte is enough for each.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(DownStreamVersionCapability);
          }
          if (journalRequestInfo_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(JournalRequestInfo);
          }
          if (clientIntegrationInfo_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClientIntegrationInfo);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(V1 other) {
          if (other == null) {
            return;
          }
          // A submessage present in other is merged into ours, creating an empty one first if
          // needed. A submessage absent in other leaves ours untouched, so merging never clears a
          // field.
          if (other.downStreamVersionCapability_ != null) {
            if (downStreamVersionCapability_ == null) {
              DownStreamVersionCapability = new global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability();
            }
            DownStreamVersionCapability.MergeFrom(other.DownStreamVersionCapability);
          }
          if (other.journalRequestInfo_ != null) {
            if (journalRequestInfo_ == null) {
              JournalRequestInfo = new global::Velletra.Comm.Comm.LiveTypes.JournalRequestInfo();
            }
            JournalRequestInfo.MergeFrom(other.JournalRequestInfo);
          }
          if (other.clientIntegrationInfo_ != null) {
            if (clientIntegrationInfo_ == null) {
              ClientIntegrationInfo = new global::Velletra.Comm.Comm.LiveTypes.ClientIntegrationInfo();
            }
            ClientIntegrationInfo.MergeFrom(other.ClientIntegrationInfo);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // Reads merge into the existing submessage when there is one, so a field that
                // appears more than once in the input combines its parts; unlike ConnInit's oneof,
                // the same instance is kept.
                if (downStreamVersionCapability_ == null) {
                  DownStreamVersionCapability = new global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability();
                }
                input.ReadMessage(DownStreamVersionCapability);
                break;
              }
              case 26: {
                if (journalRequestInfo_ == null) {
                  JournalRequestInfo = new global::Velletra.Comm.Comm.LiveTypes.JournalRequestInfo();
                }
                input.ReadMessage(JournalRequestInfo);
                break;
              }
              case 34: {
                if (clientIntegrationInfo_ == null) {
                  ClientIntegrationInfo = new global::Velletra.Comm.Comm.LiveTypes.ClientIntegrationInfo();
                }
                input.ReadMessage(ClientIntegrationInfo);
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the V1 message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static partial class Types {
          public sealed partial class DownStreamProtobufVersionCompatability : pb::IMessage<DownStreamProtobufVersionCompatability>
              , pb::IBufferMessage
          {
            /// <summary>
            /// Shared parser for standalone parsing of this record; as a field of V1 it is filled
            /// through ReadMessage into V1's instance instead.
            /// </summary>
            private static readonly pb::MessageParser<DownStreamProtobufVersionCompatability> _parser = new pb::MessageParser<DownStreamProtobufVersionCompatability>(() => new DownStreamProtobufVersionCompatability());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pb::MessageParser<DownStreamProtobufVersionCompatability> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pbr::MessageDescriptor Descriptor {
              // First nested type of V1's descriptor; the lookup chains up through V1 and ConnInit
              // to the file descriptor.
              get { return global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public DownStreamProtobufVersionCompatability() {
              OnConstruction();
            }

            partial void OnConstruction();

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public DownStreamProtobufVersionCompatability(DownStreamProtobufVersionCompatability other) : this() {
              // All twelve fields are plain ints, so direct assignment makes a full copy; only the
              // unknown-field set needs cloning.
              journal_ = other.journal_;
              userInfo_ = other.userInfo_;
              rtcAuth_ = other.rtcAuth_;
              userEnter_ = other.userEnter_;
              userExit_ = other.userExit_;
              updateUserProfileInfo_ = other.updateUserProfileInfo_;
              ping_ = other.ping_;
              serverMessage_ = other.serverMessage_;
              userToUser_ = other.userToUser_;
              userDeviceInfo_ = other.userDeviceInfo_;
              journalClear_ = other.journalClear_;
              upstreamDownstreamSelection_ = other.upstreamDownstreamSelection_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public DownStreamProtobufVersionCompatability Clone() {
              return new DownStreamProtobufVersionCompatability(this);
            }

            /// <summary>Field number for the "Journal" field.</summary>
            public const int JournalFieldNumber = 1;
            /// <summary>
            /// Each int field defaults to 0; a zero is never written, so after parsing an explicit
            /// zero cannot be told apart from an absent field.
            /// </summary>
            private int journal_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int Journal {
              get { return journal_; }
              set {
                journal_ = value;
              }
            }

            /// <summary>Field number for the "UserInfo" field.</summary>
            public const int UserInfoFieldNumber = 2;
            private int userInfo_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int UserInfo {
              get { return userInfo_; }
              set {
                userInfo_ = value;
              }
            }

            /// <summary>Field number for the "RtcAuth" field.</summary>
            public const int RtcAuthFieldNumber = 6;
            private int rtcAuth_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int RtcAuth {
              get { return rtcAuth_; }
              set {
                rtcAuth_ = value;
              }
            }

            /// <summary>Field number for the "UserEnter" field.</summary>
            public const int UserEnterFieldNumber = 7;
            private int userEnter_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int UserEnter {
              get { return userEnter_; }
              set {
                userEnter_ = value;
              }
            }

            /// <summary>Field number for the "UserExit" field.</summary>
            public const int UserExitFieldNumber = 8;
            private int userExit_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int UserExit {
              get { return userExit_; }
              set {
                userExit_ = value;
              }
            }

            /// <summary>Field number for the "UpdateUserProfileInfo" field.</summary>
            public const int UpdateUserProfileInfoFieldNumber = 10;
            private int updateUserProfileInfo_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int UpdateUserProfileInfo {
              get { return updateUserProfileInfo_; }
              set {
                updateUserProfileInfo_ = value;
              }
            }

            /// <summary>Field number for the "Ping" field.</summary>
            public const int PingFieldNumber = 20;
            /// <summary>
            /// Field numbers here are 1, 2, 6, 7, 8, 10, 20, 21, 23, 24, 25 and 30; numbers 16 and
            /// above need two-byte tags, which is why the write and size code treat fields from
            /// Ping onward differently.
            /// </summary>
            private int ping_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int Ping {
              get { return ping_; }
              set {
                ping_ = value;
              }
            }

            /// <summary>Field number for the "ServerMessage" field.</summary>
            public const int ServerMessageFieldNumber = 21;
            private int serverMessage_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int ServerMessage {
              get { return serverMessage_; }
              set {
                serverMessage_ = value;
              }
            }

            /// <summary>Field number for the "UserToUser" field.</summary>
            public const int UserToUserFieldNumber = 23;
            private int userToUser_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int UserToUser {
              get { return userToUser_; }
              set {
                userToUser_ = value;
              }
            }

            /// <summary>Field number for the "UserDeviceInfo" field.</summary>
            public const int UserDeviceInfoFieldNumber = 24;
            private int userDeviceInfo_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int UserDeviceInfo {
              get { return userDeviceInfo_; }
              set {
                userDeviceInfo_ = value;
              }
            }

            /// <summary>Field number for the "JournalClear" field.</summary>
            public const int JournalClearFieldNumber = 25;
            private int journalClear_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int JournalClear {
              get { return journalClear_; }
              set {
                journalClear_ = value;
              }
            }

            /// <summary>Field number for the "UpstreamDownstreamSelection" field.</summary>
            public const int UpstreamDownstreamSelectionFieldNumber = 30;
            private int upstreamDownstreamSelection_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int UpstreamDownstreamSelection {
              get { return upstreamDownstreamSelection_; }
              set {
                upstreamDownstreamSelection_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object other) {
              return Equals(other as DownStreamProtobufVersionCompatability);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Equals(DownStreamProtobufVersionCompatability other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              // Each of the twelve ints is compared directly; unknown fields are compared last, so
              // two records carrying different unrecognized data are not equal.
              if (Journal != other.Journal) return false;
              if (UserInfo != other.UserInfo) return false;
              if (RtcAuth != other.RtcAuth) return false;
              if (UserEnter != other.UserEnter) return false;
              if (UserExit != other.UserExit) return false;
              if (UpdateUserProfileInfo != other.UpdateUserProfileInfo) return false;
              if (Ping != other.Ping) return false;
              if (ServerMessage != other.ServerMessage) return false;
              if (UserToUser != other.UserToUser) return false;
              if (UserDeviceInfo != other.UserDeviceInfo) return false;
              if (JournalClear != other.JournalClear) return false;
              if (UpstreamDownstreamSelection != other.UpstreamDownstreamSelection) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode() {
              int hash = 1;
              // Zero fields are skipped; an int's hash is its own value, so e.g. Journal = 3 and
              // UserInfo = 5 with nothing else set gives 1 ^ 3 ^ 5 = 7.
              if (Journal != 0) hash ^= Journal.GetHashCode();
              if (UserInfo != 0) hash ^= UserInfo.GetHashCode();
              if (RtcAuth != 0) hash ^= RtcAuth.GetHashCode();
              if (UserEnter != 0) hash ^= UserEnter.GetHashCode();
              if (UserExit != 0) hash ^= UserExit.GetHashCode();
              if (UpdateUserProfileInfo != 0) hash ^= UpdateUserProfileInfo.GetHashCode();
              if (Ping != 0) hash ^= Ping.GetHashCode();
              if (ServerMessage != 0) hash ^= ServerMessage.GetHashCode();
              if (UserToUser != 0) hash ^= UserToUser.GetHashCode();
              if (UserDeviceInfo != 0) hash ^= UserDeviceInfo.GetHashCode();
              if (JournalClear != 0) hash ^= JournalClear.GetHashCode();
              if (UpstreamDownstreamSelection != 0) hash ^= UpstreamDownstreamSelection.GetHashCode();
              if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
              }
              return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override string ToString() {
              return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void WriteTo(pb::CodedOutputStream output) {
              output.WriteRawMessage(this);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
              if (Journal != 0) {
                // Tags for fields below 16 fit in one byte as (n << 3) | 0 for varints: Journal
                // gives 8, UserInfo gives 2 << 3 = 16, RtcAuth gives 6 << 3 = 48.
                output.WriteRawTag(8);
                output.WriteInt32(Journal);
              }
              if (UserInfo != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(UserInfo);
              }
              if (RtcAuth != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(RtcAuth);
              }
              if (UserEnter != 0) {
                output.WriteRawTag(56);
                output.WriteInt32(UserEnter);
              }
              if (UserExit != 0) {
                output.WriteRawTag(64);
                output.WriteInt32(UserExit);
              }
              if (UpdateUserProfileInfo != 0) {
                output.WriteRawTag(80);
                output.WriteInt32(UpdateUserProfileInfo);
              }
              if (Ping != 0) {
                // Field 20 gives tag 20 << 3 = 160, which is at least 128 and so needs a two-byte
                // varint: 160 encodes as 0xA0 0x01, written here as (160, 1). Fields 21 to 30
                // below follow the same rule.
                output.WriteRawTag(160, 1);
                output.WriteInt32(Ping);
              }
              if (ServerMessage != 0) {
                output.WriteRawTag(168, 1);
                output.WriteInt32(ServerMessage);
              }
              if (UserToUser != 0) {
                output.WriteRawTag(184, 1);
                output.WriteInt32(UserToUser);
              }
              if (UserDeviceInfo != 0) {
                output.WriteRawTag(192, 1);
                output.WriteInt32(UserDeviceInfo);
              }
              if (JournalClear != 0) {
                output.WriteRawTag(200, 1);
                output.WriteInt32(JournalClear);
              }
              if (UpstreamDownstreamSelection != 0) {
                output.WriteRawTag(240, 1);
                output.WriteInt32(UpstreamDownstreamSelection);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int CalculateSize() {
              int size = 0;
              if (Journal != 0) {
                // One tag byte plus the varint size of the value: Journal = 300 takes 2 bytes, 3
                // in total, while a negative int32 is sign-extended to ten bytes, 11 in total.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Journal);
              }
              if (UserInfo != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserInfo);
              }
              if (RtcAuth != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(RtcAuth);
              }
              if (UserEnter != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserEnter);
              }
              if (UserExit != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserExit);
              }
              if (UpdateUserProfileInfo != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpdateUserProfileInfo);
              }
              if (Ping != 0) {
                // Two tag bytes for fields 20 and up, matching the two-byte tags written above;
                // Ping = 1 gives 2 + 1 = 3.
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(Ping);
              }
              if (ServerMessage != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(ServerMessage);
              }
              if (UserToUser != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(UserToUser);
              }
              if (UserDeviceInfo != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(UserDeviceInfo);
              }
              if (JournalClear != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(JournalClear);
              }
              if (UpstreamDownstreamSelection != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(UpstreamDownstreamSelection);
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(DownStreamProtobufVersionCompatability other) {
              if (other == null) {
                return;
              }
              // Only nonzero values from other overwrite ours, so a zero in other never resets a
              // field that is set here.
              if (other.Journal != 0) {
                Journal = other.Journal;
              }
              if (other.UserInfo != 0) {
                UserInfo = other.UserInfo;
              }
              if (other.RtcAuth != 0) {
                RtcAuth = other.RtcAuth;
              }
              if (other.UserEnter != 0) {
                UserEnter = other.UserEnter;
              }
              if (other.UserExit != 0) {
                UserExit = other.UserExit;
              }
              if (other.UpdateUserProfileInfo != 0) {
                UpdateUserProfileInfo = other.UpdateUserProfileInfo;
              }
              if (other.Ping != 0) {
                Ping = other.Ping;
              }
              if (other.ServerMessage != 0) {
                ServerMessage = other.ServerMessage;
              }
              if (other.UserToUser != 0) {
                UserToUser = other.UserToUser;
              }
              if (other.UserDeviceInfo != 0) {
                UserDeviceInfo = other.UserDeviceInfo;
              }
              if (other.JournalClear != 0) {
                JournalClear = other.JournalClear;
              }
              if (other.UpstreamDownstreamSelection != 0) {
                UpstreamDownstreamSelection = other.UpstreamDownstreamSelection;
              }
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(pb::CodedInputStream input) {
              input.ReadRawMessage(this);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
              uint tag;
              while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                  default:
                    // Unrecognized tags, including ones from fields added elsewhere later, are
                    // kept and written back out after the known fields.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                  case 8: {
                    Journal = input.ReadInt32();
                    break;
                  }
                  case 16: {
                    UserInfo = input.ReadInt32();
                    break;
                  }
                  case 48: {
                    RtcAuth = input.ReadInt32();
                    break;
                  }
                  case 56: {
                    UserEnter = input.ReadInt32();
                    break;
                  }
                  case 64: {
                    UserExit = input.ReadInt32();
                    break;
                  }
                  case 80: {
                    UpdateUserProfileInfo = input.ReadInt32();
                    break;
                  }
                  // ReadTag returns the decoded tag value, so the two bytes written as (160, 1)
                  // arrive here as the single value 160, field 20 with wire type 0.
                  case 160: {
                    Ping = input.ReadInt32();
                    break;
                  }
                  case 168: {
                    ServerMessage = input.ReadInt32();
                    break;
                  }
                  case 184: {
                    UserToUser = input.ReadInt32();
                    break;
                  }
                  case 192: {
                    UserDeviceInfo = input.ReadInt32();
                    break;
                  }
                  case 200: {
                    JournalClear = input.ReadInt32();
                    break;
                  }
                  // Field 30 as a varint: 30 << 3 = 240. As with every int field here, a later
                  // occurrence in the input simply overwrites the earlier value.
                  case 240: {
                    UpstreamDownstreamSelection = input.ReadInt32();
                    break;
                  }
                }
              }
            }
          }
        }
        #endregion
      }
    }
    #endregion
  }

}

#endregion Designer generated code
