/*
 * Defines a protobuf message, GlobalBroadcast, whose oneof "v" may hold a nested V1 message, and
 * V1 itself, whose oneof "Comm" holds at most one of nine payloads: a server message, a metadata
 * change, role create/update/delete, policy create/update/delete, or a product update. Each class
 * stores its oneof as one untyped object field plus a case enum. The typed properties read that
 * object only when the case matches, and they set both fields together. Writing and reading go
 * through CodedOutputStream and CodedInputStream into InternalWriteTo and InternalMergeFrom, which
 * emit or consume a tag and a length-delimited submessage for the active case. Fields with
 * unrecognized tags are kept in an UnknownFieldSet and written back out, and they take part in
 * equality, hashing, cloning and merging.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Broadcast {

  #region Messages
  /// <summary>
  /// Outer envelope with one oneof whose only case is V1. With VCase None and no unknown fields, it
  /// serializes to zero bytes.
  /// </summary>
  public sealed class GlobalBroadcast : pb::IMessage<GlobalBroadcast>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; its factory lambda gives each parse a fresh GlobalBroadcast before the input
    /// is merged into it.
    /// </summary>
    private static readonly pb::MessageParser<GlobalBroadcast> _parser = new pb::MessageParser<GlobalBroadcast>(() => new GlobalBroadcast());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, so every use below checks it
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GlobalBroadcast> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the file's message list, so the index
      // must match the order the reflection class registers. V1's descriptor is then taken from
      // this one's NestedTypes.
      get { return global::Broadcast.BroadcastReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GlobalBroadcast() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GlobalBroadcast(GlobalBroadcast other) : this() {
      // Only the active case is copied, and it is copied with V1.Clone, so the new envelope shares
      // no submessage with the original.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      // Unknown fields are cloned as well, so a clone re-serializes to the same bytes.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GlobalBroadcast Clone() {
      return new GlobalBroadcast(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Broadcast.GlobalBroadcast.Types.V1 V1 {
      // Returns null both when no case is set and when the stored object belongs to another case,
      // so null means "not this case" rather than "empty message".
      get { return vCase_ == VOneofCase.V1 ? (global::Broadcast.GlobalBroadcast.Types.V1) v_ : null; }
      set {
        // Assigning null clears the oneof (case None). Assigning a non-null value makes V1 the
        // case and drops whatever v_ held before.
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Holds the active oneof member as object; its real type is known only through vCase_, which
    /// must always be updated alongside it.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearV() {
      // Resets both the case and the stored object so the getter cannot return a stale value.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GlobalBroadcast);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GlobalBroadcast other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // V1 reads null on both sides when neither instance has the case set, so two empty envelopes
      // pass this check and are then decided by case and unknown fields.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active member adds to the hash. An empty envelope without unknown fields hashes
      // to 1 ^ 0 = 1; with V1 set, the value is 1 ^ V1's hash ^ 1.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON-style diagnostic text for logs and debugging; it is not the binary wire
      // form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, which does the actual encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): 1*8+2 =
        // 10. WriteMessage then writes the length prefix and the body.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so data this code does not understand
        // survives a read-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // The tag 10 fits in one varint byte, hence the 1. ComputeMessageSize already includes the
        // length prefix. This sum must match what InternalWriteTo emits byte for byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GlobalBroadcast other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // If this envelope is not holding V1, the getter yields null, so a fresh V1 is created
          // and assigned, which also sets the case. Otherwise the other payload merges into the
          // existing one.
          if (V1 == null) {
            V1 = new global::Broadcast.GlobalBroadcast.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // The other instance's unknown fields are added to this one's rather than replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom, so reading into an existing instance merges
      // rather than resets.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields are applied in wire
      // order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag has its whole field consumed and stored, keeping the reader
            // aligned for the fields that follow.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Broadcast.GlobalBroadcast.Types.V1 subBuilder = new global::Broadcast.GlobalBroadcast.Types.V1();
            // When V1 is already active, its contents are merged into the new builder first, so
            // repeated field-1 entries in the input combine instead of the last one replacing the
            // rest.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // The assignment sets the case to V1, replacing any earlier payload.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the GlobalBroadcast message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Payload message with oneof "Comm". Its known field numbers are 1, 2, 45–47, 50–52 and 61;
      /// any other tag is handled by the default branch of InternalMergeFrom and kept as an unknown
      /// field.
      /// </summary>
      public sealed class V1 : pb::IMessage<V1>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Broadcast.GlobalBroadcast.Descriptor.NestedTypes[0]; }
        }

        pbr::MessageDescriptor pb::IMessage.Descriptor {
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1(V1 other) : this() {
          // As in the outer copy constructor, only the active member is deep-cloned. With case
          // None, the copy has no member set.
          switch (other.CommCase) {
            case CommOneofCase.ServerMessage:
              ServerMessage = other.ServerMessage.Clone();
              break;
            case CommOneofCase.MetadataChange:
              MetadataChange = other.MetadataChange.Clone();
              break;
            case CommOneofCase.RoleCreate:
              RoleCreate = other.RoleCreate.Clone();
              break;
            case CommOneofCase.RoleUpdate:
              RoleUpdate = other.RoleUpdate.Clone();
              break;
            case CommOneofCase.RoleDelete:
              RoleDelete = other.RoleDelete.Clone();
              break;
            case CommOneofCase.PolicyCreate:
              PolicyCreate = other.PolicyCreate.Clone();
              break;
            case CommOneofCase.PolicyUpdate:
              PolicyUpdate = other.PolicyUpdate.Clone();
              break;
            case CommOneofCase.PolicyDelete:
              PolicyDelete = other.PolicyDelete.Clone();
              break;
            case CommOneofCase.ProductUpdate:
              ProductUpdate = other.ProductUpdate.Clone();
              break;
          }

          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "ServerMessage" field.</summary>
        public const int ServerMessageFieldNumber = 1;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.GenericMessage ServerMessage {
          // Same rule as every accessor here: the value comes back only when commCase_ names this
          // member, otherwise null.
          get { return commCase_ == CommOneofCase.ServerMessage ? (global::Velletra.Comm.Comm.LiveTypes.GenericMessage) comm_ : null; }
          set {
            comm_ = value;
            // Assigning a non-null value moves the case to ServerMessage and discards any other
            // member. Assigning null clears the oneof even if a different member was active.
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ServerMessage;
          }
        }

        /// <summary>Field number for the "MetadataChange" field.</summary>
        public const int MetadataChangeFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ServerMetadataChange MetadataChange {
          get { return commCase_ == CommOneofCase.MetadataChange ? (global::Broadcast.ServerMetadataChange) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.MetadataChange;
          }
        }

        /// <summary>Field number for the "RoleCreate" field.</summary>
        public const int RoleCreateFieldNumber = 45;
        /// <summary>
        /// RoleCreate and RoleUpdate share the RoleUpdate type, so only commCase_ tells them apart;
        /// checking the type of comm_ alone cannot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoleUpdate RoleCreate {
          get { return commCase_ == CommOneofCase.RoleCreate ? (global::Broadcast.RoleUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleCreate;
          }
        }

        /// <summary>Field number for the "RoleUpdate" field.</summary>
        public const int RoleUpdateFieldNumber = 46;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoleUpdate RoleUpdate {
          get { return commCase_ == CommOneofCase.RoleUpdate ? (global::Broadcast.RoleUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleUpdate;
          }
        }

        /// <summary>Field number for the "RoleDelete" field.</summary>
        public const int RoleDeleteFieldNumber = 47;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoleDelete RoleDelete {
          get { return commCase_ == CommOneofCase.RoleDelete ? (global::Broadcast.RoleDelete) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleDelete;
          }
        }

        /// <summary>Field number for the "PolicyCreate" field.</summary>
        public const int PolicyCreateFieldNumber = 50;
        /// <summary>
        /// PolicyCreate and PolicyUpdate both carry a PolicyUpdate object; the case value, and on
        /// the wire the field number, is what separates them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.PolicyUpdate PolicyCreate {
          get { return commCase_ == CommOneofCase.PolicyCreate ? (global::Broadcast.PolicyUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyCreate;
          }
        }

        /// <summary>Field number for the "PolicyUpdate" field.</summary>
        public const int PolicyUpdateFieldNumber = 51;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.PolicyUpdate PolicyUpdate {
          get { return commCase_ == CommOneofCase.PolicyUpdate ? (global::Broadcast.PolicyUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyUpdate;
          }
        }

        /// <summary>Field number for the "PolicyDelete" field.</summary>
        public const int PolicyDeleteFieldNumber = 52;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.PolicyDelete PolicyDelete {
          get { return commCase_ == CommOneofCase.PolicyDelete ? (global::Broadcast.PolicyDelete) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyDelete;
          }
        }

        /// <summary>Field number for the "ProductUpdate" field.</summary>
        public const int ProductUpdateFieldNumber = 61;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ProductUpdate ProductUpdate {
          get { return commCase_ == CommOneofCase.ProductUpdate ? (global::Broadcast.ProductUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ProductUpdate;
          }
        }

        /// <summary>
        /// Holds whichever Comm member is active. Every accessor casts it only after checking
        /// commCase_, which keeps the casts valid.
        /// </summary>
        private object comm_;
        /// <summary>Enum of possible cases for the "Comm" oneof.</summary>
        public enum CommOneofCase {
          None = 0,
          ServerMessage = 1,
          MetadataChange = 2,
          RoleCreate = 45,
          RoleUpdate = 46,
          RoleDelete = 47,
          PolicyCreate = 50,
          PolicyUpdate = 51,
          PolicyDelete = 52,
          ProductUpdate = 61,
        }
        private CommOneofCase commCase_ = CommOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommOneofCase CommCase {
          get { return commCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearComm() {
          // Clears both the case and the stored object together, as the accessors expect.
          commCase_ = CommOneofCase.None;
          comm_ = null;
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
          // Inactive members all read as null, so for each one that neither side has set, these
          // checks compare null with null and pass. Only the active member's contents are actually
          // compared.
          if (!object.Equals(ServerMessage, other.ServerMessage)) return false;
          if (!object.Equals(MetadataChange, other.MetadataChange)) return false;
          if (!object.Equals(RoleCreate, other.RoleCreate)) return false;
          if (!object.Equals(RoleUpdate, other.RoleUpdate)) return false;
          if (!object.Equals(RoleDelete, other.RoleDelete)) return false;
          if (!object.Equals(PolicyCreate, other.PolicyCreate)) return false;
          if (!object.Equals(PolicyUpdate, other.PolicyUpdate)) return false;
          if (!object.Equals(PolicyDelete, other.PolicyDelete)) return false;
          if (!object.Equals(ProductUpdate, other.ProductUpdate)) return false;
          if (CommCase != other.CommCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only the one active member contributes. For example, with RoleDelete active and no
          // unknown fields, the hash is 1 ^ RoleDelete's hash ^ 47.
          if (commCase_ == CommOneofCase.ServerMessage) hash ^= ServerMessage.GetHashCode();
          if (commCase_ == CommOneofCase.MetadataChange) hash ^= MetadataChange.GetHashCode();
          if (commCase_ == CommOneofCase.RoleCreate) hash ^= RoleCreate.GetHashCode();
          if (commCase_ == CommOneofCase.RoleUpdate) hash ^= RoleUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.RoleDelete) hash ^= RoleDelete.GetHashCode();
          if (commCase_ == CommOneofCase.PolicyCreate) hash ^= PolicyCreate.GetHashCode();
          if (commCase_ == CommOneofCase.PolicyUpdate) hash ^= PolicyUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.PolicyDelete) hash ^= PolicyDelete.GetHashCode();
          if (commCase_ == CommOneofCase.ProductUpdate) hash ^= ProductUpdate.GetHashCode();
          hash ^= (int) commCase_;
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
          // commCase_ holds a single value, so at most one of these branches writes anything.
          if (commCase_ == CommOneofCase.ServerMessage) {
            output.WriteRawTag(10);
            output.WriteMessage(ServerMessage);
          }
          if (commCase_ == CommOneofCase.MetadataChange) {
            // Field 2 with wire type 2 gives 2*8+2 = 18, which still fits in a single byte.
            output.WriteRawTag(18);
            output.WriteMessage(MetadataChange);
          }
          if (commCase_ == CommOneofCase.RoleCreate) {
            // Field 45 with wire type 2 gives 362, which needs two varint bytes: the low seven
            // bits (106) plus the continuation bit 128 give 234, and 362 >> 7 gives 2.
            output.WriteRawTag(234, 2);
            output.WriteMessage(RoleCreate);
          }
          if (commCase_ == CommOneofCase.RoleUpdate) {
            // Field 46 gives 370: 114 + 128 = 242, then 2.
            output.WriteRawTag(242, 2);
            output.WriteMessage(RoleUpdate);
          }
          if (commCase_ == CommOneofCase.RoleDelete) {
            output.WriteRawTag(250, 2);
            output.WriteMessage(RoleDelete);
          }
          if (commCase_ == CommOneofCase.PolicyCreate) {
            // Field 50 gives 402: the low seven bits 18 + 128 = 146, and 402 >> 7 = 3.
            output.WriteRawTag(146, 3);
            output.WriteMessage(PolicyCreate);
          }
          if (commCase_ == CommOneofCase.PolicyUpdate) {
            output.WriteRawTag(154, 3);
            output.WriteMessage(PolicyUpdate);
          }
          if (commCase_ == CommOneofCase.PolicyDelete) {
            output.WriteRawTag(162, 3);
            output.WriteMessage(PolicyDelete);
          }
          if (commCase_ == CommOneofCase.ProductUpdate) {
            // Field 61 gives 490: 106 + 128 = 234, then 3. This shares its first byte with
            // RoleCreate, and the second byte distinguishes them.
            output.WriteRawTag(234, 3);
            output.WriteMessage(ProductUpdate);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (commCase_ == CommOneofCase.ServerMessage) {
            // One tag byte for fields 1 and 2, since their tags (10 and 18) are below 128.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerMessage);
          }
          if (commCase_ == CommOneofCase.MetadataChange) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MetadataChange);
          }
          if (commCase_ == CommOneofCase.RoleCreate) {
            // Two tag bytes for every field from 45 up, since their tags (362 to 490) are above
            // 127 but below 16384. These constants must stay equal to the byte counts written in
            // InternalWriteTo.
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoleCreate);
          }
          if (commCase_ == CommOneofCase.RoleUpdate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoleUpdate);
          }
          if (commCase_ == CommOneofCase.RoleDelete) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoleDelete);
          }
          if (commCase_ == CommOneofCase.PolicyCreate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(PolicyCreate);
          }
          if (commCase_ == CommOneofCase.PolicyUpdate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(PolicyUpdate);
          }
          if (commCase_ == CommOneofCase.PolicyDelete) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(PolicyDelete);
          }
          if (commCase_ == CommOneofCase.ProductUpdate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProductUpdate);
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
          // Only the other instance's active member is merged. Nothing happens to the oneof when
          // the other instance's case is None.
          switch (other.CommCase) {
            case CommOneofCase.ServerMessage:
              if (ServerMessage == null) {
                ServerMessage = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
              }
              ServerMessage.MergeFrom(other.ServerMessage);
              break;
            case CommOneofCase.MetadataChange:
              if (MetadataChange == null) {
                MetadataChange = new global::Broadcast.ServerMetadataChange();
              }
              MetadataChange.MergeFrom(other.MetadataChange);
              break;
            case CommOneofCase.RoleCreate:
              // If this instance holds a different member, the getter returns null, so a new
              // RoleUpdate is assigned. That switches the case and discards the previous member
              // before the merge.
              if (RoleCreate == null) {
                RoleCreate = new global::Broadcast.RoleUpdate();
              }
              RoleCreate.MergeFrom(other.RoleCreate);
              break;
            case CommOneofCase.RoleUpdate:
              if (RoleUpdate == null) {
                RoleUpdate = new global::Broadcast.RoleUpdate();
              }
              RoleUpdate.MergeFrom(other.RoleUpdate);
              break;
            case CommOneofCase.RoleDelete:
              if (RoleDelete == null) {
                RoleDelete = new global::Broadcast.RoleDelete();
              }
              RoleDelete.MergeFrom(other.RoleDelete);
              break;
            case CommOneofCase.PolicyCreate:
              if (PolicyCreate == null) {
                PolicyCreate = new global::Broadcast.PolicyUpdate();
              }
              PolicyCreate.MergeFrom(other.PolicyCreate);
              break;
            case CommOneofCase.PolicyUpdate:
              if (PolicyUpdate == null) {
                PolicyUpdate = new global::Broadcast.PolicyUpdate();
              }
              PolicyUpdate.MergeFrom(other.PolicyUpdate);
              break;
            case CommOneofCase.PolicyDelete:
              if (PolicyDelete == null) {
                PolicyDelete = new global::Broadcast.PolicyDelete();
              }
              PolicyDelete.MergeFrom(other.PolicyDelete);
              break;
            case CommOneofCase.ProductUpdate:
              if (ProductUpdate == null) {
                ProductUpdate = new global::Broadcast.ProductUpdate();
              }
              ProductUpdate.MergeFrom(other.ProductUpdate);
              break;
          }

          // Unknown fields are merged regardless of whether any Comm member was set.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Reads tags until ReadTag returns 0 at the end of the input. Because fields are applied
          // in order, the last oneof member seen decides the final case.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Unrecognized tags are consumed and preserved, so input with other field numbers
                // still parses.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                global::Velletra.Comm.Comm.LiveTypes.GenericMessage subBuilder = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
                // Merging the current ServerMessage into the builder first lets repeated
                // occurrences of field 1 in one input combine, as with submessage merges elsewhere
                // in this file.
                if (commCase_ == CommOneofCase.ServerMessage) {
                  subBuilder.MergeFrom(ServerMessage);
                }
                input.ReadMessage(subBuilder);
                // The setter records the case, replacing whichever member was active before.
                ServerMessage = subBuilder;
                break;
              }
              case 18: {
                global::Broadcast.ServerMetadataChange subBuilder = new global::Broadcast.ServerMetadataChange();
                if (commCase_ == CommOneofCase.MetadataChange) {
                  subBuilder.MergeFrom(MetadataChange);
                }
                input.ReadMessage(subBuilder);
                MetadataChange = subBuilder;
                break;
              }
              // 362 is the decoded varint tag for field 45 with wire type 2, i.e. the bytes 234, 2
              // written for RoleCreate.
              case 362: {
                global::Broadcast.RoleUpdate subBuilder = new global::Broadcast.RoleUpdate();
                if (commCase_ == CommOneofCase.RoleCreate) {
                  subBuilder.MergeFrom(RoleCreate);
                }
                input.ReadMessage(subBuilder);
                RoleCreate = subBuilder;
                break;
              }
              // 370 is field 46 (46*8+2), matching the bytes 242, 2 from InternalWriteTo.
              case 370: {
                global::Broadcast.RoleUpdate subBuilder = new global::Broadcast.RoleUpdate();
                if (commCase_ == CommOneofCase.RoleUpdate) {
                  subBuilder.MergeFrom(RoleUpdate);
                }
                input.ReadMessage(subBuilder);
                RoleUpdate = subBuilder;
                break;
              }
              // 378 is field 47 (47*8+2), the bytes 250, 2.
              case 378: {
                global::Broadcast.RoleDelete subBuilder = new global::Broadcast.RoleDelete();
                if (commCase_ == CommOneofCase.RoleDelete) {
                  subBuilder.MergeFrom(RoleDelete);
                }
                input.ReadMessage(subBuilder);
                RoleDelete = subBuilder;
                break;
              }
              // 402 is field 50 (50*8+2), read into PolicyCreate even though the object type is
              // PolicyUpdate.
              case 402: {
                global::Broadcast.PolicyUpdate subBuilder = new global::Broadcast.PolicyUpdate();
                if (commCase_ == CommOneofCase.PolicyCreate) {
                  subBuilder.MergeFrom(PolicyCreate);
                }
                input.ReadMessage(subBuilder);
                PolicyCreate = subBuilder;
                break;
              }
              // 410 is field 51 (51*8+2); the same object type as above, told apart only by this
              // tag.
              case 410: {
                global::Broadcast.PolicyUpdate subBuilder = new global::Broadcast.PolicyUpdate();
                if (commCase_ == CommOneofCase.PolicyUpdate) {
                  subBuilder.MergeFrom(PolicyUpdate);
                }
                input.ReadMessage(subBuilder);
                PolicyUpdate = subBuilder;
                break;
              }
              // 418 is field 52 (52*8+2), the bytes 162, 3.
              case 418: {
                global::Broadcast.PolicyDelete subBuilder = new global::Broadcast.PolicyDelete();
                if (commCase_ == CommOneofCase.PolicyDelete) {
                  subBuilder.MergeFrom(PolicyDelete);
                }
                input.ReadMessage(subBuilder);
                PolicyDelete = subBuilder;
                break;
              }
              // 490 is field 61 (61*8+2), the bytes 234, 3 written for ProductUpdate.
              case 490: {
                global::Broadcast.ProductUpdate subBuilder = new global::Broadcast.ProductUpdate();
                if (commCase_ == CommOneofCase.ProductUpdate) {
                  subBuilder.MergeFrom(ProductUpdate);
                }
                input.ReadMessage(subBuilder);
                // Assigning the builder sets the case to ProductUpdate, dropping any member read
                // earlier from the same input.
                ProductUpdate = subBuilder;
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

}

#endregion Designer generated code
