/*
 * Holds a single value for a scalar property as a protobuf oneof. The value is either none or
 * exactly one of twelve alternatives: a float constant, a string expression, a bool default flag,
 * or one of nine message kinds. Every alternative shares the object slot valueType_, and
 * valueTypeCase_ records which alternative is live. Each setter overwrites both fields, so setting
 * any alternative discards the previous one. Writing runs WriteTo into InternalWriteTo, which
 * emits only the live case, and CalculateSize mirrors that output. Parsing runs Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on wire tags and keeps
 * unrecognized ones in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  #region Messages
  /// <summary>
  /// Implementing IBufferMessage lets the library's span-based WriteContext and ParseContext paths
  /// call InternalWriteTo and InternalMergeFrom directly. The stream-based WriteTo and MergeFrom
  /// only forward to those two methods.
  /// </summary>
  public sealed class ScalarPropertyValue : pb::IMessage<ScalarPropertyValue>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for the type; its factory lambda gives each parse a fresh empty instance,
    /// so parsed messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ScalarPropertyValue> _parser = new pb::MessageParser<ScalarPropertyValue>(() => new ScalarPropertyValue());
    /// <summary>
    /// Stays null until an unrecognized tag is parsed or merged in; it is kept so that writing the
    /// message back out reproduces fields this type does not model.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ScalarPropertyValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the PropertiesReflection file descriptor's message
      // list, so the index ties this class to that slot rather than to a name.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScalarPropertyValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScalarPropertyValue(ScalarPropertyValue other) : this() {
      // Copies only the live alternative; when other is None nothing is assigned and the copy also
      // stays None. Floats and bools are copied by value and strings are immutable, so only the
      // message cases need Clone to keep the copy independent of the original.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          Constant = other.Constant;
          break;
        case ValueTypeOneofCase.Ref:
          Ref = other.Ref.Clone();
          break;
        case ValueTypeOneofCase.Expr:
          Expr = other.Expr;
          break;
        case ValueTypeOneofCase.Keyframes:
          Keyframes = other.Keyframes.Clone();
          break;
        case ValueTypeOneofCase.UseDefault:
          UseDefault = other.UseDefault;
          break;
        case ValueTypeOneofCase.Pulse:
          Pulse = other.Pulse.Clone();
          break;
        case ValueTypeOneofCase.Playback:
          Playback = other.Playback.Clone();
          break;
        case ValueTypeOneofCase.PlaybackBasic:
          PlaybackBasic = other.PlaybackBasic.Clone();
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

      // Unknown fields are copied too, so a clone writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScalarPropertyValue Clone() {
      return new ScalarPropertyValue(this);
    }

    /// <summary>Field number for the "constant" field.</summary>
    public const int ConstantFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Constant {
      // Returns 0 whenever another alternative is live, so reading 0 cannot tell "constant 0" from
      // "no constant"; check ValueTypeCase first. The cast unboxes the float stored in the shared
      // slot.
      get { return valueTypeCase_ == ValueTypeOneofCase.Constant ? (float) valueType_ : 0F; }
      set {
        // Assigning any float, including 0, makes Constant the live case and drops whatever object
        // the slot held before.
        valueType_ = value;
        valueTypeCase_ = ValueTypeOneofCase.Constant;
      }
    }

    /// <summary>Field number for the "ref" field.</summary>
    public const int RefFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Ref {
      // Returns null unless Ref is the live case, even when another message alternative is set.
      get { return valueTypeCase_ == ValueTypeOneofCase.Ref ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) valueType_ : null; }
      set {
        valueType_ = value;
        // Assigning null stores null in the shared slot and sets the case to None. This clears any
        // live alternative, not just Ref; for example, Ref = null while Keyframes is live also
        // removes the keyframes.
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Ref;
      }
    }

    /// <summary>Field number for the "expr" field.</summary>
    public const int ExprFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Expr {
      // Returns an empty string, not null, when Expr is not the live case.
      get { return valueTypeCase_ == ValueTypeOneofCase.Expr ? (string) valueType_ : ""; }
      set {
        // Unlike the message setters, a null string throws here instead of clearing the oneof; use
        // ClearValueType to clear.
        valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueTypeCase_ = ValueTypeOneofCase.Expr;
      }
    }

    /// <summary>Field number for the "keyframes" field.</summary>
    public const int KeyframesFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyKeyframed Keyframes {
      get { return valueTypeCase_ == ValueTypeOneofCase.Keyframes ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyKeyframed) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Keyframes;
      }
    }

    /// <summary>Field number for the "use_default" field.</summary>
    public const int UseDefaultFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseDefault {
      // Returns false when UseDefault is not live, so false alone does not show whether the flag
      // was set.
      get { return valueTypeCase_ == ValueTypeOneofCase.UseDefault ? (bool) valueType_ : false; }
      set {
        valueType_ = value;
        // Setting false still makes UseDefault the live case, and InternalWriteTo will then write
        // the false value to the wire.
        valueTypeCase_ = ValueTypeOneofCase.UseDefault;
      }
    }

    /// <summary>Field number for the "pulse" field.</summary>
    public const int PulseFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPulse Pulse {
      get { return valueTypeCase_ == ValueTypeOneofCase.Pulse ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPulse) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Pulse;
      }
    }

    /// <summary>Field number for the "playback" field.</summary>
    public const int PlaybackFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlayback Playback {
      get { return valueTypeCase_ == ValueTypeOneofCase.Playback ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlayback) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Playback;
      }
    }

    /// <summary>Field number for the "playback_basic" field.</summary>
    public const int PlaybackBasicFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlaybackBasic PlaybackBasic {
      get { return valueTypeCase_ == ValueTypeOneofCase.PlaybackBasic ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlaybackBasic) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.PlaybackBasic;
      }
    }

    /// <summary>Field number for the "interp" field.</summary>
    public const int InterpFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyInterpolator Interp {
      get { return valueTypeCase_ == ValueTypeOneofCase.Interp ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyInterpolator) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Interp;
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

    /// <summary>Field number for the "approach" field.</summary>
    public const int ApproachFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyApproach Approach {
      get { return valueTypeCase_ == ValueTypeOneofCase.Approach ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyApproach) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Approach;
      }
    }

    /// <summary>Field number for the "ref_provider" field.</summary>
    public const int RefProviderFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyRefValueProvider RefProvider {
      get { return valueTypeCase_ == ValueTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyRefValueProvider) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.RefProvider;
      }
    }

    /// <summary>
    /// Single storage slot shared by all twelve alternatives: a boxed float or bool, a string, or a
    /// message reference, read back by the getter that matches valueTypeCase_.
    /// </summary>
    private object valueType_;
    /// <summary>Enum of possible cases for the "value_type" oneof.</summary>
    public enum ValueTypeOneofCase {
      None = 0,
      Constant = 1,
      Ref = 2,
      Expr = 3,
      Keyframes = 4,
      UseDefault = 5,
      Pulse = 6,
      Playback = 7,
      PlaybackBasic = 8,
      Interp = 9,
      Custom = 10,
      Approach = 11,
      RefProvider = 12,
    }
    /// <summary>
    /// Starts at None, so a new instance has no value until a setter or parse assigns one.
    /// </summary>
    private ValueTypeOneofCase valueTypeCase_ = ValueTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTypeOneofCase ValueTypeCase {
      get { return valueTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValueType() {
      // Resets both the case and the slot, releasing the reference to any held message.
      valueTypeCase_ = ValueTypeOneofCase.None;
      valueType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-ScalarPropertyValue argument becomes null through the as cast, so the typed overload
      // returns false for it.
      return Equals(other as ScalarPropertyValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ScalarPropertyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so inactive alternatives compare as their defaults on both
      // sides. The bitwise float comparer treats NaN values with identical bits as equal and 0.0
      // as different from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Constant, other.Constant)) return false;
      if (!object.Equals(Ref, other.Ref)) return false;
      if (Expr != other.Expr) return false;
      if (!object.Equals(Keyframes, other.Keyframes)) return false;
      if (UseDefault != other.UseDefault) return false;
      if (!object.Equals(Pulse, other.Pulse)) return false;
      if (!object.Equals(Playback, other.Playback)) return false;
      if (!object.Equals(PlaybackBasic, other.PlaybackBasic)) return false;
      if (!object.Equals(Interp, other.Interp)) return false;
      if (!object.Equals(Custom, other.Custom)) return false;
      if (!object.Equals(Approach, other.Approach)) return false;
      if (!object.Equals(RefProvider, other.RefProvider)) return false;
      // Needed because the getter checks cannot tell "set to default" from "unset". If a has
      // Constant = 0 and b has no value, every earlier check passes, and only this line returns
      // false.
      if (ValueTypeCase != other.ValueTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only the live alternative contributes a hash, followed by the case number and any unknown
      // fields.
      int hash = 1;
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Constant);
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) hash ^= Keyframes.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Pulse) hash ^= Pulse.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Playback) hash ^= Playback.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.PlaybackBasic) hash ^= PlaybackBasic.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Interp) hash ^= Interp.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Approach) hash ^= Approach.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
      // Mixing in the case separates values whose payload hashes collide. Constant = 0 hashes to 1
      // ^ 0 ^ 1 = 0, and UseDefault = false hashes to 1 ^ 0 ^ 5 = 4, while an empty message gives
      // 1 ^ 0 = 1.
      hash ^= (int) valueTypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's diagnostic JSON text for logging and debugging, not a wire
      // encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Only one case can be live, so at most one field is emitted. Each tag is the field number
      // shifted left by three bits, ORed with the wire type. For example, 13 = (1 << 3) | 5 means
      // field 1 is a fixed 32-bit value, followed by the float's four bytes.
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
        output.WriteRawTag(13);
        output.WriteFloat(Constant);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        // 18 = (2 << 3) | 2 marks a length-delimited field; WriteMessage writes the sub-message's
        // size as a varint before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        output.WriteRawTag(26);
        output.WriteString(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        output.WriteRawTag(34);
        output.WriteMessage(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // 40 = (5 << 3) | 0 marks a varint, so the bool takes one byte.
        output.WriteRawTag(40);
        output.WriteBool(UseDefault);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Pulse) {
        output.WriteRawTag(50);
        output.WriteMessage(Pulse);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Playback) {
        output.WriteRawTag(58);
        output.WriteMessage(Playback);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.PlaybackBasic) {
        output.WriteRawTag(66);
        output.WriteMessage(PlaybackBasic);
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
        output.WriteRawTag(90);
        output.WriteMessage(Approach);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
        output.WriteRawTag(98);
        output.WriteMessage(RefProvider);
      }
      // Unknown fields are written after the known one, byte for byte as they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
        // One tag byte plus four fixed bytes for the float, 5 bytes in total.
        size += 1 + 4;
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        // ComputeMessageSize already includes the varint length prefix of the sub-message, so only
        // the tag byte is added.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // One tag byte plus one varint byte for true or false.
        size += 1 + 1;
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Pulse) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pulse);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Playback) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Playback);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.PlaybackBasic) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlaybackBasic);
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
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ScalarPropertyValue other) {
      // A null argument changes nothing.
      if (other == null) {
        return;
      }
      // When other has no value, the current value of this object is kept and only unknown fields
      // are merged. Scalar and string cases simply overwrite the current value.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          Constant = other.Constant;
          break;
        case ValueTypeOneofCase.Ref:
          // The getter returns null both when nothing is set and when another alternative is live.
          // In either case a new instance is assigned, which switches the live case to Ref and
          // drops the other alternative.
          if (Ref == null) {
            Ref = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          }
          // When Ref was already live, the incoming fields merge into the existing instance in
          // place. Any other holder of that instance reference sees the change.
          Ref.MergeFrom(other.Ref);
          break;
        case ValueTypeOneofCase.Expr:
          Expr = other.Expr;
          break;
        case ValueTypeOneofCase.Keyframes:
          if (Keyframes == null) {
            Keyframes = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyKeyframed();
          }
          Keyframes.MergeFrom(other.Keyframes);
          break;
        case ValueTypeOneofCase.UseDefault:
          UseDefault = other.UseDefault;
          break;
        case ValueTypeOneofCase.Pulse:
          if (Pulse == null) {
            Pulse = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPulse();
          }
          Pulse.MergeFrom(other.Pulse);
          break;
        case ValueTypeOneofCase.Playback:
          if (Playback == null) {
            Playback = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlayback();
          }
          Playback.MergeFrom(other.Playback);
          break;
        case ValueTypeOneofCase.PlaybackBasic:
          if (PlaybackBasic == null) {
            PlaybackBasic = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlaybackBasic();
          }
          PlaybackBasic.MergeFrom(other.PlaybackBasic);
          break;
        case ValueTypeOneofCase.Interp:
          if (Interp == null) {
            Interp = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyInterpolator();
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
            Approach = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyApproach();
          }
          Approach.MergeFrom(other.Approach);
          break;
        case ValueTypeOneofCase.RefProvider:
          if (RefProvider == null) {
            RefProvider = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyRefValueProvider();
          }
          RefProvider.MergeFrom(other.RefProvider);
          break;
      }

      // Combines both unknown-field sets, so neither side's unrecognized data is lost.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the stream to the buffer-based reader, which calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields are applied in wire
      // order, so when several alternatives appear, the last one wins; for example, tag 13
      // followed by tag 26 leaves Expr live.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are preserved rather than dropped. This includes a known field
            // number sent with another wire type; for example, field 1 as a varint has tag 8,
            // which does not match 13 and lands here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            Constant = input.ReadFloat();
            break;
          }
          case 18: {
            // Reads into a fresh instance rather than the live one, so a partial read cannot leave
            // the stored message half-updated.
            global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            // When Ref is already live, its current contents seed the new instance, so repeated
            // occurrences of field 2 merge together instead of replacing each other.
            if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
              subBuilder.MergeFrom(Ref);
            }
            input.ReadMessage(subBuilder);
            // Assigning the fresh instance makes Ref the live case and replaces any other
            // alternative.
            Ref = subBuilder;
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes, and the setter makes Expr the
            // live case.
            Expr = input.ReadString();
            break;
          }
          case 34: {
            // Same seed-then-read pattern as Ref: an existing live Keyframes value is merged
            // first, then the wire data is layered on top.
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyKeyframed subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyKeyframed();
            if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
              subBuilder.MergeFrom(Keyframes);
            }
            input.ReadMessage(subBuilder);
            Keyframes = subBuilder;
            break;
          }
          case 40: {
            // A varint bool; the setter makes UseDefault live even when the decoded value is
            // false.
            UseDefault = input.ReadBool();
            break;
          }
          case 50: {
            // The Pulse, Playback, PlaybackBasic, Interp, Custom, Approach and RefProvider cases
            // below all use the same seed-then-read pattern, each keyed on its own tag.
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPulse subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPulse();
            if (valueTypeCase_ == ValueTypeOneofCase.Pulse) {
              subBuilder.MergeFrom(Pulse);
            }
            input.ReadMessage(subBuilder);
            Pulse = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlayback subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlayback();
            if (valueTypeCase_ == ValueTypeOneofCase.Playback) {
              subBuilder.MergeFrom(Playback);
            }
            input.ReadMessage(subBuilder);
            Playback = subBuilder;
            break;
          }
          case 66: {
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlaybackBasic subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyPlaybackBasic();
            if (valueTypeCase_ == ValueTypeOneofCase.PlaybackBasic) {
              subBuilder.MergeFrom(PlaybackBasic);
            }
            input.ReadMessage(subBuilder);
            PlaybackBasic = subBuilder;
            break;
          }
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyInterpolator subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyInterpolator();
            if (valueTypeCase_ == ValueTypeOneofCase.Interp) {
              subBuilder.MergeFrom(Interp);
            }
            input.ReadMessage(subBuilder);
            Interp = subBuilder;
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
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyApproach subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyApproach();
            if (valueTypeCase_ == ValueTypeOneofCase.Approach) {
              subBuilder.MergeFrom(Approach);
            }
            input.ReadMessage(subBuilder);
            Approach = subBuilder;
            break;
          }
          case 98: {
            // Tag 98 = (12 << 3) | 2, the length-delimited form of field 12, the highest field
            // number in this oneof.
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyRefValueProvider subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyRefValueProvider();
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

  #endregion


}

#endregion Designer generated code
