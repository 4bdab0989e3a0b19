/*
 * Defines a Protocol Buffers message holding a oneof named v, whose only option is the nested V1
 * message, which carries nine int32 fields numbered 1, 2, 6, 10, 20, 21, 22, 23 and 30. Writing
 * goes through WriteTo, which hands the stream to InternalWriteTo. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which reach InternalMergeFrom and loop over tags until the input
 * ends. Both levels keep unrecognised tags in _unknownFields and write them back after the known
 * fields. CalculateSize must match InternalWriteTo byte for byte, because ComputeMessageSize
 * relies on it to size the length prefix for nested messages.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// At most one member of oneof v is set at a time. The active member is tracked by vCase_, and
  /// its value is kept in the untyped v_ field.
  /// </summary>
  public sealed class ServerSupportedProtobufVersionCompatability : pb::IMessage<ServerSupportedProtobufVersionCompatability>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<ServerSupportedProtobufVersionCompatability> _parser = new pb::MessageParser<ServerSupportedProtobufVersionCompatability>(() => new ServerSupportedProtobufVersionCompatability());
    /// <summary>
    /// Collects fields read with tags this type does not handle. It stays null until the first such
    /// field arrives, which is why every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;


    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<ServerSupportedProtobufVersionCompatability> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves to the first message type in the SocketcommCommonReflection file descriptor, so
      // the index must stay in step with the declaration order there.
      get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommCommonReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ServerSupportedProtobufVersionCompatability() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ServerSupportedProtobufVersionCompatability(ServerSupportedProtobufVersionCompatability other) : this() {
      // Deep copy: V1 is cloned rather than shared, so later changes to the copy's V1 leave the
      // source untouched. With case None nothing is copied and the new instance keeps its empty
      // defaults.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      // Unknown fields are cloned too, so the copy and the source never share that set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public ServerSupportedProtobufVersionCompatability Clone() {
      return new ServerSupportedProtobufVersionCompatability(this);
    }

    /// <summary>Field number for the "V1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Types.V1 V1 {
      // Casts v_ only when the case says V1; any other case yields null instead of throwing an
      // invalid cast.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Types.V1) v_ : null; }
      set {
        v_ = value;
        // Assigning null resets the case to None, so V1 = null leaves the same state as ClearV().
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Typed as object so that any oneof member could be held; the VOneofCase value decides how it
    /// is read back.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void ClearV() {
      // Both the case and the stored object are reset, so no stale V1 stays reachable through v_.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ServerSupportedProtobufVersionCompatability);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(ServerSupportedProtobufVersionCompatability other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise calls V1.Equals, so an empty V1
      // still differs from an unset oneof because only one side is null.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the V1 hash (only when set), the case number and the unknown-field hash. Each term
      // comes from a value that Equals also compares, so equal messages hash equally.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is (1 << 3) | 2, where 2 is the length-delimited wire type used for embedded
        // messages; WriteMessage then writes V1's length followed by its bytes. The field is
        // written whenever the case is V1, even for an empty V1, which encodes as the two bytes
        // 10, 0.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, so the data passes through unchanged.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // One byte for tag 10 plus ComputeMessageSize, which counts V1's length prefix and its
        // CalculateSize. An empty V1 therefore adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(ServerSupportedProtobufVersionCompatability other) {
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // Merging reuses an existing V1 and merges it field by field, so non-zero fields from
          // other win and this side's remaining fields survive. A new V1 is created only when none
          // is set, and assigning it also switches the case to V1.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom, and existing values are merged into rather
      // than cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is stored instead of dropped, keeping data from fields this
            // type does not define.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Types.V1();
            // If field 1 was already read, the earlier V1 seeds the new builder, so repeated
            // occurrences of field 1 merge instead of the last one replacing the rest.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter also sets the case to V1.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    /// <summary>Container for nested types declared in the ServerSupportedProtobufVersionCompatability message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static class Types {
      /// <summary>
      /// Nested message whose nine int32 fields all treat 0 as unset. Zero values are never written
      /// and never copied over by MergeFrom, so an explicit 0 cannot be told apart from an absent
      /// field.
      /// </summary>
      public sealed class V1 : pb::IMessage<V1>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;


        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
          // Taken from the outer descriptor's first nested type, so it relies on the outer
          // Descriptor resolving.
          get { return global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public V1() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public V1(V1 other) : this() {
          // Every field is an int, so plain assignment is already a full copy; only the
          // unknown-field set needs an explicit clone.
          journal_ = other.journal_;
          userInfo_ = other.userInfo_;
          rtcAuth_ = other.rtcAuth_;
          updateUserProfileInfo_ = other.updateUserProfileInfo_;
          ping_ = other.ping_;
          serverMessage_ = other.serverMessage_;
          requestTranslate_ = other.requestTranslate_;
          userToUser_ = other.userToUser_;
          upstreamDownstreamSelection_ = other.upstreamDownstreamSelection_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "journal" field.</summary>
        public const int JournalFieldNumber = 1;
        private int journal_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Journal {
          get { return journal_; }
          set {
            journal_ = value;
          }
        }

        /// <summary>Field number for the "userInfo" field.</summary>
        public const int UserInfoFieldNumber = 2;
        private int userInfo_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int UserInfo {
          get { return userInfo_; }
          set {
            userInfo_ = value;
          }
        }

        /// <summary>Field number for the "rtcAuth" field.</summary>
        public const int RtcAuthFieldNumber = 6;
        private int rtcAuth_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int RtcAuth {
          get { return rtcAuth_; }
          set {
            rtcAuth_ = value;
          }
        }

        /// <summary>Field number for the "updateUserProfileInfo" field.</summary>
        public const int UpdateUserProfileInfoFieldNumber = 10;
        private int updateUserProfileInfo_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int UpdateUserProfileInfo {
          get { return updateUserProfileInfo_; }
          set {
            updateUserProfileInfo_ = value;
          }
        }

        /// <summary>Field number for the "ping" field.</summary>
        public const int PingFieldNumber = 20;
        private int ping_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Ping {
          get { return ping_; }
          set {
            ping_ = value;
          }
        }

        /// <summary>Field number for the "serverMessage" field.</summary>
        public const int ServerMessageFieldNumber = 21;
        private int serverMessage_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int ServerMessage {
          get { return serverMessage_; }
          set {
            serverMessage_ = value;
          }
        }

        /// <summary>Field number for the "requestTranslate" field.</summary>
        public const int RequestTranslateFieldNumber = 22;
        private int requestTranslate_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int RequestTranslate {
          get { return requestTranslate_; }
          set {
            requestTranslate_ = value;
          }
        }

        /// <summary>Field number for the "userToUser" field.</summary>
        public const int UserToUserFieldNumber = 23;
        private int userToUser_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int UserToUser {
          get { return userToUser_; }
          set {
            userToUser_ = value;
          }
        }

        /// <summary>Field number for the "upstreamDownstreamSelection" field.</summary>
        public const int UpstreamDownstreamSelectionFieldNumber = 30;
        private int upstreamDownstreamSelection_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int UpstreamDownstreamSelection {
          get { return upstreamDownstreamSelection_; }
          set {
            upstreamDownstreamSelection_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
          return Equals(other as V1);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(V1 other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Every field is compared, zeros included, and then the unknown fields. Two instances
          // that differ only in unknown data are therefore not equal.
          if (Journal != other.Journal) return false;
          if (UserInfo != other.UserInfo) return false;
          if (RtcAuth != other.RtcAuth) return false;
          if (UpdateUserProfileInfo != other.UpdateUserProfileInfo) return false;
          if (Ping != other.Ping) return false;
          if (ServerMessage != other.ServerMessage) return false;
          if (RequestTranslate != other.RequestTranslate) return false;
          if (UserToUser != other.UserToUser) return false;
          if (UpstreamDownstreamSelection != other.UpstreamDownstreamSelection) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
          int hash = 1;
          // Int32.GetHashCode returns the value itself, so skipping zeros changes nothing in the
          // XOR. For example, Journal = 3 alone gives 1 ^ 3 = 2.
          if (Journal != 0) hash ^= Journal.GetHashCode();
          if (UserInfo != 0) hash ^= UserInfo.GetHashCode();
          if (RtcAuth != 0) hash ^= RtcAuth.GetHashCode();
          if (UpdateUserProfileInfo != 0) hash ^= UpdateUserProfileInfo.GetHashCode();
          if (Ping != 0) hash ^= Ping.GetHashCode();
          if (ServerMessage != 0) hash ^= ServerMessage.GetHashCode();
          if (RequestTranslate != 0) hash ^= RequestTranslate.GetHashCode();
          if (UserToUser != 0) hash ^= UserToUser.GetHashCode();
          if (UpstreamDownstreamSelection != 0) hash ^= UpstreamDownstreamSelection.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // Fields are written in ascending field-number order and only when non-zero. Tag 8 is (1
          // << 3) | 0, the varint wire type; likewise 16 is field 2, 48 is field 6 and 80 is field
          // 10.
          if (Journal != 0) {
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
          if (UpdateUserProfileInfo != 0) {
            output.WriteRawTag(80);
            output.WriteInt32(UpdateUserProfileInfo);
          }
          if (Ping != 0) {
            // Field 20 gives tag (20 << 3) | 0 = 160, which is at least 128 and so takes two
            // varint bytes. The first byte is 160 & 0x7F = 32 with the continuation bit set, which
            // is 160, and the second is 160 >> 7 = 1. Fields 21, 22, 23 and 30 follow the same
            // pattern with 168, 176, 184 and 240.
            output.WriteRawTag(160, 1);
            output.WriteInt32(Ping);
          }
          if (ServerMessage != 0) {
            output.WriteRawTag(168, 1);
            output.WriteInt32(ServerMessage);
          }
          if (RequestTranslate != 0) {
            output.WriteRawTag(176, 1);
            output.WriteInt32(RequestTranslate);
          }
          if (UserToUser != 0) {
            output.WriteRawTag(184, 1);
            output.WriteInt32(UserToUser);
          }
          if (UpstreamDownstreamSelection != 0) {
            output.WriteRawTag(240, 1);
            output.WriteInt32(UpstreamDownstreamSelection);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
          int size = 0;
          if (Journal != 0) {
            // One tag byte for field numbers below 16, plus the varint length of the value. Values
            // 0 to 127 take one byte and larger positives up to five; negative int32 values take
            // ten because they are sign-extended to 64 bits. For example, Journal = 300 gives 1 +
            // 2 = 3.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Journal);
          }
          if (UserInfo != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserInfo);
          }
          if (RtcAuth != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RtcAuth);
          }
          if (UpdateUserProfileInfo != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpdateUserProfileInfo);
          }
          if (Ping != 0) {
            // Field numbers of 16 and above need a two-byte tag, matching the two-byte raw tags
            // written above. For example, Ping = 5 gives 2 + 1 = 3.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Ping);
          }
          if (ServerMessage != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ServerMessage);
          }
          if (RequestTranslate != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(RequestTranslate);
          }
          if (UserToUser != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(UserToUser);
          }
          if (UpstreamDownstreamSelection != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(UpstreamDownstreamSelection);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(V1 other) {
          if (other == null) {
            return;
          }
          // Only non-zero values overwrite, so a merge can never reset a field to 0; a zero in
          // other leaves this side's value in place.
          if (other.Journal != 0) {
            Journal = other.Journal;
          }
          if (other.UserInfo != 0) {
            UserInfo = other.UserInfo;
          }
          if (other.RtcAuth != 0) {
            RtcAuth = other.RtcAuth;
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
          if (other.RequestTranslate != 0) {
            RequestTranslate = other.RequestTranslate;
          }
          if (other.UserToUser != 0) {
            UserToUser = other.UserToUser;
          }
          if (other.UpstreamDownstreamSelection != 0) {
            UpstreamDownstreamSelection = other.UpstreamDownstreamSelection;
          }
          // Unknown fields from both instances are combined rather than replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reading does not depend on field order, and a field seen twice keeps its last value
          // because each case simply assigns.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Tags not listed below, including a known field number arriving with an
                // unexpected wire type, are kept as unknown data.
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
              case 80: {
                UpdateUserProfileInfo = input.ReadInt32();
                break;
              }
              // ReadTag yields the decoded tag value, so the two bytes 160, 1 arrive as the single
              // value 160 = (20 << 3) | 0.
              case 160: {
                Ping = input.ReadInt32();
                break;
              }
              case 168: {
                ServerMessage = input.ReadInt32();
                break;
              }
              case 176: {
                RequestTranslate = input.ReadInt32();
                break;
              }
              case 184: {
                UserToUser = input.ReadInt32();
                break;
              }
              // Tag 240 is field 30 with the varint wire type, the highest field number this
              // message reads.
              case 240: {
                UpstreamDownstreamSelection = input.ReadInt32();
                break;
              }
            }
          }
        }
      }
    }
  }
}

#endregion Designer generated code
