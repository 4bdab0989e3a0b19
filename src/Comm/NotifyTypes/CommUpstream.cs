/*
 * Holds one upstream communication message as a Protocol Buffers message whose payload is a single
 * oneof named comm. At most one of twenty typed payloads is set at a time; it is stored in the
 * shared comm_ object alongside commCase_, which records which property owns it. Each typed
 * property reads comm_ only when commCase_ matches and otherwise returns null, and each setter
 * replaces whatever payload was there. Outgoing data runs from WriteTo into InternalWriteTo, with
 * CalculateSize giving the matching byte count; incoming data runs from
 * MergeFrom(CodedInputStream) or Parser into InternalMergeFrom, which maps each wire tag back to
 * its property. Equality, hashing, cloning and merging all branch on commCase_, and tags the class
 * does not handle are kept in _unknownFields and written back out.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Velletra.Comm.Comm.NotifyTypes {
  /// <summary>
  /// Implements IBufferMessage so that the protobuf runtime's WriteRawMessage and ReadRawMessage
  /// calls can reach the span-based InternalWriteTo and InternalMergeFrom methods declared below.
  /// </summary>
  public sealed class CommUpstream : pb::IMessage<CommUpstream>
      , pb::IBufferMessage
       {
    /// <summary>
    /// Shared by every caller through Parser; its factory lambda gives each parse a new, empty
    /// CommUpstream to fill.
    /// </summary>
    private static readonly pb::MessageParser<CommUpstream> _parser = new pb::MessageParser<CommUpstream>(() => new CommUpstream());
    /// <summary>
    /// Stays null until parsing or merging meets a tag that is not handled here; WriteTo,
    /// CalculateSize and GetHashCode each check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each member's value equals the protobuf field number of the matching property (Compat is
    /// field 1, Ping is field 100), and None, 0, means no payload is set. Members are declared out
    /// of numeric order, so only their values, not their order, tie them to the wire.
    /// </summary>
    public enum CommOneofCase {
      None = 0,
      Compat = 1,
      UserStatusUpdate = 2,
      UsersRequest = 10,
      UserRequestSingle = 12,
      UsersRelease = 11,
      RoomsRequest = 20,
      RoomRequestSingle = 22,
      RoomsRelease = 21,
      ObjectsRequestAll = 30,
      ObjectsRequestSet = 33,
      ObjectsRequestSingle = 31,
      ObjectsRelease = 32,
      PoliciesRequestAll = 51,
      PoliciesRelease = 52,
      RolesRequestAll = 61,
      RolesRelease = 62,
      JournalRequest = 40,
      JournalRelease = 41,
      Ping = 100,
      /// <summary>
      /// Batch is field 5 even though it is declared last; its tag, 42, is the third tested when
      /// writing and parsing below.
      /// </summary>
      Batch = 5,
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommUpstream() {
    }

    /// <summary>
    /// Copies only the one active payload, through that payload's own Clone; a source whose case is
    /// None leaves the new message empty. Assigning through the property setter also sets commCase_
    /// to match the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommUpstream(CommUpstream other) : this() {
      // The switch has no default, so a None case skips every branch and leaves comm_ null.
      switch (other.CommCase) {
        case CommOneofCase.Compat:
          Compat = other.Compat.Clone();
          break;
        case CommOneofCase.UserStatusUpdate:
          UserStatusUpdate = other.UserStatusUpdate.Clone();
          break;
        case CommOneofCase.UsersRequest:
          UsersRequest = other.UsersRequest.Clone();
          break;
        case CommOneofCase.UserRequestSingle:
          UserRequestSingle = other.UserRequestSingle.Clone();
          break;
        case CommOneofCase.UsersRelease:
          UsersRelease = other.UsersRelease.Clone();
          break;
        case CommOneofCase.RoomsRequest:
          RoomsRequest = other.RoomsRequest.Clone();
          break;
        case CommOneofCase.RoomRequestSingle:
          RoomRequestSingle = other.RoomRequestSingle.Clone();
          break;
        case CommOneofCase.RoomsRelease:
          RoomsRelease = other.RoomsRelease.Clone();
          break;
        case CommOneofCase.ObjectsRequestAll:
          ObjectsRequestAll = other.ObjectsRequestAll.Clone();
          break;
        case CommOneofCase.ObjectsRequestSet:
          ObjectsRequestSet = other.ObjectsRequestSet.Clone();
          break;
        case CommOneofCase.ObjectsRequestSingle:
          ObjectsRequestSingle = other.ObjectsRequestSingle.Clone();
          break;
        case CommOneofCase.ObjectsRelease:
          ObjectsRelease = other.ObjectsRelease.Clone();
          break;
        case CommOneofCase.PoliciesRequestAll:
          PoliciesRequestAll = other.PoliciesRequestAll.Clone();
          break;
        case CommOneofCase.PoliciesRelease:
          PoliciesRelease = other.PoliciesRelease.Clone();
          break;
        case CommOneofCase.RolesRequestAll:
          RolesRequestAll = other.RolesRequestAll.Clone();
          break;
        case CommOneofCase.RolesRelease:
          RolesRelease = other.RolesRelease.Clone();
          break;
        case CommOneofCase.JournalRequest:
          JournalRequest = other.JournalRequest.Clone();
          break;
        case CommOneofCase.JournalRelease:
          JournalRelease = other.JournalRelease.Clone();
          break;
        case CommOneofCase.Ping:
          Ping = other.Ping.Clone();
          break;
        case CommOneofCase.Batch:
          Batch = other.Batch.Clone();
          break;
      }

      // Copies the unknown-field set too, so a clone writes out the same bytes, including tags
      // this class does not handle.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Builds the copy through the constructor above, so the clone holds a cloned payload object
    /// rather than this message's own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommUpstream Clone() {
      return new CommUpstream(this);
    }

    /// <summary>Field number for the "compat" field.</summary>
    public const int CompatFieldNumber = 1;
    /// <summary>
    /// The getter returns null unless commCase_ names this field, and the setter overwrites comm_
    /// and commCase_ together; every oneof property below follows the same pattern. A non-null
    /// value drops whatever payload was set before. Null clears the oneof to None even when a
    /// different field was set: Compat = null while Ping is set also discards the Ping.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability Compat {
      get { return commCase_ == CommOneofCase.Compat ? (global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Compat;
      }
    }

    /// <summary>Field number for the "user_status_update" field.</summary>
    public const int UserStatusUpdateFieldNumber = 2;
    /// <summary>
    /// Field 2, with the one-byte tag 18 (2·8+2) on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus UserStatusUpdate {
      get { return commCase_ == CommOneofCase.UserStatusUpdate ? (global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UserStatusUpdate;
      }
    }

    /// <summary>Field number for the "users_request" field.</summary>
    public const int UsersRequestFieldNumber = 10;
    /// <summary>
    /// NcGenericRequest is also the type of RoomsRequest, ObjectsRequestAll, PoliciesRequestAll and
    /// RolesRequestAll, so the payload's type alone does not tell which request it is; CommCase
    /// does.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest UsersRequest {
      get { return commCase_ == CommOneofCase.UsersRequest ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UsersRequest;
      }
    }

    /// <summary>Field number for the "user_request_single" field.</summary>
    public const int UserRequestSingleFieldNumber = 12;
    /// <summary>
    /// Field 12 with tag 98; declared after UsersRequest but numbered after UsersRelease, so the
    /// write and parse order puts it after field 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific UserRequestSingle {
      get { return commCase_ == CommOneofCase.UserRequestSingle ? (global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UserRequestSingle;
      }
    }

    /// <summary>Field number for the "users_release" field.</summary>
    public const int UsersReleaseFieldNumber = 11;
    /// <summary>
    /// NcGenericRelease is likewise shared by UsersRelease, RoomsRelease, ObjectsRelease,
    /// PoliciesRelease and RolesRelease; CommCase tells them apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease UsersRelease {
      get { return commCase_ == CommOneofCase.UsersRelease ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UsersRelease;
      }
    }

    /// <summary>Field number for the "rooms_request" field.</summary>
    public const int RoomsRequestFieldNumber = 20;
    /// <summary>
    /// Field 20 is the first field here above 15, so its tag, 162, needs two varint bytes (162, 1),
    /// and CalculateSize counts 2 for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest RoomsRequest {
      get { return commCase_ == CommOneofCase.RoomsRequest ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomsRequest;
      }
    }

    /// <summary>Field number for the "room_request_single" field.</summary>
    public const int RoomRequestSingleFieldNumber = 22;
    /// <summary>
    /// Field 22, tag 178, written as the varint bytes 178, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific RoomRequestSingle {
      get { return commCase_ == CommOneofCase.RoomRequestSingle ? (global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomRequestSingle;
      }
    }

    /// <summary>Field number for the "rooms_release" field.</summary>
    public const int RoomsReleaseFieldNumber = 21;
    /// <summary>
    /// Field 21, tag 170, written as the varint bytes 170, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease RoomsRelease {
      get { return commCase_ == CommOneofCase.RoomsRelease ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RoomsRelease;
      }
    }

    /// <summary>Field number for the "objects_request_all" field.</summary>
    public const int ObjectsRequestAllFieldNumber = 30;
    /// <summary>
    /// Field 30, tag 242, written as 242, 1; the same shared request type as UsersRequest.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest ObjectsRequestAll {
      get { return commCase_ == CommOneofCase.ObjectsRequestAll ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectsRequestAll;
      }
    }

    /// <summary>Field number for the "objects_request_set" field.</summary>
    public const int ObjectsRequestSetFieldNumber = 33;
    /// <summary>
    /// Field 33, tag 266; the only payload of type NcObjectRequestSet.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet ObjectsRequestSet {
      get { return commCase_ == CommOneofCase.ObjectsRequestSet ? (global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectsRequestSet;
      }
    }

    /// <summary>Field number for the "objects_request_single" field.</summary>
    public const int ObjectsRequestSingleFieldNumber = 31;
    /// <summary>
    /// Field 31, tag 250, carrying an NcObjectRequestSpecific payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific ObjectsRequestSingle {
      get { return commCase_ == CommOneofCase.ObjectsRequestSingle ? (global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectsRequestSingle;
      }
    }

    /// <summary>Field number for the "objects_release" field.</summary>
    public const int ObjectsReleaseFieldNumber = 32;
    /// <summary>
    /// Field 32, tag 258, written as 130, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease ObjectsRelease {
      get { return commCase_ == CommOneofCase.ObjectsRelease ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ObjectsRelease;
      }
    }

    /// <summary>Field number for the "policies_request_all" field.</summary>
    public const int PoliciesRequestAllFieldNumber = 51;
    /// <summary>
    /// Field 51, tag 410, written as 154, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest PoliciesRequestAll {
      get { return commCase_ == CommOneofCase.PoliciesRequestAll ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PoliciesRequestAll;
      }
    }

    /// <summary>Field number for the "policies_release" field.</summary>
    public const int PoliciesReleaseFieldNumber = 52;
    /// <summary>
    /// Field 52, tag 418, written as 162, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease PoliciesRelease {
      get { return commCase_ == CommOneofCase.PoliciesRelease ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PoliciesRelease;
      }
    }

    /// <summary>Field number for the "roles_request_all" field.</summary>
    public const int RolesRequestAllFieldNumber = 61;
    /// <summary>
    /// Field 61, tag 490, written as 234, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest RolesRequestAll {
      get { return commCase_ == CommOneofCase.RolesRequestAll ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RolesRequestAll;
      }
    }

    /// <summary>Field number for the "roles_release" field.</summary>
    public const int RolesReleaseFieldNumber = 62;
    /// <summary>
    /// Field 62, tag 498, written as 242, 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease RolesRelease {
      get { return commCase_ == CommOneofCase.RolesRelease ? (global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RolesRelease;
      }
    }

    /// <summary>Field number for the "journal_request" field.</summary>
    public const int JournalRequestFieldNumber = 40;
    /// <summary>
    /// Field 40, tag 322 (40·8+2), written as the varint bytes 194, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest JournalRequest {
      get { return commCase_ == CommOneofCase.JournalRequest ? (global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.JournalRequest;
      }
    }

    /// <summary>Field number for the "journal_release" field.</summary>
    public const int JournalReleaseFieldNumber = 41;
    /// <summary>
    /// Field 41, tag 330, written as 202, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease JournalRelease {
      get { return commCase_ == CommOneofCase.JournalRelease ? (global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.JournalRelease;
      }
    }

    /// <summary>Field number for the "ping" field.</summary>
    public const int PingFieldNumber = 100;
    /// <summary>
    /// The only payload taken from the LiveTypes namespace; field 100 gives tag 802, written as the
    /// two bytes 162, 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.Ping Ping {
      get { return commCase_ == CommOneofCase.Ping ? (global::Velletra.Comm.Comm.LiveTypes.Ping) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Ping;
      }
    }

    /// <summary>Field number for the "batch" field.</summary>
    public const int BatchFieldNumber = 5;
    /// <summary>
    /// Field 5 holds a CommUpstreamBatch. As a oneof member it is still exclusive with every other
    /// payload, so a batch cannot sit beside, for example, a Ping in the same CommUpstream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.NotifyTypes.CommUpstreamBatch Batch {
      get { return commCase_ == CommOneofCase.Batch ? (global::Velletra.Comm.Comm.NotifyTypes.CommUpstreamBatch) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Batch;
      }
    }

    /// <summary>
    /// Decoding through this parser creates a message with the factory in _parser and fills it
    /// through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommUpstream> Parser { get { return _parser; } }

    /// <summary>
    /// Holds the current payload as object. Only the typed getters cast it, and each cast is
    /// guarded by a commCase_ check, so the value and the case have to be changed together.
    /// </summary>
    private object comm_;
    /// <summary>
    /// Starts as None, which makes every typed getter return null on a new message.
    /// </summary>
    private CommOneofCase commCase_ = CommOneofCase.None;

    /// <summary>
    /// Read this before the typed properties: under any case other than None, the one matching
    /// property is non-null and the rest return null; under None, all of them return null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommOneofCase CommCase {
      get { return commCase_; }
    }

    /// <summary>
    /// Resets both halves of the oneof at once, with the same result as assigning null to whichever
    /// property is set. Unknown fields are left untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearComm() {
      commCase_ = CommOneofCase.None;
      comm_ = null;
    }

    /// <summary>
    /// Taken from index 4 of the message types in the file descriptor held by
    /// SocketnotifyCommonReflection, so the index has to match this message's position there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.NotifyTypes.SocketnotifyCommonReflection.Descriptor.MessageTypes[4]; }
    }

    /// <summary>
    /// Explicit interface member, so code holding only an IMessage still reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Routes any object through the typed overload; a value that is not a CommUpstream becomes
    /// null through the as cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommUpstream);
    }

    /// <summary>
    /// Compares payloads through the typed getters, which yield null for every field but the active
    /// one, so two messages match only when the same field is set with equal contents and their
    /// unknown fields are equal. Two messages that both have no payload match if their unknown
    /// fields do.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommUpstream other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and otherwise calls the payload's own Equals, so
      // fields unset on both sides pass each step of this chain.
      if (!object.Equals(Compat, other.Compat)) return false;
      if (!object.Equals(UserStatusUpdate, other.UserStatusUpdate)) return false;
      if (!object.Equals(UsersRequest, other.UsersRequest)) return false;
      if (!object.Equals(UserRequestSingle, other.UserRequestSingle)) return false;
      if (!object.Equals(UsersRelease, other.UsersRelease)) return false;
      if (!object.Equals(RoomsRequest, other.RoomsRequest)) return false;
      if (!object.Equals(RoomRequestSingle, other.RoomRequestSingle)) return false;
      if (!object.Equals(RoomsRelease, other.RoomsRelease)) return false;
      if (!object.Equals(ObjectsRequestAll, other.ObjectsRequestAll)) return false;
      if (!object.Equals(ObjectsRequestSet, other.ObjectsRequestSet)) return false;
      if (!object.Equals(ObjectsRequestSingle, other.ObjectsRequestSingle)) return false;
      if (!object.Equals(ObjectsRelease, other.ObjectsRelease)) return false;
      if (!object.Equals(PoliciesRequestAll, other.PoliciesRequestAll)) return false;
      if (!object.Equals(PoliciesRelease, other.PoliciesRelease)) return false;
      if (!object.Equals(RolesRequestAll, other.RolesRequestAll)) return false;
      if (!object.Equals(RolesRelease, other.RolesRelease)) return false;
      if (!object.Equals(JournalRequest, other.JournalRequest)) return false;
      if (!object.Equals(JournalRelease, other.JournalRelease)) return false;
      if (!object.Equals(Ping, other.Ping)) return false;
      if (!object.Equals(Batch, other.Batch)) return false;
      if (CommCase != other.CommCase) return false;
      // This call resolves to the static object.Equals, so two null unknown-field sets count as
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of the one active payload, then the case number, then the
    /// unknown fields when present. Mixing in the case keeps equal payloads under different fields
    /// apart: an empty NcGenericRequest stored as UsersRequest (10) and as RoomsRequest (20) gives
    /// hashes that differ by 10 XOR 20, which is 30.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (commCase_ == CommOneofCase.Compat) hash ^= Compat.GetHashCode();
      if (commCase_ == CommOneofCase.UserStatusUpdate) hash ^= UserStatusUpdate.GetHashCode();
      if (commCase_ == CommOneofCase.UsersRequest) hash ^= UsersRequest.GetHashCode();
      if (commCase_ == CommOneofCase.UserRequestSingle) hash ^= UserRequestSingle.GetHashCode();
      if (commCase_ == CommOneofCase.UsersRelease) hash ^= UsersRelease.GetHashCode();
      if (commCase_ == CommOneofCase.RoomsRequest) hash ^= RoomsRequest.GetHashCode();
      if (commCase_ == CommOneofCase.RoomRequestSingle) hash ^= RoomRequestSingle.GetHashCode();
      if (commCase_ == CommOneofCase.RoomsRelease) hash ^= RoomsRelease.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectsRequestAll) hash ^= ObjectsRequestAll.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectsRequestSet) hash ^= ObjectsRequestSet.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectsRequestSingle) hash ^= ObjectsRequestSingle.GetHashCode();
      if (commCase_ == CommOneofCase.ObjectsRelease) hash ^= ObjectsRelease.GetHashCode();
      if (commCase_ == CommOneofCase.PoliciesRequestAll) hash ^= PoliciesRequestAll.GetHashCode();
      if (commCase_ == CommOneofCase.PoliciesRelease) hash ^= PoliciesRelease.GetHashCode();
      if (commCase_ == CommOneofCase.RolesRequestAll) hash ^= RolesRequestAll.GetHashCode();
      if (commCase_ == CommOneofCase.RolesRelease) hash ^= RolesRelease.GetHashCode();
      if (commCase_ == CommOneofCase.JournalRequest) hash ^= JournalRequest.GetHashCode();
      if (commCase_ == CommOneofCase.JournalRelease) hash ^= JournalRelease.GetHashCode();
      if (commCase_ == CommOneofCase.Ping) hash ^= Ping.GetHashCode();
      if (commCase_ == CommOneofCase.Batch) hash ^= Batch.GetHashCode();
      hash ^= (int) commCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through the protobuf diagnostic formatter, for reading in logs
    /// and debuggers rather than as a wire format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Delegates to WriteRawMessage, which drives InternalWriteTo below through the IBufferMessage
    /// interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the active field as a length-delimited message: the precomputed tag, then the
    /// payload's length and bytes through WriteMessage. Each tag is field number times 8 plus wire
    /// type 2; Compat is 1·8+2 = 10 and UsersRequest is 10·8+2 = 82. Fields are tested in ascending
    /// field-number order, though at most one test can pass, and unknown fields follow last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (commCase_ == CommOneofCase.Compat) {
        output.WriteRawTag(10);
        output.WriteMessage(Compat);
      }
      if (commCase_ == CommOneofCase.UserStatusUpdate) {
        output.WriteRawTag(18);
        output.WriteMessage(UserStatusUpdate);
      }
      if (commCase_ == CommOneofCase.Batch) {
        output.WriteRawTag(42);
        output.WriteMessage(Batch);
      }
      if (commCase_ == CommOneofCase.UsersRequest) {
        output.WriteRawTag(82);
        output.WriteMessage(UsersRequest);
      }
      if (commCase_ == CommOneofCase.UsersRelease) {
        output.WriteRawTag(90);
        output.WriteMessage(UsersRelease);
      }
      if (commCase_ == CommOneofCase.UserRequestSingle) {
        output.WriteRawTag(98);
        output.WriteMessage(UserRequestSingle);
      }
      if (commCase_ == CommOneofCase.RoomsRequest) {
        // Tag 20·8+2 = 162 exceeds 127, so it goes out as a two-byte varint: the low seven bits,
        // 34, with the continuation bit added (34 + 128 = 162), then 162 >> 7 = 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(RoomsRequest);
      }
      if (commCase_ == CommOneofCase.RoomsRelease) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(RoomsRelease);
      }
      if (commCase_ == CommOneofCase.RoomRequestSingle) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(RoomRequestSingle);
      }
      if (commCase_ == CommOneofCase.ObjectsRequestAll) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(ObjectsRequestAll);
      }
      if (commCase_ == CommOneofCase.ObjectsRequestSingle) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(ObjectsRequestSingle);
      }
      if (commCase_ == CommOneofCase.ObjectsRelease) {
        // Field 32 gives tag 258: its low seven bits, 2, plus the continuation bit give 130, and
        // 258 >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(ObjectsRelease);
      }
      if (commCase_ == CommOneofCase.ObjectsRequestSet) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(ObjectsRequestSet);
      }
      if (commCase_ == CommOneofCase.JournalRequest) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(JournalRequest);
      }
      if (commCase_ == CommOneofCase.JournalRelease) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(JournalRelease);
      }
      if (commCase_ == CommOneofCase.PoliciesRequestAll) {
        output.WriteRawTag(154, 3);
        output.WriteMessage(PoliciesRequestAll);
      }
      if (commCase_ == CommOneofCase.PoliciesRelease) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(PoliciesRelease);
      }
      if (commCase_ == CommOneofCase.RolesRequestAll) {
        output.WriteRawTag(234, 3);
        output.WriteMessage(RolesRequestAll);
      }
      if (commCase_ == CommOneofCase.RolesRelease) {
        output.WriteRawTag(242, 3);
        output.WriteMessage(RolesRelease);
      }
      if (commCase_ == CommOneofCase.Ping) {
        // Tag 802 splits into the low seven bits 34, sent as 162 with the continuation bit, and
        // 802 >> 7 = 6.
        output.WriteRawTag(162, 6);
        output.WriteMessage(Ping);
      }
      // Bytes of unhandled tags kept from parsing go out after the known field, so a message
      // passed through this class keeps fields it does not handle.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// For the active field, adds the tag length plus ComputeMessageSize, which covers the length
    /// prefix and the payload bytes. The tag length is 1 for field numbers up to 15 (tags up to
    /// 127) and 2 for the higher numbers used here, matching the bytes InternalWriteTo emits. A
    /// Ping whose own size is 5 bytes costs 2 + 1 + 5 = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (commCase_ == CommOneofCase.Compat) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Compat);
      }
      if (commCase_ == CommOneofCase.UserStatusUpdate) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserStatusUpdate);
      }
      if (commCase_ == CommOneofCase.UsersRequest) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UsersRequest);
      }
      if (commCase_ == CommOneofCase.UserRequestSingle) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserRequestSingle);
      }
      if (commCase_ == CommOneofCase.UsersRelease) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UsersRelease);
      }
      if (commCase_ == CommOneofCase.RoomsRequest) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomsRequest);
      }
      if (commCase_ == CommOneofCase.RoomRequestSingle) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomRequestSingle);
      }
      if (commCase_ == CommOneofCase.RoomsRelease) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RoomsRelease);
      }
      if (commCase_ == CommOneofCase.ObjectsRequestAll) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectsRequestAll);
      }
      if (commCase_ == CommOneofCase.ObjectsRequestSet) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectsRequestSet);
      }
      if (commCase_ == CommOneofCase.ObjectsRequestSingle) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectsRequestSingle);
      }
      if (commCase_ == CommOneofCase.ObjectsRelease) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ObjectsRelease);
      }
      if (commCase_ == CommOneofCase.PoliciesRequestAll) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PoliciesRequestAll);
      }
      if (commCase_ == CommOneofCase.PoliciesRelease) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PoliciesRelease);
      }
      if (commCase_ == CommOneofCase.RolesRequestAll) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RolesRequestAll);
      }
      if (commCase_ == CommOneofCase.RolesRelease) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(RolesRelease);
      }
      if (commCase_ == CommOneofCase.JournalRequest) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(JournalRequest);
      }
      if (commCase_ == CommOneofCase.JournalRelease) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(JournalRelease);
      }
      if (commCase_ == CommOneofCase.Ping) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Ping);
      }
      if (commCase_ == CommOneofCase.Batch) {
        // Batch is field 5, so its tag fits in one byte even though it is tested after the
        // two-byte fields.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Batch);
      }
      // Unknown fields add their stored tags and data as they are.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null other is ignored, and an other with no payload changes only the unknown fields. When
    /// other's active field matches this one's, the two payloads are merged through the payload's
    /// own MergeFrom. When it differs, the getter here returns null, so a new payload is created
    /// and replaces the current one, and the oneof switches to other's case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommUpstream other) {
      if (other == null) {
        return;
      }
      switch (other.CommCase) {
        case CommOneofCase.Compat:
          // Null both when this message has no payload and when a different field is set;
          // assigning the new instance is what moves commCase_ over.
          if (Compat == null) {
            Compat = new global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability();
          }
          // Merges into this message's own instance, so it never holds other's payload object
          // itself.
          Compat.MergeFrom(other.Compat);
          break;
        case CommOneofCase.UserStatusUpdate:
          if (UserStatusUpdate == null) {
            UserStatusUpdate = new global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus();
          }
          UserStatusUpdate.MergeFrom(other.UserStatusUpdate);
          break;
        case CommOneofCase.UsersRequest:
          if (UsersRequest == null) {
            UsersRequest = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
          }
          UsersRequest.MergeFrom(other.UsersRequest);
          break;
        case CommOneofCase.UserRequestSingle:
          if (UserRequestSingle == null) {
            UserRequestSingle = new global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific();
          }
          UserRequestSingle.MergeFrom(other.UserRequestSingle);
          break;
        case CommOneofCase.UsersRelease:
          if (UsersRelease == null) {
            UsersRelease = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
          }
          UsersRelease.MergeFrom(other.UsersRelease);
          break;
        case CommOneofCase.RoomsRequest:
          if (RoomsRequest == null) {
            RoomsRequest = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
          }
          RoomsRequest.MergeFrom(other.RoomsRequest);
          break;
        case CommOneofCase.RoomRequestSingle:
          if (RoomRequestSingle == null) {
            RoomRequestSingle = new global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific();
          }
          RoomRequestSingle.MergeFrom(other.RoomRequestSingle);
          break;
        case CommOneofCase.RoomsRelease:
          if (RoomsRelease == null) {
            RoomsRelease = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
          }
          RoomsRelease.MergeFrom(other.RoomsRelease);
          break;
        case CommOneofCase.ObjectsRequestAll:
          if (ObjectsRequestAll == null) {
            ObjectsRequestAll = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
          }
          ObjectsRequestAll.MergeFrom(other.ObjectsRequestAll);
          break;
        case CommOneofCase.ObjectsRequestSet:
          if (ObjectsRequestSet == null) {
            ObjectsRequestSet = new global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet();
          }
          ObjectsRequestSet.MergeFrom(other.ObjectsRequestSet);
          break;
        case CommOneofCase.ObjectsRequestSingle:
          if (ObjectsRequestSingle == null) {
            ObjectsRequestSingle = new global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific();
          }
          ObjectsRequestSingle.MergeFrom(other.ObjectsRequestSingle);
          break;
        case CommOneofCase.ObjectsRelease:
          if (ObjectsRelease == null) {
            ObjectsRelease = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
          }
          ObjectsRelease.MergeFrom(other.ObjectsRelease);
          break;
        case CommOneofCase.PoliciesRequestAll:
          if (PoliciesRequestAll == null) {
            PoliciesRequestAll = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
          }
          PoliciesRequestAll.MergeFrom(other.PoliciesRequestAll);
          break;
        case CommOneofCase.PoliciesRelease:
          if (PoliciesRelease == null) {
            PoliciesRelease = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
          }
          PoliciesRelease.MergeFrom(other.PoliciesRelease);
          break;
        case CommOneofCase.RolesRequestAll:
          if (RolesRequestAll == null) {
            RolesRequestAll = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
          }
          RolesRequestAll.MergeFrom(other.RolesRequestAll);
          break;
        case CommOneofCase.RolesRelease:
          if (RolesRelease == null) {
            RolesRelease = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
          }
          RolesRelease.MergeFrom(other.RolesRelease);
          break;
        case CommOneofCase.JournalRequest:
          if (JournalRequest == null) {
            JournalRequest = new global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest();
          }
          JournalRequest.MergeFrom(other.JournalRequest);
          break;
        case CommOneofCase.JournalRelease:
          if (JournalRelease == null) {
            JournalRelease = new global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease();
          }
          JournalRelease.MergeFrom(other.JournalRelease);
          break;
        case CommOneofCase.Ping:
          if (Ping == null) {
            Ping = new global::Velletra.Comm.Comm.LiveTypes.Ping();
          }
          Ping.MergeFrom(other.Ping);
          break;
        case CommOneofCase.Batch:
          if (Batch == null) {
            Batch = new global::Velletra.Comm.Comm.NotifyTypes.CommUpstreamBatch();
          }
          Batch.MergeFrom(other.Batch);
          break;
      }

      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Delegates to ReadRawMessage, which runs InternalMergeFrom below; fields read from the stream
    /// are merged onto whatever this message already holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, and dispatches on the whole tag
    /// value. A known field number arriving with another wire type therefore matches no case and is
    /// kept as an unknown field. Each known case builds a new payload, seeds it with the current
    /// one when the same field is already set, reads the length-delimited bytes into it and assigns
    /// it, so when the input carries several different oneof fields, the last one seen wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are stored in the unknown-field set so they survive a parse
            // and a later write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 10 is field 1 with wire type 2; default is listed first, but case order has no
          // effect on C# switch matching.
          case 10: {
            global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.ClientDownstreamVersionCompatability();
            // Seeding with the existing Compat makes a repeated field-1 entry merge into the
            // earlier one instead of replacing it, as protobuf does for embedded messages.
            if (commCase_ == CommOneofCase.Compat) {
              subBuilder.MergeFrom(Compat);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter also sets commCase_, discarding any other payload read
            // earlier.
            Compat = subBuilder;
            break;
          }
          case 18: {
            global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus();
            if (commCase_ == CommOneofCase.UserStatusUpdate) {
              subBuilder.MergeFrom(UserStatusUpdate);
            }
            input.ReadMessage(subBuilder);
            UserStatusUpdate = subBuilder;
            break;
          }
          // Tag 42 is Batch, field 5 (5·8+2).
          case 42: {
            global::Velletra.Comm.Comm.NotifyTypes.CommUpstreamBatch subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.CommUpstreamBatch();
            if (commCase_ == CommOneofCase.Batch) {
              subBuilder.MergeFrom(Batch);
            }
            input.ReadMessage(subBuilder);
            Batch = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
            if (commCase_ == CommOneofCase.UsersRequest) {
              subBuilder.MergeFrom(UsersRequest);
            }
            input.ReadMessage(subBuilder);
            UsersRequest = subBuilder;
            break;
          }
          case 90: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
            if (commCase_ == CommOneofCase.UsersRelease) {
              subBuilder.MergeFrom(UsersRelease);
            }
            input.ReadMessage(subBuilder);
            UsersRelease = subBuilder;
            break;
          }
          case 98: {
            global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific();
            if (commCase_ == CommOneofCase.UserRequestSingle) {
              subBuilder.MergeFrom(UserRequestSingle);
            }
            input.ReadMessage(subBuilder);
            UserRequestSingle = subBuilder;
            break;
          }
          // The switch compares the decoded tag value, not raw bytes: the two bytes 162, 1 written
          // for RoomsRequest decode to 162 here.
          case 162: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
            if (commCase_ == CommOneofCase.RoomsRequest) {
              subBuilder.MergeFrom(RoomsRequest);
            }
            input.ReadMessage(subBuilder);
            RoomsRequest = subBuilder;
            break;
          }
          case 170: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
            if (commCase_ == CommOneofCase.RoomsRelease) {
              subBuilder.MergeFrom(RoomsRelease);
            }
            input.ReadMessage(subBuilder);
            RoomsRelease = subBuilder;
            break;
          }
          case 178: {
            global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific();
            if (commCase_ == CommOneofCase.RoomRequestSingle) {
              subBuilder.MergeFrom(RoomRequestSingle);
            }
            input.ReadMessage(subBuilder);
            RoomRequestSingle = subBuilder;
            break;
          }
          case 242: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
            if (commCase_ == CommOneofCase.ObjectsRequestAll) {
              subBuilder.MergeFrom(ObjectsRequestAll);
            }
            input.ReadMessage(subBuilder);
            ObjectsRequestAll = subBuilder;
            break;
          }
          case 250: {
            global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific();
            if (commCase_ == CommOneofCase.ObjectsRequestSingle) {
              subBuilder.MergeFrom(ObjectsRequestSingle);
            }
            input.ReadMessage(subBuilder);
            ObjectsRequestSingle = subBuilder;
            break;
          }
          // Tag 258 is ObjectsRelease, field 32; the cases follow ascending tag order, so it comes
          // after 250.
          case 258: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
            if (commCase_ == CommOneofCase.ObjectsRelease) {
              subBuilder.MergeFrom(ObjectsRelease);
            }
            input.ReadMessage(subBuilder);
            ObjectsRelease = subBuilder;
            break;
          }
          case 266: {
            global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet();
            if (commCase_ == CommOneofCase.ObjectsRequestSet) {
              subBuilder.MergeFrom(ObjectsRequestSet);
            }
            input.ReadMessage(subBuilder);
            ObjectsRequestSet = subBuilder;
            break;
          }
          case 322: {
            global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest();
            if (commCase_ == CommOneofCase.JournalRequest) {
              subBuilder.MergeFrom(JournalRequest);
            }
            input.ReadMessage(subBuilder);
            JournalRequest = subBuilder;
            break;
          }
          case 330: {
            global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease();
            if (commCase_ == CommOneofCase.JournalRelease) {
              subBuilder.MergeFrom(JournalRelease);
            }
            input.ReadMessage(subBuilder);
            JournalRelease = subBuilder;
            break;
          }
          // Tag 410 is field 51, PoliciesRequestAll, since 51·8+2 = 410.
          case 410: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
            if (commCase_ == CommOneofCase.PoliciesRequestAll) {
              subBuilder.MergeFrom(PoliciesRequestAll);
            }
            input.ReadMessage(subBuilder);
            PoliciesRequestAll = subBuilder;
            break;
          }
          case 418: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
            if (commCase_ == CommOneofCase.PoliciesRelease) {
              subBuilder.MergeFrom(PoliciesRelease);
            }
            input.ReadMessage(subBuilder);
            PoliciesRelease = subBuilder;
            break;
          }
          case 490: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest();
            if (commCase_ == CommOneofCase.RolesRequestAll) {
              subBuilder.MergeFrom(RolesRequestAll);
            }
            input.ReadMessage(subBuilder);
            RolesRequestAll = subBuilder;
            break;
          }
          case 498: {
            global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease subBuilder = new global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease();
            if (commCase_ == CommOneofCase.RolesRelease) {
              subBuilder.MergeFrom(RolesRelease);
            }
            input.ReadMessage(subBuilder);
            RolesRelease = subBuilder;
            break;
          }
          // Tag 802 is field 100, Ping, decoded from the bytes 162, 6.
          case 802: {
            global::Velletra.Comm.Comm.LiveTypes.Ping subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Ping();
            if (commCase_ == CommOneofCase.Ping) {
              subBuilder.MergeFrom(Ping);
            }
            // ReadMessage reads the length prefix and fills subBuilder from exactly that many
            // bytes.
            input.ReadMessage(subBuilder);
            Ping = subBuilder;
            break;
          }
        }
      }
    }
  }
}
