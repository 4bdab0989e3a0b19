/*
 * Holds one transform change as a protobuf message where at most one of nine alternatives is set
 * at a time: eight nested messages or an expression string. All nine share the updateType_ slot,
 * and updateTypeCase_ records which one is live. Every getter checks that case and returns null,
 * or "" for Expr, when another alternative is live, and every setter displaces the previous one.
 * Writing, sizing, equality and hashing branch on the same case, so only the live alternative is
 * emitted or compared. Merging and parsing combine repeats of the same alternative and let a
 * different one replace it. Unrecognised fields are carried along in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  #region Messages
  public sealed class TransformUpdate : pb::IMessage<TransformUpdate>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for the type; its factory supplies an empty instance that the parser then
    /// fills from the input bytes.
    /// </summary>
    private static readonly pb::MessageParser<TransformUpdate> _parser = new pb::MessageParser<TransformUpdate>(() => new TransformUpdate());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in, which is why every method that
    /// touches it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TransformUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position 89 in the message list of the PropertiesReflection
      // file descriptor, so this index has to match that list's order.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[89]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdate(TransformUpdate other) : this() {
      // Deep copy of whichever alternative is live: nested messages are cloned so the copy shares
      // no mutable object with other; when the case is None nothing is copied and the new instance
      // stays empty.
      switch (other.UpdateTypeCase) {
        case UpdateTypeOneofCase.AddTranslation:
          AddTranslation = other.AddTranslation.Clone();
          break;
        case UpdateTypeOneofCase.AddEulerRotation:
          AddEulerRotation = other.AddEulerRotation.Clone();
          break;
        case UpdateTypeOneofCase.AddQuatRotation:
          AddQuatRotation = other.AddQuatRotation.Clone();
          break;
        case UpdateTypeOneofCase.UniformScale:
          UniformScale = other.UniformScale.Clone();
          break;
        case UpdateTypeOneofCase.NonuniformScale:
          NonuniformScale = other.NonuniformScale.Clone();
          break;
        case UpdateTypeOneofCase.FacePos:
          FacePos = other.FacePos.Clone();
          break;
        case UpdateTypeOneofCase.ToEuler:
          ToEuler = other.ToEuler.Clone();
          break;
        case UpdateTypeOneofCase.ToQuat:
          ToQuat = other.ToQuat.Clone();
          break;
        case UpdateTypeOneofCase.Expr:
          // Strings are immutable, so sharing the reference is as good as a copy.
          Expr = other.Expr;
          break;
      }

      // Copies the unrecognised fields as well, so a round trip through Clone keeps them.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdate Clone() {
      // Goes through the copy constructor, so later edits to the clone do not reach this instance.
      return new TransformUpdate(this);
    }

    /// <summary>Field number for the "addTranslation" field.</summary>
    public const int AddTranslationFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddT AddTranslation {
      // Returns the stored object only while this alternative is live; after Expr = "x", for
      // example, AddTranslation reads as null rather than failing a cast.
      get { return updateTypeCase_ == UpdateTypeOneofCase.AddTranslation ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddT) updateType_ : null; }
      set {
        // Assigning null here clears the whole oneof to None, even if a different alternative such
        // as Expr was live, because updateType_ is shared.
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.AddTranslation;
      }
    }

    /// <summary>Field number for the "addEulerRotation" field.</summary>
    public const int AddEulerRotationFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddR AddEulerRotation {
      get { return updateTypeCase_ == UpdateTypeOneofCase.AddEulerRotation ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddR) updateType_ : null; }
      set {
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.AddEulerRotation;
      }
    }

    /// <summary>Field number for the "addQuatRotation" field.</summary>
    public const int AddQuatRotationFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddQ AddQuatRotation {
      get { return updateTypeCase_ == UpdateTypeOneofCase.AddQuatRotation ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddQ) updateType_ : null; }
      set {
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.AddQuatRotation;
      }
    }

    /// <summary>Field number for the "uniformScale" field.</summary>
    public const int UniformScaleFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleUniform UniformScale {
      get { return updateTypeCase_ == UpdateTypeOneofCase.UniformScale ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleUniform) updateType_ : null; }
      set {
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.UniformScale;
      }
    }

    /// <summary>Field number for the "nonuniformScale" field.</summary>
    public const int NonuniformScaleFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleNonuniform NonuniformScale {
      get { return updateTypeCase_ == UpdateTypeOneofCase.NonuniformScale ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleNonuniform) updateType_ : null; }
      set {
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.NonuniformScale;
      }
    }

    /// <summary>Field number for the "facePos" field.</summary>
    public const int FacePosFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateLookAt FacePos {
      // Same pattern as the other message alternatives: a non-null value makes FacePos the live
      // case and drops any other.
      get { return updateTypeCase_ == UpdateTypeOneofCase.FacePos ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateLookAt) updateType_ : null; }
      set {
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.FacePos;
      }
    }

    /// <summary>Field number for the "toEuler" field.</summary>
    public const int ToEulerFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToEuler ToEuler {
      get { return updateTypeCase_ == UpdateTypeOneofCase.ToEuler ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToEuler) updateType_ : null; }
      set {
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.ToEuler;
      }
    }

    /// <summary>Field number for the "toQuat" field.</summary>
    public const int ToQuatFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToQuat ToQuat {
      get { return updateTypeCase_ == UpdateTypeOneofCase.ToQuat ? (global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToQuat) updateType_ : null; }
      set {
        updateType_ = value;
        updateTypeCase_ = value == null ? UpdateTypeOneofCase.None : UpdateTypeOneofCase.ToQuat;
      }
    }

    /// <summary>Field number for the "expr" field.</summary>
    public const int ExprFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Expr {
      // An inactive Expr reads as "", so the getter alone cannot tell "not set" from "set to
      // empty"; UpdateTypeCase distinguishes them.
      get { return updateTypeCase_ == UpdateTypeOneofCase.Expr ? (string) updateType_ : ""; }
      set {
        // Null is rejected by CheckNotNull, but an empty string is accepted and still makes Expr
        // the live case, so it will be written to the wire.
        updateType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        updateTypeCase_ = UpdateTypeOneofCase.Expr;
      }
    }

    /// <summary>
    /// Single storage slot for the live alternative; its runtime type must agree with
    /// updateTypeCase_, or the casts in the getters would throw.
    /// </summary>
    private object updateType_;
    /// <summary>Enum of possible cases for the "updateType" oneof.</summary>
    public enum UpdateTypeOneofCase {
      None = 0,
      AddTranslation = 1,
      AddEulerRotation = 2,
      AddQuatRotation = 3,
      UniformScale = 4,
      NonuniformScale = 5,
      FacePos = 6,
      ToEuler = 7,
      ToQuat = 8,
      Expr = 9,
    }
    /// <summary>
    /// Starts as None because the default enum value is 0, so a fresh message has no alternative.
    /// </summary>
    private UpdateTypeOneofCase updateTypeCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateTypeOneofCase UpdateTypeCase {
      get { return updateTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUpdateType() {
      // Resets only the oneof; unknown fields are left in place.
      updateTypeCase_ = UpdateTypeOneofCase.None;
      updateType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast turns any object that is not a TransformUpdate into null, which the typed
      // overload reports as unequal.
      return Equals(other as TransformUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TransformUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive alternatives read as null on both sides and compare equal, so in effect only the
      // live alternative decides these checks.
      if (!object.Equals(AddTranslation, other.AddTranslation)) return false;
      if (!object.Equals(AddEulerRotation, other.AddEulerRotation)) return false;
      if (!object.Equals(AddQuatRotation, other.AddQuatRotation)) return false;
      if (!object.Equals(UniformScale, other.UniformScale)) return false;
      if (!object.Equals(NonuniformScale, other.NonuniformScale)) return false;
      if (!object.Equals(FacePos, other.FacePos)) return false;
      if (!object.Equals(ToEuler, other.ToEuler)) return false;
      if (!object.Equals(ToQuat, other.ToQuat)) return false;
      // When neither side has Expr live, both read "" and pass this check.
      if (Expr != other.Expr) return false;
      // Needed for the Expr edge case: with one side holding Expr = "" and the other holding
      // nothing, every check above passes because both Expr getters return "", and only the
      // differing case makes them unequal.
      if (UpdateTypeCase != other.UpdateTypeCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Hash starts at 1 and XORs in the live alternative, the case number and the unknown fields,
      // so equal messages under Equals get equal hashes.
      int hash = 1;
      if (updateTypeCase_ == UpdateTypeOneofCase.AddTranslation) hash ^= AddTranslation.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.AddEulerRotation) hash ^= AddEulerRotation.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.AddQuatRotation) hash ^= AddQuatRotation.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.UniformScale) hash ^= UniformScale.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.NonuniformScale) hash ^= NonuniformScale.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.FacePos) hash ^= FacePos.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.ToEuler) hash ^= ToEuler.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.ToQuat) hash ^= ToQuat.GetHashCode();
      if (updateTypeCase_ == UpdateTypeOneofCase.Expr) hash ^= Expr.GetHashCode();
      // Folding in the case number makes the hash depend on which alternative is live, not only on
      // its contents.
      hash ^= (int) updateTypeCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as protobuf JSON text for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through WriteRawMessage into InternalWriteTo below, so both write paths share one
      // encoder.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (updateTypeCase_ == UpdateTypeOneofCase.AddTranslation) {
        // Tag byte is (field number << 3) | 2 for a length-delimited value: field 1 gives 10.
        // WriteMessage then writes the nested message's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(AddTranslation);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.AddEulerRotation) {
        output.WriteRawTag(18);
        output.WriteMessage(AddEulerRotation);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.AddQuatRotation) {
        output.WriteRawTag(26);
        output.WriteMessage(AddQuatRotation);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.UniformScale) {
        output.WriteRawTag(34);
        output.WriteMessage(UniformScale);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.NonuniformScale) {
        output.WriteRawTag(42);
        output.WriteMessage(NonuniformScale);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.FacePos) {
        output.WriteRawTag(50);
        output.WriteMessage(FacePos);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.ToEuler) {
        output.WriteRawTag(58);
        output.WriteMessage(ToEuler);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.ToQuat) {
        output.WriteRawTag(66);
        output.WriteMessage(ToQuat);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.Expr) {
        // Expr is field 9, also length-delimited: (9 << 3) | 2 = 74.
        output.WriteRawTag(74);
        output.WriteString(Expr);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are written after the known ones, so data from a newer sender passes
        // through unchanged.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror InternalWriteTo branch for branch, because the size is used to lay out the
      // output before writing.
      int size = 0;
      if (updateTypeCase_ == UpdateTypeOneofCase.AddTranslation) {
        // The 1 is the tag byte: field numbers 1 to 9 all fit a one-byte tag. ComputeMessageSize
        // adds the length prefix, so an empty nested message costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AddTranslation);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.AddEulerRotation) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AddEulerRotation);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.AddQuatRotation) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AddQuatRotation);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.UniformScale) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UniformScale);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.NonuniformScale) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NonuniformScale);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.FacePos) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FacePos);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.ToEuler) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ToEuler);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.ToQuat) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ToQuat);
      }
      if (updateTypeCase_ == UpdateTypeOneofCase.Expr) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so Expr = "" still
        // costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Expr);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TransformUpdate other) {
      // Merging from null is a no-op.
      if (other == null) {
        return;
      }
      // Only other's live alternative is merged; if other has case None, this message's oneof is
      // left as it was.
      switch (other.UpdateTypeCase) {
        case UpdateTypeOneofCase.AddTranslation:
          // The getter is null when a different alternative or none is live, so a new instance is
          // assigned, which displaces the current alternative. When both sides share the
          // alternative, other's fields merge into the existing object.
          if (AddTranslation == null) {
            AddTranslation = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddT();
          }
          AddTranslation.MergeFrom(other.AddTranslation);
          break;
        case UpdateTypeOneofCase.AddEulerRotation:
          if (AddEulerRotation == null) {
            AddEulerRotation = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddR();
          }
          AddEulerRotation.MergeFrom(other.AddEulerRotation);
          break;
        case UpdateTypeOneofCase.AddQuatRotation:
          if (AddQuatRotation == null) {
            AddQuatRotation = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddQ();
          }
          AddQuatRotation.MergeFrom(other.AddQuatRotation);
          break;
        case UpdateTypeOneofCase.UniformScale:
          if (UniformScale == null) {
            UniformScale = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleUniform();
          }
          UniformScale.MergeFrom(other.UniformScale);
          break;
        case UpdateTypeOneofCase.NonuniformScale:
          if (NonuniformScale == null) {
            NonuniformScale = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleNonuniform();
          }
          NonuniformScale.MergeFrom(other.NonuniformScale);
          break;
        case UpdateTypeOneofCase.FacePos:
          if (FacePos == null) {
            FacePos = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateLookAt();
          }
          FacePos.MergeFrom(other.FacePos);
          break;
        case UpdateTypeOneofCase.ToEuler:
          if (ToEuler == null) {
            ToEuler = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToEuler();
          }
          ToEuler.MergeFrom(other.ToEuler);
          break;
        case UpdateTypeOneofCase.ToQuat:
          if (ToQuat == null) {
            ToQuat = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToQuat();
          }
          ToQuat.MergeFrom(other.ToQuat);
          break;
        case UpdateTypeOneofCase.Expr:
          // Strings are not merged: the incoming Expr simply replaces whatever was live.
          Expr = other.Expr;
          break;
      }

      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Routes through ReadRawMessage into InternalMergeFrom, so stream and buffer parsing share
      // one decoder.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Anything not matching one of the exact tags below goes here. This includes a known
            // field number sent with another wire type, for example tag 8 for field 1; it is kept
            // rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A fresh builder is filled first from the existing value when this alternative is
            // already live, so two tag-10 records in one buffer merge into one message. Assigning
            // it then displaces any other alternative.
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddT subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddT();
            if (updateTypeCase_ == UpdateTypeOneofCase.AddTranslation) {
              subBuilder.MergeFrom(AddTranslation);
            }
            input.ReadMessage(subBuilder);
            AddTranslation = subBuilder;
            break;
          }
          case 18: {
            // Same pattern for field 2: (2 << 3) | 2 = 18.
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddR subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddR();
            if (updateTypeCase_ == UpdateTypeOneofCase.AddEulerRotation) {
              subBuilder.MergeFrom(AddEulerRotation);
            }
            input.ReadMessage(subBuilder);
            AddEulerRotation = subBuilder;
            break;
          }
          case 26: {
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddQ subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateAddQ();
            if (updateTypeCase_ == UpdateTypeOneofCase.AddQuatRotation) {
              subBuilder.MergeFrom(AddQuatRotation);
            }
            input.ReadMessage(subBuilder);
            AddQuatRotation = subBuilder;
            break;
          }
          case 34: {
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleUniform subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleUniform();
            if (updateTypeCase_ == UpdateTypeOneofCase.UniformScale) {
              subBuilder.MergeFrom(UniformScale);
            }
            input.ReadMessage(subBuilder);
            UniformScale = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleNonuniform subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateScaleNonuniform();
            if (updateTypeCase_ == UpdateTypeOneofCase.NonuniformScale) {
              subBuilder.MergeFrom(NonuniformScale);
            }
            input.ReadMessage(subBuilder);
            NonuniformScale = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateLookAt subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateLookAt();
            if (updateTypeCase_ == UpdateTypeOneofCase.FacePos) {
              subBuilder.MergeFrom(FacePos);
            }
            input.ReadMessage(subBuilder);
            FacePos = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToEuler subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToEuler();
            if (updateTypeCase_ == UpdateTypeOneofCase.ToEuler) {
              subBuilder.MergeFrom(ToEuler);
            }
            input.ReadMessage(subBuilder);
            ToEuler = subBuilder;
            break;
          }
          case 66: {
            // Same pattern for field 8: (8 << 3) | 2 = 66.
            global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToQuat subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformUpdateRotateToQuat();
            if (updateTypeCase_ == UpdateTypeOneofCase.ToQuat) {
              subBuilder.MergeFrom(ToQuat);
            }
            input.ReadMessage(subBuilder);
            ToQuat = subBuilder;
            break;
          }
          case 74: {
            // Strings are not merged while parsing: the last Expr record in the input wins.
            Expr = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
