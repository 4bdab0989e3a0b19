/*
 * Defines three wire-format message types for Google.Protobuf: a user connection record, a string
 * key/value pair, and a holo-object record that holds an optional bounding box, a version string
 * and a list of key/value pairs. Each class offers the same set of operations: a deep copy, value
 * equality and hashing, size calculation, writing, merging from another instance, and parsing by
 * wire tag. Writing and parsing go through the IBufferMessage methods, which the public WriteTo
 * and MergeFrom(CodedInputStream) reach via the stream helpers. Any field whose tag is not
 * recognised is kept in _unknownFields, so it survives a parse-then-write round trip.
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
  /// Connection record. Fields left at their default (null message, empty string, NotConnected) are
  /// skipped when writing, sizing and hashing, so a default field and an absent field cannot be
  /// told apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UserConnectionStatus : pb::IMessage<UserConnectionStatus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single shared parser whose factory builds a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<UserConnectionStatus> _parser = new pb::MessageParser<UserConnectionStatus>(() => new UserConnectionStatus());
    /// <summary>
    /// Stays null until the parser meets a tag it does not recognise. It is then carried through
    /// Clone, Equals, hashing, writing and merging.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<UserConnectionStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 is this message's position in the reflection file's message list, so it must
      // match the declared message order there.
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserConnectionStatus() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserConnectionStatus(UserConnectionStatus other) : this() {
      // Nested messages are cloned so the copy and the source never share a mutable ClientStatus
      // or Timestamp. Strings are immutable and are assigned directly.
      statusInfo_ = other.statusInfo_ != null ? other.statusInfo_.Clone() : null;
      connectionCategory_ = other.connectionCategory_;
      connectionId_ = other.connectionId_;
      userId_ = other.userId_;
      sessionId_ = other.sessionId_;
      startTime_ = other.startTime_ != null ? other.startTime_.Clone() : null;
      lastChangeTime_ = other.lastChangeTime_ != null ? other.lastChangeTime_.Clone() : null;
      // Copies the unrecognised fields too, so the clone serializes to the same bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public UserConnectionStatus Clone() {
      return new UserConnectionStatus(this);
    }

    /// <summary>Field number for the "StatusInfo" field.</summary>
    public const int StatusInfoFieldNumber = 1;
    private global::Velletra.Comm.Comm.LiveTypes.ClientStatus statusInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.ClientStatus StatusInfo {
      get { return statusInfo_; }
      set {
        statusInfo_ = value;
      }
    }

    /// <summary>Field number for the "ConnectionCategory" field.</summary>
    public const int ConnectionCategoryFieldNumber = 2;
    /// <summary>
    /// Starts at NotConnected, which has numeric value 0. That is the value the write, size, hash
    /// and merge checks treat as "not set".
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory connectionCategory_ = global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory.NotConnected;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory ConnectionCategory {
      get { return connectionCategory_; }
      set {
        connectionCategory_ = value;
      }
    }

    /// <summary>Field number for the "ConnectionId" field.</summary>
    public const int ConnectionIdFieldNumber = 3;
    private string connectionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ConnectionId {
      get { return connectionId_; }
      set {
        // A null value throws ArgumentNullException. Clear a string field by assigning the empty
        // string, which is also what suppresses it on the wire.
        connectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 4;
    private string userId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UserId {
      get { return userId_; }
      set {
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SessionId" field.</summary>
    public const int SessionIdFieldNumber = 5;
    private string sessionId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SessionId {
      get { return sessionId_; }
      set {
        sessionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StartTime" field.</summary>
    public const int StartTimeFieldNumber = 6;
    private global::Google.Protobuf.WellKnownTypes.Timestamp startTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Google.Protobuf.WellKnownTypes.Timestamp StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "LastChangeTime" field.</summary>
    public const int LastChangeTimeFieldNumber = 7;
    private global::Google.Protobuf.WellKnownTypes.Timestamp lastChangeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Google.Protobuf.WellKnownTypes.Timestamp LastChangeTime {
      get { return lastChangeTime_; }
      set {
        lastChangeTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The 'as' cast returns null for any other type, and the typed overload answers false for
      // null.
      return Equals(other as UserConnectionStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(UserConnectionStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles the null-on-one-side case before calling the message's own Equals.
      if (!object.Equals(StatusInfo, other.StatusInfo)) return false;
      if (ConnectionCategory != other.ConnectionCategory) return false;
      if (ConnectionId != other.ConnectionId) return false;
      if (UserId != other.UserId) return false;
      if (SessionId != other.SessionId) return false;
      if (!object.Equals(StartTime, other.StartTime)) return false;
      if (!object.Equals(LastChangeTime, other.LastChangeTime)) return false;
      // Two messages with the same known fields still differ if they carry different unrecognised
      // fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XORs the hashes of only the non-default fields, which keeps it consistent with Equals for
      // the defaults that the writer omits.
      int hash = 1;
      if (statusInfo_ != null) hash ^= StatusInfo.GetHashCode();
      if (ConnectionCategory != global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory.NotConnected) hash ^= ConnectionCategory.GetHashCode();
      if (ConnectionId.Length != 0) hash ^= ConnectionId.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      if (SessionId.Length != 0) hash ^= SessionId.GetHashCode();
      if (startTime_ != null) hash ^= StartTime.GetHashCode();
      if (lastChangeTime_ != null) hash ^= LastChangeTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging. It is not meant for interchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to InternalWriteTo through the buffer-writing path.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (statusInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(StatusInfo);
      }
      if (ConnectionCategory != global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory.NotConnected) {
        output.WriteRawTag(16);
        // The enum is written as its integer value, so Connected goes out as tag 16 followed by
        // the byte 1.
        output.WriteEnum((int) ConnectionCategory);
      }
      if (ConnectionId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ConnectionId);
      }
      if (UserId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(UserId);
      }
      if (SessionId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SessionId);
      }
      if (startTime_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(StartTime);
      }
      if (lastChangeTime_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LastChangeTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (statusInfo_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatusInfo);
      }
      if (ConnectionCategory != global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory.NotConnected) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ConnectionCategory);
      }
      if (ConnectionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConnectionId);
      }
      if (UserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (SessionId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionId);
      }
      if (startTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartTime);
      }
      if (lastChangeTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastChangeTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(UserConnectionStatus other) {
      if (other == null) {
        return;
      }
      if (other.statusInfo_ != null) {
        if (statusInfo_ == null) {
          // The field is created before merging so that the fields of the other message are added
          // to an empty target rather than replacing a shared reference.
          StatusInfo = new global::Velletra.Comm.Comm.LiveTypes.ClientStatus();
        }
        StatusInfo.MergeFrom(other.StatusInfo);
      }
      if (other.ConnectionCategory != global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory.NotConnected) {
        ConnectionCategory = other.ConnectionCategory;
      }
      if (other.ConnectionId.Length != 0) {
        ConnectionId = other.ConnectionId;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      if (other.SessionId.Length != 0) {
        SessionId = other.SessionId;
      }
      if (other.startTime_ != null) {
        if (startTime_ == null) {
          StartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        StartTime.MergeFrom(other.StartTime);
      }
      if (other.lastChangeTime_ != null) {
        if (lastChangeTime_ == null) {
          LastChangeTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        LastChangeTime.MergeFrom(other.LastChangeTime);
      }
      // Combines both sets of unrecognised fields instead of replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // Enters InternalMergeFrom through the buffer-reading path. Parsed values merge into the
      // current contents; they do not reset the instance first.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // overwrites scalars, and for message fields it merges into the existing value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags with no case, including known field numbers sent with an unexpected wire type,
            // are stored as unknown fields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (statusInfo_ == null) {
              StatusInfo = new global::Velletra.Comm.Comm.LiveTypes.ClientStatus();
            }
            input.ReadMessage(StatusInfo);
            break;
          }
          case 16: {
            // The integer is cast without checking, so a value such as 7 from a newer peer is kept
            // as an undefined enum value rather than rejected.
            ConnectionCategory = (global::Velletra.Comm.Comm.LiveTypes.UserConnectionStatus.Types.UserConnectionStatusCategory) input.ReadEnum();
            break;
          }
          case 26: {
            ConnectionId = input.ReadString();
            break;
          }
          case 34: {
            UserId = input.ReadString();
            break;
          }
          case 42: {
            SessionId = input.ReadString();
            break;
          }
          case 50: {
            if (startTime_ == null) {
              StartTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(StartTime);
            break;
          }
          case 58: {
            if (lastChangeTime_ == null) {
              LastChangeTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(LastChangeTime);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the UserConnectionStatus message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Connection state. Zero is the wire default, so only Connected is ever written out.
      /// </summary>
      public enum UserConnectionStatusCategory {
        [pbr::OriginalName("NotConnected")] NotConnected = 0,
        [pbr::OriginalName("Connected")] Connected = 1,
      }

    }
    #endregion

  }

  /// <summary>
  /// A single string key/value pair, used as the element type of the list in HoloObjectMetadata.
  /// Empty strings are not written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class MetadataEntry : pb::IMessage<MetadataEntry>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<MetadataEntry> _parser = new pb::MessageParser<MetadataEntry>(() => new MetadataEntry());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MetadataEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 must match this message's position in the reflection file's message list.
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MetadataEntry() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MetadataEntry(MetadataEntry other) : this() {
      // Both fields are immutable strings, so a plain assignment is enough for an independent
      // copy.
      key_ = other.key_;
      val_ = other.val_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MetadataEntry Clone() {
      return new MetadataEntry(this);
    }

    /// <summary>Field number for the "Key" field.</summary>
    public const int KeyFieldNumber = 1;
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Key {
      get { return key_; }
      set {
        // A null value throws. An empty key is legal and is simply omitted from the output.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Val" field.</summary>
    public const int ValFieldNumber = 2;
    private string val_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Val {
      get { return val_; }
      set {
        val_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MetadataEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MetadataEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Key != other.Key) return false;
      if (Val != other.Val) return false;
      // Unrecognised fields take part in equality, so the key and value alone do not decide it.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings add nothing to the hash, matching their omission on the wire.
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Val.Length != 0) hash ^= Val.GetHashCode();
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
      // Tag 10 = (1<<3)|2 is the key and 18 = (2<<3)|2 is the value, each written as a
      // length-prefixed UTF-8 string.
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (Val.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Val);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        // One byte for the tag plus ComputeStringSize, which counts the length prefix and the
        // UTF-8 bytes. A 3-character ASCII key costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Val.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Val);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MetadataEntry other) {
      if (other == null) {
        return;
      }
      // An empty key or value on the other side leaves this side unchanged, so merging cannot
      // blank out a field.
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Val.Length != 0) {
        Val = other.Val;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A later occurrence of the same tag replaces the earlier string.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            Key = input.ReadString();
            break;
          }
          case 18: {
            Val = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// a bag of generic features for holo objects, can be used for things like aabb or holo version tagging
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class HoloObjectMetadata : pb::IMessage<HoloObjectMetadata>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<HoloObjectMetadata> _parser = new pb::MessageParser<HoloObjectMetadata>(() => new HoloObjectMetadata());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<HoloObjectMetadata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 must match this message's position in the reflection file's message list.
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HoloObjectMetadata() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HoloObjectMetadata(HoloObjectMetadata other) : this() {
      // The bounds message is cloned and the list is cloned, so the copy has its own list. The
      // version string, which may be null, is assigned as-is, so an unset version stays unset.
      bounds_ = other.bounds_ != null ? other.bounds_.Clone() : null;
      holoVersion_ = other.holoVersion_;
      metadata_ = other.metadata_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public HoloObjectMetadata Clone() {
      return new HoloObjectMetadata(this);
    }

    /// <summary>Field number for the "Bounds" field.</summary>
    public const int BoundsFieldNumber = 1;
    /// <summary>
    /// Optional nested box. Null means absent, and in that case it is neither written nor hashed.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.AxisAlignedBoundingBox bounds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.AxisAlignedBoundingBox Bounds {
      get { return bounds_; }
      set {
        bounds_ = value;
      }
    }

    /// <summary>Field number for the "HoloVersion" field.</summary>
    public const int HoloVersionFieldNumber = 2;
    /// <summary>
    /// Unlike the other string fields this one has explicit presence. Null means unset, while ""
    /// means set to empty and is still written.
    /// </summary>
    private string holoVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string HoloVersion {
      // Reading an unset version yields "". Use HasHoloVersion to tell unset apart from empty.
      get { return holoVersion_ ?? ""; }
      set {
        holoVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "HoloVersion" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasHoloVersion {
      get { return holoVersion_ != null; }
    }
    /// <summary>Clears the value of the "HoloVersion" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearHoloVersion() {
      // Returns the field to unset, so it is omitted from the output again. Assigning "" would not
      // do that.
      holoVersion_ = null;
    }

    /// <summary>Field number for the "Metadata" field.</summary>
    public const int MetadataFieldNumber = 5;
    /// <summary>
    /// Codec for the list. Tag 42 = (5&lt;&lt;3)|2 marks field 5 as length-delimited, and each
    /// entry is parsed with MetadataEntry.Parser. The same codec drives writing, sizing and
    /// reading.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry> _repeated_metadata_codec
        = pb::FieldCodec.ForMessage(42, global::Velletra.Comm.Comm.LiveTypes.MetadataEntry.Parser);
    /// <summary>
    /// Readonly and never null. With no setter, callers add or remove entries on the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry> metadata_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry> Metadata {
      get { return metadata_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as HoloObjectMetadata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(HoloObjectMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Bounds, other.Bounds)) return false;
      if (HoloVersion != other.HoloVersion) return false;
      // List equality is element by element in order, so the same pairs in a different order are
      // not equal.
      if(!metadata_.Equals(other.metadata_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (bounds_ != null) hash ^= Bounds.GetHashCode();
      // Keyed on presence, not emptiness: a set-but-empty version still contributes the hash of
      // "".
      if (HasHoloVersion) hash ^= HoloVersion.GetHashCode();
      // Always mixed in, even for an empty list.
      hash ^= metadata_.GetHashCode();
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
      if (bounds_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Bounds);
      }
      // Written whenever the field is set, even to "". In that case it emits tag 18 followed by a
      // zero length byte.
      if (HasHoloVersion) {
        output.WriteRawTag(18);
        output.WriteString(HoloVersion);
      }
      // Writes one tag-42 record per entry in list order. An empty list writes nothing.
      metadata_.WriteTo(ref output, _repeated_metadata_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (bounds_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bounds);
      }
      if (HasHoloVersion) {
        // Presence-based like the write step, so a set empty version counts 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HoloVersion);
      }
      // The codec adds tag and length-prefix bytes for each entry.
      size += metadata_.CalculateSize(_repeated_metadata_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(HoloObjectMetadata other) {
      if (other == null) {
        return;
      }
      if (other.bounds_ != null) {
        if (bounds_ == null) {
          Bounds = new global::Velletra.Comm.Comm.LiveTypes.AxisAlignedBoundingBox();
        }
        Bounds.MergeFrom(other.Bounds);
      }
      // Copies the version whenever it is set on the other side, even if it is empty.
      if (other.HasHoloVersion) {
        HoloVersion = other.HoloVersion;
      }
      // Appends the other list's entries after the existing ones. Pairs with the same key are not
      // combined, so repeated merges can leave duplicate keys.
      metadata_.Add(other.metadata_);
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (bounds_ == null) {
              Bounds = new global::Velletra.Comm.Comm.LiveTypes.AxisAlignedBoundingBox();
            }
            input.ReadMessage(Bounds);
            break;
          }
          case 18: {
            // The value is read as a string. ReadString gives a non-null value, so the field
            // becomes set.
            HoloVersion = input.ReadString();
            break;
          }
          case 42: {
            // Each tag-42 record adds one entry, and entries spread across the input are appended
            // in the order they arrive.
            metadata_.AddEntriesFrom(ref input, _repeated_metadata_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
