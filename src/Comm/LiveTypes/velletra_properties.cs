/*
 * Three protobuf message types describe transform changes on the wire: two rotate-update messages,
 * each pairing a percent-to-move scalar with a target vector, and an assignment message that
 * carries an id, optional priority and order numbers, and exactly one of a full set or an
 * incremental update. Each type serializes through InternalWriteTo and parses through
 * InternalMergeFrom, and CalculateSize must count exactly the bytes InternalWriteTo emits. Unset
 * fields are skipped on write, and tags the parser does not recognize are kept in _unknownFields
 * and written back out. Merging copies only the fields present on the source and never clears what
 * the target already holds.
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
  /// Rotate update whose target is given as a VectorPropertyValue named for Euler angles; both
  /// fields are optional sub-messages and stay null until set, merged or parsed.
  /// </summary>
  public sealed class TransformUpdateRotateToEuler : pb::IMessage<TransformUpdateRotateToEuler>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser per type; the factory lambda supplies the empty instance each parse fills
    /// in.
    /// </summary>
    private static readonly pb::MessageParser<TransformUpdateRotateToEuler> _parser = new pb::MessageParser<TransformUpdateRotateToEuler>(() => new TransformUpdateRotateToEuler());
    /// <summary>
    /// Holds tags the switch in InternalMergeFrom does not handle so they survive a read-then-write
    /// round trip; it stays null until one appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TransformUpdateRotateToEuler> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the shared reflection data, so this index must
      // match where the message sits among that descriptor's message types.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[96]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateRotateToEuler() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateRotateToEuler(TransformUpdateRotateToEuler other) : this() {
      // Sub-messages are cloned rather than shared, so changing the copy's PercentToMove or
      // ToEuler leaves the source untouched; a null source field stays null.
      percentToMove_ = other.percentToMove_?.Clone();
      toEuler_ = other.toEuler_?.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateRotateToEuler Clone() {
      return new TransformUpdateRotateToEuler(this);
    }

    /// <summary>Field number for the "percent_to_move" field.</summary>
    public const int PercentToMoveFieldNumber = 1;
    /// <summary>
    /// Null means absent: InternalWriteTo, CalculateSize and GetHashCode all skip the field while
    /// it is null.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue percentToMove_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue PercentToMove {
      get { return percentToMove_; }
      set {
        percentToMove_ = value;
      }
    }

    /// <summary>Field number for the "to_euler" field.</summary>
    public const int ToEulerFieldNumber = 2;
    private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue toEuler_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue ToEuler {
      get { return toEuler_; }
      set {
        toEuler_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TransformUpdateRotateToEuler);
    }

    /// <summary>
    /// Compares field by field after the null and same-instance shortcuts; sub-messages go through
    /// object.Equals, so two nulls match and null never matches a set value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TransformUpdateRotateToEuler other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PercentToMove, other.PercentToMove)) return false;
      if (!object.Equals(ToEuler, other.ToEuler)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present part, so absent fields change nothing.
      int hash = 1;
      if (percentToMove_ != null) hash ^= PercentToMove.GetHashCode();
      if (toEuler_ != null) hash ^= ToEuler.GetHashCode();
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
      // Hands the message to the stream, which serializes it through InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (percentToMove_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form WriteMessage
        // uses for a sub-message.
        output.WriteRawTag(10);
        output.WriteMessage(PercentToMove);
      }
      if (toEuler_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ToEuler);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (percentToMove_ != null) {
        // Each tag fits in one byte because the field numbers are below 16; ComputeMessageSize
        // adds the length prefix to the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PercentToMove);
      }
      if (toEuler_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ToEuler);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TransformUpdateRotateToEuler other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.percentToMove_ != null) {
        // A missing target sub-message is created first so the source's fields merge into it; a
        // present one is merged into, not replaced.
        if (percentToMove_ == null) {
          PercentToMove = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
        }
        PercentToMove.MergeFrom(other.PercentToMove);
      }
      if (other.toEuler_ != null) {
        if (toEuler_ == null) {
          ToEuler = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
        }
        ToEuler.MergeFrom(other.ToEuler);
      }
      // Unknown fields from both sides are combined, not overwritten.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field sent with another wire type, is
            // stored as an unknown field instead of raising an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reading into the existing instance means a field that appears twice in the input is
            // merged across both occurrences, not replaced by the last one.
            if (percentToMove_ == null) {
              PercentToMove = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            input.ReadMessage(PercentToMove);
            break;
          }
          case 18: {
            if (toEuler_ == null) {
              ToEuler = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
            }
            input.ReadMessage(ToEuler);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout and behavior as the Euler variant, except field 2 is named for a quaternion while
  /// still typed as VectorPropertyValue.
  /// </summary>
  public sealed class TransformUpdateRotateToQuat : pb::IMessage<TransformUpdateRotateToQuat>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TransformUpdateRotateToQuat> _parser = new pb::MessageParser<TransformUpdateRotateToQuat>(() => new TransformUpdateRotateToQuat());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TransformUpdateRotateToQuat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the same shared message list, one past the Euler variant; it must match the
      // descriptor's ordering.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[97]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateRotateToQuat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateRotateToQuat(TransformUpdateRotateToQuat other) : this() {
      // Deep copy: each sub-message is cloned, so the two instances share no mutable state.
      percentToMove_ = other.percentToMove_?.Clone();
      toQuat_ = other.toQuat_?.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateRotateToQuat Clone() {
      return new TransformUpdateRotateToQuat(this);
    }

    /// <summary>Field number for the "percent_to_move" field.</summary>
    public const int PercentToMoveFieldNumber = 1;
    private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue percentToMove_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue PercentToMove {
      get { return percentToMove_; }
      set {
        percentToMove_ = value;
      }
    }

    /// <summary>Field number for the "to_quat" field.</summary>
    public const int ToQuatFieldNumber = 2;
    /// <summary>
    /// Null means absent, as with PercentToMove; InternalWriteTo, CalculateSize and GetHashCode all
    /// skip it while null.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue toQuat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue ToQuat {
      get { return toQuat_; }
      set {
        toQuat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TransformUpdateRotateToQuat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TransformUpdateRotateToQuat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PercentToMove, other.PercentToMove)) return false;
      if (!object.Equals(ToQuat, other.ToQuat)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (percentToMove_ != null) hash ^= PercentToMove.GetHashCode();
      if (toQuat_ != null) hash ^= ToQuat.GetHashCode();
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
      if (percentToMove_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(PercentToMove);
      }
      if (toQuat_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2).
        output.WriteRawTag(18);
        output.WriteMessage(ToQuat);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (percentToMove_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PercentToMove);
      }
      if (toQuat_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ToQuat);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TransformUpdateRotateToQuat other) {
      if (other == null) {
        return;
      }
      if (other.percentToMove_ != null) {
        if (percentToMove_ == null) {
          PercentToMove = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
        }
        PercentToMove.MergeFrom(other.PercentToMove);
      }
      // As in the Euler variant, an absent target is created and the source is merged into it
      // field by field.
      if (other.toQuat_ != null) {
        if (toQuat_ == null) {
          ToQuat = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
        }
        ToQuat.MergeFrom(other.ToQuat);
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
      // Same read loop as above: field 1 and field 2 merge into existing instances, anything else
      // goes to _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (percentToMove_ == null) {
              PercentToMove = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            input.ReadMessage(PercentToMove);
            break;
          }
          case 18: {
            if (toQuat_ == null) {
              ToQuat = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
            }
            input.ReadMessage(ToQuat);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Assignment record with a string id, two optional integers tracked through presence bits, and a
  /// oneof that holds either a TransformSet or a TransformUpdate, never both.
  /// </summary>
  public sealed class TransformPropertyAssignment : pb::IMessage<TransformPropertyAssignment>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TransformPropertyAssignment> _parser = new pb::MessageParser<TransformPropertyAssignment>(() => new TransformPropertyAssignment());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits: bit value 1 marks set_priority and bit value 2 marks modify_order as
    /// explicitly set, which is what lets a set value of 0 be told apart from absent.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TransformPropertyAssignment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[98]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformPropertyAssignment() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformPropertyAssignment(TransformPropertyAssignment other) : this() {
      // Presence bits are copied along with the raw values so HasSetPriority and HasModifyOrder
      // match the source.
      _hasBits0 = other._hasBits0;
      assignmentId_ = other.assignmentId_;
      setPriority_ = other.setPriority_;
      modifyOrder_ = other.modifyOrder_;
      // Only the active oneof branch is cloned; with case None both branches stay null.
      switch (other.AssignmentTypeCase) {
        case AssignmentTypeOneofCase.SetValue:
          SetValue = other.SetValue.Clone();
          break;
        case AssignmentTypeOneofCase.ModifyValue:
          ModifyValue = other.ModifyValue.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformPropertyAssignment Clone() {
      return new TransformPropertyAssignment(this);
    }

    /// <summary>Field number for the "assignment_id" field.</summary>
    public const int AssignmentIdFieldNumber = 1;
    /// <summary>
    /// Defaults to empty rather than null; an empty id counts as absent and is neither written nor
    /// merged.
    /// </summary>
    private string assignmentId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AssignmentId {
      get { return assignmentId_; }
      set {
        // Rejects null with an exception, so AssignmentId is never null and the Length checks
        // elsewhere are sound.
        assignmentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "set_priority" field.</summary>
    public const int SetPriorityFieldNumber = 2;
    private int setPriority_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SetPriority {
      // Reads 0 whenever the presence bit is clear, even if setPriority_ still holds an earlier
      // value after ClearSetPriority.
      get { if ((_hasBits0 & 1) != 0) { return setPriority_; } else { return 0; } }
      set {
        _hasBits0 |= 1;
        setPriority_ = value;
      }
    }
    /// <summary>Gets whether the "set_priority" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSetPriority {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "set_priority" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSetPriority() {
      // Clears only the presence bit; the stored int is left as is but is hidden by the getter.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "modify_order" field.</summary>
    public const int ModifyOrderFieldNumber = 3;
    private int modifyOrder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModifyOrder {
      // Same presence pattern as SetPriority, using bit value 2.
      get { if ((_hasBits0 & 2) != 0) { return modifyOrder_; } else { return 0; } }
      set {
        _hasBits0 |= 2;
        modifyOrder_ = value;
      }
    }
    /// <summary>Gets whether the "modify_order" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasModifyOrder {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "modify_order" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearModifyOrder() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "set_value" field.</summary>
    public const int SetValueFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformSet SetValue {
      // Returns the shared oneof slot only when the active case is SetValue, otherwise null, so
      // reading it never throws when ModifyValue is active.
      get { return assignmentTypeCase_ == AssignmentTypeOneofCase.SetValue ? (global::Velletra.Comm.Comm.LiveTypes.TransformSet) assignmentType_ : null; }
      set {
        assignmentType_ = value;
        // Assigning replaces whatever the oneof held, so setting SetValue drops a previous
        // ModifyValue; assigning null sets the case to None.
        assignmentTypeCase_ = value == null ? AssignmentTypeOneofCase.None : AssignmentTypeOneofCase.SetValue;
      }
    }

    /// <summary>Field number for the "modify_value" field.</summary>
    public const int ModifyValueFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdate ModifyValue {
      get { return assignmentTypeCase_ == AssignmentTypeOneofCase.ModifyValue ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdate) assignmentType_ : null; }
      set {
        assignmentType_ = value;
        assignmentTypeCase_ = value == null ? AssignmentTypeOneofCase.None : AssignmentTypeOneofCase.ModifyValue;
      }
    }

    /// <summary>
    /// Single storage slot shared by both oneof branches; assignmentTypeCase_ records which type it
    /// currently holds.
    /// </summary>
    private object assignmentType_;
    /// <summary>Enum of possible cases for the "AssignmentType" oneof.</summary>
    public enum AssignmentTypeOneofCase {
      None = 0,
      /// <summary>
      /// Case values equal the field numbers of their branches, 6 and 7.
      /// </summary>
      SetValue = 6,
      ModifyValue = 7,
    }
    private AssignmentTypeOneofCase assignmentTypeCase_ = AssignmentTypeOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AssignmentTypeOneofCase AssignmentTypeCase {
      get { return assignmentTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearAssignmentType() {
      // Resets both the case and the slot, so neither branch getter returns the old object.
      assignmentTypeCase_ = AssignmentTypeOneofCase.None;
      assignmentType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TransformPropertyAssignment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TransformPropertyAssignment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Integer fields are compared through their getters, so an unset field and one explicitly
      // set to 0 both compare as 0 here.
      if (AssignmentId != other.AssignmentId) return false;
      if (SetPriority != other.SetPriority) return false;
      if (ModifyOrder != other.ModifyOrder) return false;
      if (!object.Equals(SetValue, other.SetValue)) return false;
      if (!object.Equals(ModifyValue, other.ModifyValue)) return false;
      // Checked separately so two messages whose active branches both read null in the other
      // getter still differ by case.
      if (AssignmentTypeCase != other.AssignmentTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skips an empty id so that it hashes the same as an absent one.
      if (AssignmentId.Length != 0) hash ^= AssignmentId.GetHashCode();
      if (HasSetPriority) hash ^= SetPriority.GetHashCode();
      if (HasModifyOrder) hash ^= ModifyOrder.GetHashCode();
      if (assignmentTypeCase_ == AssignmentTypeOneofCase.SetValue) hash ^= SetValue.GetHashCode();
      if (assignmentTypeCase_ == AssignmentTypeOneofCase.ModifyValue) hash ^= ModifyValue.GetHashCode();
      // The case value itself is mixed in, so messages differing only in which branch is active
      // tend to hash differently.
      hash ^= (int) assignmentTypeCase_;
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
      // Proto3-style presence for the string: only a non-empty id is written, under tag 10 (field
      // 1, length-delimited).
      if (AssignmentId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AssignmentId);
      }
      if (HasSetPriority) {
        // Tag 16 is field 2 with wire type 0 (varint), written only while the presence bit is set,
        // even for a value of 0.
        output.WriteRawTag(16);
        output.WriteInt32(SetPriority);
      }
      if (HasModifyOrder) {
        // Tag 24 is field 3 as a varint; a negative value written with WriteInt32 takes ten bytes
        // on the wire.
        output.WriteRawTag(24);
        output.WriteInt32(ModifyOrder);
      }
      if (assignmentTypeCase_ == AssignmentTypeOneofCase.SetValue) {
        // Tags 50 and 58 are fields 6 and 7 with the length-delimited wire type; at most one
        // branch is written because only one case can be active.
        output.WriteRawTag(50);
        output.WriteMessage(SetValue);
      }
      if (assignmentTypeCase_ == AssignmentTypeOneofCase.ModifyValue) {
        output.WriteRawTag(58);
        output.WriteMessage(ModifyValue);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AssignmentId.Length != 0) {
        // The size terms mirror InternalWriteTo branch for branch; any change to one must be made
        // to the other or length prefixes come out wrong.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AssignmentId);
      }
      if (HasSetPriority) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SetPriority);
      }
      if (HasModifyOrder) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ModifyOrder);
      }
      if (assignmentTypeCase_ == AssignmentTypeOneofCase.SetValue) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SetValue);
      }
      if (assignmentTypeCase_ == AssignmentTypeOneofCase.ModifyValue) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ModifyValue);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TransformPropertyAssignment other) {
      if (other == null) {
        return;
      }
      // Only a non-empty source id overwrites this one, so merging a message with an empty id
      // keeps the current id.
      if (other.AssignmentId.Length != 0) {
        AssignmentId = other.AssignmentId;
      }
      // Presence decides, not value: a source that explicitly set SetPriority to 0 still
      // overwrites a non-zero target value.
      if (other.HasSetPriority) {
        SetPriority = other.SetPriority;
      }
      if (other.HasModifyOrder) {
        ModifyOrder = other.ModifyOrder;
      }
      // Example: if this holds ModifyValue and the source holds SetValue, the SetValue getter
      // returns null, so a fresh TransformSet is created and assigned, which replaces ModifyValue
      // before the source's fields are merged in.
      switch (other.AssignmentTypeCase) {
        case AssignmentTypeOneofCase.SetValue:
          if (SetValue == null) {
            SetValue = new global::Velletra.Comm.Comm.LiveTypes.TransformSet();
          }
          SetValue.MergeFrom(other.SetValue);
          break;
        case AssignmentTypeOneofCase.ModifyValue:
          // Same rule for the update branch: merge into the existing TransformUpdate when it is
          // active, otherwise start from an empty one that replaces the other branch.
          if (ModifyValue == null) {
            ModifyValue = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdate();
          }
          ModifyValue.MergeFrom(other.ModifyValue);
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
      // Ends at tag 0; fields may arrive in any order and repeats are allowed, with the last
      // scalar value winning.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // ReadString assigns through the setter, so the null check applies; an empty string on
            // the wire leaves the id empty.
            AssignmentId = input.ReadString();
            break;
          }
          case 16: {
            // Assigning through the setter also sets the presence bit, so a field read from the
            // wire counts as present even when its value is 0.
            SetPriority = input.ReadInt32();
            break;
          }
          case 24: {
            ModifyOrder = input.ReadInt32();
            break;
          }
          case 50: {
            // Each occurrence is read into a fresh builder rather than straight into the slot, so
            // the oneof case is set correctly by the assignment below.
            global::Velletra.Comm.Comm.LiveTypes.TransformSet subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformSet();
            // If the same branch is already active, its contents are merged into the builder
            // first, so repeated occurrences of field 6 combine; an active ModifyValue is
            // discarded instead.
            if (assignmentTypeCase_ == AssignmentTypeOneofCase.SetValue) {
              subBuilder.MergeFrom(SetValue);
            }
            input.ReadMessage(subBuilder);
            // Assigning through SetValue switches the case to SetValue and replaces whatever the
            // slot held.
            SetValue = subBuilder;
            break;
          }
          case 58: {
            // Mirror of the set branch for field 7: merge with an active ModifyValue, otherwise
            // replace the other branch.
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdate subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdate();
            if (assignmentTypeCase_ == AssignmentTypeOneofCase.ModifyValue) {
              subBuilder.MergeFrom(ModifyValue);
            }
            input.ReadMessage(subBuilder);
            ModifyValue = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
