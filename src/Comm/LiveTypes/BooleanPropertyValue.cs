/*
 * Holds one boolean property value as a protobuf message whose single "ValueType" oneof holds
 * exactly one of: a constant, a reference, keyframes, an expression string, a scalar comparison, a
 * use-default flag, a custom generator value or a reference provider. All these members share one
 * object slot, valueType_, and one case tag, valueTypeCase_, so setting any member replaces
 * whichever was set before. Parsing through Parser or MergeFrom feeds wire tags into the same
 * setters and keeps unrecognised fields in _unknownFields. WriteTo and CalculateSize walk the same
 * active case, so the size and the bytes agree, and equality, hashing and cloning also key off
 * that case.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
public sealed class BooleanPropertyValue : pb::IMessage<BooleanPropertyValue>
    , pb::IBufferMessage
{
  /// <summary>
  /// A single shared parser whose factory builds a fresh, empty instance for each parse, so parsed
  /// messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<BooleanPropertyValue> _parser = new pb::MessageParser<BooleanPropertyValue>(() => new BooleanPropertyValue());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; it is copied by the copy
  /// constructor, compared in Equals, hashed and written back out, so unknown fields survive a
  /// read-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<BooleanPropertyValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[63]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BooleanPropertyValue() {
  }

  /// <summary>
  /// Copies only the active oneof member: message members are cloned so the copy can be changed
  /// independently, while the bool and string members are immutable values and are assigned
  /// directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BooleanPropertyValue(BooleanPropertyValue other) : this() {
    switch (other.ValueTypeCase) {
      case ValueTypeOneofCase.Constant:
        Constant = other.Constant;
        break;
      case ValueTypeOneofCase.Ref:
        Ref = other.Ref.Clone();
        break;
      case ValueTypeOneofCase.Keyframes:
        Keyframes = other.Keyframes.Clone();
        break;
      case ValueTypeOneofCase.Expr:
        Expr = other.Expr;
        break;
      case ValueTypeOneofCase.ScalarCmp:
        ScalarCmp = other.ScalarCmp.Clone();
        break;
      case ValueTypeOneofCase.UseDefault:
        UseDefault = other.UseDefault;
        break;
      case ValueTypeOneofCase.Custom:
        Custom = other.Custom.Clone();
        break;
      case ValueTypeOneofCase.RefProvider:
        RefProvider = other.RefProvider.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BooleanPropertyValue Clone() {
    return new BooleanPropertyValue(this);
  }

  /// <summary>Field number for the "constant" field.</summary>
  public const int ConstantFieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Constant {
    // Returns false whenever another case is active, so a false result does not show whether
    // Constant is set; check ValueTypeCase to tell an explicit false from no value.
    get { return valueTypeCase_ == ValueTypeOneofCase.Constant ? (bool) valueType_ : false; }
    set {
      // Even false selects the Constant case, and it is then written on the wire as tag 8 followed
      // by a zero byte rather than being omitted.
      valueType_ = value;
      valueTypeCase_ = ValueTypeOneofCase.Constant;
    }
  }

  /// <summary>Field number for the "ref" field.</summary>
  public const int RefFieldNumber = 2;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Ref {
    get { return valueTypeCase_ == ValueTypeOneofCase.Ref ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) valueType_ : null; }
    set {
      valueType_ = value;
      // Assigning null clears the whole oneof to None instead of leaving the Ref case active with
      // a null value, which keeps the serialisation switches from dereferencing null.
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Ref;
    }
  }

  /// <summary>Field number for the "keyframes" field.</summary>
  public const int KeyframesFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyKeyframed Keyframes {
    get { return valueTypeCase_ == ValueTypeOneofCase.Keyframes ? (global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyKeyframed) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Keyframes;
    }
  }

  /// <summary>Field number for the "expr" field.</summary>
  public const int ExprFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Expr {
    // Yields the empty string, not null, when another case is active, so callers can compare it
    // without a null check.
    get { return valueTypeCase_ == ValueTypeOneofCase.Expr ? (string) valueType_ : ""; }
    set {
      // Rejects null by throwing, because a string oneof member has no null state; use
      // ClearValueType to unset it.
      valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      valueTypeCase_ = ValueTypeOneofCase.Expr;
    }
  }

  /// <summary>Field number for the "scalar_cmp" field.</summary>
  public const int ScalarCmpFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyScalarComparison ScalarCmp {
    get { return valueTypeCase_ == ValueTypeOneofCase.ScalarCmp ? (global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyScalarComparison) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.ScalarCmp;
    }
  }

  /// <summary>Field number for the "use_default" field.</summary>
  public const int UseDefaultFieldNumber = 8;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseDefault {
    get { return valueTypeCase_ == ValueTypeOneofCase.UseDefault ? (bool) valueType_ : false; }
    set {
      valueType_ = value;
      valueTypeCase_ = ValueTypeOneofCase.UseDefault;
    }
  }

  /// <summary>Field number for the "custom" field.</summary>
  public const int CustomFieldNumber = 10;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue Custom {
    get { return valueTypeCase_ == ValueTypeOneofCase.Custom ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Custom;
    }
  }

  /// <summary>Field number for the "ref_provider" field.</summary>
  public const int RefProviderFieldNumber = 11;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyRefValueProvider RefProvider {
    get { return valueTypeCase_ == ValueTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyRefValueProvider) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.RefProvider;
    }
  }

  /// <summary>
  /// Holds the single active member, boxed for the bool cases; its runtime type always matches
  /// valueTypeCase_, which the getters rely on when they cast.
  /// </summary>
  private object valueType_;
  /// <summary>Enum of possible cases for the "ValueType" oneof.</summary>
  public enum ValueTypeOneofCase {
    None = 0,
    Constant = 1,
    Ref = 2,
    Keyframes = 5,
    Expr = 6,
    ScalarCmp = 7,
    UseDefault = 8,
    Custom = 10,
    RefProvider = 11,
  }
  private ValueTypeOneofCase valueTypeCase_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ValueTypeOneofCase ValueTypeCase {
    get { return valueTypeCase_; }
  }

  /// <summary>
  /// Resets both the case and the slot together so that no stale object stays referenced once the
  /// case is None.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearValueType() {
    valueTypeCase_ = ValueTypeOneofCase.None;
    valueType_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as BooleanPropertyValue);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(BooleanPropertyValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Inactive members read as their defaults, so these per-member checks alone cannot separate an
    // unset message from one with Constant set to false, since both read Constant as false.
    if (Constant != other.Constant) return false;
    if (!object.Equals(Ref, other.Ref)) return false;
    if (!object.Equals(Keyframes, other.Keyframes)) return false;
    if (Expr != other.Expr) return false;
    if (!object.Equals(ScalarCmp, other.ScalarCmp)) return false;
    if (UseDefault != other.UseDefault) return false;
    if (!object.Equals(Custom, other.Custom)) return false;
    if (!object.Equals(RefProvider, other.RefProvider)) return false;
    // The case check settles the ambiguity above: in that example one side is None and the other
    // is Constant, so they are unequal.
    if (ValueTypeCase != other.ValueTypeCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only the active member contributes, matching Equals, which sees the inactive members as
    // defaults.
    if (valueTypeCase_ == ValueTypeOneofCase.Constant) hash ^= Constant.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) hash ^= Keyframes.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.ScalarCmp) hash ^= ScalarCmp.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
    // Mixing in the case number gives None and Constant set to false different hashes, because
    // false contributes the same as an absent member.
    hash ^= (int) valueTypeCase_;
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
    // WriteRawMessage hands control to InternalWriteTo below, which does the actual encoding.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
      // A tag is the field number shifted left by three bits, ORed with the wire type: field 1 as
      // varint (type 0) gives 8.
      output.WriteRawTag(8);
      output.WriteBool(Constant);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
      // Field 2 as length-delimited (type 2) gives 2 shifted left by three, ORed with 2, which is
      // 18; WriteMessage writes the body length before the body, as CalculateSize counts it.
      output.WriteRawTag(18);
      output.WriteMessage(Ref);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
      output.WriteRawTag(42);
      output.WriteMessage(Keyframes);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
      output.WriteRawTag(50);
      output.WriteString(Expr);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.ScalarCmp) {
      output.WriteRawTag(58);
      output.WriteMessage(ScalarCmp);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
      output.WriteRawTag(64);
      output.WriteBool(UseDefault);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
      output.WriteRawTag(82);
      output.WriteMessage(Custom);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
      output.WriteRawTag(90);
      output.WriteMessage(RefProvider);
    }
    // Unknown fields are written after the known ones, so a message parsed and rewritten keeps the
    // fields it did not recognise.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
      // One byte for the tag, since field numbers up to 15 fit in a one-byte tag, plus one byte
      // for the bool varint.
      size += 1 + 1;
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
      // ComputeMessageSize already includes the length prefix of the nested message, so only the
      // one tag byte is added here.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Keyframes);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.ScalarCmp) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScalarCmp);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
      size += 1 + 1;
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Custom);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefProvider);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(BooleanPropertyValue other) {
    // Merging from null is a no-op, and so is merging from a message whose case is None, apart
    // from its unknown fields.
    if (other == null) {
      return;
    }
    switch (other.ValueTypeCase) {
      case ValueTypeOneofCase.Constant:
        Constant = other.Constant;
        break;
      case ValueTypeOneofCase.Ref:
        // The getter returns null when a different case is active, so a new message is created and
        // replaces that member; when Ref is already active, the incoming fields are merged into
        // the existing one.
        if (Ref == null) {
          Ref = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
        }
        Ref.MergeFrom(other.Ref);
        break;
      case ValueTypeOneofCase.Keyframes:
        if (Keyframes == null) {
          Keyframes = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyKeyframed();
        }
        Keyframes.MergeFrom(other.Keyframes);
        break;
      case ValueTypeOneofCase.Expr:
        Expr = other.Expr;
        break;
      case ValueTypeOneofCase.ScalarCmp:
        if (ScalarCmp == null) {
          ScalarCmp = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyScalarComparison();
        }
        ScalarCmp.MergeFrom(other.ScalarCmp);
        break;
      case ValueTypeOneofCase.UseDefault:
        UseDefault = other.UseDefault;
        break;
      case ValueTypeOneofCase.Custom:
        if (Custom == null) {
          Custom = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
        }
        Custom.MergeFrom(other.Custom);
        break;
      case ValueTypeOneofCase.RefProvider:
        if (RefProvider == null) {
          RefProvider = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyRefValueProvider();
        }
        RefProvider.MergeFrom(other.RefProvider);
        break;
    }

    // Unknown fields from both sides are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current nested message's length limit,
    // which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below, including a known field number arriving with a different
          // wire type, is stored as an unknown field instead of failing.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Constant = input.ReadBool();
          break;
        }
        case 18: {
          global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          // When the same message field appears more than once on the wire, the occurrences are
          // merged: the existing value is copied in first, then the new bytes are read over it.
          if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
            subBuilder.MergeFrom(Ref);
          }
          input.ReadMessage(subBuilder);
          // The member is assigned only after ReadMessage succeeds, so a failed read leaves the
          // previously active member unchanged.
          Ref = subBuilder;
          break;
        }
        case 42: {
          global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyKeyframed subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyKeyframed();
          if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
            subBuilder.MergeFrom(Keyframes);
          }
          input.ReadMessage(subBuilder);
          Keyframes = subBuilder;
          break;
        }
        case 50: {
          // Scalar members follow the rule that the last occurrence wins, and each assignment also
          // switches the oneof case.
          Expr = input.ReadString();
          break;
        }
        case 58: {
          global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyScalarComparison subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyScalarComparison();
          if (valueTypeCase_ == ValueTypeOneofCase.ScalarCmp) {
            subBuilder.MergeFrom(ScalarCmp);
          }
          input.ReadMessage(subBuilder);
          ScalarCmp = subBuilder;
          break;
        }
        // Field 8 as varint gives 8 shifted left by three, which is 64, with wire type 0.
        case 64: {
          UseDefault = input.ReadBool();
          break;
        }
        case 82: {
          global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
          if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
            subBuilder.MergeFrom(Custom);
          }
          input.ReadMessage(subBuilder);
          Custom = subBuilder;
          break;
        }
        case 90: {
          // Same merge-then-read pattern as the other message cases; tag 90 is field 11 shifted
          // left by three, ORed with wire type 2.
          global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyRefValueProvider subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyRefValueProvider();
          if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
            subBuilder.MergeFrom(RefProvider);
          }
          input.ReadMessage(subBuilder);
          RefProvider = subBuilder;
          break;
        }
      }
    }
  }

}
}

#endregion
