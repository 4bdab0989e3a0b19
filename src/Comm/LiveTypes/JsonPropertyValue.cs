/*
 * Holds one JSON-typed property value as a protobuf message, where exactly one of seven
 * alternatives can be active: constant JSON text, a property reference, an expression string, a
 * use-default flag, a keyframe track, a custom generator value or a reference provider. All
 * alternatives share one object slot, valueType_, and one case tag, valueTypeCase_. Every setter
 * writes both, so setting one alternative discards whichever was set before. Writing goes WriteTo
 * → InternalWriteTo, and CalculateSize must count the same bytes. Reading goes
 * MergeFrom(CodedInputStream) → InternalMergeFrom, which loops over tags and keeps unrecognised
 * ones in _unknownFields so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  ///
  /// Any json data held by an ECS type should be a JsonPropertyValue, so if you need it to
  /// become animated (with a keyframe track) or calculated with an expression, it can be
  /// swapped out for one of these other values without a second thought
  ///
  /// </summary>
  public sealed class JsonPropertyValue : pb::IMessage<JsonPropertyValue>
      , pb::IBufferMessage
  {
    /// <summary>Field number for the "constant_json" field.</summary>
    public const int ConstantJsonFieldNumber = 1;

    /// <summary>Field number for the "ref" field.</summary>
    public const int RefFieldNumber = 2;

    /// <summary>Field number for the "expr" field.</summary>
    public const int ExprFieldNumber = 3;

    /// <summary>Field number for the "use_default" field.</summary>
    public const int UseDefaultFieldNumber = 4;

    /// <summary>Field number for the "keyframes" field.</summary>
    public const int KeyframesFieldNumber = 5;

    /// <summary>Field number for the "custom" field.</summary>
    public const int CustomFieldNumber = 10;

    /// <summary>Field number for the "ref_provider" field.</summary>
    public const int RefProviderFieldNumber = 11;

    /// <summary>
    /// Fields whose tags InternalMergeFrom does not recognise are kept here, and this stays null
    /// until one is read. They are written after the known field and count toward size, equality
    /// and hash.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The factory only creates an empty instance. The parser then fills it through MergeFrom, so
    /// parsing and merging share the same code path.
    /// </summary>
    private static readonly pb::MessageParser<JsonPropertyValue> _parser = new pb::MessageParser<JsonPropertyValue>(() => new JsonPropertyValue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<JsonPropertyValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at a fixed position in PropertiesReflection's list of message types, so
      // that list's order decides which descriptor is returned here.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The single storage slot shared by all alternatives. It holds a string, a boxed bool or a
    /// sub-message, depending on valueTypeCase_, and every getter casts it only after checking the
    /// case.
    /// </summary>
    private object valueType_;

    /// <summary>Enum of possible cases for the "value_type" oneof.</summary>
    public enum ValueTypeOneofCase {
      /// <summary>
      /// Each non-None value equals its field's number, which is why Custom and RefProvider are 10
      /// and 11 rather than 6 and 7.
      /// </summary>
      None = 0,
      ConstantJson = 1,
      Ref = 2,
      Expr = 3,
      UseDefault = 4,
      Keyframes = 5,
      Custom = 10,
      RefProvider = 11,
    }
    /// <summary>
    /// Starting at None means a new instance reports no active value, and every getter returns its
    /// empty default.
    /// </summary>
    private ValueTypeOneofCase valueTypeCase_ = ValueTypeOneofCase.None;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JsonPropertyValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JsonPropertyValue(JsonPropertyValue other) : this() {
      // Only the active alternative is copied. Sub-messages are deep-copied with Clone so the copy
      // shares no mutable state with the source, while strings and the bool are assigned directly
      // because they are immutable.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.ConstantJson:
          ConstantJson = other.ConstantJson;
          break;
        case ValueTypeOneofCase.Ref:
          Ref = other.Ref.Clone();
          break;
        case ValueTypeOneofCase.Expr:
          Expr = other.Expr;
          break;
        case ValueTypeOneofCase.UseDefault:
          UseDefault = other.UseDefault;
          break;
        case ValueTypeOneofCase.Keyframes:
          Keyframes = other.Keyframes.Clone();
          break;
        case ValueTypeOneofCase.Custom:
          Custom = other.Custom.Clone();
          break;
        case ValueTypeOneofCase.RefProvider:
          RefProvider = other.RefProvider.Clone();
          break;
      }

      // Unknown fields are copied too, so a clone re-serialises to the same bytes.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JsonPropertyValue Clone() {
      return new JsonPropertyValue(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConstantJson {
      // When another case is active this returns "", so an empty string cannot tell "not set"
      // apart from "set to empty"; check ValueTypeCase for that. The setter rejects null through
      // CheckNotNull instead of clearing the value.
      get { return valueTypeCase_ == ValueTypeOneofCase.ConstantJson ? (string) valueType_ : ""; }
      set {
        valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueTypeCase_ = ValueTypeOneofCase.ConstantJson;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Ref {
      // Message alternatives return null when inactive. Assigning null sets the case to None,
      // which also discards any other alternative that was active, for example an Expr.
      get { return valueTypeCase_ == ValueTypeOneofCase.Ref ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Ref;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Expr {
      get { return valueTypeCase_ == ValueTypeOneofCase.Expr ? (string) valueType_ : ""; }
      set {
        valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueTypeCase_ = ValueTypeOneofCase.Expr;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseDefault {
      // Setting false still makes UseDefault the active case, so false is distinguishable from
      // unset through ValueTypeCase and is still serialised.
      get { return valueTypeCase_ == ValueTypeOneofCase.UseDefault ? (bool) valueType_ : false; }
      set {
        valueType_ = value;
        valueTypeCase_ = ValueTypeOneofCase.UseDefault;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.JsonPropertyKeyframed Keyframes {
      get { return valueTypeCase_ == ValueTypeOneofCase.Keyframes ? (global::Velletra.Comm.Comm.LiveTypes.JsonPropertyKeyframed) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Keyframes;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue Custom {
      get { return valueTypeCase_ == ValueTypeOneofCase.Custom ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Custom;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.JsonPropertyRefValueProvider RefProvider {
      get { return valueTypeCase_ == ValueTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.JsonPropertyRefValueProvider) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.RefProvider;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTypeOneofCase ValueTypeCase {
      get { return valueTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValueType() {
      // Resets the tag and also drops the stored reference so the previous value is not kept
      // alive.
      valueTypeCase_ = ValueTypeOneofCase.None;
      valueType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as JsonPropertyValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(JsonPropertyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each accessor returns its default when inactive, so these checks compare only the active
      // values.
      if (ConstantJson != other.ConstantJson) return false;
      if (!object.Equals(Ref, other.Ref)) return false;
      if (Expr != other.Expr) return false;
      if (UseDefault != other.UseDefault) return false;
      if (!object.Equals(Keyframes, other.Keyframes)) return false;
      if (!object.Equals(Custom, other.Custom)) return false;
      if (!object.Equals(RefProvider, other.RefProvider)) return false;
      // This check is needed because some states look identical through the accessors. For
      // example, UseDefault = false and a fresh instance both give "", null and false everywhere,
      // and only the case (4 against 0) tells them apart.
      if (ValueTypeCase != other.ValueTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash XORs the active value's hash with the case number and the unknown fields. For
      // example, UseDefault = false gives 1 ^ 0 ^ 4 = 5, and a fresh instance gives 1 ^ 0 = 1.
      int hash = 1;
      if (valueTypeCase_ == ValueTypeOneofCase.ConstantJson) hash ^= ConstantJson.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) hash ^= Keyframes.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
      hash ^= (int) valueTypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for debugging and logs, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is (field number << 3) | wire type: 10 = 1<<3|2 (length-delimited), 32 =
      // 4<<3|0 (varint), 82 = 10<<3|2 and 90 = 11<<3|2. Since only one case can match, at most one
      // known field is written.
      if (valueTypeCase_ == ValueTypeOneofCase.ConstantJson) {
        output.WriteRawTag(10);
        output.WriteString(ConstantJson);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        output.WriteRawTag(18);
        output.WriteMessage(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        output.WriteRawTag(26);
        output.WriteString(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // This is written even when false because presence is tracked by the case, not by the
        // value.
        output.WriteRawTag(32);
        output.WriteBool(UseDefault);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        output.WriteRawTag(42);
        output.WriteMessage(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
        output.WriteRawTag(82);
        output.WriteMessage(Custom);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
        output.WriteRawTag(90);
        output.WriteMessage(RefProvider);
      }
      // Unknown fields are written after the known field, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each leading 1 is the tag byte. Every tag here is below 128, so it fits in one varint
      // byte. ComputeStringSize adds the length prefix and the UTF-8 bytes, and these counts must
      // stay in step with InternalWriteTo.
      if (valueTypeCase_ == ValueTypeOneofCase.ConstantJson) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConstantJson);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // One tag byte and one varint byte for the bool.
        size += 1 + 1;
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Keyframes);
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
    public void MergeFrom(JsonPropertyValue other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // String and bool cases overwrite. Message cases merge into the existing sub-message only
      // when this instance already has the same case active.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.ConstantJson:
          ConstantJson = other.ConstantJson;
          break;
        case ValueTypeOneofCase.Ref:
          // Ref returns null whenever another alternative is active, so a new message is created
          // here, and assigning it switches the case and discards that alternative. For example,
          // with Expr "a" active, merging an other that holds a Ref leaves only the merged Ref.
          if (Ref == null) {
            Ref = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          }
          Ref.MergeFrom(other.Ref);
          break;
        case ValueTypeOneofCase.Expr:
          Expr = other.Expr;
          break;
        case ValueTypeOneofCase.UseDefault:
          UseDefault = other.UseDefault;
          break;
        case ValueTypeOneofCase.Keyframes:
          if (Keyframes == null) {
            Keyframes = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyKeyframed();
          }
          Keyframes.MergeFrom(other.Keyframes);
          break;
        case ValueTypeOneofCase.Custom:
          if (Custom == null) {
            Custom = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
          }
          Custom.MergeFrom(other.Custom);
          break;
        case ValueTypeOneofCase.RefProvider:
          if (RefProvider == null) {
            RefProvider = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyRefValueProvider();
          }
          RefProvider.MergeFrom(other.RefProvider);
          break;
      }

      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input, so the loop consumes the whole message.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The switch matches whole tags, so a known field number that arrives with an
            // unexpected wire type also lands here as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the field appears more than once in the input, the last occurrence wins, and it
            // replaces any other active alternative.
            ConstantJson = input.ReadString();
            break;
          }
          case 18: {
            // If the same case is already active, the existing content is copied in first, so
            // repeated occurrences of this field in the input merge instead of replacing each
            // other. Assigning through the setter then makes Ref the active case.
            global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
              subBuilder.MergeFrom(Ref);
            }
            input.ReadMessage(subBuilder);
            Ref = subBuilder;
            break;
          }
          case 26: {
            Expr = input.ReadString();
            break;
          }
          case 32: {
            UseDefault = input.ReadBool();
            break;
          }
          case 42: {
            // Keyframes follows the same merge-then-assign pattern, and a different active
            // alternative is replaced rather than merged.
            global::Velletra.Comm.Comm.LiveTypes.JsonPropertyKeyframed subBuilder = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyKeyframed();
            if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
              subBuilder.MergeFrom(Keyframes);
            }
            input.ReadMessage(subBuilder);
            Keyframes = subBuilder;
            break;
          }
          case 82: {
            // Custom, at field 10, uses the same pattern, and its tag 82 is matched in full.
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
            if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
              subBuilder.MergeFrom(Custom);
            }
            input.ReadMessage(subBuilder);
            Custom = subBuilder;
            break;
          }
          case 90: {
            // RefProvider, at field 11, also uses this pattern, so a later occurrence in the input
            // merges into an earlier one.
            global::Velletra.Comm.Comm.LiveTypes.JsonPropertyRefValueProvider subBuilder = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyRefValueProvider();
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

#endregion Designer generated code
