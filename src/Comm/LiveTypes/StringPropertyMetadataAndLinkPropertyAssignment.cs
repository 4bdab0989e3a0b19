/*
 * Defines three protobuf message classes for live property data. StringPropertyMetadata pairs a
 * PropertyMetadata with a StringEditingMetadata. LinkPropertyAssignment carries an optional
 * priority, a LinkPropertyValue and an assignment id. LinkPropertyValue holds at most one of seven
 * alternative value kinds in a oneof. Bytes come in through Parser or MergeFrom(CodedInputStream),
 * which route to InternalMergeFrom to dispatch on wire tags, and go out through WriteTo into
 * InternalWriteTo, with CalculateSize testing the same conditions to predict the byte count.
 * Unrecognised tags are kept in _unknownFields and written back after the known fields, while
 * Clone and MergeFrom(other) copy or recursively merge nested messages.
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
/// Message with two optional sub-messages, base at field 1 and edit at field 3; no field 2 is
/// declared here, so a field-2 tag read from the wire is kept as an unknown field.
/// </summary>
public sealed class StringPropertyMetadata : pb::IMessage<StringPropertyMetadata>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, so parsed messages
    /// never share state through it.
    /// </summary>
    static readonly pb::MessageParser<StringPropertyMetadata> _parser = new pb::MessageParser<StringPropertyMetadata>(() => new StringPropertyMetadata());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; every method that touches it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StringPropertyMetadata> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position, index 29, in the message types of
      // PropertiesReflection.Descriptor.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyMetadata() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyMetadata(StringPropertyMetadata other) : this() {
      // Nested messages are cloned rather than shared, so edits to the copy leave the source
      // untouched; a null sub-message stays null.
      base_ = other.base_ != null ? other.base_.Clone() : null;
      edit_ = other.edit_ != null ? other.edit_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StringPropertyMetadata Clone() {
      // Deep copy through the copy constructor, including any unknown fields.
      return new StringPropertyMetadata(this);
    }

    /// <summary>Field number for the "base" field.</summary> 
    public const int BaseFieldNumber = 1;
    private global::Velletra.Comm.Comm.LiveTypes.PropertyMetadata base_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.PropertyMetadata Base {
      get { return base_; }
      set {
        // Null is accepted and means the field is absent: InternalWriteTo and CalculateSize skip
        // it and Equals compares it as null.
        base_ = value;
      }
    }

    /// <summary>Field number for the "edit" field.</summary> 
    public const int EditFieldNumber = 3;
    private global::Velletra.Comm.Comm.LiveTypes.StringEditingMetadata edit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.StringEditingMetadata Edit {
      get { return edit_; }
      set {
        edit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so comparing with a different type returns
      // false.
      return Equals(other as StringPropertyMetadata);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StringPropertyMetadata other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages compare by content through object.Equals, so an unset Base differs from a
      // set but empty Base; the latter also serializes as two bytes, tag 10 and length 0.
      if (!object.Equals(Base, other.Base)) return false;
      if (!object.Equals(Edit, other.Edit)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1 and XORs in each present part, so absent fields contribute nothing, in
      // step with Equals treating them as null.
      if (base_ != null) hash ^= Base.GetHashCode();
      if (edit_ != null) hash ^= Edit.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text of the current fields for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through the IBufferMessage interface.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (base_ != null) {
        // Tag 10 is field 1 shifted left by three with wire type 2 (length-delimited);
        // WriteMessage then writes the length prefix and the body.
        output.WriteRawTag(10);
        output.WriteMessage(Base);
      }
      if (edit_ != null) {
        // Tag 26 is (3 << 3) | 2, field 3 as a length-delimited message.
        output.WriteRawTag(26);
        output.WriteMessage(Edit);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after the known fields in field-number order.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test the same conditions as InternalWriteTo; if one of them gains or loses a field
      // and the other does not, the predicted size no longer matches the bytes written.
      int size = 0;
      if (base_ != null) {
        // One byte for the tag plus ComputeMessageSize, which counts the length prefix and the
        // body; an empty Base gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Base);
      }
      if (edit_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Edit);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StringPropertyMetadata other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      if (other.base_ != null) {
        // An empty target is created first so the incoming sub-message is merged field by field
        // instead of replacing the existing one wholesale.
        if (base_ == null) {
          Base = new global::Velletra.Comm.Comm.LiveTypes.PropertyMetadata();
        }
        Base.MergeFrom(other.Base);
      }
      if (other.edit_ != null) {
        if (edit_ == null) {
          Edit = new global::Velletra.Comm.Comm.LiveTypes.StringEditingMetadata();
        }
        Edit.MergeFrom(other.Edit);
      }
      // Returns the combined set, which can be a new set when this message had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage drives InternalMergeFrom; parsing merges into the current contents rather
      // than resetting them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's length limit, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below lands here, including field 2 and a known field number
            // with an unexpected wire type; tag 8 (field 1 as a varint) is not 10, so it is stored
            // as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The existing Base is reused, so a second field-1 entry on the wire merges into the
            // first instead of replacing it.
            if (base_ == null) {
              Base = new global::Velletra.Comm.Comm.LiveTypes.PropertyMetadata();
            }
            input.ReadMessage(Base);
            break;
          }
          case 26: {
            if (edit_ == null) {
              Edit = new global::Velletra.Comm.Comm.LiveTypes.StringEditingMetadata();
            }
            input.ReadMessage(Edit);
            break;
          }
        }
      }
    }
  }

/// <summary>
/// Message with an int32 priority at field 2 whose presence is tracked explicitly, a
/// LinkPropertyValue at field 3 and an assignment id string at field 4.
/// </summary>
public sealed class LinkPropertyAssignment : pb::IMessage<LinkPropertyAssignment>
    , pb::IBufferMessage
{
    static readonly pb::MessageParser<LinkPropertyAssignment> _parser = new pb::MessageParser<LinkPropertyAssignment>(() => new LinkPropertyAssignment());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Bit mask 1 records whether priority was set; no other bit is used in this class.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LinkPropertyAssignment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LinkPropertyAssignment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LinkPropertyAssignment(LinkPropertyAssignment other) : this() {
      // Presence bits are copied along with the value, so the copy reports the same HasPriority.
      _hasBits0 = other._hasBits0;
      priority_ = other.priority_;
      // Only the nested value is cloned; the id string is shared, which is harmless because
      // strings are immutable.
      value_ = other.value_ != null ? other.value_.Clone() : null;
      assignmentId_ = other.assignmentId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LinkPropertyAssignment Clone() {
      return new LinkPropertyAssignment(this);
    }

    /// <summary>Field number for the "priority" field.</summary> 
    public const int PriorityFieldNumber = 2;
    private int priority_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority {
      // When the presence bit is clear the getter hides priority_ and returns 0, even if an old
      // value is still stored there.
      get { if ((_hasBits0 & 1) != 0) { return priority_; } else { return 0; } }
      set {
        // Any assignment, including 0, marks the field present, so an explicit 0 is written to the
        // wire while an unset priority is not.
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
      // Clears only the presence bit; priority_ keeps its old value, but the getter and the
      // writers ignore it.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "value" field.</summary> 
    public const int ValueFieldNumber = 3;
    private global::Velletra.Comm.Comm.LiveTypes.LinkPropertyValue value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.LinkPropertyValue Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "assignment_id" field.</summary> 
    public const int AssignmentIdFieldNumber = 4;
    /// <summary>
    /// Starts empty and the setter rejects null, because CheckNotNull throws ArgumentNullException,
    /// so the Length checks below never meet null.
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
      return Equals(other as LinkPropertyAssignment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LinkPropertyAssignment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The getter gives 0 for an unset priority, so unset and an explicit 0 compare equal here
      // although only the explicit 0 writes tag 16.
      if (Priority != other.Priority) return false;
      if (!object.Equals(Value, other.Value)) return false;
      if (AssignmentId != other.AssignmentId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With priority set to 0, 0.GetHashCode() is 0 and the hash stays 1, the same as unset,
      // which keeps the hash consistent with Equals.
      if (HasPriority) hash ^= Priority.GetHashCode();
      if (value_ != null) hash ^= Value.GetHashCode();
      // An empty id counts as absent, as on the wire, where an empty string is not written.
      if (AssignmentId.Length != 0) hash ^= AssignmentId.GetHashCode();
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
      if (HasPriority) {
        // Tag 16 is (2 << 3) | 0, a varint; WriteInt32 sign-extends negative values, so they take
        // ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(Priority);
      }
      if (value_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Value);
      }
      if (AssignmentId.Length != 0) {
        // Tag 34 is (4 << 3) | 2, a length-delimited string.
        output.WriteRawTag(34);
        output.WriteString(AssignmentId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasPriority) {
        // Priority 5 gives 1 + 1 = 2 bytes, 300 gives 1 + 2 = 3, and -1 gives 1 + 10 = 11 because
        // of sign extension.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority);
      }
      if (value_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
      }
      if (AssignmentId.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so "ab" gives 1 + 1 +
        // 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AssignmentId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LinkPropertyAssignment other) {
      if (other == null) {
        return;
      }
      // The priority is copied only when the source marked it present, so an unset source priority
      // leaves this one alone while an explicit 0 overwrites it.
      if (other.HasPriority) {
        Priority = other.Priority;
      }
      if (other.value_ != null) {
        if (value_ == null) {
          Value = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyValue();
        }
        Value.MergeFrom(other.Value);
      }
      // An empty id in the source cannot clear a non-empty id here.
      if (other.AssignmentId.Length != 0) {
        AssignmentId = other.AssignmentId;
      }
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
          case 16: {
            // Going through the setter marks presence, so a priority read from the wire, even 0,
            // makes HasPriority true; a later occurrence of tag 16 overwrites an earlier one.
            Priority = input.ReadInt32();
            break;
          }
          case 26: {
            if (value_ == null) {
              Value = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyValue();
            }
            input.ReadMessage(Value);
            break;
          }
          case 34: {
            // A repeated tag 34 replaces the id, so the last occurrence wins.
            AssignmentId = input.ReadString();
            break;
          }
        }
      }
    }
  }

/// <summary>
/// Oneof container: valueType_ holds whichever member is active as an object and valueTypeCase_
/// says which one, so each getter casts only when its case matches and otherwise returns a default.
/// </summary>
public sealed class LinkPropertyValue : pb::IMessage<LinkPropertyValue>
    , pb::IBufferMessage
{
    static readonly pb::MessageParser<LinkPropertyValue> _parser = new pb::MessageParser<LinkPropertyValue>(() => new LinkPropertyValue());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LinkPropertyValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LinkPropertyValue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LinkPropertyValue(LinkPropertyValue other) : this() {
      // Message members are cloned and the string and bool are copied directly; when the case is
      // None nothing but the unknown fields is copied.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          Constant = other.Constant.Clone();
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
    public LinkPropertyValue Clone() {
      return new LinkPropertyValue(this);
    }

    /// <summary>Field number for the "constant" field.</summary> 
    public const int ConstantFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier Constant {
      // Returns null unless Constant is the active case; reading Constant while Ref is active
      // gives null, even though both hold a PropertyIdentifier.
      get { return valueTypeCase_ == ValueTypeOneofCase.Constant ? (global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier) valueType_ : null; }
      set {
        // Assigning replaces whatever member was active, and null sets the case to None; with Ref
        // active, Constant = null still clears Ref.
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Constant;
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
      // Returns "" when another member, or none, is active.
      get { return valueTypeCase_ == ValueTypeOneofCase.Expr ? (string) valueType_ : ""; }
      set {
        // Null throws here, so unlike the message members Expr cannot be cleared by assigning
        // null; ClearValueType does that.
        valueType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueTypeCase_ = ValueTypeOneofCase.Expr;
      }
    }

    /// <summary>Field number for the "use_default" field.</summary> 
    public const int UseDefaultFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseDefault {
      // Returns false when not active, so an active false and no member read the same;
      // ValueTypeCase tells them apart.
      get { return valueTypeCase_ == ValueTypeOneofCase.UseDefault ? (bool) valueType_ : false; }
      set {
        // Assigning false still selects the UseDefault case, and it is then written to the wire as
        // tag 40 with value 0.
        valueType_ = value;
        valueTypeCase_ = ValueTypeOneofCase.UseDefault;
      }
    }

    /// <summary>Field number for the "keyframes" field.</summary> 
    public const int KeyframesFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.LinkPropertyKeyframed Keyframes {
      get { return valueTypeCase_ == ValueTypeOneofCase.Keyframes ? (global::Velletra.Comm.Comm.LiveTypes.LinkPropertyKeyframed) valueType_ : null; }
      set {
        valueType_ = value;
        valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Keyframes;
      }
    }

    /// <summary>Field number for the "ref_provider" field.</summary> 
    public const int RefProviderFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.LinkPropertyRefValueProvider RefProvider {
      get { return valueTypeCase_ == ValueTypeOneofCase.RefProvider ? (global::Velletra.Comm.Comm.LiveTypes.LinkPropertyRefValueProvider) valueType_ : null; }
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
    /// Holds the active member as an object, so the bool for UseDefault is stored boxed.
    /// </summary>
    private object valueType_;
    /// <summary>Enum of possible cases for the "ValueType" oneof.</summary>
    public enum ValueTypeOneofCase {
      /// <summary>
      /// Each enumerator equals its member's field number, so Ref is 3 and Custom is 10; None, 0,
      /// means no member is set.
      /// </summary>
      None = 0,
      Constant = 1,
      Ref = 3,
      Expr = 4,
      UseDefault = 5,
      Keyframes = 6,
      RefProvider = 7,
      Custom = 10,
    }
    /// <summary>
    /// An enum field starts at 0, so a new message has case None.
    /// </summary>
    private ValueTypeOneofCase valueTypeCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ValueTypeOneofCase ValueTypeCase {
      get { return valueTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearValueType() {
      // Resets both the case and the stored object, so no earlier member stays referenced.
      valueTypeCase_ = ValueTypeOneofCase.None;
      valueType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LinkPropertyValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LinkPropertyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive members read as null, "" or false on both sides and so pass these checks; the
      // case comparison below then separates an active empty Expr from no member at all.
      if (!object.Equals(Constant, other.Constant)) return false;
      if (!object.Equals(Ref, other.Ref)) return false;
      if (Expr != other.Expr) return false;
      if (UseDefault != other.UseDefault) return false;
      if (!object.Equals(Keyframes, other.Keyframes)) return false;
      if (!object.Equals(RefProvider, other.RefProvider)) return false;
      if (!object.Equals(Custom, other.Custom)) return false;
      if (ValueTypeCase != other.ValueTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active member is hashed, then the case number is mixed in; an active UseDefault
      // of false gives 1 ^ 0 ^ 5 = 4.
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) hash ^= Constant.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) hash ^= Ref.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) hash ^= UseDefault.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) hash ^= Keyframes.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) hash ^= RefProvider.GetHashCode();
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) hash ^= Custom.GetHashCode();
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
      // At most one of these branches writes, since only one case can be active at a time.
      if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
        output.WriteRawTag(10);
        output.WriteMessage(Constant);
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
        // Tag 40 is (5 << 3) | 0, a varint bool.
        output.WriteRawTag(40);
        output.WriteBool(UseDefault);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
        // Tag 50 is (6 << 3) | 2, a length-delimited message.
        output.WriteRawTag(50);
        output.WriteMessage(Keyframes);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
        // Tag 58 is (7 << 3) | 2.
        output.WriteRawTag(58);
        output.WriteMessage(RefProvider);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Custom) {
        // Tag 82 is (10 << 3) | 2; field numbers up to 15 keep the tag to one byte, which the size
        // counts below rely on.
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
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Constant);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ref);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.Expr) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
      }
      if (valueTypeCase_ == ValueTypeOneofCase.UseDefault) {
        // One tag byte plus one byte for the bool varint, which is always 0 or 1.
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
    public void MergeFrom(LinkPropertyValue other) {
      if (other == null) {
        return;
      }
      // Merges according to the source's case, and a source with case None changes only the
      // unknown fields. When both hold the same message member it is merged recursively; when they
      // differ, this side's getter returns null, a new instance is created, and the assignment
      // switches the case, dropping this side's previous member.
      switch (other.ValueTypeCase) {
        case ValueTypeOneofCase.Constant:
          if (Constant == null) {
            Constant = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          }
          Constant.MergeFrom(other.Constant);
          break;
        case ValueTypeOneofCase.Ref:
          if (Ref == null) {
            Ref = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
          }
          Ref.MergeFrom(other.Ref);
          break;
        case ValueTypeOneofCase.Expr:
          // Scalar members overwrite and switch the case to match the source.
          Expr = other.Expr;
          break;
        case ValueTypeOneofCase.UseDefault:
          UseDefault = other.UseDefault;
          break;
        case ValueTypeOneofCase.Keyframes:
          if (Keyframes == null) {
            Keyframes = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyKeyframed();
          }
          Keyframes.MergeFrom(other.Keyframes);
          break;
        case ValueTypeOneofCase.RefProvider:
          if (RefProvider == null) {
            RefProvider = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyRefValueProvider();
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
            // Parses into a fresh builder that is pre-filled with the current Constant only when
            // Constant is active, so a repeated field 1 merges while any other active member is
            // dropped once the assignment switches the case.
            global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            if (valueTypeCase_ == ValueTypeOneofCase.Constant) {
              subBuilder.MergeFrom(Constant);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter updates valueTypeCase_ as well as the stored object.
            Constant = subBuilder;
            break;
          }
          case 26: {
            // Same pattern as field 1: a repeated field 3 merges into an existing Ref, and any
            // other active member is replaced.
            global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier subBuilder = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            if (valueTypeCase_ == ValueTypeOneofCase.Ref) {
              subBuilder.MergeFrom(Ref);
            }
            input.ReadMessage(subBuilder);
            Ref = subBuilder;
            break;
          }
          case 34: {
            // A string read from the wire replaces whichever member was active.
            Expr = input.ReadString();
            break;
          }
          case 40: {
            UseDefault = input.ReadBool();
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.LinkPropertyKeyframed subBuilder = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyKeyframed();
            // Merges with earlier keyframes only if Keyframes is already the active case.
            if (valueTypeCase_ == ValueTypeOneofCase.Keyframes) {
              subBuilder.MergeFrom(Keyframes);
            }
            input.ReadMessage(subBuilder);
            Keyframes = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.LinkPropertyRefValueProvider subBuilder = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyRefValueProvider();
            if (valueTypeCase_ == ValueTypeOneofCase.RefProvider) {
              subBuilder.MergeFrom(RefProvider);
            }
            input.ReadMessage(subBuilder);
            RefProvider = subBuilder;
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
        }
      }
    }
  }

#endregion
}

#endregion Designer generated code
