/*
 * Defines two protobuf message types for string properties. StringPropertyAssignment pairs an
 * optional priority and an assignment id with a StringPropertyValue. StringPropertyValue holds one
 * of several representations in a oneof: a constant, a formatted string, a reference, an
 * expression, a use-default flag, keyframes, a reference provider or a custom generator. Both
 * types follow the Google.Protobuf buffer pattern, where WriteTo and MergeFrom(CodedInputStream)
 * hand off to InternalWriteTo and InternalMergeFrom, and CalculateSize must agree byte for byte
 * with InternalWriteTo. Writing an assignment emits its Value as a nested length-delimited message
 * through StringPropertyValue's own writer, and parsing does the reverse. Unrecognised tags are
 * kept in _unknownFields so they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  ///  Assignment for a string value. Each instance represents a different
  ///  assignment statement, all applied to one given string. This may be
  ///  built up over multiple different messages, each applied in time order.
  /// </summary>
  public sealed class StringPropertyAssignment : pb::IMessage<StringPropertyAssignment>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes empty instances; ParseFrom on it fills a new instance
    /// through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<StringPropertyAssignment> _parser = new pb::MessageParser<StringPropertyAssignment>(() => new StringPropertyAssignment());
    /// <summary>
    /// Tags this type did not recognise, kept with their raw payloads; null until the first such
    /// tag is read, and written back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits where only bit 1 is used, marking that Priority was set, so an explicit 0 can
    /// be told apart from an unset priority.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StringPropertyAssignment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 is this message's position in the properties file descriptor's message list; if
      // it does not match that order, reflection would describe a different type.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyAssignment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyAssignment(StringPropertyAssignment other) : this() {
      // Copying the presence bits along with priority_ keeps HasPriority the same on the copy.
      _hasBits0 = other._hasBits0;
      priority_ = other.priority_;
      // Value is deep-cloned so edits to the copy's nested value do not reach the original;
      // strings are immutable and are shared as they are.
      value_ = other.value_ != null ? other.value_.Clone() : null;
      assignmentId_ = other.assignmentId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyAssignment Clone() {
      return new StringPropertyAssignment(this);
    }

    /// <summary>Field number for the "priority" field.</summary>
    public const int PriorityFieldNumber = 2;
    private int priority_;
    /// <summary>
    ///  Higher priority assignments always override lower priority ones; one
    ///  will always be used, with this influencing which one is used. Assignments
    ///  with the same priority are first-come-first-consumed in the order which
    ///  they currently exist in the the list of assignments.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority {
      // Reads 0 whenever the presence bit is clear, even if priority_ still holds an older number
      // after ClearPriority.
      get { if ((_hasBits0 & 1) != 0) { return priority_; } else { return 0; } }
      set {
        _hasBits0 |= 1;
        priority_ = value;
      }
    }
    /// <summary>Gets whether the "priority" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPriority {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "priority" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPriority() {
      // Only the presence bit is cleared, and priority_ keeps its old number. The getter hides
      // that number, and InternalWriteTo and CalculateSize skip it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent: nothing is written for it, and MergeFrom leaves the target's
    /// value as it is.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "assignmentId" field.</summary>
    public const int AssignmentIdFieldNumber = 4;
    /// <summary>
    /// The empty string is the default and is not serialized; the setter throws
    /// ArgumentNullException on null, so this field never holds null.
    /// </summary>
    private string assignmentId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AssignmentId {
      get { return assignmentId_; }
      set {
        assignmentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StringPropertyAssignment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StringPropertyAssignment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getter, so an unset priority and one set explicitly to 0 count as
      // equal.
      if (Priority != other.Priority) return false;
      // object.Equals treats two nulls as equal and otherwise calls StringPropertyValue.Equals for
      // a member-by-member comparison.
      if (!object.Equals(Value, other.Value)) return false;
      if (AssignmentId != other.AssignmentId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With priority set to 0, 0.GetHashCode() is 0 and the XOR leaves hash unchanged, which
      // keeps hashing consistent with Equals treating unset and 0 alike.
      if (HasPriority) hash ^= Priority.GetHashCode();
      if (value_ != null) hash ^= Value.GetHashCode();
      if (AssignmentId.Length != 0) hash ^= AssignmentId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls InternalWriteTo below, which does the actual encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 16 is field 2 shifted left three bits with wire type 0 (varint): 2*8+0.
      if (HasPriority) {
        output.WriteRawTag(16);
        output.WriteInt32(Priority);
      }
      if (value_ != null) {
        // Tag 26 is field 3 with wire type 2 (length-delimited): 3*8+2. WriteMessage prefixes the
        // nested value with its byte length.
        output.WriteRawTag(26);
        output.WriteMessage(Value);
      }
      if (AssignmentId.Length != 0) {
        // Tag 34 is field 4, length-delimited: 4*8+2.
        output.WriteRawTag(34);
        output.WriteString(AssignmentId);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after the known fields, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag here is below 128 and fits in one varint byte, hence the 1 + per field; the
      // total must match what InternalWriteTo emits.
      int size = 0;
      if (HasPriority) {
        // Negative int32 values are encoded as ten-byte varints, so a Priority of -1 costs 1 + 10
        // = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority);
      }
      if (value_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
      }
      if (AssignmentId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AssignmentId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StringPropertyAssignment other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Only a source with a priority present overwrites, so merging in an assignment without a
      // priority keeps the target's priority.
      if (other.HasPriority) {
        Priority = other.Priority;
      }
      // The nested value is merged, not replaced. A target holding Constant "a" merged with a
      // source holding Expr "x" ends with Expr "x", while matching message cases are combined
      // field by field.
      if (other.value_ != null) {
        if (value_ == null) {
          Value = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue();
        }
        Value.MergeFrom(other.Value);
      }
      // An empty source id never clears a non-empty target id.
      if (other.AssignmentId.Length != 0) {
        AssignmentId = other.AssignmentId;
      }
      // The source's unknown fields are added to the target's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom below. Reading into an instance that already holds
      // data merges into it rather than resetting it.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed here is kept raw so it survives re-serialization, including a
            // known field number with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 16: {
            Priority = input.ReadInt32();
            break;
          }
          // If field 3 appears more than once in the stream, later occurrences merge into the
          // value already read instead of replacing it.
          case 26: {
            if (value_ == null) {
              Value = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyValue();
            }
            input.ReadMessage(Value);
            break;
          }
          case 34: {
            AssignmentId = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///  A value for a string. May be any of the defined represenations.
  /// </summary>
  public sealed class StringPropertyValue : pb::IMessage<StringPropertyValue>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser for standalone StringPropertyValue messages; its factory makes empty
    /// instances.
    /// </summary>
    private static readonly pb::MessageParser<StringPropertyValue> _parser = new pb::MessageParser<StringPropertyValue>(() => new StringPropertyValue());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StringPropertyValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 places this message directly after StringPropertyAssignment in the file
      // descriptor's message list.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyValue(StringPropertyValue other) : this() {
      // Only the active member is copied. Message members are deep-cloned, strings and the bool
      // are assigned directly, and None leaves the copy empty.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          Constant = other.Constant;
          break;
        case ValueTypeOneofCase.Formatted:
          Formatted = other.Formatted.Clone();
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
        case ValueTypeOneofCase.RefProvider:
          RefProvider = other.RefProvider.Clone();
          break;
        case ValueTypeOneofCase.Custom:
          Custom = other.Custom.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyValue Clone() {
      return new StringPropertyValue(this);
    }

    /// <summary>Field number for the "constant" field.</summary>
    public const int ConstantFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Constant {
      // Returns "" when another member is active, so reading an inactive member never throws.
      get { return valueTypeCase_ == ValueTypeOneofCase.Constant ? (string) valueType_ : ""; }
      set {
        // Setting any member replaces whichever member was active; a null argument throws
        // ArgumentNullException through CheckNotNull.
        valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueTypeCase_ = ValueTypeOneofCase.Constant;
      }
    }

    /// <summary>Field number for the "formatted" field.</summary>
    public const int FormattedFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.StringPropertyFormatted Formatted {
      get { return valueTypeCase_ == ValueTypeOneofCase.Formatted ? (global::Velletra.Comm.Comm.LiveTypes.StringPropertyFormatted) valueType_ : null; }
      set {
        valueType_ = value;
        // Assigning null to a message member resets the whole oneof to None, even if a different
        // member had been active.
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Formatted;
      }
    }

    /// <summary>Field number for the "ref" field.</summary>
    public const int RefFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Ref {
      get { return valueTypeCase_ == ValueTypeOneofCase.Ref ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Ref;
      }
    }

    /// <summary>Field number for the "expr" field.</summary>
    public const int ExprFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Expr {
      get { return valueTypeCase_ == ValueTypeOneofCase.Expr ? (string) valueType_ : ""; }
      set {
        valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueTypeCase_ = ValueTypeOneofCase.Expr;
      }
    }

    /// <summary>Field number for the "useDefault" field.</summary>
    public const int UseDefaultFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseDefault {
      get { return valueTypeCase_ == ValueTypeOneofCase.UseDefault ? (bool) valueType_ : false; }
      set {
        // Setting false still makes UseDefault the active case, and InternalWriteTo then writes
        // tag 40 followed by a 0 byte.
        valueType_ = value;
        valueTypeCase_ = ValueTypeOneofCase.UseDefault;
      }
    }

    /// <summary>Field number for the "keyframes" field.</summary>
    public const int KeyframesFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed Keyframes {
      get { return valueTypeCase_ == ValueTypeOneofCase.Keyframes ? (global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Keyframes;
      }
    }

    /// <summary>Field number for the "refProvider" field.</summary>
    public const int RefProviderFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.StringPropertyRefValueProvider RefProvider {
      get { return valueTypeCase_ == ValueTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.StringPropertyRefValueProvider) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.RefProvider;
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

    /// <summary>
    /// Holds the single active member as a string, a boxed bool or a message object. valueTypeCase_
    /// records which one it is, so every setter updates both together.
    /// </summary>
    private object valueType_;
    /// <summary>Enum of possible cases for the "valueType" oneof.</summary>
    public enum ValueTypeOneofCase {
      /// <summary>
      /// Each case number equals its member's field number, which is why Custom is 10 rather than
      /// 8.
      /// </summary>
      None = 0,
      Constant = 1,
      Formatted = 2,
      Ref = 3,
      Expr = 4,
      UseDefault = 5,
      Keyframes = 6,
      RefProvider = 7,
      Custom = 10,
    }
    private ValueTypeOneofCase valueTypeCase_ = ValueTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTypeOneofCase ValueTypeCase {
      get { return valueTypeCase_; }
    }

    /// <summary>Clears the value of the oneof if it's currently set to the given case</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValueType() {
      // Resets the oneof to None and drops the stored object, whatever case was active.
      valueTypeCase_ = ValueTypeOneofCase.None;
      valueType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StringPropertyValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StringPropertyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive members read as "", false or null on both sides, so these checks can only differ
      // on the active member.
      if (Constant != other.Constant) return false;
      if (!object.Equals(Formatted, other.Formatted)) return false;
      if (!object.Equals(Ref, other.Ref)) return false;
      if (Expr != other.Expr) return false;
      if (UseDefault != other.UseDefault) return false;
      if (!object.Equals(Keyframes, other.Keyframes)) return false;
      if (!object.Equals(RefProvider, other.RefProvider)) return false;
      if (!object.Equals(Custom, other.Custom)) return false;
      // Needed because the accessor checks alone cannot tell Constant "" from Expr "" or from
      // None, since all of them read as "" and false.
      if (ValueTypeCase != other.ValueTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) hash ^= Constant.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Formatted) hash ^= Formatted.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) hash ^= Keyframes.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
      // Mixing in the case number separates, for example, Constant "" (case 1) from Expr "" (case
      // 4), whose string hashes are equal.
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // At most one of these blocks runs, since valueTypeCase_ holds a single case; with None,
      // only unknown fields are written.
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
        // Tag 10 is field 1, length-delimited: 1*8+2.
        output.WriteRawTag(10);
        output.WriteString(Constant);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Formatted) {
        output.WriteRawTag(18);
        output.WriteMessage(Formatted);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        output.WriteRawTag(26);
        output.WriteMessage(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        output.WriteRawTag(34);
        output.WriteString(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // Tag 40 is field 5 with wire type 0: 5*8+0.
        output.WriteRawTag(40);
        output.WriteBool(UseDefault);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        output.WriteRawTag(50);
        output.WriteMessage(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
        output.WriteRawTag(58);
        output.WriteMessage(RefProvider);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
        // Tag 82 is field 10, length-delimited: 10*8+2, which is still a single byte.
        output.WriteRawTag(82);
        output.WriteMessage(Custom);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Constant);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Formatted) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Formatted);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RefProvider);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Custom);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StringPropertyValue other) {
      if (other == null) {
        return;
      }
      // If the source has no active member, the target's oneof stays as it is.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          Constant = other.Constant;
          break;
        case ValueTypeOneofCase.Formatted:
          // The getter returns null when the target holds a different case, so a new instance
          // replaces that case; when both hold Formatted, the two are merged field by field.
          if (Formatted == null) {
            Formatted = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyFormatted();
          }
          Formatted.MergeFrom(other.Formatted);
          break;
        case ValueTypeOneofCase.Ref:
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
            Keyframes = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed();
          }
          Keyframes.MergeFrom(other.Keyframes);
          break;
        case ValueTypeOneofCase.RefProvider:
          if (RefProvider == null) {
            RefProvider = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyRefValueProvider();
          }
          RefProvider.MergeFrom(other.RefProvider);
          break;
        case ValueTypeOneofCase.Custom:
          if (Custom == null) {
            Custom = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
          }
          Custom.MergeFrom(other.Custom);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls InternalMergeFrom below on this same instance.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags are kept raw and do not change the active case.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A later string member on the wire replaces whatever member was read before it.
            Constant = input.ReadString();
            break;
          }
          case 18: {
            // The fresh builder is seeded with the current Formatted only when that case is
            // active. Repeated field 2 occurrences therefore merge, while field 2 after another
            // case starts empty.
            global::Velletra.Comm.Comm.LiveTypes.StringPropertyFormatted subBuilder = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyFormatted();
            if (valueTypeCase_ == ValueTypeOneofCase.Formatted) {
              subBuilder.MergeFrom(Formatted);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter is what switches the active case to Formatted.
            Formatted = subBuilder;
            break;
          }
          case 26: {
            global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
              subBuilder.MergeFrom(Ref);
            }
            input.ReadMessage(subBuilder);
            Ref = subBuilder;
            break;
          }
          case 34: {
            Expr = input.ReadString();
            break;
          }
          case 40: {
            UseDefault = input.ReadBool();
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed subBuilder = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyKeyframed();
            if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
              subBuilder.MergeFrom(Keyframes);
            }
            input.ReadMessage(subBuilder);
            Keyframes = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.StringPropertyRefValueProvider subBuilder = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyRefValueProvider();
            if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
              subBuilder.MergeFrom(RefProvider);
            }
            input.ReadMessage(subBuilder);
            RefProvider = subBuilder;
            break;
          }
          case 82: {
            // Same seed, read and assign pattern as the other message members, so repeated field
            // 10 occurrences merge into one CustomGeneratorValue.
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorValue();
            if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
              subBuilder.MergeFrom(Custom);
            }
            input.ReadMessage(subBuilder);
            Custom = subBuilder;
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
