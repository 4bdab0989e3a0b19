/*
 * Defines CommDownstream, a protobuf message that holds at most one of twenty-six payload kinds in
 * the private comm_ slot, with commCase_ recording which one. Typed properties read and write that
 * slot, and any setter replaces whatever member was there before. Parsing goes through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which switches on the decoded wire tag.
 * Writing goes through WriteTo into InternalWriteTo, and CalculateSize must give exactly the byte
 * count that method emits. Fields with unrecognized tags are kept in _unknownFields, so they
 * survive a parse-and-write round trip and take part in Equals, GetHashCode, Clone and MergeFrom.
 */
#pragma warning disable 1591
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.NotifyTypes {
#region Messages
/// <summary>
/// Makes the debugger show the ToString result, a JSON rendering of the message, without
/// surrounding quotes (the nq specifier).
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CommDownstream : pb::IBufferMessage, pb::IMessage<CommDownstream>
    , pb::IDeepCloneable<CommDownstream>
{
    /// <summary>
    /// Shared parser whose factory gives every parse a fresh, empty instance, so each parsed
    /// message starts with no member set and no unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<CommDownstream> _parser = new pb::MessageParser<CommDownstream>(() => new CommDownstream());
    /// <summary>
    /// Holds wire fields whose tag matches no case in InternalMergeFrom, for example field number
    /// 4, 7 or 14, or a known number sent with a non-length-delimited wire type. It stays null
    /// until such a field is seen, and WriteTo and CalculateSize skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>Field number for the "compat" field.</summary>
    public const int CompatFieldNumber = 1;
    /// <summary>Field number for the "connInfo" field.</summary>
    public const int ConnInfoFieldNumber = 2;
    /// <summary>Field number for the "requestResponse" field.</summary>
    public const int RequestResponseFieldNumber = 3;
    /// <summary>Field number for the "serverMetadataUpdate" field.</summary>
    public const int ServerMetadataUpdateFieldNumber = 5;
    /// <summary>Field number for the "customerMetadataUpdate" field.</summary>
    public const int CustomerMetadataUpdateFieldNumber = 6;
    /// <summary>Field number for the "userUpdate" field.</summary>
    public const int UserUpdateFieldNumber = 10;
    /// <summary>Field number for the "userAdded" field.</summary>
    public const int UserAddedFieldNumber = 11;
    /// <summary>Field number for the "userRemoved" field.</summary>
    public const int UserRemovedFieldNumber = 12;
    /// <summary>Field number for the "userStatus" field.</summary>
    public const int UserStatusFieldNumber = 13;
    /// <summary>Field number for the "roomUpdate" field.</summary>
    public const int RoomUpdateFieldNumber = 20;
    /// <summary>Field number for the "roomMemberUpdate" field.</summary>
    public const int RoomMemberUpdateFieldNumber = 21;
    /// <summary>Field number for the "roomRemoved" field.</summary>
    public const int RoomRemovedFieldNumber = 22;
    /// <summary>Field number for the "roomMemberRemoved" field.</summary>
    public const int RoomMemberRemovedFieldNumber = 23;
    /// <summary>Field number for the "objectUpdate" field.</summary>
    public const int ObjectUpdateFieldNumber = 30;
    /// <summary>Field number for the "objectMemberUpdate" field.</summary>
    public const int ObjectMemberUpdateFieldNumber = 33;
    /// <summary>Field number for the "objectDelete" field.</summary>
    public const int ObjectDeleteFieldNumber = 31;
    /// <summary>Field number for the "objectMemberDelete" field.</summary>
    public const int ObjectMemberDeleteFieldNumber = 34;
    /// <summary>Field number for the "policyUpdate" field.</summary>
    public const int PolicyUpdateFieldNumber = 40;
    /// <summary>Field number for the "policyDelete" field.</summary>
    public const int PolicyDeleteFieldNumber = 41;
    /// <summary>Field number for the "roleUpdate" field.</summary>
    public const int RoleUpdateFieldNumber = 50;
    /// <summary>Field number for the "roleDelete" field.</summary>
    public const int RoleDeleteFieldNumber = 51;
    /// <summary>Field number for the "productMetadataUpdate" field.</summary>
    public const int ProductMetadataUpdateFieldNumber = 60;
    /// <summary>Field number for the "journalUpdate" field.</summary>
    public const int JournalUpdateFieldNumber = 32;
    /// <summary>Field number for the "ping" field.</summary>
    public const int PingFieldNumber = 100;
    /// <summary>Field number for the "serverMessage" field.</summary>
    public const int ServerMessageFieldNumber = 101;
    /// <summary>Field number for the "batch" field.</summary>
    public const int BatchFieldNumber = 9;
    /// <summary>
    /// Single storage slot for whichever oneof member is active, typed as object; each typed getter
    /// casts it back only after checking commCase_. Every setter and ClearComm update it together
    /// with commCase_, so comm_ is null exactly when commCase_ is None.
    /// </summary>
    private object comm_;
    /// <summary>Enum of possible cases for the "comm" oneof.</summary>
    public enum CommOneofCase {
      /// <summary>
      /// Value when no member is set: a new instance, after ClearComm, or after any member setter
      /// is given null.
      /// </summary>
      None = 0,
      /// <summary>
      /// Each value other than None equals its member's field number, so (int)commCase_ in
      /// GetHashCode is the active field number, for example 100 for Ping.
      /// </summary>
      Compat = 1,
      ConnInfo = 2,
      RequestResponse = 3,
      ServerMetadataUpdate = 5,
      CustomerMetadataUpdate = 6,
      UserUpdate = 10,
      UserAdded = 11,
      UserRemoved = 12,
      UserStatus = 13,
      RoomUpdate = 20,
      RoomMemberUpdate = 21,
      RoomRemoved = 22,
      RoomMemberRemoved = 23,
      ObjectUpdate = 30,
      /// <summary>
      /// The values are declared out of numeric order (33 before 31, 32 and 9 near the end). Only
      /// the numeric values matter for the switches and for hashing, not the declaration order.
      /// </summary>
      ObjectMemberUpdate = 33,
      ObjectDelete = 31,
      ObjectMemberDelete = 34,
      PolicyUpdate = 40,
      PolicyDelete = 41,
      RoleUpdate = 50,
      RoleDelete = 51,
      ProductMetadataUpdate = 60,
      JournalUpdate = 32,
      Ping = 100,
      ServerMessage = 101,
      Batch = 9,
    }
    /// <summary>
    /// Starts at None, so a default-constructed message has no member, and CalculateSize returns 0
    /// for it until a member or unknown field is added.
    /// </summary>
    private CommOneofCase commCase_ = CommOneofCase.None;

    /// <summary>
    /// Entry point for parsing. Parser.ParseFrom builds a new instance through _parser's factory
    /// and fills it via InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommDownstream> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's schema as entry 2 of the message types in
      // SocketnotifyClientReflection's file descriptor, that is, the third message in that list.
      // The index is positional, so it must keep matching that list's order.
      get { return SocketnotifyClientReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage implementation that forwards to the static Descriptor, so
      // reflection-based code such as JsonFormatter sees the same schema as direct callers.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves comm_ null and commCase_ None. No member object is allocated until one is set, merged
    /// or parsed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstream() {
    }

    /// <summary>
    /// Deep-copy constructor that clones only the active member, through that member's own Clone,
    /// so later edits to that member in one message do not reach the other. When other.CommCase is
    /// None, no case matches and the copy stays empty. Passing null throws as soon as
    /// other.CommCase is read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstream(CommDownstream other) : this() {
      switch (other.CommCase) {
        case CommOneofCase.Compat:
          // Assigning through the property also sets commCase_, so the copy ends up with the same
          // case as other.
          Compat = other.Compat.Clone();
          break;
        case CommOneofCase.ConnInfo:
          ConnInfo = other.ConnInfo.Clone();
          break;
        case CommOneofCase.RequestResponse:
          RequestResponse = other.RequestResponse.Clone();
          break;
        case CommOneofCase.ServerMetadataUpdate:
          ServerMetadataUpdate = other.ServerMetadataUpdate.Clone();
          break;
        case CommOneofCase.CustomerMetadataUpdate:
          CustomerMetadataUpdate = other.CustomerMetadataUpdate.Clone();
          break;
        case CommOneofCase.UserUpdate:
          UserUpdate = other.UserUpdate.Clone();
          break;
        case CommOneofCase.UserAdded:
          UserAdded = other.UserAdded.Clone();
          break;
        case CommOneofCase.UserRemoved:
          UserRemoved = other.UserRemoved.Clone();
          break;
        case CommOneofCase.UserStatus:
          UserStatus = other.UserStatus.Clone();
          break;
        case CommOneofCase.RoomUpdate:
          RoomUpdate = other.RoomUpdate.Clone();
          break;
        case CommOneofCase.RoomMemberUpdate:
          RoomMemberUpdate = other.RoomMemberUpdate.Clone();
          break;
        case CommOneofCase.RoomRemoved:
          RoomRemoved = other.RoomRemoved.Clone();
          break;
        case CommOneofCase.RoomMemberRemoved:
          RoomMemberRemoved = other.RoomMemberRemoved.Clone();
          break;
        case CommOneofCase.ObjectUpdate:
          ObjectUpdate = other.ObjectUpdate.Clone();
          break;
        case CommOneofCase.ObjectMemberUpdate:
          ObjectMemberUpdate = other.ObjectMemberUpdate.Clone();
          break;
        case CommOneofCase.ObjectDelete:
          ObjectDelete = other.ObjectDelete.Clone();
          break;
        case CommOneofCase.ObjectMemberDelete:
          ObjectMemberDelete = other.ObjectMemberDelete.Clone();
          break;
        case CommOneofCase.PolicyUpdate:
          PolicyUpdate = other.PolicyUpdate.Clone();
          break;
        case CommOneofCase.PolicyDelete:
          PolicyDelete = other.PolicyDelete.Clone();
          break;
        case CommOneofCase.RoleUpdate:
          RoleUpdate = other.RoleUpdate.Clone();
          break;
        case CommOneofCase.RoleDelete:
          RoleDelete = other.RoleDelete.Clone();
          break;
        case CommOneofCase.ProductMetadataUpdate:
          ProductMetadataUpdate = other.ProductMetadataUpdate.Clone();
          break;
        case CommOneofCase.JournalUpdate:
          JournalUpdate = other.JournalUpdate.Clone();
          break;
        case CommOneofCase.Ping:
          Ping = other.Ping.Clone();
          break;
        case CommOneofCase.ServerMessage:
          ServerMessage = other.ServerMessage.Clone();
          break;
        case CommOneofCase.Batch:
          Batch = other.Batch.Clone();
          break;
      }

      // Copies the unknown-field set too, so bytes this message did not recognize are written back
      // out by the copy as well.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstream Clone() {
      // Same as the copy constructor: the active member is duplicated through its own Clone and
      // the unknown fields are cloned.
      return new CommDownstream(this);
    }

    /// <summary>
    /// Oneof accessor for field 1, whose wire tag is 1 &lt;&lt; 3 | 2 = 10, written as one byte.
    /// The getter returns null unless Compat is the active case, even when another member is set.
    /// The setter replaces any other active member, and assigning null clears the whole oneof, so
    /// Compat = null while Ping is active also drops the Ping.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerUpstreamVersionCompatability Compat {
      get { return commCase_ == CommOneofCase.Compat ? (ServerUpstreamVersionCompatability) comm_ : null; }
      set {
        comm_ = value;
        // A null value maps to None rather than to Compat, so the slot and the case never
        // disagree.
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Compat;
      }
    }

    /// <summary>
    /// Field 2, tag 18. Reads return null unless ConnInfo is active; writing a non-null value makes
    /// it the only member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.ConnectionInfo ConnInfo {
      get { return commCase_ == CommOneofCase.ConnInfo ? (global::Velletra.Comm.Comm.NotifyTypes.ConnectionInfo) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ConnInfo;
      }
    }

    /// <summary>
    /// Field 3, tag 26, holding an NsRequestResponseStatus. It follows the same read-if-active,
    /// write-replaces rule as Compat.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus RequestResponse {
      get { return commCase_ == CommOneofCase.RequestResponse ? (global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RequestResponse;
      }
    }

    /// <summary>
    /// Field 5, tag 42. No member uses field number 4, so a field-4 entry on the wire goes to
    /// _unknownFields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate ServerMetadataUpdate {
      get { return commCase_ == CommOneofCase.ServerMetadataUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ServerMetadataUpdate;
      }
    }

    /// <summary>
    /// Field 6, tag 50. It is the last member numbered below 9, so field numbers 7 and 8 are
    /// likewise unassigned and would be kept as unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate CustomerMetadataUpdate {
      get { return commCase_ == CommOneofCase.CustomerMetadataUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.CustomerMetadataUpdate;
      }
    }

    /// <summary>
    /// Field 10, tag 82. Like every setter here, assigning null clears whichever member is active,
    /// not only this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate UserUpdate {
      get { return commCase_ == CommOneofCase.UserUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UserUpdate;
      }
    }

    /// <summary>
    /// Field 11, tag 90. The getter returns null when another member, or no member, is active.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded UserAdded {
      get { return commCase_ == CommOneofCase.UserAdded ? (global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UserAdded;
      }
    }

    /// <summary>
    /// Field 12, tag 98. It shares the slot with every other member, so setting it discards a
    /// previously active UserAdded or any other member.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved UserRemoved {
      get { return commCase_ == CommOneofCase.UserRemoved ? (global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UserRemoved;
      }
    }

    /// <summary>
    /// Field 13, tag 106, typed NsUserConnectionStatus. The property name and the type name differ
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus UserStatus {
      get { return commCase_ == CommOneofCase.UserStatus ? (global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UserStatus;
      }
    }

    /// <summary>
    /// Field 20, tag value 162. It is the first member that needs a two-byte tag on the wire: 162
    /// &amp; 127 | 128 = 162, then 162 &gt;&gt; 7 = 1, giving bytes 162, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate RoomUpdate {
      get { return commCase_ == CommOneofCase.RoomUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomUpdate;
      }
    }

    /// <summary>
    /// Field 21, tag value 170, written as bytes 170, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate RoomMemberUpdate {
      get { return commCase_ == CommOneofCase.RoomMemberUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomMemberUpdate;
      }
    }

    /// <summary>
    /// Field 22, tag value 178, written as bytes 178, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved RoomRemoved {
      get { return commCase_ == CommOneofCase.RoomRemoved ? (global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomRemoved;
      }
    }

    /// <summary>
    /// Field 23, tag value 186, written as bytes 186, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved RoomMemberRemoved {
      get { return commCase_ == CommOneofCase.RoomMemberRemoved ? (global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomMemberRemoved;
      }
    }

    /// <summary>
    /// Field 30, tag value 242, written as bytes 242, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate ObjectUpdate {
      get { return commCase_ == CommOneofCase.ObjectUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectUpdate;
      }
    }

    /// <summary>
    /// Field 33, tag value 266, written as bytes 138, 2. It is declared before ObjectDelete (31)
    /// but numbered after it and after JournalUpdate (32).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate ObjectMemberUpdate {
      get { return commCase_ == CommOneofCase.ObjectMemberUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectMemberUpdate;
      }
    }

    /// <summary>
    /// Field 31, tag value 250, written as bytes 250, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete ObjectDelete {
      get { return commCase_ == CommOneofCase.ObjectDelete ? (global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectDelete;
      }
    }

    /// <summary>
    /// Field 34, tag value 274, written as bytes 146, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete ObjectMemberDelete {
      get { return commCase_ == CommOneofCase.ObjectMemberDelete ? (global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectMemberDelete;
      }
    }

    /// <summary>
    /// Field 40, tag value 322, written as bytes 194, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate PolicyUpdate {
      get { return commCase_ == CommOneofCase.PolicyUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyUpdate;
      }
    }

    /// <summary>
    /// Field 41, tag value 330, written as bytes 202, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete PolicyDelete {
      get { return commCase_ == CommOneofCase.PolicyDelete ? (global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PolicyDelete;
      }
    }

    /// <summary>
    /// Field 50, tag value 402, written as bytes 146, 3. Its first byte matches
    /// ObjectMemberDelete's first byte; only the second byte differs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate RoleUpdate {
      get { return commCase_ == CommOneofCase.RoleUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleUpdate;
      }
    }

    /// <summary>
    /// Field 51, tag value 410, written as bytes 154, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete RoleDelete {
      get { return commCase_ == CommOneofCase.RoleDelete ? (global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoleDelete;
      }
    }

    /// <summary>
    /// Field 60, tag value 482, written as bytes 226, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate ProductMetadataUpdate {
      get { return commCase_ == CommOneofCase.ProductMetadataUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ProductMetadataUpdate;
      }
    }

    /// <summary>
    /// Field 32, tag value 258, written as bytes 130, 2. It is typed NsRoomJournalUpdate although
    /// the property is named JournalUpdate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NsRoomJournalUpdate JournalUpdate {
      get { return commCase_ == CommOneofCase.JournalUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NsRoomJournalUpdate) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.JournalUpdate;
      }
    }

    /// <summary>
    /// Field 100, tag value 802, written as bytes 162, 6. Its type comes from the LiveTypes
    /// namespace, unlike the NotifyTypes members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.Ping Ping {
      get { return commCase_ == CommOneofCase.Ping ? (global::Velletra.Comm.Comm.LiveTypes.Ping) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Ping;
      }
    }

    /// <summary>
    /// Field 101, tag value 810, written as bytes 170, 6, holding a LiveTypes.GenericMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.GenericMessage ServerMessage {
      get { return commCase_ == CommOneofCase.ServerMessage ? (global::Velletra.Comm.Comm.LiveTypes.GenericMessage) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ServerMessage;
      }
    }

    /// <summary>
    /// Field 9, tag 74, one byte. Its contents are carried here as one nested message and are
    /// cloned, merged and sized only through that type's own methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.CommDownstreamBatch Batch {
      get { return commCase_ == CommOneofCase.Batch ? (global::Velletra.Comm.Comm.NotifyTypes.CommDownstreamBatch) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Batch;
      }
    }

    /// <summary>
    /// Reports which member is active. Switch on this before reading a getter, because every
    /// inactive getter returns null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommOneofCase CommCase {
      get { return commCase_; }
    }

    /// <summary>Clears the value of the oneof.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearComm() {
      // The case and the slot are reset together, so getters, Equals and serialization all see no
      // member afterwards. _unknownFields is left untouched, so unrecognized bytes are still
      // written after a clear.
      commCase_ = CommOneofCase.None;
      comm_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a CommDownstream, including null, becomes null through the as cast
      // and so compares unequal.
      return Equals(other as CommDownstream);
    }

    /// <summary>
    /// Value equality: two messages are equal when the same member is active with equal contents
    /// and their unknown fields are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommDownstream other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference short-circuits all the member comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each getter yields null for inactive members, so for all but the active member both sides
      // compare null to null. A check fails as soon as one side has a member the other lacks, or
      // the two active members differ.
      if (!object.Equals(Compat, other.Compat)) return false;
      if (!object.Equals(ConnInfo, other.ConnInfo)) return false;
      if (!object.Equals(RequestResponse, other.RequestResponse)) return false;
      if (!object.Equals(ServerMetadataUpdate, other.ServerMetadataUpdate)) return false;
      if (!object.Equals(CustomerMetadataUpdate, other.CustomerMetadataUpdate)) return false;
      if (!object.Equals(UserUpdate, other.UserUpdate)) return false;
      if (!object.Equals(UserAdded, other.UserAdded)) return false;
      if (!object.Equals(UserRemoved, other.UserRemoved)) return false;
      if (!object.Equals(UserStatus, other.UserStatus)) return false;
      if (!object.Equals(RoomUpdate, other.RoomUpdate)) return false;
      if (!object.Equals(RoomMemberUpdate, other.RoomMemberUpdate)) return false;
      if (!object.Equals(RoomRemoved, other.RoomRemoved)) return false;
      if (!object.Equals(RoomMemberRemoved, other.RoomMemberRemoved)) return false;
      if (!object.Equals(ObjectUpdate, other.ObjectUpdate)) return false;
      if (!object.Equals(ObjectMemberUpdate, other.ObjectMemberUpdate)) return false;
      if (!object.Equals(ObjectDelete, other.ObjectDelete)) return false;
      if (!object.Equals(ObjectMemberDelete, other.ObjectMemberDelete)) return false;
      if (!object.Equals(PolicyUpdate, other.PolicyUpdate)) return false;
      if (!object.Equals(PolicyDelete, other.PolicyDelete)) return false;
      if (!object.Equals(RoleUpdate, other.RoleUpdate)) return false;
      if (!object.Equals(RoleDelete, other.RoleDelete)) return false;
      if (!object.Equals(ProductMetadataUpdate, other.ProductMetadataUpdate)) return false;
      if (!object.Equals(JournalUpdate, other.JournalUpdate)) return false;
      if (!object.Equals(Ping, other.Ping)) return false;
      if (!object.Equals(ServerMessage, other.ServerMessage)) return false;
      if (!object.Equals(Batch, other.Batch)) return false;
      // The active cases are also compared directly after the per-member checks.
      if (CommCase != other.CommCase) return false;
      // Unknown fields count toward equality: two messages with the same member but different
      // unrecognized bytes are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR combines at most one member hash with the case number. For example, with Ping active,
      // hash = 1 ^ Ping.GetHashCode() ^ 100. Every term comes from state that Equals compares.
      int hash = 1;
      // The guard on commCase_ keeps these calls off the null getters of inactive members.
      if (commCase_ == CommOneofCase.Compat) hash ^= Compat.GetHashCode();
      if (commCase_ == CommOneofCase.ConnInfo) hash ^= ConnInfo.GetHashCode();
      if (commCase_ == CommOneofCase.RequestResponse) hash ^= RequestResponse.GetHashCode();
      if (commCase_ == CommOneofCase.ServerMetadataUpdate) hash ^= ServerMetadataUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.CustomerMetadataUpdate) hash ^= CustomerMetadataUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.UserUpdate) hash ^= UserUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.UserAdded) hash ^= UserAdded.GetHashCode();
      if (commCase_ == CommOneofCase.UserRemoved) hash ^= UserRemoved.GetHashCode();
      if (commCase_ == CommOneofCase.UserStatus) hash ^= UserStatus.GetHashCode();
      if (commCase_ == CommOneofCase.RoomUpdate) hash ^= RoomUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.RoomMemberUpdate) hash ^= RoomMemberUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.RoomRemoved) hash ^= RoomRemoved.GetHashCode();
      if (commCase_ == CommOneofCase.RoomMemberRemoved) hash ^= RoomMemberRemoved.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectUpdate) hash ^= ObjectUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectMemberUpdate) hash ^= ObjectMemberUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectDelete) hash ^= ObjectDelete.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectMemberDelete) hash ^= ObjectMemberDelete.GetHashCode();
      if (commCase_ == CommOneofCase.PolicyUpdate) hash ^= PolicyUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.PolicyDelete) hash ^= PolicyDelete.GetHashCode();
      if (commCase_ == CommOneofCase.RoleUpdate) hash ^= RoleUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.RoleDelete) hash ^= RoleDelete.GetHashCode();
      if (commCase_ == CommOneofCase.ProductMetadataUpdate) hash ^= ProductMetadataUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.JournalUpdate) hash ^= JournalUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.Ping) hash ^= Ping.GetHashCode();
      if (commCase_ == CommOneofCase.ServerMessage) hash ^= ServerMessage.GetHashCode();
      if (commCase_ == CommOneofCase.Batch) hash ^= Batch.GetHashCode();
      // Mixes in the active field number, which is 0 for None, so an empty message with no unknown
      // fields hashes to 1 ^ 0 = 1.
      hash ^= (int) commCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter. The output is
      // meant for logs and the debugger view, not for exchange on the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands this message to the stream, which calls back into InternalWriteTo through
      // IBufferMessage. Nested members are written with a length prefix, so each member's
      // CalculateSize must match what its own write emits.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the active member, then any unknown fields. Each block writes the member's
    /// precomputed tag bytes, and WriteMessage then emits the member's length and body. The blocks
    /// run in ascending field-number order, and since only one case can match, at most one member
    /// block writes anything.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (commCase_ == CommOneofCase.Compat) {
        // Tag 10 is field 1 << 3 | 2. Wire type 2 (length-delimited) is used for every member in
        // this message.
        output.WriteRawTag(10);
        output.WriteMessage(Compat);
      }
      if (commCase_ == CommOneofCase.ConnInfo) {
        output.WriteRawTag(18);
        output.WriteMessage(ConnInfo);
      }
      if (commCase_ == CommOneofCase.RequestResponse) {
        output.WriteRawTag(26);
        output.WriteMessage(RequestResponse);
      }
      if (commCase_ == CommOneofCase.ServerMetadataUpdate) {
        output.WriteRawTag(42);
        output.WriteMessage(ServerMetadataUpdate);
      }
      if (commCase_ == CommOneofCase.CustomerMetadataUpdate) {
        output.WriteRawTag(50);
        output.WriteMessage(CustomerMetadataUpdate);
      }
      if (commCase_ == CommOneofCase.Batch) {
        // Batch is field 9, so its block sits after field 6 and before field 10 in this ascending
        // sequence; its tag is 9 << 3 | 2 = 74.
        output.WriteRawTag(74);
        output.WriteMessage(Batch);
      }
      if (commCase_ == CommOneofCase.UserUpdate) {
        output.WriteRawTag(82);
        output.WriteMessage(UserUpdate);
      }
      if (commCase_ == CommOneofCase.UserAdded) {
        output.WriteRawTag(90);
        output.WriteMessage(UserAdded);
      }
      if (commCase_ == CommOneofCase.UserRemoved) {
        output.WriteRawTag(98);
        output.WriteMessage(UserRemoved);
      }
      if (commCase_ == CommOneofCase.UserStatus) {
        output.WriteRawTag(106);
        output.WriteMessage(UserStatus);
      }
      if (commCase_ == CommOneofCase.RoomUpdate) {
        // Field 20 needs a two-byte varint tag: 20 << 3 | 2 = 162, written as 162 & 127 | 128 =
        // 162 and then 162 >> 7 = 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(RoomUpdate);
      }
      if (commCase_ == CommOneofCase.RoomMemberUpdate) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(RoomMemberUpdate);
      }
      if (commCase_ == CommOneofCase.RoomRemoved) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(RoomRemoved);
      }
      if (commCase_ == CommOneofCase.RoomMemberRemoved) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(RoomMemberRemoved);
      }
      if (commCase_ == CommOneofCase.ObjectUpdate) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(ObjectUpdate);
      }
      if (commCase_ == CommOneofCase.ObjectDelete) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(ObjectDelete);
      }
      if (commCase_ == CommOneofCase.JournalUpdate) {
        // JournalUpdate is field 32, so it is written between fields 31 and 33, with tag value 258
        // as varint bytes 130, 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(JournalUpdate);
      }
      if (commCase_ == CommOneofCase.ObjectMemberUpdate) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(ObjectMemberUpdate);
      }
      if (commCase_ == CommOneofCase.ObjectMemberDelete) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(ObjectMemberDelete);
      }
      if (commCase_ == CommOneofCase.PolicyUpdate) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(PolicyUpdate);
      }
      if (commCase_ == CommOneofCase.PolicyDelete) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(PolicyDelete);
      }
      if (commCase_ == CommOneofCase.RoleUpdate) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(RoleUpdate);
      }
      if (commCase_ == CommOneofCase.RoleDelete) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(RoleDelete);
      }
      if (commCase_ == CommOneofCase.ProductMetadataUpdate) {
        output.WriteRawTag(226, 3);
        output.WriteMessage(ProductMetadataUpdate);
      }
      if (commCase_ == CommOneofCase.Ping) {
        // Field 100: tag value 802 becomes bytes 162, 6. The first byte equals RoomUpdate's first
        // byte, and only the second byte tells them apart, which the reader handles by decoding
        // the whole varint.
        output.WriteRawTag(162, 6);
        output.WriteMessage(Ping);
      }
      if (commCase_ == CommOneofCase.ServerMessage) {
        output.WriteRawTag(170, 6);
        output.WriteMessage(ServerMessage);
      }
      // Unrecognized fields are written after the known member, whatever their position in the
      // input that was parsed.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must equal the byte count InternalWriteTo produces, because an enclosing message writes this
    /// number as the length prefix before the bytes. Each term is the tag length plus
    /// ComputeMessageSize, which covers the member's length varint and its body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (commCase_ == CommOneofCase.Compat) {
        // Fields 1 through 15 have tags below 128, which fit in one varint byte, hence the 1 +.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Compat);
      }
      if (commCase_ == CommOneofCase.ConnInfo) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConnInfo);
      }
      if (commCase_ == CommOneofCase.RequestResponse) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequestResponse);
      }
      if (commCase_ == CommOneofCase.ServerMetadataUpdate) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServerMetadataUpdate);
      }
      if (commCase_ == CommOneofCase.CustomerMetadataUpdate) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CustomerMetadataUpdate);
      }
      if (commCase_ == CommOneofCase.UserUpdate) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserUpdate);
      }
      if (commCase_ == CommOneofCase.UserAdded) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserAdded);
      }
      if (commCase_ == CommOneofCase.UserRemoved) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserRemoved);
      }
      if (commCase_ == CommOneofCase.UserStatus) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserStatus);
      }
      if (commCase_ == CommOneofCase.RoomUpdate) {
        // Fields 20 to 101 have tag values from 162 to 810, and each fits in two varint bytes,
        // hence the 2 +.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomUpdate);
      }
      if (commCase_ == CommOneofCase.RoomMemberUpdate) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomMemberUpdate);
      }
      if (commCase_ == CommOneofCase.RoomRemoved) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomRemoved);
      }
      if (commCase_ == CommOneofCase.RoomMemberRemoved) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomMemberRemoved);
      }
      if (commCase_ == CommOneofCase.ObjectUpdate) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectUpdate);
      }
      if (commCase_ == CommOneofCase.ObjectMemberUpdate) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectMemberUpdate);
      }
      if (commCase_ == CommOneofCase.ObjectDelete) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectDelete);
      }
      if (commCase_ == CommOneofCase.ObjectMemberDelete) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectMemberDelete);
      }
      if (commCase_ == CommOneofCase.PolicyUpdate) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PolicyUpdate);
      }
      if (commCase_ == CommOneofCase.PolicyDelete) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PolicyDelete);
      }
      if (commCase_ == CommOneofCase.RoleUpdate) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoleUpdate);
      }
      if (commCase_ == CommOneofCase.RoleDelete) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoleDelete);
      }
      if (commCase_ == CommOneofCase.ProductMetadataUpdate) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProductMetadataUpdate);
      }
      // JournalUpdate (field 32, tag 258) costs two bytes even though it is listed near the end
      // here.
      if (commCase_ == CommOneofCase.JournalUpdate) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(JournalUpdate);
      }
      if (commCase_ == CommOneofCase.Ping) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Ping);
      }
      if (commCase_ == CommOneofCase.ServerMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ServerMessage);
      }
      // Batch is field 9, so its tag takes one byte despite its place at the end of this list.
      if (commCase_ == CommOneofCase.Batch) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Batch);
      }
      // Adds the unrecognized fields at their stored size, so the total matches what
      // InternalWriteTo writes.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Example: a Ping whose own encoded body is 4 bytes gives 2 + (1 + 4) = 7, since
      // ComputeMessageSize adds a one-byte length for lengths under 128.
      return size;
    }

    /// <summary>
    /// Merges another message into this one. If other has the same member active, that member is
    /// merged into this one's. If other has a different member, this message switches to it and
    /// drops its current one. Unknown fields from both are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommDownstream other) {
      // A null argument is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // There is no case for None: when other has no member, this message keeps its current member
      // and only the unknown fields are merged.
      switch (other.CommCase) {
        case CommOneofCase.Compat:
          // The getter returns null both when nothing is set and when a different member is
          // active, so a fresh instance is created and its setter replaces the old member. For
          // example, if this holds Ping and other holds Batch, the result holds a Batch and no
          // Ping.
          if (Compat == null) {
            Compat = new ServerUpstreamVersionCompatability();
          }
          // Merges into this message's own instance, so other's member object is never stored
          // here.
          Compat.MergeFrom(other.Compat);
          break;
        case CommOneofCase.ConnInfo:
          if (ConnInfo == null) {
            ConnInfo = new global::Velletra.Comm.Comm.NotifyTypes.ConnectionInfo();
          }
          ConnInfo.MergeFrom(other.ConnInfo);
          break;
        case CommOneofCase.RequestResponse:
          if (RequestResponse == null) {
            RequestResponse = new global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus();
          }
          RequestResponse.MergeFrom(other.RequestResponse);
          break;
        case CommOneofCase.ServerMetadataUpdate:
          if (ServerMetadataUpdate == null) {
            ServerMetadataUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate();
          }
          ServerMetadataUpdate.MergeFrom(other.ServerMetadataUpdate);
          break;
        case CommOneofCase.CustomerMetadataUpdate:
          if (CustomerMetadataUpdate == null) {
            CustomerMetadataUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate();
          }
          CustomerMetadataUpdate.MergeFrom(other.CustomerMetadataUpdate);
          break;
        case CommOneofCase.UserUpdate:
          if (UserUpdate == null) {
            UserUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate();
          }
          UserUpdate.MergeFrom(other.UserUpdate);
          break;
        case CommOneofCase.UserAdded:
          if (UserAdded == null) {
            UserAdded = new global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded();
          }
          UserAdded.MergeFrom(other.UserAdded);
          break;
        case CommOneofCase.UserRemoved:
          if (UserRemoved == null) {
            UserRemoved = new global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved();
          }
          UserRemoved.MergeFrom(other.UserRemoved);
          break;
        case CommOneofCase.UserStatus:
          if (UserStatus == null) {
            UserStatus = new global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus();
          }
          UserStatus.MergeFrom(other.UserStatus);
          break;
        case CommOneofCase.RoomUpdate:
          if (RoomUpdate == null) {
            RoomUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate();
          }
          RoomUpdate.MergeFrom(other.RoomUpdate);
          break;
        case CommOneofCase.RoomMemberUpdate:
          if (RoomMemberUpdate == null) {
            RoomMemberUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate();
          }
          RoomMemberUpdate.MergeFrom(other.RoomMemberUpdate);
          break;
        case CommOneofCase.RoomRemoved:
          if (RoomRemoved == null) {
            RoomRemoved = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved();
          }
          RoomRemoved.MergeFrom(other.RoomRemoved);
          break;
        case CommOneofCase.RoomMemberRemoved:
          if (RoomMemberRemoved == null) {
            RoomMemberRemoved = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved();
          }
          RoomMemberRemoved.MergeFrom(other.RoomMemberRemoved);
          break;
        case CommOneofCase.ObjectUpdate:
          if (ObjectUpdate == null) {
            ObjectUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate();
          }
          ObjectUpdate.MergeFrom(other.ObjectUpdate);
          break;
        case CommOneofCase.ObjectMemberUpdate:
          if (ObjectMemberUpdate == null) {
            ObjectMemberUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate();
          }
          ObjectMemberUpdate.MergeFrom(other.ObjectMemberUpdate);
          break;
        case CommOneofCase.ObjectDelete:
          if (ObjectDelete == null) {
            ObjectDelete = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete();
          }
          ObjectDelete.MergeFrom(other.ObjectDelete);
          break;
        case CommOneofCase.ObjectMemberDelete:
          if (ObjectMemberDelete == null) {
            ObjectMemberDelete = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete();
          }
          ObjectMemberDelete.MergeFrom(other.ObjectMemberDelete);
          break;
        case CommOneofCase.PolicyUpdate:
          if (PolicyUpdate == null) {
            PolicyUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate();
          }
          PolicyUpdate.MergeFrom(other.PolicyUpdate);
          break;
        case CommOneofCase.PolicyDelete:
          if (PolicyDelete == null) {
            PolicyDelete = new global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete();
          }
          PolicyDelete.MergeFrom(other.PolicyDelete);
          break;
        case CommOneofCase.RoleUpdate:
          if (RoleUpdate == null) {
            RoleUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate();
          }
          RoleUpdate.MergeFrom(other.RoleUpdate);
          break;
        case CommOneofCase.RoleDelete:
          if (RoleDelete == null) {
            RoleDelete = new global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete();
          }
          RoleDelete.MergeFrom(other.RoleDelete);
          break;
        case CommOneofCase.ProductMetadataUpdate:
          if (ProductMetadataUpdate == null) {
            ProductMetadataUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate();
          }
          ProductMetadataUpdate.MergeFrom(other.ProductMetadataUpdate);
          break;
        case CommOneofCase.JournalUpdate:
          if (JournalUpdate == null) {
            JournalUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomJournalUpdate();
          }
          JournalUpdate.MergeFrom(other.JournalUpdate);
          break;
        case CommOneofCase.Ping:
          if (Ping == null) {
            Ping = new global::Velletra.Comm.Comm.LiveTypes.Ping();
          }
          Ping.MergeFrom(other.Ping);
          break;
        case CommOneofCase.ServerMessage:
          if (ServerMessage == null) {
            ServerMessage = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
          }
          ServerMessage.MergeFrom(other.ServerMessage);
          break;
        case CommOneofCase.Batch:
          if (Batch == null) {
            Batch = new global::Velletra.Comm.Comm.NotifyTypes.CommDownstreamBatch();
          }
          Batch.MergeFrom(other.Batch);
          break;
      }

      // Adds other's unknown fields to this one's; the helper returns the combined set, which is
      // why the result is reassigned.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream calls back into InternalMergeFrom. What is read is merged with the existing
      // content rather than replacing it, so call ClearComm or use a new instance to parse from
      // scratch.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until the input ends and dispatches on the full decoded tag value, field number
    /// &lt;&lt; 3 | wire type. Each known tag builds a fresh member and seeds it with the current
    /// member when the same case is active. It then reads the length-delimited body into it and
    /// assigns it. So repeated occurrences of one member merge, and a later different member
    /// replaces an earlier one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input, or the current length-limited nested section, is
      // exhausted; no valid field has tag 0.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Every tag not listed, such as another wire type for a known field or an unassigned
            // field number, is stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The member is built in a separate instance and assigned only after ReadMessage
            // returns, so if the read throws, the previously active member remains in place.
            ServerUpstreamVersionCompatability subBuilder = new ServerUpstreamVersionCompatability();
            // Seeding from the current member makes two occurrences of field 1 in one input merge.
            // Fields from the second occurrence override or extend the first instead of discarding
            // it.
            if (commCase_ == CommOneofCase.Compat) {
              subBuilder.MergeFrom(Compat);
            }
            // Reads a length prefix, then the nested body within that limit, using the member's
            // own merge logic.
            input.ReadMessage(subBuilder);
            // Setting through the property switches commCase_ and discards any other member read
            // earlier in the same input.
            Compat = subBuilder;
            break;
          }
          case 18: {
            global::Velletra.Comm.Comm.NotifyTypes.ConnectionInfo subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.ConnectionInfo();
            if (commCase_ == CommOneofCase.ConnInfo) {
              subBuilder.MergeFrom(ConnInfo);
            }
            input.ReadMessage(subBuilder);
            ConnInfo = subBuilder;
            break;
          }
          case 26: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus();
            if (commCase_ == CommOneofCase.RequestResponse) {
              subBuilder.MergeFrom(RequestResponse);
            }
            input.ReadMessage(subBuilder);
            RequestResponse = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate();
            if (commCase_ == CommOneofCase.ServerMetadataUpdate) {
              subBuilder.MergeFrom(ServerMetadataUpdate);
            }
            input.ReadMessage(subBuilder);
            ServerMetadataUpdate = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate();
            if (commCase_ == CommOneofCase.CustomerMetadataUpdate) {
              subBuilder.MergeFrom(CustomerMetadataUpdate);
            }
            input.ReadMessage(subBuilder);
            CustomerMetadataUpdate = subBuilder;
            break;
          }
          // The cases here follow tag value, so Batch's 74 comes after 50 and before 82.
          case 74: {
            global::Velletra.Comm.Comm.NotifyTypes.CommDownstreamBatch subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.CommDownstreamBatch();
            if (commCase_ == CommOneofCase.Batch) {
              subBuilder.MergeFrom(Batch);
            }
            input.ReadMessage(subBuilder);
            Batch = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate();
            if (commCase_ == CommOneofCase.UserUpdate) {
              subBuilder.MergeFrom(UserUpdate);
            }
            input.ReadMessage(subBuilder);
            UserUpdate = subBuilder;
            break;
          }
          case 90: {
            global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded();
            if (commCase_ == CommOneofCase.UserAdded) {
              subBuilder.MergeFrom(UserAdded);
            }
            input.ReadMessage(subBuilder);
            UserAdded = subBuilder;
            break;
          }
          case 98: {
            global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved();
            if (commCase_ == CommOneofCase.UserRemoved) {
              subBuilder.MergeFrom(UserRemoved);
            }
            input.ReadMessage(subBuilder);
            UserRemoved = subBuilder;
            break;
          }
          case 106: {
            global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus();
            if (commCase_ == CommOneofCase.UserStatus) {
              subBuilder.MergeFrom(UserStatus);
            }
            input.ReadMessage(subBuilder);
            UserStatus = subBuilder;
            break;
          }
          // 162 is the decoded tag for field 20, not a raw byte. The bytes 162, 6 decode to 802
          // and go to the Ping case instead.
          case 162: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate();
            if (commCase_ == CommOneofCase.RoomUpdate) {
              subBuilder.MergeFrom(RoomUpdate);
            }
            input.ReadMessage(subBuilder);
            RoomUpdate = subBuilder;
            break;
          }
          case 170: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate();
            if (commCase_ == CommOneofCase.RoomMemberUpdate) {
              subBuilder.MergeFrom(RoomMemberUpdate);
            }
            input.ReadMessage(subBuilder);
            RoomMemberUpdate = subBuilder;
            break;
          }
          case 178: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved();
            if (commCase_ == CommOneofCase.RoomRemoved) {
              subBuilder.MergeFrom(RoomRemoved);
            }
            input.ReadMessage(subBuilder);
            RoomRemoved = subBuilder;
            break;
          }
          case 186: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved();
            if (commCase_ == CommOneofCase.RoomMemberRemoved) {
              subBuilder.MergeFrom(RoomMemberRemoved);
            }
            input.ReadMessage(subBuilder);
            RoomMemberRemoved = subBuilder;
            break;
          }
          case 242: {
            global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate();
            if (commCase_ == CommOneofCase.ObjectUpdate) {
              subBuilder.MergeFrom(ObjectUpdate);
            }
            input.ReadMessage(subBuilder);
            ObjectUpdate = subBuilder;
            break;
          }
          case 250: {
            global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete();
            if (commCase_ == CommOneofCase.ObjectDelete) {
              subBuilder.MergeFrom(ObjectDelete);
            }
            input.ReadMessage(subBuilder);
            ObjectDelete = subBuilder;
            break;
          }
          // 258 is field 32 (JournalUpdate), placed between the tags of fields 31 and 33.
          case 258: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRoomJournalUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRoomJournalUpdate();
            if (commCase_ == CommOneofCase.JournalUpdate) {
              subBuilder.MergeFrom(JournalUpdate);
            }
            input.ReadMessage(subBuilder);
            JournalUpdate = subBuilder;
            break;
          }
          case 266: {
            global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate();
            if (commCase_ == CommOneofCase.ObjectMemberUpdate) {
              subBuilder.MergeFrom(ObjectMemberUpdate);
            }
            input.ReadMessage(subBuilder);
            ObjectMemberUpdate = subBuilder;
            break;
          }
          case 274: {
            global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete();
            if (commCase_ == CommOneofCase.ObjectMemberDelete) {
              subBuilder.MergeFrom(ObjectMemberDelete);
            }
            input.ReadMessage(subBuilder);
            ObjectMemberDelete = subBuilder;
            break;
          }
          case 322: {
            global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate();
            if (commCase_ == CommOneofCase.PolicyUpdate) {
              subBuilder.MergeFrom(PolicyUpdate);
            }
            input.ReadMessage(subBuilder);
            PolicyUpdate = subBuilder;
            break;
          }
          case 330: {
            global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete();
            if (commCase_ == CommOneofCase.PolicyDelete) {
              subBuilder.MergeFrom(PolicyDelete);
            }
            input.ReadMessage(subBuilder);
            PolicyDelete = subBuilder;
            break;
          }
          case 402: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate();
            if (commCase_ == CommOneofCase.RoleUpdate) {
              subBuilder.MergeFrom(RoleUpdate);
            }
            input.ReadMessage(subBuilder);
            RoleUpdate = subBuilder;
            break;
          }
          case 410: {
            global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete();
            if (commCase_ == CommOneofCase.RoleDelete) {
              subBuilder.MergeFrom(RoleDelete);
            }
            input.ReadMessage(subBuilder);
            RoleDelete = subBuilder;
            break;
          }
          case 482: {
            global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate();
            if (commCase_ == CommOneofCase.ProductMetadataUpdate) {
              subBuilder.MergeFrom(ProductMetadataUpdate);
            }
            input.ReadMessage(subBuilder);
            ProductMetadataUpdate = subBuilder;
            break;
          }
          // Field 100, tag value 802; only ServerMessage (101) has a higher field number in this
          // message.
          case 802: {
            global::Velletra.Comm.Comm.LiveTypes.Ping subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Ping();
            if (commCase_ == CommOneofCase.Ping) {
              subBuilder.MergeFrom(Ping);
            }
            input.ReadMessage(subBuilder);
            Ping = subBuilder;
            break;
          }
          // This is the last case; after it the loop returns to ReadTag, so further fields, known
          // or unknown, can follow in any order.
          case 810: {
            global::Velletra.Comm.Comm.LiveTypes.GenericMessage subBuilder = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
            if (commCase_ == CommOneofCase.ServerMessage) {
              subBuilder.MergeFrom(ServerMessage);
            }
            input.ReadMessage(subBuilder);
            ServerMessage = subBuilder;
            break;
          }
        }
      }
    }
  }

#endregion
}

#pragma warning restore 1591
#endregion Designer generated code
