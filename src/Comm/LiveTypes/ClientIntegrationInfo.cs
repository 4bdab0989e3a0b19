/*
 * Holds eleven optional text fields (device, OS, engine, SDK and client identifiers and versions)
 * and converts them to and from the protocol buffer wire format. Each field is a nullable string
 * in which null means unset. The properties read "" when a field is unset, reject null on write,
 * and pair with Has and Clear members that expose and reset presence. WriteTo and the static
 * Parser hand off to the buffer-based InternalWriteTo and InternalMergeFrom, and CalculateSize
 * must agree byte for byte with what InternalWriteTo emits. Tags not listed here are kept in an
 * unknown-field set and written back out, while Equals, GetHashCode, Clone and MergeFrom cover the
 * same fields plus that set.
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
/// A change we report up to the server about a client using various data and usage modes
/// </summary>
public sealed class ClientIntegrationInfo : pb::IMessage<ClientIntegrationInfo>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory yields an empty message that parsing then fills through
  /// InternalMergeFrom, so every parsed instance starts with all eleven fields unset.
  /// </summary>
  private static readonly pb::MessageParser<ClientIntegrationInfo> _parser = new pb::MessageParser<ClientIntegrationInfo>(() => new ClientIntegrationInfo());
  /// <summary>
  /// Holds fields whose tags InternalMergeFrom does not recognise. It stays null until one is read
  /// or merged in, and every use below checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "DeviceId" field.</summary>
  public const int DeviceIdFieldNumber = 1;
  /// <summary>
  /// Null marks the field as absent. An empty string is different: it counts as set and is written
  /// to the wire as a zero-length value. The other ten string fields follow the same rule.
  /// </summary>
  private string deviceId_;

  /// <summary>Field number for the "DeviceMode" field.</summary>
  public const int DeviceModeFieldNumber = 2;
  private string deviceMode_;

  /// <summary>Field number for the "DeviceVersion" field.</summary>
  public const int DeviceVersionFieldNumber = 3;
  private string deviceVersion_;

  /// <summary>Field number for the "OsId" field.</summary>
  public const int OsIdFieldNumber = 11;
  /// <summary>
  /// Field numbers jump from 3 to 11 here and on to 21, 31 and 41 below. Numbers of 16 and above
  /// need a two-byte tag, which is why the Engine, Sdk and Client fields each cost one more byte in
  /// CalculateSize.
  /// </summary>
  private string osId_;

  /// <summary>Field number for the "OsVersion" field.</summary>
  public const int OsVersionFieldNumber = 12;
  private string osVersion_;

  /// <summary>Field number for the "EngineId" field.</summary>
  public const int EngineIdFieldNumber = 21;
  private string engineId_;

  /// <summary>Field number for the "EngineVersion" field.</summary>
  public const int EngineVersionFieldNumber = 22;
  private string engineVersion_;

  /// <summary>Field number for the "SdkId" field.</summary>
  public const int SdkIdFieldNumber = 31;
  private string sdkId_;

  /// <summary>Field number for the "SdkVersion" field.</summary>
  public const int SdkVersionFieldNumber = 32;
  private string sdkVersion_;

  /// <summary>Field number for the "ClientId" field.</summary>
  public const int ClientIdFieldNumber = 41;
  private string clientId_;

  /// <summary>Field number for the "ClientVersion" field.</summary>
  public const int ClientVersionFieldNumber = 42;
  private string clientVersion_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ClientIntegrationInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is taken from position 22 of the reflection class's message list, so this
    // index has to stay in step with this message's place in that list.
    get { return ServerdataReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The interface member forwards to the static descriptor, so reflection through IMessage and
    // through the type agree.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ClientIntegrationInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ClientIntegrationInfo(ClientIntegrationInfo other) : this() {
    // Strings are immutable, so copying the references is enough. Presence carries over as well,
    // because an unset field is copied as null.
    deviceId_ = other.deviceId_;
    deviceMode_ = other.deviceMode_;
    deviceVersion_ = other.deviceVersion_;
    osId_ = other.osId_;
    osVersion_ = other.osVersion_;
    engineId_ = other.engineId_;
    engineVersion_ = other.engineVersion_;
    sdkId_ = other.sdkId_;
    sdkVersion_ = other.sdkVersion_;
    clientId_ = other.clientId_;
    clientVersion_ = other.clientVersion_;
    // Unknown fields are cloned rather than shared with the source message.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ClientIntegrationInfo Clone() {
    // Goes through the copy constructor above, so the result has the same presence state as this
    // message.
    return new ClientIntegrationInfo(this);
  }

  /// <summary>Field number for the "DeviceId" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DeviceId {
    // An unset field reads as "", so a caller cannot tell unset from empty without HasDeviceId.
    get { return deviceId_ ?? ""; }
    set {
      // Null is rejected with an ArgumentNullException, and ClearDeviceId is the only way back to
      // unset.
      deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "DeviceId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDeviceId {
    // This presence test is what GetHashCode, InternalWriteTo, CalculateSize and MergeFrom use to
    // skip fields that were never set.
    get { return deviceId_ != null; }
  }
  /// <summary>Clears the value of the "DeviceId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDeviceId() {
    deviceId_ = null;
  }

  /// <summary>Field number for the "DeviceMode" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DeviceMode {
    get { return deviceMode_ ?? ""; }
    set {
      deviceMode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "DeviceMode" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDeviceMode {
    get { return deviceMode_ != null; }
  }
  /// <summary>Clears the value of the "DeviceMode" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDeviceMode() {
    deviceMode_ = null;
  }

  /// <summary>Field number for the "DeviceVersion" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DeviceVersion {
    get { return deviceVersion_ ?? ""; }
    set {
      deviceVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "DeviceVersion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasDeviceVersion {
    get { return deviceVersion_ != null; }
  }
  /// <summary>Clears the value of the "DeviceVersion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearDeviceVersion() {
    deviceVersion_ = null;
  }

  /// <summary>Field number for the "OsId" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string OsId {
    get { return osId_ ?? ""; }
    set {
      osId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "OsId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasOsId {
    get { return osId_ != null; }
  }
  /// <summary>Clears the value of the "OsId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOsId() {
    osId_ = null;
  }

  /// <summary>Field number for the "OsVersion" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string OsVersion {
    get { return osVersion_ ?? ""; }
    set {
      osVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "OsVersion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasOsVersion {
    get { return osVersion_ != null; }
  }
  /// <summary>Clears the value of the "OsVersion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearOsVersion() {
    osVersion_ = null;
  }

  /// <summary>Field number for the "EngineId" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string EngineId {
    // First of the fields numbered 16 or higher; from here on the tags take two bytes on the wire.
    get { return engineId_ ?? ""; }
    set {
      engineId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "EngineId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngineId {
    get { return engineId_ != null; }
  }
  /// <summary>Clears the value of the "EngineId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngineId() {
    engineId_ = null;
  }

  /// <summary>Field number for the "EngineVersion" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string EngineVersion {
    get { return engineVersion_ ?? ""; }
    set {
      engineVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "EngineVersion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEngineVersion {
    get { return engineVersion_ != null; }
  }
  /// <summary>Clears the value of the "EngineVersion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEngineVersion() {
    engineVersion_ = null;
  }

  /// <summary>Field number for the "SdkId" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SdkId {
    get { return sdkId_ ?? ""; }
    set {
      sdkId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "SdkId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSdkId {
    get { return sdkId_ != null; }
  }
  /// <summary>Clears the value of the "SdkId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSdkId() {
    sdkId_ = null;
  }

  /// <summary>Field number for the "SdkVersion" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SdkVersion {
    get { return sdkVersion_ ?? ""; }
    set {
      sdkVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "SdkVersion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasSdkVersion {
    get { return sdkVersion_ != null; }
  }
  /// <summary>Clears the value of the "SdkVersion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearSdkVersion() {
    sdkVersion_ = null;
  }

  /// <summary>Field number for the "ClientId" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ClientId {
    get { return clientId_ ?? ""; }
    set {
      clientId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ClientId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasClientId {
    get { return clientId_ != null; }
  }
  /// <summary>Clears the value of the "ClientId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearClientId() {
    clientId_ = null;
  }

  /// <summary>Field number for the "ClientVersion" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ClientVersion {
    get { return clientVersion_ ?? ""; }
    set {
      clientVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "ClientVersion" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasClientVersion {
    get { return clientVersion_ != null; }
  }
  /// <summary>Clears the value of the "ClientVersion" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearClientVersion() {
    clientVersion_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, and the typed overload returns false for null.
    return Equals(other as ClientIntegrationInfo);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ClientIntegrationInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The comparisons go through the getters, so an unset field and one set to "" count as equal
    // here. String != compares values ordinally, not references.
    if (DeviceId != other.DeviceId) return false;
    if (DeviceMode != other.DeviceMode) return false;
    if (DeviceVersion != other.DeviceVersion) return false;
    if (OsId != other.OsId) return false;
    if (OsVersion != other.OsVersion) return false;
    if (EngineId != other.EngineId) return false;
    if (EngineVersion != other.EngineVersion) return false;
    if (SdkId != other.SdkId) return false;
    if (SdkVersion != other.SdkVersion) return false;
    if (ClientId != other.ClientId) return false;
    if (ClientVersion != other.ClientVersion) return false;
    // Unknown fields are compared too, so two messages that differ only in unrecognised data are
    // not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each set field, while unset fields add nothing. For
    // example, with only DeviceId set to "a", the result is 1 ^ "a".GetHashCode().
    int hash = 1;
    if (HasDeviceId) hash ^= DeviceId.GetHashCode();
    if (HasDeviceMode) hash ^= DeviceMode.GetHashCode();
    if (HasDeviceVersion) hash ^= DeviceVersion.GetHashCode();
    if (HasOsId) hash ^= OsId.GetHashCode();
    if (HasOsVersion) hash ^= OsVersion.GetHashCode();
    if (HasEngineId) hash ^= EngineId.GetHashCode();
    if (HasEngineVersion) hash ^= EngineVersion.GetHashCode();
    if (HasSdkId) hash ^= SdkId.GetHashCode();
    if (HasSdkVersion) hash ^= SdkVersion.GetHashCode();
    if (HasClientId) hash ^= ClientId.GetHashCode();
    if (HasClientVersion) hash ^= ClientVersion.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message in the library's JSON diagnostic form for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo below, which does the actual encoding.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, each only when set, as a tag followed by
    // a length-prefixed UTF-8 string. The tag is field number × 8 + 2, the length-delimited wire
    // type, so DeviceId gives 1 × 8 + 2 = 10.
    if (HasDeviceId) {
      output.WriteRawTag(10);
      output.WriteString(DeviceId);
    }
    if (HasDeviceMode) {
      output.WriteRawTag(18);
      output.WriteString(DeviceMode);
    }
    if (HasDeviceVersion) {
      output.WriteRawTag(26);
      output.WriteString(DeviceVersion);
    }
    if (HasOsId) {
      // For field 11 the tag is 11 × 8 + 2 = 90, which still fits in one varint byte because it is
      // below 128.
      output.WriteRawTag(90);
      output.WriteString(OsId);
    }
    if (HasOsVersion) {
      output.WriteRawTag(98);
      output.WriteString(OsVersion);
    }
    if (HasEngineId) {
      // For field 21 the tag is 21 × 8 + 2 = 170, which as a varint takes two bytes. The low seven
      // bits are 42, and setting the continuation bit gives 170; then 170 >> 7 = 1.
      output.WriteRawTag(170, 1);
      output.WriteString(EngineId);
    }
    if (HasEngineVersion) {
      output.WriteRawTag(178, 1);
      output.WriteString(EngineVersion);
    }
    if (HasSdkId) {
      output.WriteRawTag(250, 1);
      output.WriteString(SdkId);
    }
    if (HasSdkVersion) {
      // For field 32 the tag is 258. Its varint bytes are 258 & 127 = 2 with the continuation bit
      // added (130), then 258 >> 7 = 2.
      output.WriteRawTag(130, 2);
      output.WriteString(SdkVersion);
    }
    if (HasClientId) {
      output.WriteRawTag(202, 2);
      output.WriteString(ClientId);
    }
    if (HasClientVersion) {
      output.WriteRawTag(210, 2);
      output.WriteString(ClientVersion);
    }
    // Unrecognised fields read earlier are appended after the known ones, so they survive a
    // read-then-write round trip.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Sizes must match InternalWriteTo exactly: a 1-byte tag for fields 1 to 12 and a 2-byte tag
    // for fields 21 to 42. ComputeStringSize adds the length prefix and the UTF-8 byte count, so
    // DeviceId "abc" adds 1 + 1 + 3 = 5 and EngineId "abc" adds 2 + 1 + 3 = 6.
    int size = 0;
    if (HasDeviceId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
    }
    if (HasDeviceMode) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceMode);
    }
    if (HasDeviceVersion) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceVersion);
    }
    if (HasOsId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OsId);
    }
    if (HasOsVersion) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OsVersion);
    }
    if (HasEngineId) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(EngineId);
    }
    if (HasEngineVersion) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(EngineVersion);
    }
    if (HasSdkId) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(SdkId);
    }
    if (HasSdkVersion) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(SdkVersion);
    }
    if (HasClientId) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(ClientId);
    }
    if (HasClientVersion) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(ClientVersion);
    }
    if (_unknownFields != null) {
      // Adds the encoded size of any retained unknown fields, matching what InternalWriteTo
      // appends at the end.
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ClientIntegrationInfo other) {
    // Merging from null is a no-op rather than an error.
    if (other == null) {
      return;
    }
    // Only fields set in other overwrite this message's values. Fields unset in other leave the
    // current value alone, so a merge can never clear a field.
    if (other.HasDeviceId) {
      DeviceId = other.DeviceId;
    }
    if (other.HasDeviceMode) {
      DeviceMode = other.DeviceMode;
    }
    if (other.HasDeviceVersion) {
      DeviceVersion = other.DeviceVersion;
    }
    if (other.HasOsId) {
      OsId = other.OsId;
    }
    if (other.HasOsVersion) {
      OsVersion = other.OsVersion;
    }
    if (other.HasEngineId) {
      EngineId = other.EngineId;
    }
    if (other.HasEngineVersion) {
      EngineVersion = other.EngineVersion;
    }
    if (other.HasSdkId) {
      SdkId = other.SdkId;
    }
    if (other.HasSdkVersion) {
      SdkVersion = other.SdkVersion;
    }
    if (other.HasClientId) {
      ClientId = other.ClientId;
    }
    if (other.HasClientVersion) {
      ClientVersion = other.ClientVersion;
    }
    // Unknown fields from both messages are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom, so reading into an already populated message merges
    // into it.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each case matches the whole
    // tag value, so the field number and the wire type must both agree.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any other tag is kept in the unknown set instead of causing a failure. This includes a
          // known field number arriving with an unexpected wire type, such as 8 for field 1
          // encoded as a varint.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If the same field appears more than once, the last value read wins, because the setter
          // simply overwrites.
          DeviceId = input.ReadString();
          break;
        }
        case 18: {
          DeviceMode = input.ReadString();
          break;
        }
        case 26: {
          DeviceVersion = input.ReadString();
          break;
        }
        case 90: {
          OsId = input.ReadString();
          break;
        }
        case 98: {
          OsVersion = input.ReadString();
          break;
        }
        // The cases hold decoded tag values, not raw bytes. The bytes 170,1 decode to 42 + 1 × 128
        // = 170, whereas SdkVersion's bytes 130,2 decode to 2 + 2 × 128 = 258.
        case 170: {
          EngineId = input.ReadString();
          break;
        }
        case 178: {
          EngineVersion = input.ReadString();
          break;
        }
        case 250: {
          SdkId = input.ReadString();
          break;
        }
        case 258: {
          SdkVersion = input.ReadString();
          break;
        }
        // Field 41 gives 41 × 8 + 2 = 330, which was written as the bytes 202,2.
        case 330: {
          ClientId = input.ReadString();
          break;
        }
        case 338: {
          ClientVersion = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
