/*
 * Holds one protobuf message made of an optional execution-mode enum, an optional batch string and
 * a oneof that carries at most one of fifteen operation sub-messages. The oneof properties share
 * the op_ and opCase_ fields, so setting one replaces whichever case was set before, and every
 * other case getter then returns null. Writing goes WriteTo, then InternalWriteTo, with
 * CalculateSize giving the matching byte count. Reading goes through Parser or
 * MergeFrom(CodedInputStream), then InternalMergeFrom, and both directions use the same wire tags.
 * Fields the parser does not recognise are kept in _unknownFields and written back out after the
 * known ones.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// Implements IBufferMessage as well as IMessage, so the protobuf runtime can write and read it
  /// through the ref WriteContext and ParseContext paths below rather than only through streams.
  /// </summary>
  public sealed class Operation : pb::IMessage<Operation>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for every caller; its factory builds an empty Operation, and parsing fills
    /// it through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Operation> _parser = new pb::MessageParser<Operation>(() => new Operation());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in. Equals, GetHashCode,
    /// CalculateSize and InternalWriteTo all handle the null case.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for fields that cannot use null as "unset". Only bit 1 is used, for
    /// OperationExecutionMode.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Operation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type declared in the reflection descriptor.
      // The number must follow the message's position there.
      get { return global::Velletra.Comm.Comm.LiveTypes.JournalOperationsClientReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Operation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Operation(Operation other) : this() {
      // Copies the presence bit together with the raw value, so a copy of an unset mode still
      // reports HasOperationExecutionMode as false.
      _hasBits0 = other._hasBits0;
      operationExecutionMode_ = other.operationExecutionMode_;
      // The string reference is shared rather than copied; that is harmless because strings are
      // immutable. A null here keeps the copy's batch unset.
      operationBatch_ = other.operationBatch_;
      // The active oneof sub-message is cloned, not shared, so changing the copy's operation
      // leaves the source untouched. When the case is None, nothing is assigned and the copy keeps
      // no operation.
      switch (other.OpCase) {
        case OpOneofCase.RemoveOps:
          RemoveOps = other.RemoveOps.Clone();
          break;
        case OpOneofCase.Line2D:
          Line2D = other.Line2D.Clone();
          break;
        case OpOneofCase.Text2D:
          Text2D = other.Text2D.Clone();
          break;
        case OpOneofCase.Text2DModify:
          Text2DModify = other.Text2DModify.Clone();
          break;
        case OpOneofCase.Image2D:
          Image2D = other.Image2D.Clone();
          break;
        case OpOneofCase.Line3D:
          Line3D = other.Line3D.Clone();
          break;
        case OpOneofCase.Text3D:
          Text3D = other.Text3D.Clone();
          break;
        case OpOneofCase.Text3DModify:
          Text3DModify = other.Text3DModify.Clone();
          break;
        case OpOneofCase.Image3D:
          Image3D = other.Image3D.Clone();
          break;
        case OpOneofCase.CreateObject:
          CreateObject = other.CreateObject.Clone();
          break;
        case OpOneofCase.SetPartHighlight:
          SetPartHighlight = other.SetPartHighlight.Clone();
          break;
        case OpOneofCase.UpdatePropertyValue:
          UpdatePropertyValue = other.UpdatePropertyValue.Clone();
          break;
        case OpOneofCase.DeclareProperty:
          DeclareProperty = other.DeclareProperty.Clone();
          break;
        case OpOneofCase.UserAuthorityData:
          UserAuthorityData = other.UserAuthorityData.Clone();
          break;
        case OpOneofCase.BlindOp:
          BlindOp = other.BlindOp.Clone();
          break;
      }

      // Unknown fields are cloned as well, so a copied message writes out the same unrecognised
      // data as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Operation Clone() {
      return new Operation(this);
    }

    /// <summary>Field number for the "operation_execution_mode" field.</summary>
    public const int OperationExecutionModeFieldNumber = 100;

    /// <summary>
    /// Holds the raw value only. Whether it counts as set is decided by bit 1 of _hasBits0, not by
    /// this value.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.Operation.Types.OperationExecutionModeEnum operationExecutionMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.Operation.Types.OperationExecutionModeEnum OperationExecutionMode {
      // When bit 1 is clear, the getter returns Standard no matter what the backing field still
      // holds. So after ClearOperationExecutionMode the old value is hidden, not erased.
      get { if ((_hasBits0 & 1) != 0) { return operationExecutionMode_; } else { return global::Velletra.Comm.Comm.LiveTypes.Operation.Types.OperationExecutionModeEnum.Standard; } }
      set {
        // Any assignment marks the field present, even assigning Standard. Such a field is still
        // written to the wire, as tag 160,6 with value 0.
        _hasBits0 |= 1;
        operationExecutionMode_ = value;
      }
    }
    /// <summary>Gets whether the "operation_execution_mode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOperationExecutionMode {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "operation_execution_mode" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOperationExecutionMode() {
      // Only the presence bit is cleared. The stale operationExecutionMode_ stays in memory but is
      // never read while the bit is clear.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "operation_batch" field.</summary>
    public const int OperationBatchFieldNumber = 101;
    /// <summary>
    /// Null means "not set", so no presence bit is needed for this field.
    /// </summary>
    private string operationBatch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OperationBatch {
      // Reads of an unset batch return an empty string instead of null, so callers never get null
      // back. Use HasOperationBatch to tell unset apart from an explicitly set empty value.
      get { return operationBatch_ ?? ""; }
      set {
        // Null is rejected with an exception. To unset the field, callers must use
        // ClearOperationBatch, and any non-null value, including an empty string, makes
        // HasOperationBatch true.
        operationBatch_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "operation_batch" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasOperationBatch {
      get { return operationBatch_ != null; }
    }
    /// <summary>Clears the value of the "operation_batch" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOperationBatch() {
      operationBatch_ = null;
    }

    /// <summary>Field number for the "removeops" field.</summary>
    public const int RemoveOpsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps RemoveOps {
      // Returns the shared op_ cast to this case's type only while this case is active; otherwise
      // null, even though op_ may hold another case's message.
      get { return opCase_ == OpOneofCase.RemoveOps ? (global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps) op_ : null; }
      set {
        // Assigning null to any case property sets the case to None and clears op_, whichever case
        // was active. For example, with RemoveOps set, assigning Line2D = null also drops
        // RemoveOps.
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.RemoveOps;
      }
    }

    /// <summary>Field number for the "line2D" field.</summary>
    public const int Line2DFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpLine2d Line2D {
      get { return opCase_ == OpOneofCase.Line2D ? (global::Velletra.Comm.Comm.LiveTypes.OpLine2d) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Line2D;
      }
    }

    /// <summary>Field number for the "text2D" field.</summary>
    public const int Text2DFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpText2d Text2D {
      get { return opCase_ == OpOneofCase.Text2D ? (global::Velletra.Comm.Comm.LiveTypes.OpText2d) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Text2D;
      }
    }

    /// <summary>Field number for the "text2D_modify" field.</summary>
    public const int Text2DModifyFieldNumber = 91;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpText2dModify Text2DModify {
      get { return opCase_ == OpOneofCase.Text2DModify ? (global::Velletra.Comm.Comm.LiveTypes.OpText2dModify) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Text2DModify;
      }
    }

    /// <summary>Field number for the "image2D" field.</summary>
    public const int Image2DFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpImage2d Image2D {
      get { return opCase_ == OpOneofCase.Image2D ? (global::Velletra.Comm.Comm.LiveTypes.OpImage2d) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Image2D;
      }
    }

    /// <summary>Field number for the "line3D" field.</summary>
    public const int Line3DFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpLine3d Line3D {
      get { return opCase_ == OpOneofCase.Line3D ? (global::Velletra.Comm.Comm.LiveTypes.OpLine3d) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Line3D;
      }
    }

    /// <summary>Field number for the "text3D" field.</summary>
    public const int Text3DFieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpText3d Text3D {
      get { return opCase_ == OpOneofCase.Text3D ? (global::Velletra.Comm.Comm.LiveTypes.OpText3d) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Text3D;
      }
    }

    /// <summary>Field number for the "text3D_modify" field.</summary>
    public const int Text3DModifyFieldNumber = 92;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpText3dModify Text3DModify {
      get { return opCase_ == OpOneofCase.Text3DModify ? (global::Velletra.Comm.Comm.LiveTypes.OpText3dModify) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Text3DModify;
      }
    }

    /// <summary>Field number for the "image3D" field.</summary>
    public const int Image3DFieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpImage3d Image3D {
      get { return opCase_ == OpOneofCase.Image3D ? (global::Velletra.Comm.Comm.LiveTypes.OpImage3d) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Image3D;
      }
    }

    /// <summary>Field number for the "create-object" field.</summary>
    public const int CreateObjectFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpCreateObject CreateObject {
      get { return opCase_ == OpOneofCase.CreateObject ? (global::Velletra.Comm.Comm.LiveTypes.OpCreateObject) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.CreateObject;
      }
    }

    /// <summary>
    /// Like the other case constants, this number matches the OpOneofCase value and fixes the wire
    /// tag. Field 61 encodes as tag 490, which takes two bytes.
    /// </summary>
    public const int SetPartHighlightFieldNumber = 61;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight SetPartHighlight {
      get { return opCase_ == OpOneofCase.SetPartHighlight ? (global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.SetPartHighlight;
      }
    }

    public const int UpdatePropertyValueFieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue UpdatePropertyValue {
      get { return opCase_ == OpOneofCase.UpdatePropertyValue ? (global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.UpdatePropertyValue;
      }
    }

    public const int DeclarePropertyFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty DeclareProperty {
      get { return opCase_ == OpOneofCase.DeclareProperty ? (global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.DeclareProperty;
      }
    }

    /// <summary>Field number for the "user_authority_data" field.</summary>
    public const int UserAuthorityDataFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData UserAuthorityData {
      get { return opCase_ == OpOneofCase.UserAuthorityData ? (global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.UserAuthorityData;
      }
    }

    /// <summary>Field number for the "BlindOp" field.</summary>
    public const int BlindOpFieldNumber = 70;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpBlindDataOp BlindOp {
      get { return opCase_ == OpOneofCase.BlindOp ? (global::Velletra.Comm.Comm.LiveTypes.OpBlindDataOp) op_ : null; }
      set {
        op_ = value;
        opCase_ = value == null ? OpOneofCase.None : OpOneofCase.BlindOp;
      }
    }

    /// <summary>
    /// Single slot shared by all fifteen oneof cases; opCase_ records which type it currently
    /// holds.
    /// </summary>
    private object op_;
    /// <summary>Enum of possible cases for the "Op" oneof.</summary>
    public enum OpOneofCase {
      /// <summary>
      /// Each nonzero value equals the field number of its case. The write path relies on this when
      /// it XORs (int)opCase_ into the hash, and it keeps the enum and the FieldNumber constants in
      /// step.
      /// </summary>
      None = 0,
      RemoveOps = 1,
      Line2D = 5,
      Text2D = 6,
      Text2DModify = 91,
      Image2D = 7,
      Line3D = 10,
      Text3D = 11,
      Text3DModify = 92,
      Image3D = 12,
      CreateObject = 20,
      SetPartHighlight = 61,
      UpdatePropertyValue = 13,
      DeclareProperty = 14,
      UserAuthorityData = 16,
      BlindOp = 70,
    }
    /// <summary>
    /// Starts at None, so a new or cleared message carries no operation, and every case getter
    /// returns null.
    /// </summary>
    private OpOneofCase opCase_ = OpOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpOneofCase OpCase {
      get { return opCase_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOp() {
      // Resets both halves of the oneof together so the case and the stored object never disagree.
      opCase_ = OpOneofCase.None;
      op_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-Operation argument becomes null through the as cast and so compares unequal.
      return Equals(other as Operation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Operation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values as read through the getters, so an unset mode reads as Standard and an
      // unset batch reads as an empty string in these checks.
      if (OperationExecutionMode != other.OperationExecutionMode) return false;
      if (OperationBatch != other.OperationBatch) return false;
      // Inactive cases read as null on both sides, and object.Equals(null, null) is true. So only
      // the active case's sub-message comparison can fail here.
      if (!object.Equals(RemoveOps, other.RemoveOps)) return false;
      if (!object.Equals(Line2D, other.Line2D)) return false;
      if (!object.Equals(Text2D, other.Text2D)) return false;
      if (!object.Equals(Text2DModify, other.Text2DModify)) return false;
      if (!object.Equals(Image2D, other.Image2D)) return false;
      if (!object.Equals(Line3D, other.Line3D)) return false;
      if (!object.Equals(Text3D, other.Text3D)) return false;
      if (!object.Equals(Text3DModify, other.Text3DModify)) return false;
      if (!object.Equals(Image3D, other.Image3D)) return false;
      if (!object.Equals(CreateObject, other.CreateObject)) return false;
      if (!object.Equals(SetPartHighlight, other.SetPartHighlight)) return false;
      if (!object.Equals(UpdatePropertyValue, other.UpdatePropertyValue)) return false;
      if (!object.Equals(DeclareProperty, other.DeclareProperty)) return false;
      if (!object.Equals(UserAuthorityData, other.UserAuthorityData)) return false;
      if (!object.Equals(BlindOp, other.BlindOp)) return false;
      // Still needed after the per-case checks because two messages with no operation and two with
      // different cases both pass those checks only when the cases match.
      if (OpCase != other.OpCase) return false;
      // Unknown fields take part in equality, so two messages that differ only in unrecognised
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Folds in only the fields that are present and the active oneof case, combining them with
      // XOR starting from 1.
      int hash = 1;
      if (HasOperationExecutionMode) hash ^= OperationExecutionMode.GetHashCode();
      if (HasOperationBatch) hash ^= OperationBatch.GetHashCode();
      if (opCase_ == OpOneofCase.RemoveOps) hash ^= RemoveOps.GetHashCode();
      if (opCase_ == OpOneofCase.Line2D) hash ^= Line2D.GetHashCode();
      if (opCase_ == OpOneofCase.Text2D) hash ^= Text2D.GetHashCode();
      if (opCase_ == OpOneofCase.Text2DModify) hash ^= Text2DModify.GetHashCode();
      if (opCase_ == OpOneofCase.Image2D) hash ^= Image2D.GetHashCode();
      if (opCase_ == OpOneofCase.Line3D) hash ^= Line3D.GetHashCode();
      if (opCase_ == OpOneofCase.Text3D) hash ^= Text3D.GetHashCode();
      if (opCase_ == OpOneofCase.Text3DModify) hash ^= Text3DModify.GetHashCode();
      if (opCase_ == OpOneofCase.Image3D) hash ^= Image3D.GetHashCode();
      if (opCase_ == OpOneofCase.CreateObject) hash ^= CreateObject.GetHashCode();
      if (opCase_ == OpOneofCase.SetPartHighlight) hash ^= SetPartHighlight.GetHashCode();
      if (opCase_ == OpOneofCase.UpdatePropertyValue) hash ^= UpdatePropertyValue.GetHashCode();
      if (opCase_ == OpOneofCase.DeclareProperty) hash ^= DeclareProperty.GetHashCode();
      if (opCase_ == OpOneofCase.UserAuthorityData) hash ^= UserAuthorityData.GetHashCode();
      if (opCase_ == OpOneofCase.BlindOp) hash ^= BlindOp.GetHashCode();
      // Mixes in the case number itself, so the active case's field number also affects the hash,
      // not only its sub-message.
      hash ^= (int) opCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics; it is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the runtime, which calls InternalWriteTo below through the
      // IBufferMessage interface.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order (1, 5, 6, 7, 10, 11, 12, 13, 14, 16,
      // 20, 61, 70, 91, 92, 100, 101), not in declaration order. At most one oneof block fires
      // because opCase_ holds a single value.
      if (opCase_ == OpOneofCase.RemoveOps) {
        // Each tag is the field number shifted left three bits, OR'd with wire type 2 for a
        // length-delimited message. Field 1 gives 1*8+2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(RemoveOps);
      }
      if (opCase_ == OpOneofCase.Line2D) {
        output.WriteRawTag(42);
        output.WriteMessage(Line2D);
      }
      if (opCase_ == OpOneofCase.Text2D) {
        output.WriteRawTag(50);
        output.WriteMessage(Text2D);
      }
      if (opCase_ == OpOneofCase.Image2D) {
        output.WriteRawTag(58);
        output.WriteMessage(Image2D);
      }
      if (opCase_ == OpOneofCase.Line3D) {
        output.WriteRawTag(82);
        output.WriteMessage(Line3D);
      }
      if (opCase_ == OpOneofCase.Text3D) {
        output.WriteRawTag(90);
        output.WriteMessage(Text3D);
      }
      if (opCase_ == OpOneofCase.Image3D) {
        output.WriteRawTag(98);
        output.WriteMessage(Image3D);
      }
      if (opCase_ == OpOneofCase.UpdatePropertyValue) {
        output.WriteRawTag(106);
        output.WriteMessage(UpdatePropertyValue);
      }
      if (opCase_ == OpOneofCase.DeclareProperty) {
        output.WriteRawTag(114);
        output.WriteMessage(DeclareProperty);
      }
      if (opCase_ == OpOneofCase.UserAuthorityData) {
        // Tags of 128 or more take two varint bytes. Field 16 gives 16*8+2 = 130; the low seven
        // bits, 2, are sent with the high bit set as 130, then 130>>7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(UserAuthorityData);
      }
      if (opCase_ == OpOneofCase.CreateObject) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(CreateObject);
      }
      if (opCase_ == OpOneofCase.SetPartHighlight) {
        // Field 61 gives 61*8+2 = 490. 490 & 127 = 106, and with the high bit set that becomes
        // 234; 490>>7 = 3.
        output.WriteRawTag(234, 3);
        output.WriteMessage(SetPartHighlight);
      }
      if (opCase_ == OpOneofCase.BlindOp) {
        // Field 70 gives 70*8+2 = 562. 562 & 127 = 50, which becomes 178 with the high bit set,
        // and 562>>7 = 4.
        output.WriteRawTag(178, 4);
        output.WriteMessage(BlindOp);
      }
      if (opCase_ == OpOneofCase.Text2DModify) {
        // Fields 91 and 92 give tags 730 and 738. Both end in byte 5 (730>>7 = 5), and their first
        // bytes are 90|128 = 218 and 98|128 = 226.
        output.WriteRawTag(218, 5);
        output.WriteMessage(Text2DModify);
      }
      if (opCase_ == OpOneofCase.Text3DModify) {
        output.WriteRawTag(226, 5);
        output.WriteMessage(Text3DModify);
      }
      if (HasOperationExecutionMode) {
        // The enum uses wire type 0 (varint). Field 100 gives 100*8+0 = 800, which is written as
        // 160,6 because 800 & 127 = 32, OR'd with 128, and 800>>7 = 6.
        output.WriteRawTag(160, 6);
        // The enum is written as its int value, so any value cast into the enum, known or not,
        // round-trips unchanged.
        output.WriteEnum((int) OperationExecutionMode);
      }
      if (HasOperationBatch) {
        // Field 101 with wire type 2 gives 810, written as 170,6.
        output.WriteRawTag(170, 6);
        output.WriteString(OperationBatch);
      }
      // Unrecognised fields kept from parsing are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must match exactly the bytes InternalWriteTo emits, because length-prefixed
      // nesting depends on it. Any tag change there needs the matching prefix count here.
      int size = 0;
      if (HasOperationExecutionMode) {
        // The constant 2 is the tag length. Field numbers 1 to 15 need a one-byte tag and 16 to
        // 2047 need two, so fields 100 and 101 add 2.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OperationExecutionMode);
      }
      if (HasOperationBatch) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OperationBatch);
      }
      if (opCase_ == OpOneofCase.RemoveOps) {
        // Fields below 16 cost one tag byte. ComputeMessageSize adds the sub-message's length
        // prefix plus its own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemoveOps);
      }
      if (opCase_ == OpOneofCase.Line2D) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Line2D);
      }
      if (opCase_ == OpOneofCase.Text2D) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Text2D);
      }
      if (opCase_ == OpOneofCase.Text2DModify) {
        // Field 91 is above 15, so its tag costs two bytes. The same holds for fields 92, 20, 61,
        // 16 and 70 below.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Text2DModify);
      }
      if (opCase_ == OpOneofCase.Image2D) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Image2D);
      }
      if (opCase_ == OpOneofCase.Line3D) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Line3D);
      }
      if (opCase_ == OpOneofCase.Text3D) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Text3D);
      }
      if (opCase_ == OpOneofCase.Text3DModify) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Text3DModify);
      }
      if (opCase_ == OpOneofCase.Image3D) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Image3D);
      }
      if (opCase_ == OpOneofCase.CreateObject) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreateObject);
      }
      if (opCase_ == OpOneofCase.SetPartHighlight) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetPartHighlight);
      }
      if (opCase_ == OpOneofCase.UpdatePropertyValue) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdatePropertyValue);
      }
      if (opCase_ == OpOneofCase.DeclareProperty) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeclareProperty);
      }
      if (opCase_ == OpOneofCase.UserAuthorityData) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserAuthorityData);
      }
      if (opCase_ == OpOneofCase.BlindOp) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BlindOp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Operation other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only fields present in the source overwrite this message. An unset source mode or batch
      // leaves this message's value as it was.
      if (other.HasOperationExecutionMode) {
        OperationExecutionMode = other.OperationExecutionMode;
      }
      if (other.HasOperationBatch) {
        OperationBatch = other.OperationBatch;
      }
      // When both messages hold the same case, the source sub-message is merged into the existing
      // one field by field. When the cases differ, the getter below returns null, so a fresh
      // instance replaces the current case. For example, this holding Line2D and the source
      // holding Text2D ends with only Text2D.
      switch (other.OpCase) {
        case OpOneofCase.RemoveOps:
          if (RemoveOps == null) {
            // Assigning through the property switches opCase_ to this case before MergeFrom fills
            // it.
            RemoveOps = new global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps();
          }
          RemoveOps.MergeFrom(other.RemoveOps);
          break;
        case OpOneofCase.Line2D:
          if (Line2D == null) {
            Line2D = new global::Velletra.Comm.Comm.LiveTypes.OpLine2d();
          }
          Line2D.MergeFrom(other.Line2D);
          break;
        case OpOneofCase.Text2D:
          if (Text2D == null) {
            Text2D = new global::Velletra.Comm.Comm.LiveTypes.OpText2d();
          }
          Text2D.MergeFrom(other.Text2D);
          break;
        case OpOneofCase.Text2DModify:
          if (Text2DModify == null) {
            Text2DModify = new global::Velletra.Comm.Comm.LiveTypes.OpText2dModify();
          }
          Text2DModify.MergeFrom(other.Text2DModify);
          break;
        case OpOneofCase.Image2D:
          if (Image2D == null) {
            Image2D = new global::Velletra.Comm.Comm.LiveTypes.OpImage2d();
          }
          Image2D.MergeFrom(other.Image2D);
          break;
        case OpOneofCase.Line3D:
          if (Line3D == null) {
            Line3D = new global::Velletra.Comm.Comm.LiveTypes.OpLine3d();
          }
          Line3D.MergeFrom(other.Line3D);
          break;
        case OpOneofCase.Text3D:
          if (Text3D == null) {
            Text3D = new global::Velletra.Comm.Comm.LiveTypes.OpText3d();
          }
          Text3D.MergeFrom(other.Text3D);
          break;
        case OpOneofCase.Text3DModify:
          if (Text3DModify == null) {
            Text3DModify = new global::Velletra.Comm.Comm.LiveTypes.OpText3dModify();
          }
          Text3DModify.MergeFrom(other.Text3DModify);
          break;
        case OpOneofCase.Image3D:
          if (Image3D == null) {
            Image3D = new global::Velletra.Comm.Comm.LiveTypes.OpImage3d();
          }
          Image3D.MergeFrom(other.Image3D);
          break;
        case OpOneofCase.CreateObject:
          if (CreateObject == null) {
            CreateObject = new global::Velletra.Comm.Comm.LiveTypes.OpCreateObject();
          }
          CreateObject.MergeFrom(other.CreateObject);
          break;
        case OpOneofCase.SetPartHighlight:
          if (SetPartHighlight == null) {
            SetPartHighlight = new global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight();
          }
          SetPartHighlight.MergeFrom(other.SetPartHighlight);
          break;
        case OpOneofCase.UpdatePropertyValue:
          if (UpdatePropertyValue == null) {
            UpdatePropertyValue = new global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue();
          }
          UpdatePropertyValue.MergeFrom(other.UpdatePropertyValue);
          break;
        case OpOneofCase.DeclareProperty:
          if (DeclareProperty == null) {
            DeclareProperty = new global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty();
          }
          DeclareProperty.MergeFrom(other.DeclareProperty);
          break;
        case OpOneofCase.UserAuthorityData:
          if (UserAuthorityData == null) {
            UserAuthorityData = new global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData();
          }
          UserAuthorityData.MergeFrom(other.UserAuthorityData);
          break;
        case OpOneofCase.BlindOp:
          if (BlindOp == null) {
            BlindOp = new global::Velletra.Comm.Comm.LiveTypes.OpBlindDataOp();
          }
          BlindOp.MergeFrom(other.BlindOp);
          break;
      }

      // Unknown fields from both sides are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the stream to the runtime, which calls InternalMergeFrom through the IBufferMessage
      // interface.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tags repeat the encoding
      // used by InternalWriteTo, read back as whole varint values.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field sent with an unexpected wire type, is
            // stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh sub-message is built each time. If the same case is already active, its
            // current contents are merged in first, so repeated occurrences of one field combine,
            // while a different case is replaced outright.
            global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps();
            if (opCase_ == OpOneofCase.RemoveOps) {
              subBuilder.MergeFrom(RemoveOps);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property sets opCase_, so the last oneof field read wins the
            // case.
            RemoveOps = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.OpLine2d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpLine2d();
            if (opCase_ == OpOneofCase.Line2D) {
              subBuilder.MergeFrom(Line2D);
            }
            input.ReadMessage(subBuilder);
            Line2D = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.OpText2d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText2d();
            if (opCase_ == OpOneofCase.Text2D) {
              subBuilder.MergeFrom(Text2D);
            }
            input.ReadMessage(subBuilder);
            Text2D = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.OpImage2d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpImage2d();
            if (opCase_ == OpOneofCase.Image2D) {
              subBuilder.MergeFrom(Image2D);
            }
            input.ReadMessage(subBuilder);
            Image2D = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.LiveTypes.OpLine3d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpLine3d();
            if (opCase_ == OpOneofCase.Line3D) {
              subBuilder.MergeFrom(Line3D);
            }
            input.ReadMessage(subBuilder);
            Line3D = subBuilder;
            break;
          }
          case 90: {
            global::Velletra.Comm.Comm.LiveTypes.OpText3d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText3d();
            if (opCase_ == OpOneofCase.Text3D) {
              subBuilder.MergeFrom(Text3D);
            }
            input.ReadMessage(subBuilder);
            Text3D = subBuilder;
            break;
          }
          case 98: {
            global::Velletra.Comm.Comm.LiveTypes.OpImage3d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpImage3d();
            if (opCase_ == OpOneofCase.Image3D) {
              subBuilder.MergeFrom(Image3D);
            }
            input.ReadMessage(subBuilder);
            Image3D = subBuilder;
            break;
          }
          case 106: {
            global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue();
            if (opCase_ == OpOneofCase.UpdatePropertyValue) {
              subBuilder.MergeFrom(UpdatePropertyValue);
            }
            input.ReadMessage(subBuilder);
            UpdatePropertyValue = subBuilder;
            break;
          }
          case 114: {
            global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty();
            if (opCase_ == OpOneofCase.DeclareProperty) {
              subBuilder.MergeFrom(DeclareProperty);
            }
            input.ReadMessage(subBuilder);
            DeclareProperty = subBuilder;
            break;
          }
          // The varint 130,1 written for field 16 decodes back to 130 here, so the case labels use
          // whole tag values, not byte pairs.
          case 130: {
            global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData();
            if (opCase_ == OpOneofCase.UserAuthorityData) {
              subBuilder.MergeFrom(UserAuthorityData);
            }
            input.ReadMessage(subBuilder);
            UserAuthorityData = subBuilder;
            break;
          }
          case 162: {
            global::Velletra.Comm.Comm.LiveTypes.OpCreateObject subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpCreateObject();
            if (opCase_ == OpOneofCase.CreateObject) {
              subBuilder.MergeFrom(CreateObject);
            }
            input.ReadMessage(subBuilder);
            CreateObject = subBuilder;
            break;
          }
          // Tag 490 is field 61, message wire type. Tags 562, 730 and 738 below are fields 70, 91
          // and 92.
          case 490: {
            global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight();
            if (opCase_ == OpOneofCase.SetPartHighlight) {
              subBuilder.MergeFrom(SetPartHighlight);
            }
            input.ReadMessage(subBuilder);
            SetPartHighlight = subBuilder;
            break;
          }
          case 562: {
            global::Velletra.Comm.Comm.LiveTypes.OpBlindDataOp subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpBlindDataOp();
            if (opCase_ == OpOneofCase.BlindOp) {
              subBuilder.MergeFrom(BlindOp);
            }
            input.ReadMessage(subBuilder);
            BlindOp = subBuilder;
            break;
          }
          case 730: {
            global::Velletra.Comm.Comm.LiveTypes.OpText2dModify subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText2dModify();
            if (opCase_ == OpOneofCase.Text2DModify) {
              subBuilder.MergeFrom(Text2DModify);
            }
            input.ReadMessage(subBuilder);
            Text2DModify = subBuilder;
            break;
          }
          case 738: {
            global::Velletra.Comm.Comm.LiveTypes.OpText3dModify subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText3dModify();
            if (opCase_ == OpOneofCase.Text3DModify) {
              subBuilder.MergeFrom(Text3DModify);
            }
            input.ReadMessage(subBuilder);
            Text3DModify = subBuilder;
            break;
          }
          case 800: {
            // Tag 800 is field 100 as a varint. The int read is cast straight to the enum, so
            // numbers outside Standard, BlockUndo and Automatic are kept as-is, and the setter
            // marks the field present.
            OperationExecutionMode = (global::Velletra.Comm.Comm.LiveTypes.Operation.Types.OperationExecutionModeEnum) input.ReadEnum();
            break;
          }
          case 810: {
            // Tag 810 is field 101. A repeated occurrence overwrites the earlier string rather
            // than appending.
            OperationBatch = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the Operation message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Standard is 0 and is also what the OperationExecutionMode getter returns when the field is
      /// unset.
      /// </summary>
      public enum OperationExecutionModeEnum {
        [pbr::OriginalName("Standard")] Standard = 0,
        [pbr::OriginalName("BlockUndo")] BlockUndo = 1,
        [pbr::OriginalName("Automatic")] Automatic = 2,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
