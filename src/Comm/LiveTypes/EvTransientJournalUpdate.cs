/*
 * Defines a serializable protobuf message, EvTransientJournalUpdate, that carries at most one
 * nested V1 payload in its "v" oneof. V1 holds a uniqueId string plus at most one of eleven
 * operation messages in its "op" oneof, such as Line2D, CreateObject or UserAuthorityData. Writing
 * goes from WriteTo to InternalWriteTo, which emits each set field as a wire tag followed by its
 * length-prefixed body. Parsing goes from Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which loops over tags until the input ends. Both classes store their oneof as
 * an object slot plus a case enum, so setting one member drops the previous one. Fields they do
 * not recognize are kept and written back out unchanged.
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
/// The debugger attribute makes the debugger step over these members. Equality, hashing and cloning
/// here are all based on field values, not on object identity.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class EvTransientJournalUpdate : pb::IMessage<EvTransientJournalUpdate>
    , pb::IBufferMessage
{
  /// <summary>
  /// The factory lambda gives the shared parser a fresh, empty instance for every parse, so parsed
  /// messages never share state through the parser.
  /// </summary>
  private static readonly pb::MessageParser<EvTransientJournalUpdate> _parser = new pb::MessageParser<EvTransientJournalUpdate>(() => new EvTransientJournalUpdate());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EvTransientJournalUpdate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 assumes this message is the first one declared in the reflection descriptor;
    // reordering the messages there would make this return another type's descriptor.
    get { return global::Velletra.Comm.Comm.LiveTypes.TransientEventsClientReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Field number for the "v1" field.</summary>
  public const int V1FieldNumber = 1;
  /// <summary>
  /// Holds the active oneof member as a plain object. It is cast back to its type only after vCase_
  /// confirms which member it is.
  /// </summary>
  private object v_;
  /// <summary>
  /// Stays None until V1 is assigned a non-null value, and goes back to None on ClearV or when V1
  /// is set to null.
  /// </summary>
  private VOneofCase vCase_;
  /// <summary>Enum of possible cases for the "v" oneof.</summary>
  public enum VOneofCase {
    None = 0,
    V1 = 1,
  }
  /// <summary>
  /// Stays null until parsing or merging meets a field number this message does not know.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EvTransientJournalUpdate() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EvTransientJournalUpdate(EvTransientJournalUpdate other) : this() {
    // Only a set V1 is copied, and Clone deep-copies it, so changes to the nested message of the
    // copy do not reach the source.
    if (other.VCase == VOneofCase.V1) {
      V1 = other.V1.Clone();
    }
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EvTransientJournalUpdate Clone() {
    // Deep copy through the copy constructor.
    return new EvTransientJournalUpdate(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate.Types.V1 V1 {
    // Returns null whenever the case is not V1, so null means "unset", not an empty payload.
    get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate.Types.V1) v_ : null; }
    set {
      v_ = value;
      // Assigning null has the same effect as ClearV: the case returns to None.
      vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VOneofCase VCase {
    get { return vCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearV() {
    vCase_ = VOneofCase.None;
    v_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // A non-EvTransientJournalUpdate argument turns into null through the "as" cast and so
    // compares unequal.
    return Equals(other as EvTransientJournalUpdate);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EvTransientJournalUpdate other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // When both sides are unset, both getters return null and object.Equals treats them as equal.
    // The remaining checks then decide the result.
    if (!object.Equals(V1, other.V1)) return false;
    if (VCase != other.VCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // The payload only adds to the hash when set. An empty, unset message hashes to 1 ^ 0 ^ 0 = 1.
    if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
    hash ^= (int) vCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering meant for logs and debugging, not for exchange.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage routes back into InternalWriteTo below through the IBufferMessage interface.
    output.WriteRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (vCase_ == VOneofCase.V1) {
      // Tag 10 is field 1 shifted left three bits, OR'd with wire type 2 (length-delimited): (1 <<
      // 3) | 2 = 10. WriteMessage then writes the body's length before the body itself.
      output.WriteRawTag(10);
      output.WriteMessage(V1);
    }
    if (_unknownFields != null) {
      // Unknown fields are written after the known ones, so unrecognized data from a newer sender
      // survives a read-write round trip.
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (vCase_ == VOneofCase.V1) {
      // One byte covers tag 10. ComputeMessageSize includes the length prefix as well as the body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EvTransientJournalUpdate other) {
    // A null source is ignored, not treated as an error.
    if (other == null) {
      return;
    }
    if (other.VCase == VOneofCase.V1) {
      // A missing local payload is created first so the incoming one is merged field by field
      // instead of replacing the object.
      if (V1 == null) {
        V1 = new global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate.Types.V1();
      }
      V1.MergeFrom(other.V1);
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
    // ReadTag returns 0 at the end of the current message or input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not listed below is stored in _unknownFields. This includes field 1 arriving
          // with an unexpected wire type, which gives a tag other than 10.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // A fresh builder is seeded with any V1 already present, and the stream bytes are merged
          // on top. Repeated occurrences of field 1 therefore merge into one payload instead of
          // the last one winning.
          global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate.Types.V1();
          if (vCase_ == VOneofCase.V1) {
            subBuilder.MergeFrom(V1);
          }
          input.ReadMessage(subBuilder);
          V1 = subBuilder;
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the EvTransientJournalUpdate message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Holds the actual journal entry: an identifier plus at most one operation, each stored under
    /// the field numbers listed below.
    /// </summary>
    public sealed class V1 : pb::IMessage<V1>
        , pb::IBufferMessage
    {
      /// <summary>
      /// Separate parser for the nested type, with its own fresh-instance factory.
      /// </summary>
      private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<V1> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Index 0 assumes V1 is the first nested type declared under the outer message's
        // descriptor.
        get { return global::Velletra.Comm.Comm.LiveTypes.EvTransientJournalUpdate.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      /// <summary>Field number for the "uniqueId" field.</summary>
      public const int UniqueIdFieldNumber = 3;
      /// <summary>Field number for the "line2D" field.</summary>
      public const int Line2DFieldNumber = 10;
      /// <summary>Field number for the "text2D" field.</summary>
      public const int Text2DFieldNumber = 11;
      /// <summary>Field number for the "image2D" field.</summary>
      public const int Image2DFieldNumber = 12;
      /// <summary>Field number for the "line3D" field.</summary>
      public const int Line3DFieldNumber = 20;
      /// <summary>Field number for the "text3D" field.</summary>
      public const int Text3DFieldNumber = 21;
      /// <summary>Field number for the "image3D" field.</summary>
      public const int Image3DFieldNumber = 22;
      /// <summary>Field number for the "createObject" field.</summary>
      public const int CreateObjectFieldNumber = 32;
      /// <summary>Field number for the "setPartHighlight" field.</summary>
      public const int SetPartHighlightFieldNumber = 61;
      /// <summary>Field number for the "updatePropertyValue" field.</summary>
      public const int UpdatePropertyValueFieldNumber = 13;
      /// <summary>Field number for the "declareProperty" field.</summary>
      public const int DeclarePropertyFieldNumber = 14;
      /// <summary>Field number for the "userAuthorityData" field.</summary>
      public const int UserAuthorityDataFieldNumber = 16;
      /// <summary>
      /// Slot for the active operation. Its runtime type always matches opCase_ when opCase_ is not
      /// None.
      /// </summary>
      private object op_;
      /// <summary>Enum of possible cases for the "op" oneof.</summary>
      public enum OpOneofCase {
        /// <summary>
        /// Every enum value equals its field number, so (int)OpCase gives the field number. The
        /// declaration order here does not follow the numbers.
        /// </summary>
        None = 0,
        Line2D = 10,
        Text2D = 11,
        Image2D = 12,
        Line3D = 20,
        Text3D = 21,
        Image3D = 22,
        CreateObject = 32,
        SetPartHighlight = 61,
        UpdatePropertyValue = 13,
        DeclareProperty = 14,
        UserAuthorityData = 16,
      }
      /// <summary>
      /// Read by every getter before casting op_. Keeping it in step with op_ is what makes those
      /// casts valid.
      /// </summary>
      private OpOneofCase opCase_;
      private pb::UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public V1() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public V1(V1 other) : this() {
        // Strings are immutable, so sharing the reference is enough for a copy.
        uniqueId_ = other.uniqueId_;
        // Only the active operation is deep-cloned. With case None nothing is copied and the new
        // object keeps None.
        switch (other.OpCase) {
          case OpOneofCase.Line2D:
            Line2D = other.Line2D.Clone();
            break;
          case OpOneofCase.Text2D:
            Text2D = other.Text2D.Clone();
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
        }

        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public V1 Clone() {
        return new V1(this);
      }

      /// <summary>
      /// Starts as "" and the setter rejects null, so UniqueId is never null. GetHashCode,
      /// InternalWriteTo and MergeFrom all rely on that when they read UniqueId.Length.
      /// </summary>
      private string uniqueId_ = "";

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string UniqueId {
        get { return uniqueId_; }
        set {
          // CheckNotNull throws on null instead of storing it. Callers clear the id by assigning
          // "".
          uniqueId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>
      /// All eleven operation properties follow the same pattern. The getter returns null unless
      /// this member is active, and the setter writes the shared op_ slot, so assigning one
      /// operation discards whichever one was there before.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpLine2d Line2D {
        get { return opCase_ == OpOneofCase.Line2D ? (global::Velletra.Comm.Comm.LiveTypes.OpLine2d) op_ : null; }
        set {
          op_ = value;
          // Assigning null to any operation property clears the whole oneof, even if a different
          // member was active.
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Line2D;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpText2d Text2D {
        get { return opCase_ == OpOneofCase.Text2D ? (global::Velletra.Comm.Comm.LiveTypes.OpText2d) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Text2D;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpImage2d Image2D {
        get { return opCase_ == OpOneofCase.Image2D ? (global::Velletra.Comm.Comm.LiveTypes.OpImage2d) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Image2D;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpLine3d Line3D {
        get { return opCase_ == OpOneofCase.Line3D ? (global::Velletra.Comm.Comm.LiveTypes.OpLine3d) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Line3D;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpText3d Text3D {
        get { return opCase_ == OpOneofCase.Text3D ? (global::Velletra.Comm.Comm.LiveTypes.OpText3d) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Text3D;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpImage3d Image3D {
        get { return opCase_ == OpOneofCase.Image3D ? (global::Velletra.Comm.Comm.LiveTypes.OpImage3d) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.Image3D;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpCreateObject CreateObject {
        get { return opCase_ == OpOneofCase.CreateObject ? (global::Velletra.Comm.Comm.LiveTypes.OpCreateObject) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.CreateObject;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight SetPartHighlight {
        get { return opCase_ == OpOneofCase.SetPartHighlight ? (global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.SetPartHighlight;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue UpdatePropertyValue {
        get { return opCase_ == OpOneofCase.UpdatePropertyValue ? (global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.UpdatePropertyValue;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty DeclareProperty {
        get { return opCase_ == OpOneofCase.DeclareProperty ? (global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.DeclareProperty;
        }
      }

      /// <summary>
      /// Field 16 is the lowest-numbered operation whose wire tag needs two bytes.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData UserAuthorityData {
        get { return opCase_ == OpOneofCase.UserAuthorityData ? (global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData) op_ : null; }
        set {
          op_ = value;
          opCase_ = value == null ? OpOneofCase.None : OpOneofCase.UserAuthorityData;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public OpOneofCase OpCase {
        get { return opCase_; }
      }

      /// <summary>
      /// Resets both the case and the slot, so no getter returns a stale value afterward.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearOp() {
        opCase_ = OpOneofCase.None;
        op_ = null;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // Arguments of another type become null and compare unequal.
        return Equals(other as V1);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(V1 other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // The string != operator compares ordinally, so ids that differ only in case are unequal.
        if (UniqueId != other.UniqueId) return false;
        // Inactive getters return null on both sides, so in effect only the active operation is
        // compared, by its own Equals.
        if (!object.Equals(Line2D, other.Line2D)) return false;
        if (!object.Equals(Text2D, other.Text2D)) return false;
        if (!object.Equals(Image2D, other.Image2D)) return false;
        if (!object.Equals(Line3D, other.Line3D)) return false;
        if (!object.Equals(Text3D, other.Text3D)) return false;
        if (!object.Equals(Image3D, other.Image3D)) return false;
        if (!object.Equals(CreateObject, other.CreateObject)) return false;
        if (!object.Equals(SetPartHighlight, other.SetPartHighlight)) return false;
        if (!object.Equals(UpdatePropertyValue, other.UpdatePropertyValue)) return false;
        if (!object.Equals(DeclareProperty, other.DeclareProperty)) return false;
        if (!object.Equals(UserAuthorityData, other.UserAuthorityData)) return false;
        if (OpCase != other.OpCase) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // An empty id adds nothing, so an empty message hashes to 1 ^ 0 = 1.
        if (UniqueId.Length != 0) hash ^= UniqueId.GetHashCode();
        if (opCase_ == OpOneofCase.Line2D) hash ^= Line2D.GetHashCode();
        if (opCase_ == OpOneofCase.Text2D) hash ^= Text2D.GetHashCode();
        if (opCase_ == OpOneofCase.Image2D) hash ^= Image2D.GetHashCode();
        if (opCase_ == OpOneofCase.Line3D) hash ^= Line3D.GetHashCode();
        if (opCase_ == OpOneofCase.Text3D) hash ^= Text3D.GetHashCode();
        if (opCase_ == OpOneofCase.Image3D) hash ^= Image3D.GetHashCode();
        if (opCase_ == OpOneofCase.CreateObject) hash ^= CreateObject.GetHashCode();
        if (opCase_ == OpOneofCase.SetPartHighlight) hash ^= SetPartHighlight.GetHashCode();
        if (opCase_ == OpOneofCase.UpdatePropertyValue) hash ^= UpdatePropertyValue.GetHashCode();
        if (opCase_ == OpOneofCase.DeclareProperty) hash ^= DeclareProperty.GetHashCode();
        if (opCase_ == OpOneofCase.UserAuthorityData) hash ^= UserAuthorityData.GetHashCode();
        // Mixing in the case number helps separate messages whose active members happen to have
        // equal hashes.
        hash ^= (int) opCase_;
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
        // An empty id is skipped because a reader treats a missing string as "". Tag 26 is (3 <<
        // 3) | 2.
        if (UniqueId.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(UniqueId);
        }
        // Operations are written in ascending field-number order (10, 11, 12, 13, 14, 16, 20 and
        // so on), not in declaration order. Only the active one actually writes anything.
        if (opCase_ == OpOneofCase.Line2D) {
          output.WriteRawTag(82);
          output.WriteMessage(Line2D);
        }
        if (opCase_ == OpOneofCase.Text2D) {
          output.WriteRawTag(90);
          output.WriteMessage(Text2D);
        }
        if (opCase_ == OpOneofCase.Image2D) {
          output.WriteRawTag(98);
          output.WriteMessage(Image2D);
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
          // Field 16 gives tag (16 << 3) | 2 = 130. As a varint that is the low seven bits 2 with
          // the continuation bit set (130), followed by 130 >> 7 = 1.
          output.WriteRawTag(130, 1);
          output.WriteMessage(UserAuthorityData);
        }
        if (opCase_ == OpOneofCase.Line3D) {
          // Tag (20 << 3) | 2 = 162, encoded as 162 and 1 in the same way.
          output.WriteRawTag(162, 1);
          output.WriteMessage(Line3D);
        }
        if (opCase_ == OpOneofCase.Text3D) {
          output.WriteRawTag(170, 1);
          output.WriteMessage(Text3D);
        }
        if (opCase_ == OpOneofCase.Image3D) {
          output.WriteRawTag(178, 1);
          output.WriteMessage(Image3D);
        }
        if (opCase_ == OpOneofCase.CreateObject) {
          // Tag (32 << 3) | 2 = 258: the low seven bits 2 plus the continuation bit give 130, and
          // 258 >> 7 = 2.
          output.WriteRawTag(130, 2);
          output.WriteMessage(CreateObject);
        }
        if (opCase_ == OpOneofCase.SetPartHighlight) {
          // Tag (61 << 3) | 2 = 490: the low seven bits 106 plus the continuation bit give 234,
          // and 490 >> 7 = 3.
          output.WriteRawTag(234, 3);
          output.WriteMessage(SetPartHighlight);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Must agree byte for byte with InternalWriteTo, since the length prefixes written for
        // this message come from this count.
        int size = 0;
        if (UniqueId.Length != 0) {
          // Field 3's tag 26 fits in one byte. ComputeStringSize adds the UTF-8 length prefix and
          // the bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(UniqueId);
        }
        if (opCase_ == OpOneofCase.Line2D) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Line2D);
        }
        if (opCase_ == OpOneofCase.Text2D) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Text2D);
        }
        if (opCase_ == OpOneofCase.Image2D) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Image2D);
        }
        if (opCase_ == OpOneofCase.Line3D) {
          // Fields 16 and above produce tags of 128 or more, which take two varint bytes. Line3D's
          // tag 162, for example, is written as 162 and 1.
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Line3D);
        }
        if (opCase_ == OpOneofCase.Text3D) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Text3D);
        }
        if (opCase_ == OpOneofCase.Image3D) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Image3D);
        }
        if (opCase_ == OpOneofCase.CreateObject) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(CreateObject);
        }
        if (opCase_ == OpOneofCase.SetPartHighlight) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(SetPartHighlight);
        }
        // Fields 13 and 14 have tags 106 and 114, which still fit in one byte.
        if (opCase_ == OpOneofCase.UpdatePropertyValue) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdatePropertyValue);
        }
        if (opCase_ == OpOneofCase.DeclareProperty) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeclareProperty);
        }
        if (opCase_ == OpOneofCase.UserAuthorityData) {
          // Two bytes, since field 16 gives tag 130, which is above 127.
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(UserAuthorityData);
        }
        // Unknown fields count toward the size because InternalWriteTo writes them back out.
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(V1 other) {
        // A null source is ignored.
        if (other == null) {
          return;
        }
        // An empty source id leaves the current id alone, so merging cannot clear it.
        if (other.UniqueId.Length != 0) {
          UniqueId = other.UniqueId;
        }
        // If the source's case differs from this one, the local getter returns null, so a new
        // member is created and assigned, which replaces any other active operation. If the cases
        // match, the existing object is merged in place.
        switch (other.OpCase) {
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
        }

        // Unknown fields from both sides are combined.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        input.ReadRawMessage(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        // Loops until ReadTag returns 0 at the end of this message's bytes.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              // Unlisted tags, and listed field numbers arriving with a different wire type, are
              // kept as unknown fields.
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 26: {
              // Each occurrence overwrites the previous one, so the last id in the stream wins.
              UniqueId = input.ReadString();
              break;
            }
            // The same pattern is used for every operation. Any contents already stored under the
            // same case are copied into the new builder, the stream bytes are merged over them,
            // and the result is assigned, which switches the oneof to this member.
            case 82: {
              global::Velletra.Comm.Comm.LiveTypes.OpLine2d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpLine2d();
              if (opCase_ == OpOneofCase.Line2D) {
                subBuilder.MergeFrom(Line2D);
              }
              input.ReadMessage(subBuilder);
              Line2D = subBuilder;
              break;
            }
            case 90: {
              global::Velletra.Comm.Comm.LiveTypes.OpText2d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText2d();
              if (opCase_ == OpOneofCase.Text2D) {
                subBuilder.MergeFrom(Text2D);
              }
              input.ReadMessage(subBuilder);
              Text2D = subBuilder;
              break;
            }
            case 98: {
              global::Velletra.Comm.Comm.LiveTypes.OpImage2d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpImage2d();
              if (opCase_ == OpOneofCase.Image2D) {
                subBuilder.MergeFrom(Image2D);
              }
              input.ReadMessage(subBuilder);
              Image2D = subBuilder;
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
            // ReadTag returns the decoded tag value, so the two-byte sequence 130, 1 arrives here
            // as 130.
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
              global::Velletra.Comm.Comm.LiveTypes.OpLine3d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpLine3d();
              if (opCase_ == OpOneofCase.Line3D) {
                subBuilder.MergeFrom(Line3D);
              }
              input.ReadMessage(subBuilder);
              Line3D = subBuilder;
              break;
            }
            case 170: {
              global::Velletra.Comm.Comm.LiveTypes.OpText3d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText3d();
              if (opCase_ == OpOneofCase.Text3D) {
                subBuilder.MergeFrom(Text3D);
              }
              input.ReadMessage(subBuilder);
              Text3D = subBuilder;
              break;
            }
            case 178: {
              global::Velletra.Comm.Comm.LiveTypes.OpImage3d subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpImage3d();
              if (opCase_ == OpOneofCase.Image3D) {
                subBuilder.MergeFrom(Image3D);
              }
              input.ReadMessage(subBuilder);
              Image3D = subBuilder;
              break;
            }
            // The bytes 130, 2 decode to 258, the tag for field 32.
            case 258: {
              global::Velletra.Comm.Comm.LiveTypes.OpCreateObject subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpCreateObject();
              if (opCase_ == OpOneofCase.CreateObject) {
                subBuilder.MergeFrom(CreateObject);
              }
              input.ReadMessage(subBuilder);
              CreateObject = subBuilder;
              break;
            }
            // The bytes 234, 3 decode to 490, the tag for field 61. A later different operation in
            // the same stream would still replace this one.
            case 490: {
              global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight();
              if (opCase_ == OpOneofCase.SetPartHighlight) {
                subBuilder.MergeFrom(SetPartHighlight);
              }
              input.ReadMessage(subBuilder);
              SetPartHighlight = subBuilder;
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

#endregion

}

#endregion Designer generated code
