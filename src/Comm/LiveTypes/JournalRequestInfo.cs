#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
#region Messages
/// <summary>
/// Sent up to the server to request a journal of changes.
/// If this is the first time the client is connecting, the cache ident will typically be blank.
/// The server will return to us a cache ident which is to be stored and used in future calls if they are needed.
/// If a cache ident is not provided, the cache ident and value will be blank in the response as well, which indicates
/// the server did not store this connection's journal event history, (and thus it cannot be re-sent in the future)
/// When the client wants to make updates to the client code, the ident will be sent along,
/// and the server can tell us to invalidate that cache, or continue on as if nothing is different. 
/// </summary>
public sealed class JournalRequestInfo : pb::IMessage<JournalRequestInfo>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<JournalRequestInfo> _parser = new pb::MessageParser<JournalRequestInfo>(() => new JournalRequestInfo());
  /// <summary>
  /// The codecs carry the full tag: field 3 gives (3 &lt;&lt; 3) | 2 = 26, and field 4 gives 34.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_propertyPathsIncluded_codec
      = pb::FieldCodec.ForString(26);
  private static readonly pb::FieldCodec<string> _repeated_propertyPathsExcluded_codec
      = pb::FieldCodec.ForString(34);
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 0 records whether Unfiltered was set, because a bool has no null to mark absence.
  /// </summary>
  private int _hasBits0;

  /// <summary>Field number for the "CacheIdent" field.</summary>
  public const int CacheIdentFieldNumber = 1;
  private string cacheIdent_;

  /// <summary>Field number for the "CacheTime" field.</summary>
  public const int CacheTimeFieldNumber = 2;
  private global::Google.Protobuf.WellKnownTypes.Timestamp cacheTime_;

  /// <summary>Field number for the "Unfiltered" field.</summary>
  public const int UnfilteredFieldNumber = 5;
  private bool unfiltered_;

  /// <summary>Field number for the "PropertyPathsIncluded" field.</summary>
  public const int PropertyPathsIncludedFieldNumber = 3;

  /// <summary>Field number for the "PropertyPathsExcluded" field.</summary>
  public const int PropertyPathsExcludedFieldNumber = 4;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<JournalRequestInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 23 into ServerdataReflection's message types. It has to match this message's position
    // there.
    get { return ServerdataReflection.Descriptor.MessageTypes[23]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Never null. An empty list writes nothing.
  /// </summary>
  private readonly pbc::RepeatedField<string> propertyPathsIncluded_ = new pbc::RepeatedField<string>();
  private readonly pbc::RepeatedField<string> propertyPathsExcluded_ = new pbc::RepeatedField<string>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public JournalRequestInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public JournalRequestInfo(JournalRequestInfo other) : this() {
    // The presence bit is copied with the value; without it the copy would report Unfiltered as
    // unset.
    _hasBits0 = other._hasBits0;
    cacheIdent_ = other.cacheIdent_;
    // Timestamp is mutable, so it is cloned rather than shared. Null is kept, so it stays unset.
    cacheTime_ = other.cacheTime_ != null ? other.cacheTime_.Clone() : null;
    unfiltered_ = other.unfiltered_;
    // The lists are cloned, so adding a path to one request does not change the other.
    propertyPathsIncluded_ = other.propertyPathsIncluded_.Clone();
    propertyPathsExcluded_ = other.propertyPathsExcluded_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public JournalRequestInfo Clone() {
    return new JournalRequestInfo(this);
  }

  /// <summary>Field number for the "CacheIdent" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string CacheIdent {
    get { return cacheIdent_ ?? ""; }
    set {
      cacheIdent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "CacheIdent" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasCacheIdent {
    get { return cacheIdent_ != null; }
  }
  /// <summary>Clears the value of the "CacheIdent" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearCacheIdent() {
    cacheIdent_ = null;
  }

  /// <summary>Field number for the "CacheTime" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.WellKnownTypes.Timestamp CacheTime {
    // No Has or Clear members. Presence is cacheTime_ != null, and assigning null unsets the
    // field.
    get { return cacheTime_; }
    set {
      cacheTime_ = value;
    }
  }

  /// <summary>Field number for the "Unfiltered" field.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Unfiltered {
    // Reads false whenever bit 0 is clear, whatever unfiltered_ holds.
    get { return (_hasBits0 & 1) != 0 ? unfiltered_ : default(bool); }
    set {
      _hasBits0 |= 1;
      unfiltered_ = value;
    }
  }
  /// <summary>Gets whether the "Unfiltered" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasUnfiltered {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the "Unfiltered" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUnfiltered() {
    // Only the bit is cleared. unfiltered_ keeps its old value, but the getter no longer returns
    // it.
    _hasBits0 &= ~1;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> PropertyPathsIncluded {
    get { return propertyPathsIncluded_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> PropertyPathsExcluded {
    get { return propertyPathsExcluded_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as JournalRequestInfo);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(JournalRequestInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CacheIdent != other.CacheIdent) return false;
    if (!object.Equals(CacheTime, other.CacheTime)) return false;
    if (Unfiltered != other.Unfiltered) return false;
    if(!propertyPathsIncluded_.Equals(other.propertyPathsIncluded_)) return false;
    if(!propertyPathsExcluded_.Equals(other.propertyPathsExcluded_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (HasCacheIdent) hash ^= CacheIdent.GetHashCode();
    // Presence test for a message field, matching the check in InternalWriteTo.
    if (cacheTime_ != null) hash ^= CacheTime.GetHashCode();
    if (HasUnfiltered) hash ^= Unfiltered.GetHashCode();
    hash ^= propertyPathsIncluded_.GetHashCode();
    hash ^= propertyPathsExcluded_.GetHashCode();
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
    if (HasCacheIdent) {
      output.WriteRawTag(10);
      output.WriteString(CacheIdent);
    }
    if (cacheTime_ != null) {
      output.WriteRawTag(18);
      // Writes a length prefix followed by the Timestamp's own bytes.
      output.WriteMessage(CacheTime);
    }
    // Each element gets its own tag 26 or 34, and empty lists write nothing.
    propertyPathsIncluded_.WriteTo(ref output, _repeated_propertyPathsIncluded_codec);
    propertyPathsExcluded_.WriteTo(ref output, _repeated_propertyPathsExcluded_codec);
    // Written after fields 3 and 4, in field-number order. Tag (5 << 3) | 0 = 40 marks a varint.
    if (HasUnfiltered) {
      output.WriteRawTag(40);
      output.WriteBool(Unfiltered);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasCacheIdent) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CacheIdent);
    }
    if (cacheTime_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CacheTime);
    }
    if (HasUnfiltered) {
      // One tag byte plus one byte for the bool.
      size += 1 + 1;
    }
    size += propertyPathsIncluded_.CalculateSize(_repeated_propertyPathsIncluded_codec);
    size += propertyPathsExcluded_.CalculateSize(_repeated_propertyPathsExcluded_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(JournalRequestInfo other) {
    if (other == null) {
      return;
    }
    if (other.HasCacheIdent) {
      CacheIdent = other.CacheIdent;
    }
    if (other.cacheTime_ != null) {
      // A fresh Timestamp is created first, so this message never shares other's instance. Later
      // merges combine into the existing one.
      if (cacheTime_ == null) {
        CacheTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      CacheTime.MergeFrom(other.CacheTime);
    }
    if (other.HasUnfiltered) {
      Unfiltered = other.Unfiltered;
    }
    // Paths are appended, so merging the same request twice doubles them. Duplicates are not
    // removed.
    propertyPathsIncluded_.Add(other.propertyPathsIncluded_);
    propertyPathsExcluded_.Add(other.propertyPathsExcluded_);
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
          CacheIdent = input.ReadString();
          break;
        }
        case 18: {
          // Repeated occurrences of field 2 merge into a single Timestamp instead of replacing it.
          if (cacheTime_ == null) {
            CacheTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(CacheTime);
          break;
        }
        case 26: {
          // Each tag adds its entries, so the paths accumulate across the input.
          propertyPathsIncluded_.AddEntriesFrom(ref input, _repeated_propertyPathsIncluded_codec);
          break;
        }
        case 34: {
          propertyPathsExcluded_.AddEntriesFrom(ref input, _repeated_propertyPathsExcluded_codec);
          break;
        }
        case 40: {
          Unfiltered = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
