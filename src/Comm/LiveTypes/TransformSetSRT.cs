/*
 * Carries three optional VectorPropertyValue sub-messages (Scale, RotationEuler and TransformPos)
 * and reads and writes them in the protocol buffer wire format. Field numbers and types match
 * TransformSetSQT exactly, so the two share one byte layout and only the message type chosen at
 * parse time decides whether field 2 lands in RotationEuler or RotationQuat. Parsing runs from
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and serialising runs from WriteTo
 * into InternalWriteTo, whose output CalculateSize must predict exactly. Unknown fields are
 * preserved and take part in equality, hashing, cloning and merging.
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
public sealed class TransformSetSRT : pb::IMessage<TransformSetSRT>
    , pb::IBufferMessage
{
  /// <summary>
  /// Static parser shared by all callers; each parse starts from a new empty instance.
  /// </summary>
  private static readonly pb::MessageParser<TransformSetSRT> _parser = new pb::MessageParser<TransformSetSRT>(() => new TransformSetSRT());
  /// <summary>
  /// Collects fields with unrecognised tags; remains null if none are seen.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TransformSetSRT> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The schema is taken from the descriptor's message list by position.
    get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[80]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetSRT() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetSRT(TransformSetSRT other) : this() {
    // Each present vector is cloned, so the copy and the original can be edited independently.
    scale_ = other.scale_ != null ? other.scale_.Clone() : null;
    rotationEuler_ = other.rotationEuler_ != null ? other.rotationEuler_.Clone() : null;
    transformPos_ = other.transformPos_ != null ? other.transformPos_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetSRT Clone() {
    return new TransformSetSRT(this);
  }

  /// <summary>Field number for the "scale" field.</summary>
  public const int ScaleFieldNumber = 1;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue scale_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue Scale {
    get { return scale_; }
    set {
      // No copy is made and null is accepted; a null field is treated as absent when writing,
      // sizing, hashing and merging.
      scale_ = value;
    }
  }

  /// <summary>Field number for the "rotationEuler" field.</summary>
  public const int RotationEulerFieldNumber = 2;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue rotationEuler_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue RotationEuler {
    get { return rotationEuler_; }
    set {
      rotationEuler_ = value;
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
    // Anything that is not a TransformSetSRT, including null, becomes null here and compares
    // unequal.
    return Equals(other as TransformSetSRT);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TransformSetSRT other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // A field absent on both sides compares equal; absent on one side only, unequal.
    if (!object.Equals(Scale, other.Scale)) return false;
    if (!object.Equals(RotationEuler, other.RotationEuler)) return false;
    if (!object.Equals(TransformPos, other.TransformPos)) return false;
    // Also compares unknown fields, so extra unrecognised data makes two messages differ.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Seed 1, XOR each present field's hash; an all-absent message hashes to 1.
    int hash = 1;
    if (scale_ != null) hash ^= Scale.GetHashCode();
    if (rotationEuler_ != null) hash ^= RotationEuler.GetHashCode();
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
    // Goes through the buffer writer, which calls back into InternalWriteTo.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (scale_ != null) {
      // Tag 10 encodes field 1 with wire type 2: (1 << 3) | 2; 18 and 26 do the same for fields 2
      // and 3.
      output.WriteRawTag(10);
      output.WriteMessage(Scale);
    }
    if (rotationEuler_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(RotationEuler);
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
      // Each present vector costs a tag byte, a varint length and its own bytes: an 8-byte Scale
      // adds 1 + 1 + 8 = 10.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scale);
    }
    if (rotationEuler_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RotationEuler);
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
  public void MergeFrom(TransformSetSRT other) {
    if (other == null) {
      return;
    }
    // Sub-messages merge recursively into existing ones, which are created empty first when
    // missing; other's absent fields change nothing here.
    if (other.scale_ != null) {
      if (scale_ == null) {
        Scale = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      Scale.MergeFrom(other.Scale);
    }
    if (other.rotationEuler_ != null) {
      if (rotationEuler_ == null) {
        RotationEuler = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      RotationEuler.MergeFrom(other.RotationEuler);
    }
    if (other.transformPos_ != null) {
      if (transformPos_ == null) {
        TransformPos = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      TransformPos.MergeFrom(other.TransformPos);
    }
    // Merges other's unknown fields into this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reading stops when ReadTag returns 0 at the end of the input.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unmatched tags, whether unknown field numbers or known ones with another wire type,
          // are kept as unknown fields.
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
          // A field 2 that appears twice merges the second value into the first rather than
          // replacing it.
          if (rotationEuler_ == null) {
            RotationEuler = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          input.ReadMessage(RotationEuler);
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
