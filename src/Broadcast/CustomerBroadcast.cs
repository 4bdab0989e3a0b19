/*
 * Defines the CustomerBroadcast protocol buffer message and its nested V1 message.
 * CustomerBroadcast is an envelope whose only content is an optional V1 payload held in a
 * one-member oneof. V1 carries at most one of twenty-three typed payloads in its "comm" oneof,
 * plus two optional connection-ID strings that narrow delivery. Both classes share one shape: a
 * static parser and descriptor, a copy constructor behind Clone, value equality and hashing, and
 * paired writing and sizing routines. Reading enters through MergeFrom(CodedInputStream), which
 * loops over tags in InternalMergeFrom, and writing enters through WriteTo, which calls
 * InternalWriteTo. CalculateSize must report exactly the bytes InternalWriteTo emits, and fields
 * that are not recognised are kept so they survive a read-then-write round trip.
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
  /// Message used to carry broadcast data from Gateway -> Relay
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class CustomerBroadcast : pb::IMessage<CustomerBroadcast>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for this type; its factory lambda builds a new, empty CustomerBroadcast for
    /// every parse, so each parsed message starts with no case set and no unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<CustomerBroadcast> _parser = new pb::MessageParser<CustomerBroadcast>(() => new CustomerBroadcast());
    /// <summary>
    /// Holds every field whose tag InternalMergeFrom does not recognise. It stays null until the
    /// first such field arrives. It is written after the known fields and is included in equality,
    /// hashing and size, so two messages that differ only in unrecognised data are unequal.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CustomerBroadcast> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the message-type list of the
      // BroadcastReflection file descriptor, and the nested V1 descriptor below is reached through
      // this one. The index has to match the order of that list.
      get { return global::Broadcast.BroadcastReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Needs no body because vCase_ starts at its default, VOneofCase.None (0), and v_ starts at
    /// null, which is the empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerBroadcast() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerBroadcast(CustomerBroadcast other) : this() {
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      // Unknown fields are cloned as well, so the copy serialises to the same bytes as the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerBroadcast Clone() {
      // Returns a deep copy produced by the copy constructor above.
      return new CustomerBroadcast(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    /// <summary>
    /// Reading V1 returns the stored payload only when the oneof case is V1, and null otherwise.
    /// Assigning null does not store a null payload; it resets the case to None, so afterwards
    /// VCase is None and nothing is written for field 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Broadcast.CustomerBroadcast.Types.V1 V1 {
      get { return vCase_ == VOneofCase.V1 ? (global::Broadcast.CustomerBroadcast.Types.V1) v_ : null; }
      set {
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Backing slot for the "V" oneof, typed as object and meaningful only together with vCase_.
    /// The V1 getter casts it back when the case matches.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "V" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// Records which member of the oneof v_ holds. Every write path tests this field, not v_, to
    /// decide what to emit.
    /// </summary>
    private VOneofCase vCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearV() {
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any argument that is not a CustomerBroadcast, including null, into
      // null, and the typed overload then returns false.
      return Equals(other as CustomerBroadcast);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CustomerBroadcast other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the payloads through V1.Equals. When neither side has V1 set, both getters return
      // null and object.Equals treats the pair as equal.
      if (!object.Equals(V1, other.V1)) return false;
      // Also compares the case itself, so a message with V1 set never equals one with the oneof
      // cleared.
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the payload hash (only when V1 is set), the case number and the
      // unknown-field hash. For example, with V1 set to a payload whose hash is h and no unknown
      // fields, the result is 1 ^ h ^ 1 = h; with nothing set it stays 1 ^ 0 = 1.
      int hash = 1;
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces diagnostic JSON for the message. Through the DebuggerDisplay attribute on the
      // class, this is also what a debugger shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below, which does the actual
      // field-by-field writing.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field 1 shifted left by three and combined with wire type 2
        // (length-delimited): 1 << 3 | 2 = 10. WriteMessage then emits V1's length prefix and its
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are written after the known field, preserving data that another
        // reader of the message may still understand.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // Adds 1 byte for tag 10 plus ComputeMessageSize, which counts V1's length prefix and its
        // own serialized size. This must change whenever InternalWriteTo changes, or length
        // prefixes computed by an enclosing message will disagree with the bytes actually written.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CustomerBroadcast other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // If this message has no V1, which includes the case where the oneof is clear, a fresh
          // empty V1 is created and filled. The other message's payload is therefore copied by
          // merging rather than shared by reference. An existing V1 is merged into field by field.
          if (V1 == null) {
            V1 = new global::Broadcast.CustomerBroadcast.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // Appends the other message's unrecognised fields to this one's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom. Reading merges into whatever this instance
      // already holds rather than replacing it, so a reused instance should be cleared first if
      // the previous content must not carry over.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Each other value is a complete field key, with the field number and wire type
      // combined.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is stored as unknown. This includes field 1 arriving with a
            // different wire type, since the wire type is part of the tag value.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The new builder is seeded with the current V1 when the case is already V1. A second
            // field-1 entry in the stream therefore merges into the first instead of discarding
            // it. ReadMessage consumes the length prefix and fills the builder, and the assignment
            // sets the case to V1.
            global::Broadcast.CustomerBroadcast.Types.V1 subBuilder = new global::Broadcast.CustomerBroadcast.Types.V1();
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
    /// <summary>Container for nested types declared in the CustomerBroadcast message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Version 1 of this message
      /// </summary>
      public sealed class V1 : pb::IMessage<V1>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for V1; each parse starts from a new, empty instance created by the
        /// factory lambda.
        /// </summary>
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        /// <summary>
        /// Unrecognised fields of V1. They are kept separately from the outer message's own
        /// unknown-field set and are written after V1's known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<V1> Parser {
          get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // V1's descriptor is the first nested type of the CustomerBroadcast descriptor.
          get { return global::Broadcast.CustomerBroadcast.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1(V1 other) : this() {
          toConnectionId_ = other.toConnectionId_;
          exceptConnectionId_ = other.exceptConnectionId_;
          // Exactly one branch runs, or none when CommCase is None. Each branch deep-copies the
          // set payload through its own Clone.
          switch (other.CommCase) {
            case CommOneofCase.ProfileChange:
              ProfileChange = other.ProfileChange.Clone();
              break;
            case CommOneofCase.NewUser:
              NewUser = other.NewUser.Clone();
              break;
            case CommOneofCase.RemoveUser:
              RemoveUser = other.RemoveUser.Clone();
              break;
            case CommOneofCase.Message:
              Message = other.Message.Clone();
              break;
            case CommOneofCase.StatusRequest:
              StatusRequest = other.StatusRequest.Clone();
              break;
            case CommOneofCase.StatusChange:
              StatusChange = other.StatusChange.Clone();
              break;
            case CommOneofCase.RoomUpdate:
              RoomUpdate = other.RoomUpdate.Clone();
              break;
            case CommOneofCase.RoomDeleted:
              RoomDeleted = other.RoomDeleted.Clone();
              break;
            case CommOneofCase.RoomMemberUpdate:
              RoomMemberUpdate = other.RoomMemberUpdate.Clone();
              break;
            case CommOneofCase.RoomMemberRemoved:
              RoomMemberRemoved = other.RoomMemberRemoved.Clone();
              break;
            case CommOneofCase.ObjectCreate:
              ObjectCreate = other.ObjectCreate.Clone();
              break;
            case CommOneofCase.ObjectUpdate:
              ObjectUpdate = other.ObjectUpdate.Clone();
              break;
            case CommOneofCase.ObjectDelete:
              ObjectDelete = other.ObjectDelete.Clone();
              break;
            case CommOneofCase.ObjectMemberUpdate:
              ObjectMemberUpdate = other.ObjectMemberUpdate.Clone();
              break;
            case CommOneofCase.ObjectMemberDelete:
              ObjectMemberDelete = other.ObjectMemberDelete.Clone();
              break;
            case CommOneofCase.CustomerMetadataChange:
              CustomerMetadataChange = other.CustomerMetadataChange.Clone();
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

          // Unknown fields are cloned as well, so the copy serialises identically.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1 Clone() {
          // Deep copy through the copy constructor.
          return new V1(this);
        }

        /// <summary>Field number for the "profile_change" field.</summary>
        public const int ProfileChangeFieldNumber = 1;
        /// <summary>
        /// Every comm member below follows this pattern. The getter casts comm_ only when commCase_
        /// names this member and returns null otherwise. The setter writes the shared comm_ slot,
        /// so assigning any member replaces whichever one was set before. Assigning null to any
        /// member clears the whole oneof to None, even if a different member was the one set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.UserProfileChange ProfileChange {
          get { return commCase_ == CommOneofCase.ProfileChange ? (global::Broadcast.UserProfileChange) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ProfileChange;
          }
        }

        /// <summary>Field number for the "new_user" field.</summary>
        public const int NewUserFieldNumber = 2;
        /// <summary>
        /// NewUser has the same payload type as ProfileChange, so only commCase_ tells them apart.
        /// An object assigned through NewUser reads back as null through ProfileChange.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.UserProfileChange NewUser {
          get { return commCase_ == CommOneofCase.NewUser ? (global::Broadcast.UserProfileChange) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.NewUser;
          }
        }

        /// <summary>Field number for the "remove_user" field.</summary>
        public const int RemoveUserFieldNumber = 3;
        /// <summary>
        /// Uses its own payload type, UserProfileRemove, unlike the two user members above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.UserProfileRemove RemoveUser {
          get { return commCase_ == CommOneofCase.RemoveUser ? (global::Broadcast.UserProfileRemove) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RemoveUser;
          }
        }

        /// <summary>Field number for the "message" field.</summary>
        public const int MessageFieldNumber = 4;
        /// <summary>
        /// The only comm member whose type lives outside the Broadcast namespace: the
        /// GenericMessage type under the LiveTypes namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.GenericMessage Message {
          get { return commCase_ == CommOneofCase.Message ? (global::Velletra.Comm.Comm.LiveTypes.GenericMessage) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Message;
          }
        }

        /// <summary>Field number for the "status_request" field.</summary>
        public const int StatusRequestFieldNumber = 10;
        /// <summary>
        /// Field number 10 still fits a one-byte tag, because 10 &lt;&lt; 3 | 2 = 82 is below 128.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.UserConnectionStatusRequest StatusRequest {
          get { return commCase_ == CommOneofCase.StatusRequest ? (global::Broadcast.UserConnectionStatusRequest) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.StatusRequest;
          }
        }

        /// <summary>Field number for the "status_change" field.</summary>
        public const int StatusChangeFieldNumber = 11;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.UserConnectionStatusChange StatusChange {
          get { return commCase_ == CommOneofCase.StatusChange ? (global::Broadcast.UserConnectionStatusChange) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.StatusChange;
          }
        }

        /// <summary>Field number for the "room_update" field.</summary>
        public const int RoomUpdateFieldNumber = 20;
        /// <summary>
        /// First comm member with a two-byte tag: 20 &lt;&lt; 3 | 2 = 162, which needs a second
        /// varint byte.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoomUpdate RoomUpdate {
          get { return commCase_ == CommOneofCase.RoomUpdate ? (global::Broadcast.RoomUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomUpdate;
          }
        }

        /// <summary>Field number for the "room_deleted" field.</summary>
        public const int RoomDeletedFieldNumber = 21;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoomDeleted RoomDeleted {
          get { return commCase_ == CommOneofCase.RoomDeleted ? (global::Broadcast.RoomDeleted) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomDeleted;
          }
        }

        /// <summary>Field number for the "room_member_update" field.</summary>
        public const int RoomMemberUpdateFieldNumber = 22;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoomMemberUpdate RoomMemberUpdate {
          get { return commCase_ == CommOneofCase.RoomMemberUpdate ? (global::Broadcast.RoomMemberUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomMemberUpdate;
          }
        }

        /// <summary>Field number for the "room_member_removed" field.</summary>
        public const int RoomMemberRemovedFieldNumber = 23;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoomMemberRemoved RoomMemberRemoved {
          get { return commCase_ == CommOneofCase.RoomMemberRemoved ? (global::Broadcast.RoomMemberRemoved) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomMemberRemoved;
          }
        }

        /// <summary>Field number for the "object_create" field.</summary>
        public const int ObjectCreateFieldNumber = 30;
        /// <summary>
        /// ObjectCreate and ObjectUpdate both carry the ObjectUpdate type. The case, and on the
        /// wire field 30 versus 31, is the only thing that distinguishes a creation from an update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ObjectUpdate ObjectCreate {
          get { return commCase_ == CommOneofCase.ObjectCreate ? (global::Broadcast.ObjectUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectCreate;
          }
        }

        /// <summary>Field number for the "object_update" field.</summary>
        public const int ObjectUpdateFieldNumber = 31;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ObjectUpdate ObjectUpdate {
          get { return commCase_ == CommOneofCase.ObjectUpdate ? (global::Broadcast.ObjectUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectUpdate;
          }
        }

        /// <summary>Field number for the "object_delete" field.</summary>
        public const int ObjectDeleteFieldNumber = 32;
        /// <summary>
        /// ObjectDelete uses its own type, unlike the two object members before it that share one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ObjectDelete ObjectDelete {
          get { return commCase_ == CommOneofCase.ObjectDelete ? (global::Broadcast.ObjectDelete) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectDelete;
          }
        }

        /// <summary>Field number for the "object_member_update" field.</summary>
        public const int ObjectMemberUpdateFieldNumber = 33;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ObjectMemberUpdate ObjectMemberUpdate {
          get { return commCase_ == CommOneofCase.ObjectMemberUpdate ? (global::Broadcast.ObjectMemberUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectMemberUpdate;
          }
        }

        /// <summary>Field number for the "object_member_delete" field.</summary>
        public const int ObjectMemberDeleteFieldNumber = 34;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ObjectMemberDelete ObjectMemberDelete {
          get { return commCase_ == CommOneofCase.ObjectMemberDelete ? (global::Broadcast.ObjectMemberDelete) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectMemberDelete;
          }
        }

        /// <summary>Field number for the "customer_metadata_change" field.</summary>
        public const int CustomerMetadataChangeFieldNumber = 40;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.CustomerMetadataChange CustomerMetadataChange {
          get { return commCase_ == CommOneofCase.CustomerMetadataChange ? (global::Broadcast.CustomerMetadataChange) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.CustomerMetadataChange;
          }
        }

        /// <summary>Field number for the "role_create" field.</summary>
        public const int RoleCreateFieldNumber = 45;
        /// <summary>
        /// RoleCreate and RoleUpdate both carry the RoleUpdate type and are distinguished only by
        /// case, or by fields 45 and 46 on the wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoleUpdate RoleCreate {
          get { return commCase_ == CommOneofCase.RoleCreate ? (global::Broadcast.RoleUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleCreate;
          }
        }

        /// <summary>Field number for the "role_update" field.</summary>
        public const int RoleUpdateFieldNumber = 46;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoleUpdate RoleUpdate {
          get { return commCase_ == CommOneofCase.RoleUpdate ? (global::Broadcast.RoleUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleUpdate;
          }
        }

        /// <summary>Field number for the "role_delete" field.</summary>
        public const int RoleDeleteFieldNumber = 47;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.RoleDelete RoleDelete {
          get { return commCase_ == CommOneofCase.RoleDelete ? (global::Broadcast.RoleDelete) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleDelete;
          }
        }

        /// <summary>Field number for the "policy_create" field.</summary>
        public const int PolicyCreateFieldNumber = 50;
        /// <summary>
        /// PolicyCreate and PolicyUpdate both carry the PolicyUpdate type and are distinguished
        /// only by case, or by fields 50 and 51 on the wire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.PolicyUpdate PolicyCreate {
          get { return commCase_ == CommOneofCase.PolicyCreate ? (global::Broadcast.PolicyUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyCreate;
          }
        }

        /// <summary>Field number for the "policy_update" field.</summary>
        public const int PolicyUpdateFieldNumber = 51;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.PolicyUpdate PolicyUpdate {
          get { return commCase_ == CommOneofCase.PolicyUpdate ? (global::Broadcast.PolicyUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyUpdate;
          }
        }

        /// <summary>Field number for the "policy_delete" field.</summary>
        public const int PolicyDeleteFieldNumber = 52;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.PolicyDelete PolicyDelete {
          get { return commCase_ == CommOneofCase.PolicyDelete ? (global::Broadcast.PolicyDelete) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyDelete;
          }
        }

        /// <summary>Field number for the "product_update" field.</summary>
        public const int ProductUpdateFieldNumber = 71;
        /// <summary>
        /// Highest field number in the message. InternalWriteTo writes it after the two
        /// connection-ID strings (fields 60 and 61) because fields go out in ascending field-number
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Broadcast.ProductUpdate ProductUpdate {
          get { return commCase_ == CommOneofCase.ProductUpdate ? (global::Broadcast.ProductUpdate) comm_ : null; }
          set {
            comm_ = value;
            commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ProductUpdate;
          }
        }

        /// <summary>Field number for the "to_connection_id" field.</summary>
        public const int ToConnectionIdFieldNumber = 60;
        /// <summary>
        /// Null means the field is absent. This is explicit presence, so an ID that was never set
        /// is distinct from one set to the empty string, both here and on the wire.
        /// </summary>
        private string toConnectionId_;
        /// <summary>
        /// Only to this connection id
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ToConnectionId {
          // Returns "" when unset, so callers never receive null. Use HasToConnectionId to tell an
          // absent ID from an empty one.
          get { return toConnectionId_ ?? ""; }
          set {
            // Null is rejected by CheckNotNull, which throws ArgumentNullException. To make the
            // field absent again, call ClearToConnectionId instead of assigning null.
            toConnectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "to_connection_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasToConnectionId {
          // True once any value, even "", has been assigned or read from the wire. This flag, not
          // the string's content, decides whether the field is written, hashed or merged.
          get { return toConnectionId_ != null; }
        }
        /// <summary>Clears the value of the "to_connection_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearToConnectionId() {
          // Returns the field to absent, so it is no longer serialised and HasToConnectionId
          // becomes false.
          toConnectionId_ = null;
        }

        /// <summary>Field number for the "except_connection_id" field.</summary>
        public const int ExceptConnectionIdFieldNumber = 61;
        /// <summary>
        /// Same explicit-presence rule as toConnectionId_: null means absent, and "" is a present
        /// value.
        /// </summary>
        private string exceptConnectionId_;
        /// <summary>
        /// Don't send to this connection id (for any users)
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ExceptConnectionId {
          // Returns "" when unset; HasExceptConnectionId distinguishes absent from empty.
          get { return exceptConnectionId_ ?? ""; }
          set {
            // Rejects null the same way as ToConnectionId; use ClearExceptConnectionId to unset.
            exceptConnectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "except_connection_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasExceptConnectionId {
          // Presence flag that gates writing, sizing, hashing and merging of this string.
          get { return exceptConnectionId_ != null; }
        }
        /// <summary>Clears the value of the "except_connection_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearExceptConnectionId() {
          // Makes the field absent again.
          exceptConnectionId_ = null;
        }

        /// <summary>
        /// Single shared slot for whichever comm member is set, typed as object and interpreted
        /// through commCase_.
        /// </summary>
        private object comm_;
        /// <summary>Enum of possible cases for the "comm" oneof.</summary>
        public enum CommOneofCase {
          /// <summary>
          /// Each enum value equals its member's field number, so (int)commCase_ is the field
          /// number itself, for example RoomUpdate = 20 and ProductUpdate = 71. None is 0, which is
          /// also the default of a new instance.
          /// </summary>
          None = 0,
          ProfileChange = 1,
          NewUser = 2,
          RemoveUser = 3,
          Message = 4,
          StatusRequest = 10,
          StatusChange = 11,
          RoomUpdate = 20,
          RoomDeleted = 21,
          RoomMemberUpdate = 22,
          RoomMemberRemoved = 23,
          ObjectCreate = 30,
          ObjectUpdate = 31,
          ObjectDelete = 32,
          ObjectMemberUpdate = 33,
          ObjectMemberDelete = 34,
          CustomerMetadataChange = 40,
          RoleCreate = 45,
          RoleUpdate = 46,
          RoleDelete = 47,
          PolicyCreate = 50,
          PolicyUpdate = 51,
          PolicyDelete = 52,
          ProductUpdate = 71,
        }
        /// <summary>
        /// Starts as None, so a new V1 has no comm payload. Every getter, write branch and hash
        /// step consults this value rather than comm_.
        /// </summary>
        private CommOneofCase commCase_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CommOneofCase CommCase {
          get { return commCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearComm() {
          // Clears both the case and the slot, leaving the two connection-ID fields untouched.
          commCase_ = CommOneofCase.None;
          comm_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // A non-V1 argument, or null, becomes null through the cast and compares unequal.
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
          // Each member is compared through its getter. Getters for members that are not set
          // return null on both sides, so only the set member's payload is compared in practice; a
          // case mismatch fails because one side is null and the other is not.
          if (!object.Equals(ProfileChange, other.ProfileChange)) return false;
          if (!object.Equals(NewUser, other.NewUser)) return false;
          if (!object.Equals(RemoveUser, other.RemoveUser)) return false;
          if (!object.Equals(Message, other.Message)) return false;
          if (!object.Equals(StatusRequest, other.StatusRequest)) return false;
          if (!object.Equals(StatusChange, other.StatusChange)) return false;
          if (!object.Equals(RoomUpdate, other.RoomUpdate)) return false;
          if (!object.Equals(RoomDeleted, other.RoomDeleted)) return false;
          if (!object.Equals(RoomMemberUpdate, other.RoomMemberUpdate)) return false;
          if (!object.Equals(RoomMemberRemoved, other.RoomMemberRemoved)) return false;
          if (!object.Equals(ObjectCreate, other.ObjectCreate)) return false;
          if (!object.Equals(ObjectUpdate, other.ObjectUpdate)) return false;
          if (!object.Equals(ObjectDelete, other.ObjectDelete)) return false;
          if (!object.Equals(ObjectMemberUpdate, other.ObjectMemberUpdate)) return false;
          if (!object.Equals(ObjectMemberDelete, other.ObjectMemberDelete)) return false;
          if (!object.Equals(CustomerMetadataChange, other.CustomerMetadataChange)) return false;
          if (!object.Equals(RoleCreate, other.RoleCreate)) return false;
          if (!object.Equals(RoleUpdate, other.RoleUpdate)) return false;
          if (!object.Equals(RoleDelete, other.RoleDelete)) return false;
          if (!object.Equals(PolicyCreate, other.PolicyCreate)) return false;
          if (!object.Equals(PolicyUpdate, other.PolicyUpdate)) return false;
          if (!object.Equals(PolicyDelete, other.PolicyDelete)) return false;
          if (!object.Equals(ProductUpdate, other.ProductUpdate)) return false;
          // These go through the getters, which map absent to "". An unset ID and one explicitly
          // set to the empty string therefore compare equal here, even though their Has flags
          // differ.
          if (ToConnectionId != other.ToConnectionId) return false;
          if (ExceptConnectionId != other.ExceptConnectionId) return false;
          // The case is compared as well, then the unknown fields, which must match for the
          // messages to be equal.
          if (CommCase != other.CommCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1, XORs in the hash of whichever comm member is set, then the present
          // connection IDs, the case number and any unknown fields. For example, payload hash h
          // held as ProfileChange gives 1 ^ h ^ 1 = h, while the same payload held as NewUser
          // gives 1 ^ h ^ 2 = h ^ 3.
          int hash = 1;
          if (commCase_ == CommOneofCase.ProfileChange) hash ^= ProfileChange.GetHashCode();
          if (commCase_ == CommOneofCase.NewUser) hash ^= NewUser.GetHashCode();
          if (commCase_ == CommOneofCase.RemoveUser) hash ^= RemoveUser.GetHashCode();
          if (commCase_ == CommOneofCase.Message) hash ^= Message.GetHashCode();
          if (commCase_ == CommOneofCase.StatusRequest) hash ^= StatusRequest.GetHashCode();
          if (commCase_ == CommOneofCase.StatusChange) hash ^= StatusChange.GetHashCode();
          if (commCase_ == CommOneofCase.RoomUpdate) hash ^= RoomUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.RoomDeleted) hash ^= RoomDeleted.GetHashCode();
          if (commCase_ == CommOneofCase.RoomMemberUpdate) hash ^= RoomMemberUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.RoomMemberRemoved) hash ^= RoomMemberRemoved.GetHashCode();
          if (commCase_ == CommOneofCase.ObjectCreate) hash ^= ObjectCreate.GetHashCode();
          if (commCase_ == CommOneofCase.ObjectUpdate) hash ^= ObjectUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.ObjectDelete) hash ^= ObjectDelete.GetHashCode();
          if (commCase_ == CommOneofCase.ObjectMemberUpdate) hash ^= ObjectMemberUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.ObjectMemberDelete) hash ^= ObjectMemberDelete.GetHashCode();
          if (commCase_ == CommOneofCase.CustomerMetadataChange) hash ^= CustomerMetadataChange.GetHashCode();
          if (commCase_ == CommOneofCase.RoleCreate) hash ^= RoleCreate.GetHashCode();
          if (commCase_ == CommOneofCase.RoleUpdate) hash ^= RoleUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.RoleDelete) hash ^= RoleDelete.GetHashCode();
          if (commCase_ == CommOneofCase.PolicyCreate) hash ^= PolicyCreate.GetHashCode();
          if (commCase_ == CommOneofCase.PolicyUpdate) hash ^= PolicyUpdate.GetHashCode();
          if (commCase_ == CommOneofCase.PolicyDelete) hash ^= PolicyDelete.GetHashCode();
          if (commCase_ == CommOneofCase.ProductUpdate) hash ^= ProductUpdate.GetHashCode();
          // Each string contributes only when present, as reported by its Has flag.
          if (HasToConnectionId) hash ^= ToConnectionId.GetHashCode();
          if (HasExceptConnectionId) hash ^= ExceptConnectionId.GetHashCode();
          // Mixing in the case number separates messages whose payloads hash the same but sit in
          // different members.
          hash ^= (int) commCase_;
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Diagnostic JSON, also used by the debugger display on the type.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Routes through WriteRawMessage into InternalWriteTo below.
          output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          // At most one of the comm branches below matches, because all of them test the single
          // commCase_ value.
          if (commCase_ == CommOneofCase.ProfileChange) {
            // Tag 10 is 1 << 3 | 2: field 1, length-delimited.
            output.WriteRawTag(10);
            output.WriteMessage(ProfileChange);
          }
          if (commCase_ == CommOneofCase.NewUser) {
            // Tag 18 is 2 << 3 | 2.
            output.WriteRawTag(18);
            output.WriteMessage(NewUser);
          }
          if (commCase_ == CommOneofCase.RemoveUser) {
            output.WriteRawTag(26);
            output.WriteMessage(RemoveUser);
          }
          if (commCase_ == CommOneofCase.Message) {
            output.WriteRawTag(34);
            output.WriteMessage(Message);
          }
          if (commCase_ == CommOneofCase.StatusRequest) {
            // Tag 82 is 10 << 3 | 2. It stays one byte because it is under 128.
            output.WriteRawTag(82);
            output.WriteMessage(StatusRequest);
          }
          if (commCase_ == CommOneofCase.StatusChange) {
            output.WriteRawTag(90);
            output.WriteMessage(StatusChange);
          }
          if (commCase_ == CommOneofCase.RoomUpdate) {
            // Tag 162 for field 20 does not fit in seven bits. The varint writes the low seven
            // bits, 34, with the continuation bit set (34 | 128 = 162), then the remaining 162 >>
            // 7 = 1.
            output.WriteRawTag(162, 1);
            output.WriteMessage(RoomUpdate);
          }
          if (commCase_ == CommOneofCase.RoomDeleted) {
            output.WriteRawTag(170, 1);
            output.WriteMessage(RoomDeleted);
          }
          if (commCase_ == CommOneofCase.RoomMemberUpdate) {
            output.WriteRawTag(178, 1);
            output.WriteMessage(RoomMemberUpdate);
          }
          if (commCase_ == CommOneofCase.RoomMemberRemoved) {
            output.WriteRawTag(186, 1);
            output.WriteMessage(RoomMemberRemoved);
          }
          if (commCase_ == CommOneofCase.ObjectCreate) {
            output.WriteRawTag(242, 1);
            output.WriteMessage(ObjectCreate);
          }
          if (commCase_ == CommOneofCase.ObjectUpdate) {
            output.WriteRawTag(250, 1);
            output.WriteMessage(ObjectUpdate);
          }
          if (commCase_ == CommOneofCase.ObjectDelete) {
            // Field 32 gives 32 << 3 | 2 = 258. Its low seven bits are 2, written as 2 | 128 =
            // 130, followed by 258 >> 7 = 2.
            output.WriteRawTag(130, 2);
            output.WriteMessage(ObjectDelete);
          }
          if (commCase_ == CommOneofCase.ObjectMemberUpdate) {
            output.WriteRawTag(138, 2);
            output.WriteMessage(ObjectMemberUpdate);
          }
          if (commCase_ == CommOneofCase.ObjectMemberDelete) {
            output.WriteRawTag(146, 2);
            output.WriteMessage(ObjectMemberDelete);
          }
          if (commCase_ == CommOneofCase.CustomerMetadataChange) {
            // Field 40 gives 322, which is 66 | 128 = 194 and then 322 >> 7 = 2.
            output.WriteRawTag(194, 2);
            output.WriteMessage(CustomerMetadataChange);
          }
          if (commCase_ == CommOneofCase.RoleCreate) {
            output.WriteRawTag(234, 2);
            output.WriteMessage(RoleCreate);
          }
          if (commCase_ == CommOneofCase.RoleUpdate) {
            output.WriteRawTag(242, 2);
            output.WriteMessage(RoleUpdate);
          }
          if (commCase_ == CommOneofCase.RoleDelete) {
            output.WriteRawTag(250, 2);
            output.WriteMessage(RoleDelete);
          }
          if (commCase_ == CommOneofCase.PolicyCreate) {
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
          if (HasToConnectionId) {
            // Field 60 gives tag 482, written as (482 & 127) | 128 = 226 and then 482 >> 7 = 3. It
            // is written whenever the ID is present, even when it is "".
            output.WriteRawTag(226, 3);
            // WriteString emits the UTF-8 byte length as a varint, followed by the bytes.
            output.WriteString(ToConnectionId);
          }
          if (HasExceptConnectionId) {
            // Field 61 gives tag 490, written as 234 and then 3.
            output.WriteRawTag(234, 3);
            output.WriteString(ExceptConnectionId);
          }
          if (commCase_ == CommOneofCase.ProductUpdate) {
            // Field 71 gives tag 570, written as 186 and then 4. It comes after the string fields
            // to keep ascending field-number order.
            output.WriteRawTag(186, 4);
            output.WriteMessage(ProductUpdate);
          }
          if (_unknownFields != null) {
            // Unrecognised fields go last, after every known field.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // Each set member adds its tag width plus ComputeMessageSize, which covers the length
          // prefix and the payload. Fields 1 to 15 have tags below 128 and cost 1 byte; fields 16
          // and above here cost 2.
          if (commCase_ == CommOneofCase.ProfileChange) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProfileChange);
          }
          if (commCase_ == CommOneofCase.NewUser) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewUser);
          }
          if (commCase_ == CommOneofCase.RemoveUser) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoveUser);
          }
          if (commCase_ == CommOneofCase.Message) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Message);
          }
          if (commCase_ == CommOneofCase.StatusRequest) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatusRequest);
          }
          if (commCase_ == CommOneofCase.StatusChange) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatusChange);
          }
          if (commCase_ == CommOneofCase.RoomUpdate) {
            // Two tag bytes, matching the (162, 1) pair written for field 20.
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomUpdate);
          }
          if (commCase_ == CommOneofCase.RoomDeleted) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomDeleted);
          }
          if (commCase_ == CommOneofCase.RoomMemberUpdate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomMemberUpdate);
          }
          if (commCase_ == CommOneofCase.RoomMemberRemoved) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomMemberRemoved);
          }
          if (commCase_ == CommOneofCase.ObjectCreate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectCreate);
          }
          if (commCase_ == CommOneofCase.ObjectUpdate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectUpdate);
          }
          if (commCase_ == CommOneofCase.ObjectDelete) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectDelete);
          }
          if (commCase_ == CommOneofCase.ObjectMemberUpdate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectMemberUpdate);
          }
          if (commCase_ == CommOneofCase.ObjectMemberDelete) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectMemberDelete);
          }
          if (commCase_ == CommOneofCase.CustomerMetadataChange) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(CustomerMetadataChange);
          }
          if (commCase_ == CommOneofCase.RoleCreate) {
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
          // Summed before the strings here, although the writer emits it after them. Order does
          // not matter for a total, but the per-field byte counts must match the writer exactly.
          if (commCase_ == CommOneofCase.ProductUpdate) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProductUpdate);
          }
          if (HasToConnectionId) {
            // Two tag bytes plus ComputeStringSize, which counts the length varint and the UTF-8
            // bytes. A present empty ID therefore costs 2 + 1 = 3 bytes.
            size += 2 + pb::CodedOutputStream.ComputeStringSize(ToConnectionId);
          }
          if (HasExceptConnectionId) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(ExceptConnectionId);
          }
          if (_unknownFields != null) {
            // Includes the unrecognised fields that InternalWriteTo appends.
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(V1 other) {
          // Merging from null does nothing.
          if (other == null) {
            return;
          }
          // Copies a string only when the other message has it present. An absent ID leaves this
          // message's value alone, while a present "" overwrites it.
          if (other.HasToConnectionId) {
            ToConnectionId = other.ToConnectionId;
          }
          if (other.HasExceptConnectionId) {
            ExceptConnectionId = other.ExceptConnectionId;
          }
          // If the other message's case differs from this one, the getter here returns null, so a
          // fresh instance replaces the old member and the case switches. If the case is the same,
          // the other payload is merged into the existing one. A None case on the other side
          // leaves this oneof untouched.
          switch (other.CommCase) {
            case CommOneofCase.ProfileChange:
              // Creating an empty instance first means the other message's payload is copied by
              // merging, never shared by reference.
              if (ProfileChange == null) {
                ProfileChange = new global::Broadcast.UserProfileChange();
              }
              ProfileChange.MergeFrom(other.ProfileChange);
              break;
            case CommOneofCase.NewUser:
              if (NewUser == null) {
                NewUser = new global::Broadcast.UserProfileChange();
              }
              NewUser.MergeFrom(other.NewUser);
              break;
            case CommOneofCase.RemoveUser:
              if (RemoveUser == null) {
                RemoveUser = new global::Broadcast.UserProfileRemove();
              }
              RemoveUser.MergeFrom(other.RemoveUser);
              break;
            case CommOneofCase.Message:
              if (Message == null) {
                Message = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
              }
              Message.MergeFrom(other.Message);
              break;
            case CommOneofCase.StatusRequest:
              if (StatusRequest == null) {
                StatusRequest = new global::Broadcast.UserConnectionStatusRequest();
              }
              StatusRequest.MergeFrom(other.StatusRequest);
              break;
            case CommOneofCase.StatusChange:
              if (StatusChange == null) {
                StatusChange = new global::Broadcast.UserConnectionStatusChange();
              }
              StatusChange.MergeFrom(other.StatusChange);
              break;
            case CommOneofCase.RoomUpdate:
              if (RoomUpdate == null) {
                RoomUpdate = new global::Broadcast.RoomUpdate();
              }
              RoomUpdate.MergeFrom(other.RoomUpdate);
              break;
            case CommOneofCase.RoomDeleted:
              if (RoomDeleted == null) {
                RoomDeleted = new global::Broadcast.RoomDeleted();
              }
              RoomDeleted.MergeFrom(other.RoomDeleted);
              break;
            case CommOneofCase.RoomMemberUpdate:
              if (RoomMemberUpdate == null) {
                RoomMemberUpdate = new global::Broadcast.RoomMemberUpdate();
              }
              RoomMemberUpdate.MergeFrom(other.RoomMemberUpdate);
              break;
            case CommOneofCase.RoomMemberRemoved:
              if (RoomMemberRemoved == null) {
                RoomMemberRemoved = new global::Broadcast.RoomMemberRemoved();
              }
              RoomMemberRemoved.MergeFrom(other.RoomMemberRemoved);
              break;
            case CommOneofCase.ObjectCreate:
              if (ObjectCreate == null) {
                ObjectCreate = new global::Broadcast.ObjectUpdate();
              }
              ObjectCreate.MergeFrom(other.ObjectCreate);
              break;
            case CommOneofCase.ObjectUpdate:
              if (ObjectUpdate == null) {
                ObjectUpdate = new global::Broadcast.ObjectUpdate();
              }
              ObjectUpdate.MergeFrom(other.ObjectUpdate);
              break;
            case CommOneofCase.ObjectDelete:
              if (ObjectDelete == null) {
                ObjectDelete = new global::Broadcast.ObjectDelete();
              }
              ObjectDelete.MergeFrom(other.ObjectDelete);
              break;
            case CommOneofCase.ObjectMemberUpdate:
              if (ObjectMemberUpdate == null) {
                ObjectMemberUpdate = new global::Broadcast.ObjectMemberUpdate();
              }
              ObjectMemberUpdate.MergeFrom(other.ObjectMemberUpdate);
              break;
            case CommOneofCase.ObjectMemberDelete:
              if (ObjectMemberDelete == null) {
                ObjectMemberDelete = new global::Broadcast.ObjectMemberDelete();
              }
              ObjectMemberDelete.MergeFrom(other.ObjectMemberDelete);
              break;
            case CommOneofCase.CustomerMetadataChange:
              if (CustomerMetadataChange == null) {
                CustomerMetadataChange = new global::Broadcast.CustomerMetadataChange();
              }
              CustomerMetadataChange.MergeFrom(other.CustomerMetadataChange);
              break;
            case CommOneofCase.RoleCreate:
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

          // Appends the other message's unrecognised fields.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // Routes into InternalMergeFrom. Content already present is merged with, not replaced
          // by, what is read.
          input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          // Loops until ReadTag returns 0 at the end of the input or length limit. Fields may
          // arrive in any order, since each tag is dispatched on its own.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any unmatched tag is kept as unknown, including a known field number arriving with
              // an unexpected wire type.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10: {
              // Seeds the builder with the existing ProfileChange when that is the current case,
              // so repeated occurrences of field 1 merge. It then reads the length-delimited
              // payload and assigns it, which switches the case to ProfileChange.
              global::Broadcast.UserProfileChange subBuilder = new global::Broadcast.UserProfileChange();
              if (commCase_ == CommOneofCase.ProfileChange) {
                subBuilder.MergeFrom(ProfileChange);
              }
              input.ReadMessage(subBuilder);
              ProfileChange = subBuilder;
              break;
            }
            case 18: {
              // Same seeding rule for NewUser. If the current case is ProfileChange, that payload
              // is discarded rather than merged, because the builder starts empty.
              global::Broadcast.UserProfileChange subBuilder = new global::Broadcast.UserProfileChange();
              if (commCase_ == CommOneofCase.NewUser) {
                subBuilder.MergeFrom(NewUser);
              }
              input.ReadMessage(subBuilder);
              NewUser = subBuilder;
              break;
            }
            case 26: {
              global::Broadcast.UserProfileRemove subBuilder = new global::Broadcast.UserProfileRemove();
              if (commCase_ == CommOneofCase.RemoveUser) {
                subBuilder.MergeFrom(RemoveUser);
              }
              input.ReadMessage(subBuilder);
              RemoveUser = subBuilder;
              break;
            }
            case 34: {
              global::Velletra.Comm.Comm.LiveTypes.GenericMessage subBuilder = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
              if (commCase_ == CommOneofCase.Message) {
                subBuilder.MergeFrom(Message);
              }
              input.ReadMessage(subBuilder);
              Message = subBuilder;
              break;
            }
            case 82: {
              global::Broadcast.UserConnectionStatusRequest subBuilder = new global::Broadcast.UserConnectionStatusRequest();
              if (commCase_ == CommOneofCase.StatusRequest) {
                subBuilder.MergeFrom(StatusRequest);
              }
              input.ReadMessage(subBuilder);
              StatusRequest = subBuilder;
              break;
            }
            case 90: {
              global::Broadcast.UserConnectionStatusChange subBuilder = new global::Broadcast.UserConnectionStatusChange();
              if (commCase_ == CommOneofCase.StatusChange) {
                subBuilder.MergeFrom(StatusChange);
              }
              input.ReadMessage(subBuilder);
              StatusChange = subBuilder;
              break;
            }
            // The switch matches the decoded varint value. The two wire bytes (162, 1) decode to
            // 34 + 1 * 128 = 162, which is field 20, length-delimited.
            case 162: {
              global::Broadcast.RoomUpdate subBuilder = new global::Broadcast.RoomUpdate();
              if (commCase_ == CommOneofCase.RoomUpdate) {
                subBuilder.MergeFrom(RoomUpdate);
              }
              input.ReadMessage(subBuilder);
              RoomUpdate = subBuilder;
              break;
            }
            case 170: {
              global::Broadcast.RoomDeleted subBuilder = new global::Broadcast.RoomDeleted();
              if (commCase_ == CommOneofCase.RoomDeleted) {
                subBuilder.MergeFrom(RoomDeleted);
              }
              input.ReadMessage(subBuilder);
              RoomDeleted = subBuilder;
              break;
            }
            case 178: {
              global::Broadcast.RoomMemberUpdate subBuilder = new global::Broadcast.RoomMemberUpdate();
              if (commCase_ == CommOneofCase.RoomMemberUpdate) {
                subBuilder.MergeFrom(RoomMemberUpdate);
              }
              input.ReadMessage(subBuilder);
              RoomMemberUpdate = subBuilder;
              break;
            }
            case 186: {
              global::Broadcast.RoomMemberRemoved subBuilder = new global::Broadcast.RoomMemberRemoved();
              if (commCase_ == CommOneofCase.RoomMemberRemoved) {
                subBuilder.MergeFrom(RoomMemberRemoved);
              }
              input.ReadMessage(subBuilder);
              RoomMemberRemoved = subBuilder;
              break;
            }
            // 242 is 30 << 3 | 2, the ObjectCreate field, read into an ObjectUpdate-typed builder.
            case 242: {
              global::Broadcast.ObjectUpdate subBuilder = new global::Broadcast.ObjectUpdate();
              if (commCase_ == CommOneofCase.ObjectCreate) {
                subBuilder.MergeFrom(ObjectCreate);
              }
              input.ReadMessage(subBuilder);
              ObjectCreate = subBuilder;
              break;
            }
            // 250 is 31 << 3 | 2, the ObjectUpdate field. It uses the same payload type as
            // ObjectCreate, but the assignment sets a different case.
            case 250: {
              global::Broadcast.ObjectUpdate subBuilder = new global::Broadcast.ObjectUpdate();
              if (commCase_ == CommOneofCase.ObjectUpdate) {
                subBuilder.MergeFrom(ObjectUpdate);
              }
              input.ReadMessage(subBuilder);
              ObjectUpdate = subBuilder;
              break;
            }
            // 258 is 32 << 3 | 2, the ObjectDelete field.
            case 258: {
              global::Broadcast.ObjectDelete subBuilder = new global::Broadcast.ObjectDelete();
              if (commCase_ == CommOneofCase.ObjectDelete) {
                subBuilder.MergeFrom(ObjectDelete);
              }
              input.ReadMessage(subBuilder);
              ObjectDelete = subBuilder;
              break;
            }
            case 266: {
              global::Broadcast.ObjectMemberUpdate subBuilder = new global::Broadcast.ObjectMemberUpdate();
              if (commCase_ == CommOneofCase.ObjectMemberUpdate) {
                subBuilder.MergeFrom(ObjectMemberUpdate);
              }
              input.ReadMessage(subBuilder);
              ObjectMemberUpdate = subBuilder;
              break;
            }
            case 274: {
              global::Broadcast.ObjectMemberDelete subBuilder = new global::Broadcast.ObjectMemberDelete();
              if (commCase_ == CommOneofCase.ObjectMemberDelete) {
                subBuilder.MergeFrom(ObjectMemberDelete);
              }
              input.ReadMessage(subBuilder);
              ObjectMemberDelete = subBuilder;
              break;
            }
            // 322 is 40 << 3 | 2, the CustomerMetadataChange field.
            case 322: {
              global::Broadcast.CustomerMetadataChange subBuilder = new global::Broadcast.CustomerMetadataChange();
              if (commCase_ == CommOneofCase.CustomerMetadataChange) {
                subBuilder.MergeFrom(CustomerMetadataChange);
              }
              input.ReadMessage(subBuilder);
              CustomerMetadataChange = subBuilder;
              break;
            }
            // 362 is 45 << 3 | 2. RoleCreate is read into a RoleUpdate-typed builder.
            case 362: {
              global::Broadcast.RoleUpdate subBuilder = new global::Broadcast.RoleUpdate();
              if (commCase_ == CommOneofCase.RoleCreate) {
                subBuilder.MergeFrom(RoleCreate);
              }
              input.ReadMessage(subBuilder);
              RoleCreate = subBuilder;
              break;
            }
            case 370: {
              global::Broadcast.RoleUpdate subBuilder = new global::Broadcast.RoleUpdate();
              if (commCase_ == CommOneofCase.RoleUpdate) {
                subBuilder.MergeFrom(RoleUpdate);
              }
              input.ReadMessage(subBuilder);
              RoleUpdate = subBuilder;
              break;
            }
            case 378: {
              global::Broadcast.RoleDelete subBuilder = new global::Broadcast.RoleDelete();
              if (commCase_ == CommOneofCase.RoleDelete) {
                subBuilder.MergeFrom(RoleDelete);
              }
              input.ReadMessage(subBuilder);
              RoleDelete = subBuilder;
              break;
            }
            // 402 is 50 << 3 | 2. PolicyCreate is read into a PolicyUpdate-typed builder.
            case 402: {
              global::Broadcast.PolicyUpdate subBuilder = new global::Broadcast.PolicyUpdate();
              if (commCase_ == CommOneofCase.PolicyCreate) {
                subBuilder.MergeFrom(PolicyCreate);
              }
              input.ReadMessage(subBuilder);
              PolicyCreate = subBuilder;
              break;
            }
            case 410: {
              global::Broadcast.PolicyUpdate subBuilder = new global::Broadcast.PolicyUpdate();
              if (commCase_ == CommOneofCase.PolicyUpdate) {
                subBuilder.MergeFrom(PolicyUpdate);
              }
              input.ReadMessage(subBuilder);
              PolicyUpdate = subBuilder;
              break;
            }
            case 418: {
              global::Broadcast.PolicyDelete subBuilder = new global::Broadcast.PolicyDelete();
              if (commCase_ == CommOneofCase.PolicyDelete) {
                subBuilder.MergeFrom(PolicyDelete);
              }
              input.ReadMessage(subBuilder);
              PolicyDelete = subBuilder;
              break;
            }
            // 482 is 60 << 3 | 2. Strings are not merged: a later occurrence of the field
            // overwrites an earlier one, and reading even an empty string marks the ID as present.
            case 482: {
              ToConnectionId = input.ReadString();
              break;
            }
            case 490: {
              // 490 is 61 << 3 | 2. The last occurrence wins, as for ToConnectionId.
              ExceptConnectionId = input.ReadString();
              break;
            }
            case 570: {
              // 570 is 71 << 3 | 2. It is matched here after the strings, like the writer's order,
              // but the reader accepts it at any position.
              global::Broadcast.ProductUpdate subBuilder = new global::Broadcast.ProductUpdate();
              if (commCase_ == CommOneofCase.ProductUpdate) {
                subBuilder.MergeFrom(ProductUpdate);
              }
              input.ReadMessage(subBuilder);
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
