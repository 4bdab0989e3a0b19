/*
 * Pairs a string identifier with an ordered list of CustomGeneratorSubGen messages and reads and
 * writes them in protobuf wire format. WriteTo reaches InternalWriteTo through the library, and
 * MergeFrom(CodedInputStream) reaches InternalMergeFrom the same way. On the wire the identifier
 * comes first as field 1, followed by one length-delimited entry per list element as field 2. An
 * empty identifier counts as unset: it is not written, not hashed, and does not overwrite a
 * non-empty one when merging.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  ///*
  /// Value object wrapping custom sub-gen types.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CustomGeneratorValue : pb::IMessage<CustomGeneratorValue>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CustomGeneratorValue> _parser = new pb::MessageParser<CustomGeneratorValue>(() => new CustomGeneratorValue());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CustomGeneratorValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[112]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomGeneratorValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomGeneratorValue(CustomGeneratorValue other) : this() {
      // Strings are immutable, so sharing the reference is enough. The list goes through
      // RepeatedField.Clone, so the new object owns a separate list.
      customId_ = other.customId_;
      subGens_ = other.subGens_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomGeneratorValue Clone() {
      return new CustomGeneratorValue(this);
    }

    /// <summary>Field number for the "custom_id" field.</summary>
    public const int CustomIdFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, which stands for no identifier, so CustomId is never null.
    /// </summary>
    private string customId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CustomId {
      get { return customId_; }
      set {
        // Null is rejected with an exception, keeping the non-null rule that the Length checks
        // below rely on.
        customId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sub_gens" field.</summary>
    public const int SubGensFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, so each list element is written as its own tagged,
    /// length-prefixed message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGen> _repeated_subGens_codec
        = pb::FieldCodec.ForMessage(18, global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGen.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place; the list
    /// itself is never replaced or null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGen> subGens_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGen>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGen> SubGens {
      get { return subGens_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CustomGeneratorValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CustomGeneratorValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string comparison is ordinal. The list is compared element by element in order, so the
      // same entries in a different order are unequal.
      if (CustomId != other.CustomId) return false;
      if(!subGens_.Equals(other.subGens_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CustomId.Length != 0) hash ^= CustomId.GetHashCode();
      hash ^= subGens_.GetHashCode();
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
      if (CustomId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(CustomId);
      }
      // An empty list writes nothing for field 2.
      subGens_.WriteTo(ref output, _repeated_subGens_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CustomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CustomId);
      }
      size += subGens_.CalculateSize(_repeated_subGens_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CustomGeneratorValue other) {
      if (other == null) {
        return;
      }
      // An empty source identifier leaves this one unchanged; a non-empty one overwrites it.
      if (other.CustomId.Length != 0) {
        CustomId = other.CustomId;
      }
      // Entries are appended after the existing ones rather than merged pairwise. For example,
      // merging a source with two entries into a target with three gives five.
      subGens_.Add(other.subGens_);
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once on the wire, the last occurrence wins.
            CustomId = input.ReadString();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds one parsed entry, so list order follows wire order.
            subGens_.AddEntriesFrom(ref input, _repeated_subGens_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
