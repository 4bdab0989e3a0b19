/*
 * Holds one color property value as a protobuf oneof: at most one of ten alternatives (constant
 * color, reference, per-channel color, keyframes, expression string, use-default flag,
 * interpolator, custom generator, approach, ref provider) sits in one object slot, with a case
 * enum recording which one. Setters replace both the slot and the case, and getters cast the slot
 * only when the case matches. Writing runs CalculateSize and WriteTo through InternalWriteTo,
 * which emit only the active case's tag and payload and then any unknown fields. Reading loops
 * over tags in InternalMergeFrom, merging into an existing value of the same case. Clone, the copy
 * constructor and MergeFrom copy the active case, and Equals and GetHashCode combine that value,
 * the case and the unknown fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class ColorPropertyValue : pb::IMessage<ColorPropertyValue>
    , pb::IBufferMessage
{
  /// <summary>
  /// One shared parser whose factory yields an empty instance; parsing fills that instance through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<ColorPropertyValue> _parser = new pb::MessageParser<ColorPropertyValue>(() => new ColorPropertyValue());
  /// <summary>
  /// Collects fields whose tags InternalMergeFrom does not handle. It stays null until such a field
  /// is read or merged in, and it is written back after the known field so that a read-then-write
  /// round trip keeps those fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ColorPropertyValue> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up the descriptor by its fixed position in PropertiesReflection's message type list,
    // so this index has to agree with that list's order.
    get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[52]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ColorPropertyValue() {
    // If no part of this partial class implements OnConstruction, the language drops the call. The
    // copy constructor chains here through this(), so the hook runs for copies too.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ColorPropertyValue(ColorPropertyValue other) : this() {
    // Copies only the active case. Submessages go through Clone, so the copy and the source hold
    // separate objects. Expr is a string and UseDefault a bool, so they are assigned directly.
    // When the source's case is None, nothing is set and the copy stays None.
    switch (other.ValueTypeCase) {
      case ValueTypeOneofCase.Constant:
        Constant = other.Constant.Clone();
        break;
      case ValueTypeOneofCase.Ref:
        Ref = other.Ref.Clone();
        break;
      case ValueTypeOneofCase.ByChannel:
        ByChannel = other.ByChannel.Clone();
        break;
      case ValueTypeOneofCase.Keyframes:
        Keyframes = other.Keyframes.Clone();
        break;
      case ValueTypeOneofCase.Expr:
        Expr = other.Expr;
        break;
      case ValueTypeOneofCase.UseDefault:
        UseDefault = other.UseDefault;
        break;
      case ValueTypeOneofCase.Interp:
        Interp = other.Interp.Clone();
        break;
      case ValueTypeOneofCase.Custom:
        Custom = other.Custom.Clone();
        break;
      case ValueTypeOneofCase.Approach:
        Approach = other.Approach.Clone();
        break;
      case ValueTypeOneofCase.RefProvider:
        RefProvider = other.RefProvider.Clone();
        break;
    }

    // Unknown fields are cloned rather than shared, so a later merge into one message's set does
    // not show up in the other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ColorPropertyValue Clone() {
    return new ColorPropertyValue(this);
  }

  /// <summary>Field number for the "constant" field.</summary>
  public const int ConstantFieldNumber = 1;
  /// <summary>
  /// Contextual single value - can only be contextual since we are "re-using" our Holo data representation types
  /// Holo only stores their value as a PropertyValue, which is essentially a union type
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.Color4 Constant {
    // Returns null whenever another case is active. A null here cannot tell "unset" from "some
    // other case"; use ValueTypeCase for that.
    get { return valueTypeCase_ == ValueTypeOneofCase.Constant ? (global::Velletra.Comm.Comm.LiveTypes.Color4) valueType_ : null; }
    set {
      valueType_ = value;
      // Assigning null clears the whole oneof, not just this field. For example, with Ref set,
      // Constant = null leaves ValueTypeCase as None and Ref returning null.
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Constant;
    }
  }

  /// <summary>Field number for the "ref" field.</summary>
  public const int RefFieldNumber = 2;
  /// <summary>
  /// Ref - value is got from the provided reference and then contexted
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Ref {
    get { return valueTypeCase_ == ValueTypeOneofCase.Ref ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Ref;
    }
  }

  /// <summary>Field number for the "byChannel" field.</summary>
  public const int ByChannelFieldNumber = 4;
  /// <summary>
  /// Split-channel color
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ColorPerChannel ByChannel {
    get { return valueTypeCase_ == ValueTypeOneofCase.ByChannel ? (global::Velletra.Comm.Comm.LiveTypes.ColorPerChannel) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.ByChannel;
    }
  }

  /// <summary>Field number for the "keyframes" field.</summary>
  public const int KeyframesFieldNumber = 5;
  /// <summary>
  /// Generator for keyframed values
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed Keyframes {
    get { return valueTypeCase_ == ValueTypeOneofCase.Keyframes ? (global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Keyframes;
    }
  }

  /// <summary>Field number for the "expr" field.</summary>
  public const int ExprFieldNumber = 6;
  /// <summary>
  /// Expression that when run gets a value.
  /// - Has all provided inputs
  /// - omnibus data about context
  /// - understands math
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Expr {
    // When Expr is not the active case, the getter returns an empty string rather than null,
    // matching proto3 string defaults.
    get { return valueTypeCase_ == ValueTypeOneofCase.Expr ? (string) valueType_ : ""; }
    set {
      // CheckNotNull throws on null, so unlike the message-typed setters, Expr cannot clear the
      // oneof. Assigning an empty string still selects the Expr case.
      valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      valueTypeCase_ = ValueTypeOneofCase.Expr;
    }
  }

  /// <summary>Field number for the "useDefault" field.</summary>
  public const int UseDefaultFieldNumber = 7;
  /// <summary>
  /// Flag value
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool UseDefault {
    // The bool is boxed in valueType_ and unboxed here only when this case is active; otherwise
    // false comes back.
    get { return valueTypeCase_ == ValueTypeOneofCase.UseDefault ? (bool) valueType_ : false; }
    set {
      valueType_ = value;
      // The case is set whatever the value, so an explicit UseDefault = false is still a selected
      // case and is written to the wire. This is how it differs from an unset oneof.
      valueTypeCase_ = ValueTypeOneofCase.UseDefault;
    }
  }

  /// <summary>Field number for the "interp" field.</summary>
  public const int InterpFieldNumber = 9;
  /// <summary>
  /// Interp between multiple values
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyInterpolator Interp {
    get { return valueTypeCase_ == ValueTypeOneofCase.Interp ? (global::Velletra.Comm.Comm.LiveTypes.ColorPropertyInterpolator) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Interp;
    }
  }

  /// <summary>Field number for the "custom" field.</summary>
  public const int CustomFieldNumber = 10;
  /// <summary>
  /// Custom generator - gets the value from a custom generator object
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue Custom {
    get { return valueTypeCase_ == ValueTypeOneofCase.Custom ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Custom;
    }
  }

  /// <summary>Field number for the "approach" field.</summary>
  public const int ApproachFieldNumber = 12;
  /// <summary>
  /// Approach value (applies interpolation effect onto other value)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyApproach Approach {
    get { return valueTypeCase_ == ValueTypeOneofCase.Approach ? (global::Velletra.Comm.Comm.LiveTypes.ColorPropertyApproach) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Approach;
    }
  }

  /// <summary>Field number for the "refProvider" field.</summary>
  public const int RefProviderFieldNumber = 13;
  /// <summary>
  /// Gets a value from inputted values by ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyRefValueProvider RefProvider {
    get { return valueTypeCase_ == ValueTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.ColorPropertyRefValueProvider) valueType_ : null; }
    set {
      valueType_ = value;
      valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.RefProvider;
    }
  }

  /// <summary>
  /// The single storage slot shared by all ten alternatives. Its runtime type always matches
  /// valueTypeCase_, because only the setters and ClearValueType change the two together.
  /// </summary>
  private object valueType_;
  /// <summary>Enum of possible cases for the "ValueType" oneof.</summary>
  public enum ValueTypeOneofCase {
    /// <summary>
    /// Each case's value equals its field number, and None is 0. Numbers that are not listed, such
    /// as 3, 8 and 11, are not cases; InternalMergeFrom sends tags with those numbers to the
    /// unknown fields.
    /// </summary>
    None = 0,
    Constant = 1,
    Ref = 2,
    ByChannel = 4,
    Keyframes = 5,
    Expr = 6,
    UseDefault = 7,
    Interp = 9,
    Custom = 10,
    Approach = 12,
    RefProvider = 13,
  }
  private ValueTypeOneofCase valueTypeCase_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ValueTypeOneofCase ValueTypeCase {
    get { return valueTypeCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearValueType() {
    // Resets the case and drops the reference to the stored value, so the getters return their
    // defaults again.
    valueTypeCase_ = ValueTypeOneofCase.None;
    valueType_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A non-ColorPropertyValue argument becomes null through the as cast, and the typed overload
    // then returns false.
    return Equals(other as ColorPropertyValue);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ColorPropertyValue other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Each accessor comparison is safe on any case, because inactive accessors return null, an
    // empty string or false on both sides. object.Equals handles null on either side.
    if (!object.Equals(Constant, other.Constant)) return false;
    if (!object.Equals(Ref, other.Ref)) return false;
    if (!object.Equals(ByChannel, other.ByChannel)) return false;
    if (!object.Equals(Keyframes, other.Keyframes)) return false;
    if (Expr != other.Expr) return false;
    if (UseDefault != other.UseDefault) return false;
    if (!object.Equals(Interp, other.Interp)) return false;
    if (!object.Equals(Custom, other.Custom)) return false;
    if (!object.Equals(Approach, other.Approach)) return false;
    if (!object.Equals(RefProvider, other.RefProvider)) return false;
    // This check is what separates states that the accessor comparisons cannot. For example,
    // UseDefault = false and an empty oneof both read false, empty and null everywhere, but their
    // cases are 7 and 0.
    if (ValueTypeCase != other.ValueTypeCase) return false;
    // The static object.Equals treats two null unknown-field sets as equal and one null set as
    // unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Only the active case contributes, so its getter is non-null here and calling GetHashCode on
    // it is safe.
    if (valueTypeCase_ == ValueTypeOneofCase.Constant) hash ^= Constant.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) hash ^= ByChannel.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) hash ^= Keyframes.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Interp) hash ^= Interp.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.Approach) hash ^= Approach.GetHashCode();
    if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
    // Mixing in the case keeps an explicit UseDefault = false apart from None: bool false hashes
    // to 0, so the hashes are 1^0^7 = 6 versus 1.
    hash ^= (int) valueTypeCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for debugging, using the library's diagnostic formatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes through IBufferMessage.InternalWriteTo, so both write paths share one
    // encoding.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
      // Each raw tag is field number << 3 | wire type. Here 10 = 1 << 3 | 2 (length-delimited), 56
      // = 7 << 3 | 0 (varint) for the bool, and 106 = 13 << 3 | 2. Every tag is below 128, so each
      // fits in one byte.
      output.WriteRawTag(10);
      output.WriteMessage(Constant);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
      output.WriteRawTag(18);
      output.WriteMessage(Ref);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) {
      output.WriteRawTag(34);
      output.WriteMessage(ByChannel);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
      output.WriteRawTag(42);
      output.WriteMessage(Keyframes);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
      output.WriteRawTag(50);
      output.WriteString(Expr);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
      output.WriteRawTag(56);
      output.WriteBool(UseDefault);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Interp) {
      output.WriteRawTag(74);
      output.WriteMessage(Interp);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
      output.WriteRawTag(82);
      output.WriteMessage(Custom);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Approach) {
      output.WriteRawTag(98);
      output.WriteMessage(Approach);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
      output.WriteRawTag(106);
      output.WriteMessage(RefProvider);
    }
    // Unknown fields go out after the known field, in the order they were collected.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
      // One byte for the single-byte tag, plus ComputeMessageSize, which counts the length prefix
      // and the body. This sum must match what InternalWriteTo emits.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Constant);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ByChannel);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Keyframes);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
      // One tag byte plus one byte for the bool encoded as a varint (0 or 1).
      size += 1 + 1;
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Interp) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Interp);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Custom);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.Approach) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Approach);
    }
    if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefProvider);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    // Nothing is counted for an empty oneof with no unknown fields, so such a message serializes
    // to zero bytes.
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ColorPropertyValue other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // The source's case decides the result. If this message holds a different case, that getter
    // returns null, so a fresh instance is created and the setter replaces the old case. For
    // example, this holding Ref and other holding Constant ends with a copy of the Constant. A
    // source case of None keeps this value and merges only unknown fields.
    switch (other.ValueTypeCase) {
      case ValueTypeOneofCase.Constant:
        // When the case already matches, the existing submessage is merged field by field instead
        // of being replaced.
        if (Constant == null) {
          Constant = new global::Velletra.Comm.Comm.LiveTypes.Color4();
        }
        Constant.MergeFrom(other.Constant);
        break;
      case ValueTypeOneofCase.Ref:
        if (Ref == null) {
          Ref = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
        }
        Ref.MergeFrom(other.Ref);
        break;
      case ValueTypeOneofCase.ByChannel:
        if (ByChannel == null) {
          ByChannel = new global::Velletra.Comm.Comm.LiveTypes.ColorPerChannel();
        }
        ByChannel.MergeFrom(other.ByChannel);
        break;
      case ValueTypeOneofCase.Keyframes:
        if (Keyframes == null) {
          Keyframes = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed();
        }
        Keyframes.MergeFrom(other.Keyframes);
        break;
      case ValueTypeOneofCase.Expr:
        // Scalar cases have no fields to merge, so the source value overwrites and switches the
        // case.
        Expr = other.Expr;
        break;
      case ValueTypeOneofCase.UseDefault:
        UseDefault = other.UseDefault;
        break;
      case ValueTypeOneofCase.Interp:
        if (Interp == null) {
          Interp = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyInterpolator();
        }
        Interp.MergeFrom(other.Interp);
        break;
      case ValueTypeOneofCase.Custom:
        if (Custom == null) {
          Custom = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
        }
        Custom.MergeFrom(other.Custom);
        break;
      case ValueTypeOneofCase.Approach:
        if (Approach == null) {
          Approach = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyApproach();
        }
        Approach.MergeFrom(other.Approach);
        break;
      case ValueTypeOneofCase.RefProvider:
        if (RefProvider == null) {
          RefProvider = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyRefValueProvider();
        }
        RefProvider.MergeFrom(other.RefProvider);
        break;
    }

    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives IBufferMessage.InternalMergeFrom on this instance, merging into any
    // existing content rather than clearing first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or the current length limit, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // The switch matches the whole tag, so an unlisted field number is kept here. So is a
          // known number sent with another wire type, such as field 1 as a varint (tag 8).
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A new instance is pre-merged with the current value only when the same case is active.
          // Repeated occurrences of this field therefore combine, while a value following a
          // different case starts empty and replaces it when assigned.
          global::Velletra.Comm.Comm.LiveTypes.Color4 value = new global::Velletra.Comm.Comm.LiveTypes.Color4();
          if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
            value.MergeFrom(Constant);
          }
          input.ReadMessage(value);
          Constant = value;
          break;
        }
        case 18: {
          global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier value = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
            value.MergeFrom(Ref);
          }
          input.ReadMessage(value);
          Ref = value;
          break;
        }
        case 34: {
          global::Velletra.Comm.Comm.LiveTypes.ColorPerChannel value = new global::Velletra.Comm.Comm.LiveTypes.ColorPerChannel();
          if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) {
            value.MergeFrom(ByChannel);
          }
          input.ReadMessage(value);
          ByChannel = value;
          break;
        }
        case 42: {
          global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed value = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed();
          if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
            value.MergeFrom(Keyframes);
          }
          input.ReadMessage(value);
          Keyframes = value;
          break;
        }
        case 50: {
          // A later occurrence of the string overwrites an earlier one and switches the case to
          // Expr.
          Expr = input.ReadString();
          break;
        }
        case 56: {
          // ReadBool accepts any varint, and every non-zero value reads as true.
          UseDefault = input.ReadBool();
          break;
        }
        case 74: {
          global::Velletra.Comm.Comm.LiveTypes.ColorPropertyInterpolator value = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyInterpolator();
          if (valueTypeCase_ == ValueTypeOneofCase.Interp) {
            value.MergeFrom(Interp);
          }
          input.ReadMessage(value);
          Interp = value;
          break;
        }
        case 82: {
          global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue value = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
          if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
            value.MergeFrom(Custom);
          }
          input.ReadMessage(value);
          Custom = value;
          break;
        }
        case 98: {
          global::Velletra.Comm.Comm.LiveTypes.ColorPropertyApproach value = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyApproach();
          if (valueTypeCase_ == ValueTypeOneofCase.Approach) {
            value.MergeFrom(Approach);
          }
          input.ReadMessage(value);
          Approach = value;
          break;
        }
        case 106: {
          // Same merge-then-replace pattern as the other message cases: an earlier RefProvider in
          // the stream is merged into, and any other active case is discarded on assignment.
          global::Velletra.Comm.Comm.LiveTypes.ColorPropertyRefValueProvider value = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyRefValueProvider();
          if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
            value.MergeFrom(RefProvider);
          }
          input.ReadMessage(value);
          RefProvider = value;
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
