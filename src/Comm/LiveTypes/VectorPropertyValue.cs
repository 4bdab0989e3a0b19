/*
 * Holds one four-component vector value as a Protocol Buffers message whose "value_type" oneof
 * selects exactly one of twelve sources, from a literal Float4 through references, keyframes,
 * interpolators and generators. The active source lives in one untyped slot, valueType_, and its
 * kind lives in valueTypeCase_. Every getter checks the case before casting, and every setter
 * overwrites both fields, so choosing a new source discards the old one. Serialization writes only
 * the active case with its fixed wire tag, parsing walks the tags and routes each into the
 * matching property, and fields the schema does not know are kept in _unknownFields so they
 * survive a read-write round trip. Copying, merging, equality and hashing all switch on the same
 * case value.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// VectorPropertyValue
  /// – A “one‐of” wrapper for all ways of computing a V1,V2,V3,V4 (Float4)
  /// 
  ///  NOTE: if you do not specify any oneof case (i.e. neither set `constant` nor
  /// `ref` nor `expr`, this value is defined as Float4.zero
  /// </summary>
  public sealed class VectorPropertyValue : pb::IMessage<VectorPropertyValue>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse; the parse then fills
    /// that instance through the merge path further down.
    /// </summary>
    private static readonly pb::MessageParser<VectorPropertyValue> _parser = new pb::MessageParser<VectorPropertyValue>(() => new VectorPropertyValue());
    /// <summary>
    /// Holds fields read from the wire whose tags match no known case; it stays null until one is
    /// seen and is written back after the known field.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VectorPropertyValue> Parser { get { return _parser; } }

    /// <summary>
    /// The descriptor is looked up by position in the PropertiesReflection descriptor's message
    /// list, so it depends on the order of message types in that list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// An empty instance has case None and a null slot, so every message getter returns null, Expr
    /// returns "" and UseDefault returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VectorPropertyValue() {
    }

    /// <summary>
    /// Copy constructor: only the active case is copied, so the new instance ends up with the same
    /// case as the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VectorPropertyValue(VectorPropertyValue other) : this() {
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          // Message-valued cases are cloned so the copy owns its own sub-tree and edits to it do
          // not reach the source.
          Constant = other.Constant.Clone();
          break;
        case ValueTypeOneofCase.Ref:
          Ref = other.Ref.Clone();
          break;
        case ValueTypeOneofCase.Expr:
          // A string is immutable, so sharing the reference is enough; UseDefault below is a bool
          // and is copied by value.
          Expr = other.Expr;
          break;
        case ValueTypeOneofCase.ByChannel:
          ByChannel = other.ByChannel.Clone();
          break;
        case ValueTypeOneofCase.Keyframes:
          Keyframes = other.Keyframes.Clone();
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
        case ValueTypeOneofCase.Quadratic:
          Quadratic = other.Quadratic.Clone();
          break;
        case ValueTypeOneofCase.Uniform:
          Uniform = other.Uniform.Clone();
          break;
        case ValueTypeOneofCase.Approach:
          Approach = other.Approach.Clone();
          break;
        case ValueTypeOneofCase.RefProvider:
          RefProvider = other.RefProvider.Clone();
          break;
      }

      // Unknown fields are cloned too, so a copy re-serializes to the same bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VectorPropertyValue Clone() {
      return new VectorPropertyValue(this);
    }

    /// <summary>Field number for the "constant" field.</summary>
    public const int ConstantFieldNumber = 1;
    /// <summary>
    /// 1) A literal constant (x,y,z, w).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.Float4 Constant {
      // Reads the slot only when the case says it holds a Float4; for any other case it returns
      // null instead of casting an object of another type.
      get { return valueTypeCase_ == ValueTypeOneofCase.Constant ? (global::Velletra.Comm.Comm.LiveTypes.Float4) valueType_ : null; }
      set {
        // Assigning here replaces whatever the slot held before, even a value of a different case,
        // which is how the oneof keeps at most one value.
        valueType_ = value;
        // Assigning null clears the whole oneof to None, not just this case, even when another
        // case is active; for example, Ref = null while Constant is set drops the constant.
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Constant;
      }
    }

    /// <summary>Field number for the "ref" field.</summary>
    public const int RefFieldNumber = 2;
    /// <summary>
    /// 
    /// 2) Read from a (string or channeled) property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Ref {
      get { return valueTypeCase_ == ValueTypeOneofCase.Ref ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Ref;
      }
    }

    /// <summary>Field number for the "expr" field.</summary>
    public const int ExprFieldNumber = 3;
    /// <summary>
    /// 
    /// 3) An inline JS expression that returns V1,V2,V3,V4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Expr {
      // Returns "" rather than null when another case is active, so this getter alone cannot tell
      // an empty expression from an unset one; ValueTypeCase tells them apart.
      get { return valueTypeCase_ == ValueTypeOneofCase.Expr ? (string) valueType_ : ""; }
      set {
        // Unlike the message setters, this setter rejects null by throwing instead of clearing the
        // oneof; ClearValueType or a null message assignment is needed to clear it.
        valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueTypeCase_ = ValueTypeOneofCase.Expr;
      }
    }

    /// <summary>Field number for the "by_channel" field.</summary>
    public const int ByChannelFieldNumber = 4;
    /// <summary>
    /// 
    /// 4) Build a Float4 from four scalar sub‐values.
    /// For each V1,V2,V3,V4, you pick one of:
    ///   - a const
    ///   - a ref
    ///   - an expr
    /// or simply default to zero if unspecified.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPerChannel ByChannel {
      get { return valueTypeCase_ == ValueTypeOneofCase.ByChannel ? (global::Velletra.Comm.Comm.LiveTypes.VectorPerChannel) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.ByChannel;
      }
    }

    /// <summary>Field number for the "keyframes" field.</summary>
    public const int KeyframesFieldNumber = 5;
    /// <summary>
    /// 
    /// 5) Keyframed V1,V2,V3,V4 (Float4) over time.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed Keyframes {
      get { return valueTypeCase_ == ValueTypeOneofCase.Keyframes ? (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Keyframes;
      }
    }

    /// <summary>Field number for the "use_default" field.</summary>
    public const int UseDefaultFieldNumber = 6;
    /// <summary>
    /// 
    /// 6) If true => read the final Float4 from the default channel of the
    /// mathml plug‐in definition for this property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseDefault {
      // Returns false when another case is active, so a false result alone does not show that this
      // case is selected.
      get { return valueTypeCase_ == ValueTypeOneofCase.UseDefault ? (bool) valueType_ : false; }
      set {
        valueType_ = value;
        // The case is set whatever the value, so UseDefault = false still selects this case and
        // drops any other source; it is then written as tag 48 with a zero byte.
        valueTypeCase_ = ValueTypeOneofCase.UseDefault;
      }
    }

    /// <summary>Field number for the "interp" field.</summary>
    public const int InterpFieldNumber = 9;
    /// <summary>
    /// 
    /// 9) Indirect interpolator.
    ///    At runtime, you (a) read the "vector" interpolator name (string),
    ///    (b) read your own "param_id" hash, and then
    ///    (c) look up the right interpolator from your Pawn's internal cache.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyInterpolator Interp {
      get { return valueTypeCase_ == ValueTypeOneofCase.Interp ? (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyInterpolator) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Interp;
      }
    }

    /// <summary>Field number for the "custom" field.</summary>
    public const int CustomFieldNumber = 10;
    /// <summary>
    /// 
    /// 10) Custom generator value, which can be used to create a custom value at runtime.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue Custom {
      get { return valueTypeCase_ == ValueTypeOneofCase.Custom ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Custom;
      }
    }

    /// <summary>Field number for the "quadratic" field.</summary>
    public const int QuadraticFieldNumber = 11;
    /// <summary>
    /// 
    /// A vector quadratic value, e.g. a vector that is determined at runtime from an auto bezier algorithm
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyQuadratic Quadratic {
      get { return valueTypeCase_ == ValueTypeOneofCase.Quadratic ? (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyQuadratic) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Quadratic;
      }
    }

    /// <summary>Field number for the "uniform" field.</summary>
    public const int UniformFieldNumber = 12;
    /// <summary>
    /// 
    /// 12) Uniform distribution of a scalar value vector
    ///     meaning all of them have the same value (pick scalar interpolator kind in that case)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue Uniform {
      // Uniform holds a ScalarPropertyValue rather than a vector type, but its getter and setter
      // follow the same case-checked pattern as the others.
      get { return valueTypeCase_ == ValueTypeOneofCase.Uniform ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Uniform;
      }
    }

    /// <summary>Field number for the "approach" field.</summary>
    public const int ApproachFieldNumber = 13;
    /// <summary>
    /// 
    /// 13) Bezier curve between to vectors with ease.
    /// 
    /// If you use the function setFloat4PropertyApproachAsync(),
    /// you don't need to worry about these ramp fields
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyApproach Approach {
      get { return valueTypeCase_ == ValueTypeOneofCase.Approach ? (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyApproach) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Approach;
      }
    }

    /// <summary>Field number for the "ref_provider" field.</summary>
    public const int RefProviderFieldNumber = 14;
    /// <summary>
    /// 
    /// 14) Indirect provider for the vector reference.
    /// 
    /// This allows you to bind a property to another vector property that can change at runtime.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyRefValueProvider RefProvider {
      get { return valueTypeCase_ == ValueTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyRefValueProvider) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.RefProvider;
      }
    }

    /// <summary>
    /// Single storage slot shared by all twelve cases; the setters keep its runtime type matched to
    /// valueTypeCase_, and it is null when the case is None.
    /// </summary>
    private object valueType_;
    /// <summary>Enum of possible cases for the "value_type" oneof.</summary>
    public enum ValueTypeOneofCase {
      /// <summary>
      /// Each member's value equals the field number of its case, so (int)valueTypeCase_ is also
      /// the protobuf field number; the numbers 7 and 8 are not used.
      /// </summary>
      None = 0,
      Constant = 1,
      Ref = 2,
      Expr = 3,
      ByChannel = 4,
      Keyframes = 5,
      UseDefault = 6,
      Interp = 9,
      Custom = 10,
      Quadratic = 11,
      Uniform = 12,
      Approach = 13,
      RefProvider = 14,
    }
    /// <summary>
    /// Defaults to None (0), so a new instance has no source selected.
    /// </summary>
    private ValueTypeOneofCase valueTypeCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTypeOneofCase ValueTypeCase {
      get { return valueTypeCase_; }
    }

    /// <summary>
    /// Clears whichever case is active. Setting any message-valued property to null has the same
    /// effect, but the Expr and UseDefault setters can never reach None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValueType() {
      valueTypeCase_ = ValueTypeOneofCase.None;
      valueType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a VectorPropertyValue becomes null through the as cast and so
      // compares unequal.
      return Equals(other as VectorPropertyValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VectorPropertyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive getters return null, "" or false, so these comparisons can only differ on an
      // active case; two messages with Constant set to equal Float4 values pass every line here.
      if (!object.Equals(Constant, other.Constant)) return false;
      if (!object.Equals(Ref, other.Ref)) return false;
      if (Expr != other.Expr) return false;
      if (!object.Equals(ByChannel, other.ByChannel)) return false;
      if (!object.Equals(Keyframes, other.Keyframes)) return false;
      if (UseDefault != other.UseDefault) return false;
      if (!object.Equals(Interp, other.Interp)) return false;
      if (!object.Equals(Custom, other.Custom)) return false;
      if (!object.Equals(Quadratic, other.Quadratic)) return false;
      if (!object.Equals(Uniform, other.Uniform)) return false;
      if (!object.Equals(Approach, other.Approach)) return false;
      if (!object.Equals(RefProvider, other.RefProvider)) return false;
      // The getters hide the difference between an active empty value and no value: Expr = "" and
      // None both read "", and UseDefault = false and None both read false. Only this case check
      // tells them apart.
      if (ValueTypeCase != other.ValueTypeCase) return false;
      // Unknown fields count too, so two messages that differ only in unrecognized wire data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only the active case's value, so inactive cases never change the
      // hash, which matches how Equals treats them.
      int hash = 1;
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) hash ^= Constant.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) hash ^= ByChannel.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) hash ^= Keyframes.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Interp) hash ^= Interp.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Quadratic) hash ^= Quadratic.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Uniform) hash ^= Uniform.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Approach) hash ^= Approach.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
      // Mixing in the case number separates, for example, Expr = "" from no case at all, which
      // Equals also treats as different.
      hash ^= (int) valueTypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON-like diagnostic string for debugging and logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through the buffer-based writer, which in turn calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes at most one known field, the active case, then any unknown fields. Each raw tag is
    /// (field number &lt;&lt; 3) | wire type: Constant is field 1 with wire type 2
    /// (length-delimited), giving 1*8+2 = 10.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // The cases are tested one by one, but since only one case can be active, at most one branch
      // writes.
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
        output.WriteRawTag(10);
        output.WriteMessage(Constant);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        output.WriteRawTag(18);
        output.WriteMessage(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        output.WriteRawTag(26);
        output.WriteString(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) {
        output.WriteRawTag(34);
        output.WriteMessage(ByChannel);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        output.WriteRawTag(42);
        output.WriteMessage(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // UseDefault uses wire type 0 (varint): 6*8+0 = 48.
        output.WriteRawTag(48);
        output.WriteBool(UseDefault);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Interp) {
        // Field 9, length-delimited, gives 9*8+2 = 74; the tags jump here because fields 7 and 8
        // are not used.
        output.WriteRawTag(74);
        output.WriteMessage(Interp);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
        output.WriteRawTag(82);
        output.WriteMessage(Custom);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Quadratic) {
        output.WriteRawTag(90);
        output.WriteMessage(Quadratic);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Uniform) {
        output.WriteRawTag(98);
        output.WriteMessage(Uniform);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Approach) {
        output.WriteRawTag(106);
        output.WriteMessage(Approach);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
        output.WriteRawTag(114);
        output.WriteMessage(RefProvider);
      }
      // Unknown fields are written last, after the active case.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo, because an enclosing message uses this size
    /// as the length prefix it writes for this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // An instance with case None and no unknown fields has size 0 and serializes to no bytes.
      int size = 0;
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
        // The leading 1 is the tag byte: all field numbers here are at most 15, so (number << 3) |
        // type stays below 128 and fits in one varint byte. ComputeMessageSize adds the length
        // prefix and the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Constant);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ByChannel);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // One tag byte plus one byte for the bool varint, which is 0 or 1.
        size += 1 + 1;
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Interp) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Interp);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Custom);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Quadratic) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Quadratic);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Uniform) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Uniform);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Approach) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Approach);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefProvider);
      }
      // Unknown fields contribute their own stored tags and payloads.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges another message into this one. If the other message has no case set, only its unknown
    /// fields are taken.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VectorPropertyValue other) {
      if (other == null) {
        return;
      }
      // When the cases match, the existing sub-message is merged field by field. When they differ,
      // the getter returns null, so a fresh instance is set, which switches the case and drops the
      // old value, and the other message's value is merged into it.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          if (Constant == null) {
            Constant = new global::Velletra.Comm.Comm.LiveTypes.Float4();
          }
          // Merging rather than assigning means this instance never shares the other message's
          // sub-message object.
          Constant.MergeFrom(other.Constant);
          break;
        case ValueTypeOneofCase.Ref:
          if (Ref == null) {
            Ref = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          }
          Ref.MergeFrom(other.Ref);
          break;
        case ValueTypeOneofCase.Expr:
          // Scalar cases simply overwrite, even with "" or false.
          Expr = other.Expr;
          break;
        case ValueTypeOneofCase.ByChannel:
          if (ByChannel == null) {
            ByChannel = new global::Velletra.Comm.Comm.LiveTypes.VectorPerChannel();
          }
          ByChannel.MergeFrom(other.ByChannel);
          break;
        case ValueTypeOneofCase.Keyframes:
          if (Keyframes == null) {
            Keyframes = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed();
          }
          Keyframes.MergeFrom(other.Keyframes);
          break;
        case ValueTypeOneofCase.UseDefault:
          UseDefault = other.UseDefault;
          break;
        case ValueTypeOneofCase.Interp:
          if (Interp == null) {
            Interp = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyInterpolator();
          }
          Interp.MergeFrom(other.Interp);
          break;
        case ValueTypeOneofCase.Custom:
          if (Custom == null) {
            Custom = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
          }
          Custom.MergeFrom(other.Custom);
          break;
        case ValueTypeOneofCase.Quadratic:
          if (Quadratic == null) {
            Quadratic = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyQuadratic();
          }
          Quadratic.MergeFrom(other.Quadratic);
          break;
        case ValueTypeOneofCase.Uniform:
          if (Uniform == null) {
            Uniform = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
          }
          Uniform.MergeFrom(other.Uniform);
          break;
        case ValueTypeOneofCase.Approach:
          if (Approach == null) {
            Approach = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyApproach();
          }
          Approach.MergeFrom(other.Approach);
          break;
        case ValueTypeOneofCase.RefProvider:
          if (RefProvider == null) {
            RefProvider = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyRefValueProvider();
          }
          RefProvider.MergeFrom(other.RefProvider);
          break;
      }

      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based reader, which calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Reads fields until ReadTag returns 0 at the end of the input or of the enclosing message.
    /// Existing state is merged into rather than reset, so a clean parse needs a fresh instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including a known field number arriving with a different wire
            // type (for example tag 8 for field 1 as a varint), are kept as unknown fields rather
            // than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Builds into a new object, seeded with the current value when the same case is
            // already active. A field that appears twice on the wire is therefore merged into the
            // earlier one, while an earlier value of a different case is replaced.
            global::Velletra.Comm.Comm.LiveTypes.Float4 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Float4();
            if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
              subBuilder.MergeFrom(Constant);
            }
            input.ReadMessage(subBuilder);
            // The setter switches the case to Constant and discards any other source read earlier,
            // so the last case on the wire wins.
            Constant = subBuilder;
            break;
          }
          case 18: {
            global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
              subBuilder.MergeFrom(Ref);
            }
            input.ReadMessage(subBuilder);
            Ref = subBuilder;
            break;
          }
          case 26: {
            // A later Expr on the wire replaces an earlier one rather than appending to it.
            Expr = input.ReadString();
            break;
          }
          case 34: {
            global::Velletra.Comm.Comm.LiveTypes.VectorPerChannel subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPerChannel();
            if (valueTypeCase_ == ValueTypeOneofCase.ByChannel) {
              subBuilder.MergeFrom(ByChannel);
            }
            input.ReadMessage(subBuilder);
            ByChannel = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed();
            if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
              subBuilder.MergeFrom(Keyframes);
            }
            input.ReadMessage(subBuilder);
            Keyframes = subBuilder;
            break;
          }
          case 48: {
            // Reading a bool selects the UseDefault case even when the value read is false.
            UseDefault = input.ReadBool();
            break;
          }
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.VectorPropertyInterpolator subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyInterpolator();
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
            global::Velletra.Comm.Comm.LiveTypes.VectorPropertyQuadratic subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyQuadratic();
            if (valueTypeCase_ == ValueTypeOneofCase.Quadratic) {
              subBuilder.MergeFrom(Quadratic);
            }
            input.ReadMessage(subBuilder);
            Quadratic = subBuilder;
            break;
          }
          case 98: {
            global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            if (valueTypeCase_ == ValueTypeOneofCase.Uniform) {
              subBuilder.MergeFrom(Uniform);
            }
            input.ReadMessage(subBuilder);
            Uniform = subBuilder;
            break;
          }
          case 106: {
            global::Velletra.Comm.Comm.LiveTypes.VectorPropertyApproach subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyApproach();
            if (valueTypeCase_ == ValueTypeOneofCase.Approach) {
              subBuilder.MergeFrom(Approach);
            }
            input.ReadMessage(subBuilder);
            Approach = subBuilder;
            break;
          }
          // Same seed-then-read pattern as the other message cases, for field 14 (14*8+2 = 114).
          case 114: {
            global::Velletra.Comm.Comm.LiveTypes.VectorPropertyRefValueProvider subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyRefValueProvider();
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
