/*
 * Defines a protobuf message for a user entering a connection, plus the registry that links it and
 * its sibling event types to one shared file descriptor. TransientEventsCommonReflection builds
 * that descriptor once, in its static constructor, from an embedded Base64 blob and three
 * dependency descriptors, and each message's Descriptor property indexes into the result.
 * EvUserEntry wraps a oneof "V" whose single non-empty case holds an EvUserEntry.Types.V1 payload
 * carrying a user id string and a profile message. Writing goes through WriteTo and CalculateSize.
 * Reading goes through Parser or MergeFrom. Both paths end in the IBufferMessage internal methods,
 * which handle the tagged fields and keep unrecognised fields in _unknownFields so they survive a
 * round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>Holder for reflection information generated from transient_events_common.proto</summary>
  public static class TransientEventsCommonReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property triggers the static constructor first, so callers always see the
    /// descriptor that constructor assigned.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member. Reading the three dependency
    /// Descriptor properties inside it runs their own static initialisers first. The cross-file
    /// message types this schema refers to can only be resolved if those descriptors already exist.
    /// </summary>
    static TransientEventsCommonReflection() {
      // The serialized descriptor is split into string chunks and joined before Base64 decoding.
      // The decoded bytes are passed on unchanged and must stay byte-exact with the message
      // classes below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch10cmFuc2llbnRfZXZlbnRzX2NvbW1vbi5wcm90bxIJVHJhbnNpZW50GhFq",
            "b3VybmFsZGF0YS5wcm90bxoMY29tbW9uLnByb3RvGhBzZXJ2ZXJkYXRhLnBy",
            "b3RvIn8KC0V2VXNlckVudHJ5EicKAnYxGAEgASgLMhkuVHJhbnNpZW50LkV2",
            "VXNlckVudHJ5LlYxSAAaQgoCVjESDgoGdXNlcklkGAEgASgJEiwKB3Byb2Zp",
            "bGUYAiABKAsyGy5TZXJ2ZXJEYXRhLlVzZXJQcm9maWxlSW5mb0IDCgFWIk8K",
            "CkV2VXNlckV4aXQSJgoCdjEYASABKAsyGC5UcmFuc2llbnQuRXZVc2VyRXhp",
            "dC5WMUgAGhQKAlYxEg4KBnVzZXJJZBgBIAEoCUIDCgFWIoUBCiRFdlRyYW5z",
            "aWVudEpvdXJuYWxVcGRhdGVDYW5jZWxsYXRpb24SQAoCdjEYASABKAsyMi5U",
            "cmFuc2llbnQuRXZUcmFuc2llbnRKb3VybmFsVXBkYXRlQ2FuY2VsbGF0aW9u",
            "LlYxSAAaFgoCVjESEAoIdW5pcXVlSWQYAyABKAlCAwoBViKQAgoRRXZVc2Vy",
            "RGV2aWNlU3RhdGUSLQoCdjEYASABKAsyHy5UcmFuc2llbnQuRXZVc2VyRGV2",
            "aWNlU3RhdGUuVjFIABItCgJ2MhgCIAEoCzIfLlRyYW5zaWVudC5FdlVzZXJE",
            "ZXZpY2VTdGF0ZS5WMkgAGlAKAlYxEhUKCGRldmljZUlkGAEgASgJSACIAQES",
            "FwoKZGV2aWNlTW9kZRgCIAEoCUgBiAEBQgsKCV9kZXZpY2VJZEINCgtfZGV2",
            "aWNlTW9kZRpGCgJWMhJAChVjbGllbnRJbnRlZ3JhdGlvbkluZm8YASABKAsy",
            "IS5TZXJ2ZXJEYXRhLkNsaWVudEludGVncmF0aW9uSW5mb0IDCgFWIowBChlF",
            "dlVzZXJDbGFpbWVkT2JqZWN0c1N0YXRlEjUKAnYxGAEgASgLMicuVHJhbnNp",
            "ZW50LkV2VXNlckNsYWltZWRPYmplY3RzU3RhdGUuVjFIABozCgJWMRItCg5j",
            "bGFpbWVkT2JqZWN0cxgBIAMoCzIVLkpvdXJuYWxEYXRhLk9iamVjdElkQgMK",
            "AVYiWAoPRXZVc2VyTXV0ZVN0YXRlEisKAnYxGAEgASgLMh0uVHJhbnNpZW50",
            "LkV2VXNlck11dGVTdGF0ZS5WMUgAGhMKAlYxEg0KBW11dGVkGAIgASgIQgMK",
            "AVYicgoRRXZSZXF1ZXN0TXV0ZVVzZXISLQoCdjEYASABKAsyHy5UcmFuc2ll",
            "bnQuRXZSZXF1ZXN0TXV0ZVVzZXIuVjFIABopCgJWMRINCgVtdXRlZBgCIAEo",
            "CBIUCgxjb25uZWN0aW9uSWQYAyABKAlCAwoBViJnChNFdlJlcXVlc3RGb2xs",
            "b3dVc2VyEi8KAnYxGAEgASgLMiEuVHJhbnNpZW50LkV2UmVxdWVzdEZvbGxv",
            "d1VzZXIuVjFIABoaCgJWMRIUCgxjb25uZWN0aW9uSWQYAiABKAlCAwoBViKT",
            "AgoTRXZSZXF1ZXN0VXNlclN0cmVhbRIvCgJ2MRgBIAEoCzIhLlRyYW5zaWVu",
            "dC5FdlJlcXVlc3RVc2VyU3RyZWFtLlYxSAAaxQEKAlYxEkwKDXJlcXVlc3RP",
            "cHRpb24YASABKA4yNS5UcmFuc2llbnQuRXZSZXF1ZXN0VXNlclN0cmVhbS5W",
            "MS5TdHJlYW1SZXF1ZXN0T3B0aW9uEh8KF3ZpcnR1YWxDYW1lcmFJZGVudGlm",
            "aWVyGAIgASgJIlAKE1N0cmVhbVJlcXVlc3RPcHRpb24SDwoLU21hcnRTdHJl",
            "YW0QABIVChFBcHBsaWNhdGlvblN0cmVhbRABEhEKDVZpcnR1YWxDYW1lcmEQ",
            "AkIDCgFWIosDChFFdlVzZXJTdHJlYW1TdGF0ZRItCgJ2MRgBIAEoCzIfLlRy",
            "YW5zaWVudC5FdlVzZXJTdHJlYW1TdGF0ZS5WMUgAEi0KAnYyGAIgASgLMh8u",
            "VHJhbnNpZW50LkV2VXNlclN0cmVhbVN0YXRlLlYySAAanAEKAlYxEj0KBG1v",
            "ZGUYAiABKA4yLy5UcmFuc2llbnQuRXZVc2VyU3RyZWFtU3RhdGUuVjEuU3Ry",
            "ZWFtU3RhdGVNb2RlEhIKCmRldmljZU5hbWUYAyABKAkiQwoPU3RyZWFtU3Rh",
            "dGVNb2RlEgsKB05vdGhpbmcQABIOCgpVc2VyQ2FtZXJhEAESEwoPUHJlc2Vu",
            "dFRvQm9hcmRzEAIadAoCVjISIAoYcHJlc2VudGF0aW9uU3RyZWFtQWN0aXZl",
            "GAEgASgIEhoKEmNhbWVyYVN0cmVhbUFjdGl2ZRgDIAEoCBIXCg92aWRlb0Rl",
            "dmljZU5hbWUYBCABKAkSFwoPYXVkaW9EZXZpY2VOYW1lGAUgASgJQgMKAVYi",
            "iAEKDkV2VXNlckNvbW1QaW5nEioKAnYxGAEgASgLMhwuVHJhbnNpZW50LkV2",
            "VXNlckNvbW1QaW5nLlYxSAAaRQoCVjESIAoIcG9zaXRpb24YAiABKAsyDi5D",
            "b21tb24uRmxvYXQzEh0KBWNvbG9yGAMgASgLMg4uQ29tbW9uLkNvbG9yNEID",
            "CgFWQh6qAhtDYXZybnVzLkNvbW0uQ29tbS5MaXZlVHlwZXNiBnByb3RvMw=="));
      // The second argument lists the dependency descriptors. The third registers each CLR message
      // type with its parser, its property names in field order, its oneof names, its enum types
      // and its nested types. Entries are matched to descriptor message types by position, which
      // is why EvUserEntry reads MessageTypes[0] and its V1 reads NestedTypes[0]. Reordering this
      // list without reordering the schema would bind the wrong types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Velletra.Comm.Comm.LiveTypes.JournaldataReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.CommonReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserEntry), global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Types.V1.Parser, new[]{ "UserId", "Profile" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserExit), global::Velletra.Comm.Comm.LiveTypes.EvUserExit.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserExit.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvUserExit.Types.V1.Parser, new[]{ "UserId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation), global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdateCancellation.Types.V1.Parser, new[]{ "UniqueId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState), global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState.Parser, new[]{ "V1", "V2" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState.Types.V1.Parser, new[]{ "DeviceId", "DeviceMode" }, new[]{ "DeviceId", "DeviceMode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState.Types.V2), global::Velletra.Comm.Comm.LiveTypes.EvUserDeviceState.Types.V2.Parser, new[]{ "ClientIntegrationInfo" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState), global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvUserClaimedObjectsState.Types.V1.Parser, new[]{ "ClaimedObjects" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState), global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvUserMuteState.Types.V1.Parser, new[]{ "Muted" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser), global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvRequestMuteUser.Types.V1.Parser, new[]{ "Muted", "ConnectionId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser), global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvRequestFollowUser.Types.V1.Parser, new[]{ "ConnectionId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream), global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream.Types.V1.Parser, new[]{ "RequestOption", "VirtualCameraIdentifier" }, null, new[]{ typeof(global::Velletra.Comm.Comm.LiveTypes.EvRequestUserStream.Types.V1.Types.StreamRequestOption) }, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState), global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState.Parser, new[]{ "V1", "V2" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState.Types.V1.Parser, new[]{ "Mode", "DeviceName" }, null, new[]{ typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState.Types.V1.Types.StreamStateMode) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState.Types.V2), global::Velletra.Comm.Comm.LiveTypes.EvUserStreamState.Types.V2.Parser, new[]{ "PresentationStreamActive", "CameraStreamActive", "VideoDeviceName", "AudioDeviceName" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing), global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing.Types.V1), global::Velletra.Comm.Comm.LiveTypes.EvUserCommPing.Types.V1.Parser, new[]{ "Position", "Color" }, null, null, null, null)})
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A new user has entered the connection
  /// </summary>
  public sealed class EvUserEntry : pb::IMessage<EvUserEntry>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser uses this factory to create a fresh empty EvUserEntry for each parse, then merges
    /// the input into it.
    /// </summary>
    private static readonly pb::MessageParser<EvUserEntry> _parser = new pb::MessageParser<EvUserEntry>(() => new EvUserEntry());
    /// <summary>
    /// Stays null until parsing or merging meets a field number this class does not handle. Those
    /// fields are re-emitted on write and counted in size and equality.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EvUserEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches EvUserEntry's position as the first entry in the registration list of the
      // reflection class.
      get { return global::Velletra.Comm.Comm.LiveTypes.TransientEventsCommonReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvUserEntry() {
    }

    /// <summary>
    /// Deep-copies the active oneof payload by cloning it. When the source case is None, nothing is
    /// assigned and the copy also stays None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvUserEntry(EvUserEntry other) : this() {
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EvUserEntry Clone() {
      return new EvUserEntry(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Types.V1 V1 {
      // Returns null whenever the active case is not V1, so callers cannot read a stale payload.
      // Assigning null clears the case back to None instead of storing an empty V1.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Types.V1) v_ : null; }
      set {
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Holds the payload of whichever oneof case is active; vCase_ records which one that is.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "V" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// A new message starts with no payload, so WriteTo emits nothing for V until V1 is assigned.
    /// </summary>
    private VOneofCase vCase_ = VOneofCase.None;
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
      return Equals(other as EvUserEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EvUserEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The V1 getter returns null outside the V1 case, so two messages with case None compare
      // equal here. The following case check then separates them from a V1 message holding a
      // null-equivalent payload.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Combines the payload hash, the case number and the unknown fields with XOR. For example,
      // an empty message has hash 1 ^ 0 = 1.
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
      // WriteRawMessage hands off to the InternalWriteTo implementation below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field number 1 shifted left by three bits (8) plus wire type 2
        // (length-delimited), so 8 + 2 = 10.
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
        // One byte for tag 10, plus the length prefix and the encoded bytes of V1, both counted by
        // ComputeMessageSize. This must agree with InternalWriteTo or length prefixes written by
        // enclosing messages would be wrong.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EvUserEntry other) {
      if (other == null) {
        return;
      }
      // When other holds V1, its fields are merged into the existing payload, or into a new one if
      // this message has none; assigning the new V1 also sets the case. When other is None, this
      // message's payload is left unchanged.
      switch (other.VCase) {
        case VOneofCase.V1:
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives the InternalMergeFrom loop below over the stream's contents.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10, including ones added to the schema later, is stored rather
            // than dropped so it can be written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Types.V1();
            // If V1 is already active, the new payload starts as a copy of it. Repeated
            // occurrences of field 1 in one stream are therefore merged together, not replaced by
            // the last one.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property sets the oneof case to V1 along with the payload.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the EvUserEntry message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Payload for the V1 case of EvUserEntry, with a string user id in field 1 and a
      /// UserProfileInfo message in field 2.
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
          // Index 0 is this type's place in the nested-type list registered for EvUserEntry.
          get { return global::Velletra.Comm.Comm.LiveTypes.EvUserEntry.Descriptor.NestedTypes[0]; }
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
          // Strings are immutable, so sharing the reference is enough. The profile message is
          // mutable, so it is cloned to keep the copy independent.
          userId_ = other.userId_;
          profile_ = other.profile_ != null ? other.profile_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "userId" field.</summary>
        public const int UserIdFieldNumber = 1;
        /// <summary>
        /// Starts as an empty string rather than null. The setter rejects null through
        /// CheckNotNull, so readers can always use UserId.Length without a null check.
        /// </summary>
        private string userId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string UserId {
          get { return userId_; }
          set {
            userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "profile" field.</summary>
        public const int ProfileFieldNumber = 2;
        /// <summary>
        /// Presence of the profile is tracked by null. Null means the field was never set or read,
        /// and nothing is written for it.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo profile_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo Profile {
          get { return profile_; }
          set {
            profile_ = value;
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
          // Uses string equality on the values, so two separately read but identical ids compare
          // equal.
          if (UserId != other.UserId) return false;
          if (!object.Equals(Profile, other.Profile)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // An empty id adds nothing to the hash, which matches it being treated as unset and
          // never serialized.
          if (UserId.Length != 0) hash ^= UserId.GetHashCode();
          if (profile_ != null) hash ^= Profile.GetHashCode();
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
          // Empty strings are the default value and are skipped, so an empty UserId produces no
          // bytes. Tag 10 is field 1 with wire type 2, and tag 18 is field 2 (2 << 3 = 16) with
          // wire type 2, giving 18.
          if (UserId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(UserId);
          }
          if (profile_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(Profile);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (UserId.Length != 0) {
            // One tag byte plus the length prefix plus the UTF-8 bytes. For example, "abc" takes 1
            // + 1 + 3 = 5 bytes.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
          }
          if (profile_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Profile);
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
          // An empty id in other is treated as unset and never overwrites a non-empty id here.
          if (other.UserId.Length != 0) {
            UserId = other.UserId;
          }
          // The profile is merged field by field into the existing one, or into a new one if
          // absent, rather than replaced outright. Fields set only on this side survive the merge.
          if (other.profile_ != null) {
            if (profile_ == null) {
              Profile = new global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo();
            }
            Profile.MergeFrom(other.Profile);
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
                // If field 1 appears more than once in the input, each read overwrites the
                // previous one, so the last value wins.
                UserId = input.ReadString();
                break;
              }
              case 18: {
                // Reusing an existing profile means repeated occurrences of field 2 are merged
                // into one profile message, not replaced.
                if (profile_ == null) {
                  Profile = new global::Velletra.Comm.Comm.LiveTypes.UserProfileInfo();
                }
                input.ReadMessage(Profile);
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
