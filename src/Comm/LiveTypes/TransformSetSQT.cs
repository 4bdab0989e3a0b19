/*
 * Carries three optional VectorPropertyValue sub-messages (Scale, RotationQuat and TransformPos)
 * and reads and writes them in the protocol buffer wire format. Its wire layout matches
 * TransformSetSRT field for field, with the same numbers and types, so bytes written by one parse
 * into the other without error, and only the message type the reader picks decides how field 2 is
 * read. Reading enters through Parser or MergeFrom(CodedInputStream) and ends in
 * InternalMergeFrom, and writing passes from WriteTo to InternalWriteTo, which CalculateSize must
 * mirror byte for byte. Unrecognised fields are carried along in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TransformSetSQT : pb::IMessage<TransformSetSQT>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser for every caller; its factory returns a new empty message for each parse.
  /// </summary>
  private static readonly pb::MessageParser<TransformSetSQT> _parser = new pb::MessageParser<TransformSetSQT>(() => new TransformSetSQT());
  /// <summary>
  /// Null until an unrecognised field arrives; kept so that a message parsed and written again does
  /// not lose data this type cannot read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TransformSetSQT> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the schema up by position in the descriptor's message list.
    get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[81]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetSQT() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetSQT(TransformSetSQT other) : this() {
    // Clones each present vector, so the new message owns separate sub-messages; null stays null.
    scale_ = other.scale_ != null ? other.scale_.Clone() : null;
    rotationQuat_ = other.rotationQuat_ != null ? other.rotationQuat_.Clone() : null;
    transformPos_ = other.transformPos_ != null ? other.transformPos_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetSQT Clone() {
    return new TransformSetSQT(this);
  }

  /// <summary>Field number for the "scale" field.</summary>
  public const int ScaleFieldNumber = 1;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue scale_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue Scale {
    get { return scale_; }
    set {
      // Keeps the reference itself, so one VectorPropertyValue assigned to two messages is shared
      // by both; null clears the field.
      scale_ = value;
    }
  }

  /// <summary>Field number for the "rotationQuat" field.</summary>
  public const int RotationQuatFieldNumber = 2;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue rotationQuat_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue RotationQuat {
    get { return rotationQuat_; }
    set {
      rotationQuat_ = value;
    }
  }

  /// <summary>Field number for the "transformPos" field.</summary>
  public const int TransformPosFieldNumber = 3;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue transformPos_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue TransformPos {
    get { return transformPos_; }
    set {
      transformPos_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // A null or differently typed argument ends up as null and yields false.
    return Equals(other as TransformSetSQT);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TransformSetSQT other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in order, stopping at the first difference; object.Equals handles fields
    // absent on either side.
    if (!object.Equals(Scale, other.Scale)) return false;
    if (!object.Equals(RotationQuat, other.RotationQuat)) return false;
    if (!object.Equals(TransformPos, other.TransformPos)) return false;
    // Unrecognised data takes part in equality too.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR of 1 with the hash of each present field; with no fields set the result is 1.
    int hash = 1;
    if (scale_ != null) hash ^= Scale.GetHashCode();
    if (rotationQuat_ != null) hash ^= RotationQuat.GetHashCode();
    if (transformPos_ != null) hash ^= TransformPos.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Delegates to the buffer writer, which calls InternalWriteTo.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (scale_ != null) {
      // 10 = (1 << 3) | 2: field 1 as a length-delimited value; 18 and 26 encode fields 2 and 3
      // the same way.
      output.WriteRawTag(10);
      output.WriteMessage(Scale);
    }
    if (rotationQuat_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(RotationQuat);
    }
    if (transformPos_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(TransformPos);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (scale_ != null) {
      // Tag byte plus length prefix plus nested bytes: a 20-byte Scale adds 1 + 1 + 20 = 22.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scale);
    }
    if (rotationQuat_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RotationQuat);
    }
    if (transformPos_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransformPos);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TransformSetSQT other) {
    if (other == null) {
      return;
    }
    // Merging recurses into the existing sub-message, creating it first if needed, so values set
    // only on this side survive; a field absent in other is left alone.
    if (other.scale_ != null) {
      if (scale_ == null) {
        Scale = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      Scale.MergeFrom(other.Scale);
    }
    if (other.rotationQuat_ != null) {
      if (rotationQuat_ == null) {
        RotationQuat = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      RotationQuat.MergeFrom(other.RotationQuat);
    }
    if (other.transformPos_ != null) {
      if (transformPos_ == null) {
        TransformPos = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      TransformPos.MergeFrom(other.TransformPos);
    }
    // Combines other's unknown fields with this message's own.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // A tag of 0 means the input is exhausted and stops the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unmatched tags, including a known field with the wrong wire type, are stored as
          // unknown rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (scale_ == null) {
            Scale = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          input.ReadMessage(Scale);
          break;
        }
        case 18: {
          // A repeated field 2 in the input merges into the existing sub-message rather than
          // replacing it.
          if (rotationQuat_ == null) {
            RotationQuat = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          input.ReadMessage(RotationQuat);
          break;
        }
        case 26: {
          if (transformPos_ == null) {
            TransformPos = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          input.ReadMessage(TransformPos);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
