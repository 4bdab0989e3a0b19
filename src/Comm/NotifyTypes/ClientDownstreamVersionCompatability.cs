/*
 * Defines a protobuf message that carries at most one V1 payload through a oneof named v. V1 holds
 * seven int32 fields numbered 1 to 7, a string field 20 that tracks whether it is set, and two
 * int32 fields numbered 100 and 101. Writing goes from WriteTo through WriteRawMessage to
 * InternalWriteTo, which emits each nonzero or present field as a tag and then its value.
 * CalculateSize has to predict that same byte count. Parsing goes through the static Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which reads tags until the input ends and
 * keeps tags it does not recognise so they are written out again. The outer message's state is the
 * pair v_ and vCase_, and the V1 property, ClearV and both merge paths keep the two in step.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.NotifyTypes {

  /// <summary>
  ///*
  ///Compatability versioning items -  the client should be able to request the server API version
  ///(its always coming along with a verion of the connection, which is different based on the kind of transport its using).
  ///The server should always provide a version manifest for the contract, which should downward-compatability.
  /// </summary>
  public sealed partial class ClientDownstreamVersionCompatability : pb::IMessage<ClientDownstreamVersionCompatability>
      , pb::IMessage
      , pb::IBufferMessage
  {
    /// <summary>
    /// Holds fields from the input whose tags this message does not recognise. It stays null until
    /// such a field arrives and is written after the known fields, so unknown data survives a
    /// parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "V1" field.</summary>
    public const int V1FieldNumber = 1;
    /// <summary>
    /// Storage for the single oneof member. The V1 getter casts it only when vCase_ is V1, so its
    /// content means nothing in any other case.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// Always changes together with v_: a non-null V1 sets it to V1, and a null V1 or ClearV sets
    /// it to None. VCase is therefore the reliable test for whether a payload is present.
    /// </summary>
    private VOneofCase vCase_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ClientDownstreamVersionCompatability> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects this message's descriptor from the file-level reflection data. The nested
      // V1 descriptor is reached from here through NestedTypes[0], so V1 depends on this lookup
      // too.
      get { return global::Velletra.Comm.Comm.NotifyTypes.SocketnotifyCommonReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientDownstreamVersionCompatability() {
      // OnConstruction is a partial hook that has no effect unless another part of the class gives
      // it a body. The copy constructor also runs it, through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientDownstreamVersionCompatability(ClientDownstreamVersionCompatability other) : this() {
      // Deep copy: the V1 payload is cloned rather than shared, so editing the copy's V1 leaves
      // the source alone. When the source has no case set, nothing is assigned and the new message
      // stays at None.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      // Unknown fields are cloned as well, so Clone keeps data this type could not interpret.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ClientDownstreamVersionCompatability Clone() {
      return new ClientDownstreamVersionCompatability(this);
    }

    /// <summary>Field number for the "V1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability.Types.V1 V1 {
      // Returns null unless the case is V1, so reading V1 on an empty message gives null rather
      // than an exception.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability.Types.V1) v_ : null; }
      set {
        v_ = value;
        // Assigning null both clears the storage and resets the case to None. Any non-null value
        // selects V1.
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearV() {
      // Resets both halves of the oneof state. Clearing v_ as well drops the reference to the old
      // payload.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ClientDownstreamVersionCompatability);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ClientDownstreamVersionCompatability other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals accepts nulls on either side, so two messages without a payload pass this
      // check and the case check that follows.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, XORs in the payload hash only when a payload is present, and then
      // XORs in the case number. For example, an empty message with no unknown fields hashes to 1
      // ^ 0 = 1.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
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
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so that method
      // holds the actual layout.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteMessage
        // then writes V1's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // Counts one byte for tag 10, plus ComputeMessageSize, which covers the length prefix and
        // V1's own CalculateSize. This must match InternalWriteTo byte for byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ClientDownstreamVersionCompatability other) {
      // A null source does nothing and raises no error.
      if (other == null) {
        return;
      }
      // Only a source holding V1 changes anything here. A source with case None leaves this
      // message's current case and payload as they are.
      switch (other.VCase) {
        case VOneofCase.V1:
          // Merges into the existing payload field by field instead of replacing it, and creates
          // an empty V1 first when none is set.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // Combines both sets of unknown fields; either side may be null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes to InternalMergeFrom. Fields already set are kept unless the input
      // carries new values for them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the current message or input, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored in _unknownFields rather than dropped, including
            // field numbers this type does not know.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability.Types.V1 subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability.Types.V1();
            // When V1 is already set, its contents are copied into the new builder first. A second
            // occurrence of field 1 in the stream therefore merges with the first instead of
            // replacing it.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property also sets the case to V1.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives the parser a new, empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ClientDownstreamVersionCompatability> _parser = new pb::MessageParser<ClientDownstreamVersionCompatability>(() => new ClientDownstreamVersionCompatability());

    #region Nested types
    /// <summary>Container for nested types declared in the ClientDownstreamVersionCompatability message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public sealed partial class V1 : pb::IMessage<V1>
          , pb::IMessage
          , pb::IBufferMessage
      {
        /// <summary>
        /// Same role as the outer message's unknown-field set: filled while parsing and written
        /// last.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "upstreamDownstreamSelection" field.</summary>
        public const int UpstreamDownstreamSelectionFieldNumber = 1;
        /// <summary>
        /// The int32 fields treat 0 as not set. Zero values are not written, not hashed and not
        /// merged, so a receiver cannot tell an explicit 0 from a missing field.
        /// </summary>
        private int upstreamDownstreamSelection_;

        /// <summary>Field number for the "connectionInfo" field.</summary>
        public const int ConnectionInfoFieldNumber = 2;
        private int connectionInfo_;

        /// <summary>Field number for the "requestResponse" field.</summary>
        public const int RequestResponseFieldNumber = 3;
        private int requestResponse_;

        /// <summary>Field number for the "userUpdate" field.</summary>
        public const int UserUpdateFieldNumber = 4;
        private int userUpdate_;

        /// <summary>Field number for the "userStatus" field.</summary>
        public const int UserStatusFieldNumber = 5;
        private int userStatus_;

        /// <summary>Field number for the "userAdded" field.</summary>
        public const int UserAddedFieldNumber = 6;
        private int userAdded_;

        /// <summary>Field number for the "userRemoved" field.</summary>
        public const int UserRemovedFieldNumber = 7;
        private int userRemoved_;

        /// <summary>Field number for the "productId" field.</summary>
        public const int ProductIdFieldNumber = 20;
        /// <summary>
        /// Unlike the int fields, this one tracks presence: null means unset, while an empty string
        /// counts as set and is still written.
        /// </summary>
        private string productId_;

        /// <summary>Field number for the "ping" field.</summary>
        public const int PingFieldNumber = 100;
        /// <summary>
        /// Field numbers 100 and 101 need two-byte tags on the wire, as traced in InternalWriteTo.
        /// </summary>
        private int ping_;

        /// <summary>Field number for the "serverMessage" field.</summary>
        public const int ServerMessageFieldNumber = 101;
        private int serverMessage_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // NestedTypes[0] is V1's position among the nested types of the outer message's
          // descriptor.
          get { return global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability.Descriptor.NestedTypes[0]; }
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
          // Every field is either a value type or an immutable string, so plain assignment gives
          // an independent copy.
          upstreamDownstreamSelection_ = other.upstreamDownstreamSelection_;
          connectionInfo_ = other.connectionInfo_;
          requestResponse_ = other.requestResponse_;
          userUpdate_ = other.userUpdate_;
          userStatus_ = other.userStatus_;
          userAdded_ = other.userAdded_;
          userRemoved_ = other.userRemoved_;
          productId_ = other.productId_;
          ping_ = other.ping_;
          serverMessage_ = other.serverMessage_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "upstreamDownstreamSelection" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UpstreamDownstreamSelection {
          get { return upstreamDownstreamSelection_; }
          set {
            upstreamDownstreamSelection_ = value;
          }
        }

        /// <summary>Field number for the "connectionInfo" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ConnectionInfo {
          get { return connectionInfo_; }
          set {
            connectionInfo_ = value;
          }
        }

        /// <summary>Field number for the "requestResponse" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RequestResponse {
          get { return requestResponse_; }
          set {
            requestResponse_ = value;
          }
        }

        /// <summary>Field number for the "userUpdate" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UserUpdate {
          get { return userUpdate_; }
          set {
            userUpdate_ = value;
          }
        }

        /// <summary>Field number for the "userStatus" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UserStatus {
          get { return userStatus_; }
          set {
            userStatus_ = value;
          }
        }

        /// <summary>Field number for the "userAdded" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UserAdded {
          get { return userAdded_; }
          set {
            userAdded_ = value;
          }
        }

        /// <summary>Field number for the "userRemoved" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int UserRemoved {
          get { return userRemoved_; }
          set {
            userRemoved_ = value;
          }
        }

        /// <summary>Field number for the "productId" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ProductId {
          // Never returns null: an unset productId reads as "", so use HasProductId to tell unset
          // apart from empty.
          get { return productId_ ?? ""; }
          set {
            // Passing null throws instead of clearing the field; ClearProductId is the way back to
            // unset.
            productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "productId" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasProductId {
          get { return productId_ != null; }
        }
        /// <summary>Clears the value of the "productId" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearProductId() {
          productId_ = null;
        }

        /// <summary>Field number for the "ping" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Ping {
          get { return ping_; }
          set {
            ping_ = value;
          }
        }

        /// <summary>Field number for the "serverMessage" field.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ServerMessage {
          get { return serverMessage_; }
          set {
            serverMessage_ = value;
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
          // Compares each field in declaration order and returns at the first difference, then
          // compares unknown fields.
          if (UpstreamDownstreamSelection != other.UpstreamDownstreamSelection) return false;
          if (ConnectionInfo != other.ConnectionInfo) return false;
          if (RequestResponse != other.RequestResponse) return false;
          if (UserUpdate != other.UserUpdate) return false;
          if (UserStatus != other.UserStatus) return false;
          if (UserAdded != other.UserAdded) return false;
          if (UserRemoved != other.UserRemoved) return false;
          // The comparison goes through the getter, so an unset productId and one set to "" count
          // as equal here.
          if (ProductId != other.ProductId) return false;
          if (Ping != other.Ping) return false;
          if (ServerMessage != other.ServerMessage) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only nonzero or present fields are mixed into the hash, which mirrors what
          // InternalWriteTo emits.
          if (UpstreamDownstreamSelection != 0) hash ^= UpstreamDownstreamSelection.GetHashCode();
          if (ConnectionInfo != 0) hash ^= ConnectionInfo.GetHashCode();
          if (RequestResponse != 0) hash ^= RequestResponse.GetHashCode();
          if (UserUpdate != 0) hash ^= UserUpdate.GetHashCode();
          if (UserStatus != 0) hash ^= UserStatus.GetHashCode();
          if (UserAdded != 0) hash ^= UserAdded.GetHashCode();
          if (UserRemoved != 0) hash ^= UserRemoved.GetHashCode();
          if (HasProductId) hash ^= ProductId.GetHashCode();
          if (Ping != 0) hash ^= Ping.GetHashCode();
          if (ServerMessage != 0) hash ^= ServerMessage.GetHashCode();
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
          // Fields are written in field-number order, each only when nonzero. A tag is (field <<
          // 3) | wire type, with wire type 0 for varints, so field 1 gives tag 8 and field 7 gives
          // tag 56.
          if (UpstreamDownstreamSelection != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(UpstreamDownstreamSelection);
          }
          if (ConnectionInfo != 0) {
            output.WriteRawTag(16);
            output.WriteInt32(ConnectionInfo);
          }
          if (RequestResponse != 0) {
            output.WriteRawTag(24);
            output.WriteInt32(RequestResponse);
          }
          if (UserUpdate != 0) {
            output.WriteRawTag(32);
            output.WriteInt32(UserUpdate);
          }
          if (UserStatus != 0) {
            output.WriteRawTag(40);
            output.WriteInt32(UserStatus);
          }
          if (UserAdded != 0) {
            output.WriteRawTag(48);
            output.WriteInt32(UserAdded);
          }
          if (UserRemoved != 0) {
            output.WriteRawTag(56);
            output.WriteInt32(UserRemoved);
          }
          if (HasProductId) {
            // Field 20 with wire type 2 gives tag (20 << 3) | 2 = 162. That value needs two varint
            // bytes: (162 & 0x7F) | 0x80 = 162, then 162 >> 7 = 1.
            output.WriteRawTag(162, 1);
            output.WriteString(ProductId);
          }
          if (Ping != 0) {
            // Field 100 as a varint gives tag 800, written as (800 & 0x7F) | 0x80 = 160 and then
            // 800 >> 7 = 6.
            output.WriteRawTag(160, 6);
            output.WriteInt32(Ping);
          }
          if (ServerMessage != 0) {
            // Field 101 gives tag 808, written as (808 & 0x7F) | 0x80 = 168 and then 6.
            output.WriteRawTag(168, 6);
            output.WriteInt32(ServerMessage);
          }
          if (_unknownFields != null) {
            // Unknown fields go after every known field, in the order they were read.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (UpstreamDownstreamSelection != 0) {
            // One tag byte plus the varint length of the value. For example, UserStatus = 5 costs
            // 1 + 1 = 2 bytes, while any negative int32 costs 1 + 10, because it is written as a
            // sign-extended 64-bit varint.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UpstreamDownstreamSelection);
          }
          if (ConnectionInfo != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConnectionInfo);
          }
          if (RequestResponse != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(RequestResponse);
          }
          if (UserUpdate != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserUpdate);
          }
          if (UserStatus != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserStatus);
          }
          if (UserAdded != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserAdded);
          }
          if (UserRemoved != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserRemoved);
          }
          if (HasProductId) {
            // Two tag bytes, then the length prefix and the UTF-8 bytes. A present empty string
            // still costs 2 + 1 = 3 bytes.
            size += 2 + pb::CodedOutputStream.ComputeStringSize(ProductId);
          }
          if (Ping != 0) {
            // Fields numbered 100 and above take two tag bytes. For example, Ping = 300 costs 2 +
            // 2 = 4 bytes.
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(Ping);
          }
          if (ServerMessage != 0) {
            size += 2 + pb::CodedOutputStream.ComputeInt32Size(ServerMessage);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(V1 other) {
          // A null source does nothing.
          if (other == null) {
            return;
          }
          // Nonzero values in the source overwrite the values here, and zeros leave them
          // unchanged. A merge therefore cannot reset an int field back to 0.
          if (other.UpstreamDownstreamSelection != 0) {
            UpstreamDownstreamSelection = other.UpstreamDownstreamSelection;
          }
          if (other.ConnectionInfo != 0) {
            ConnectionInfo = other.ConnectionInfo;
          }
          if (other.RequestResponse != 0) {
            RequestResponse = other.RequestResponse;
          }
          if (other.UserUpdate != 0) {
            UserUpdate = other.UserUpdate;
          }
          if (other.UserStatus != 0) {
            UserStatus = other.UserStatus;
          }
          if (other.UserAdded != 0) {
            UserAdded = other.UserAdded;
          }
          if (other.UserRemoved != 0) {
            UserRemoved = other.UserRemoved;
          }
          // A present productId in the source overwrites this one, even when it is "", because
          // presence rather than content decides.
          if (other.HasProductId) {
            ProductId = other.ProductId;
          }
          if (other.Ping != 0) {
            Ping = other.Ping;
          }
          if (other.ServerMessage != 0) {
            ServerMessage = other.ServerMessage;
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
                // Unrecognised tags are kept for re-serialisation, as in the outer message.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // A later occurrence of the same field overwrites an earlier one. A value parsed
                // as 0 is stored but will not be written back out.
                UpstreamDownstreamSelection = input.ReadInt32();
                break;
              }
              case 16: {
                ConnectionInfo = input.ReadInt32();
                break;
              }
              case 24: {
                RequestResponse = input.ReadInt32();
                break;
              }
              case 32: {
                UserUpdate = input.ReadInt32();
                break;
              }
              case 40: {
                UserStatus = input.ReadInt32();
                break;
              }
              case 48: {
                UserAdded = input.ReadInt32();
                break;
              }
              case 56: {
                UserRemoved = input.ReadInt32();
                break;
              }
              // The switch matches the whole decoded tag value, so field 20 appears here as 162
              // even though it travels as two bytes. Tags 800 and 808 work the same way.
              case 162: {
                // Goes through the property setter, which rejects null; a parsed string is never
                // null, so the field becomes present.
                ProductId = input.ReadString();
                break;
              }
              // Tag 800 is field 100 (Ping) with wire type 0; the decoded value is matched, not
              // the two bytes it was sent as.
              case 800: {
                Ping = input.ReadInt32();
                break;
              }
              case 808: {
                ServerMessage = input.ReadInt32();
                break;
              }
            }
          }
        }

        /// <summary>
        /// Creates a new, empty V1 for each parse, just as the outer message's parser does for its
        /// own type.
        /// </summary>
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
      }

    }
    #endregion

  }
}

#endregion Designer generated code
