/*
 * Holds three optional VectorPropertyValue sub-messages (Eye, LookAt and Up) and converts them to
 * and from the protocol buffer wire format. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which hands the buffer back to InternalMergeFrom. Writing goes
 * through WriteTo, which calls InternalWriteTo, and CalculateSize must count exactly the bytes
 * InternalWriteTo emits. Fields this type does not recognise are kept in _unknownFields so they
 * survive a read and re-write, and equality, hashing, cloning and merging all include them.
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
public sealed class TransformSetLookAt : pb::IMessage<TransformSetLookAt>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes a fresh empty instance for each parse, so parsed messages
  /// never share state through it.
  /// </summary>
  private static readonly pb::MessageParser<TransformSetLookAt> _parser = new pb::MessageParser<TransformSetLookAt>(() => new TransformSetLookAt());
  /// <summary>
  /// Stays null until an unrecognised field is read or merged in; it is written after the known
  /// fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TransformSetLookAt> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Picks the schema by its position in the descriptor's message list, so that position has to
    // follow the order of messages in the schema.
    get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[82]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetLookAt() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetLookAt(TransformSetLookAt other) : this() {
    // Deep copy: each present sub-message is cloned rather than shared, so editing the copy's
    // vectors leaves this instance unchanged, and absent fields stay null.
    eye_ = other.eye_ != null ? other.eye_.Clone() : null;
    lookAt_ = other.lookAt_ != null ? other.lookAt_.Clone() : null;
    up_ = other.up_ != null ? other.up_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TransformSetLookAt Clone() {
    return new TransformSetLookAt(this);
  }

  /// <summary>Field number for the "eye" field.</summary>
  public const int EyeFieldNumber = 1;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue eye_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue Eye {
    get { return eye_; }
    set {
      // Stores the reference as given, with no copy and no null check; null marks the field
      // absent, so writing and sizing skip it.
      eye_ = value;
    }
  }

  /// <summary>Field number for the "lookAt" field.</summary>
  public const int LookAtFieldNumber = 2;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue lookAt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue LookAt {
    get { return lookAt_; }
    set {
      lookAt_ = value;
    }
  }

  /// <summary>Field number for the "up" field.</summary>
  public const int UpFieldNumber = 3;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue up_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue Up {
    get { return up_; }
    set {
      up_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // An argument of any other type becomes null through the as cast and so compares unequal.
    return Equals(other as TransformSetLookAt);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TransformSetLookAt other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals counts two absent fields as equal and one absent, one present as different,
    // otherwise deferring to the sub-message's own equality.
    if (!object.Equals(Eye, other.Eye)) return false;
    if (!object.Equals(LookAt, other.LookAt)) return false;
    if (!object.Equals(Up, other.Up)) return false;
    // Unknown fields count as well, so identical vectors with different unrecognised data are not
    // equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each present field's hash; absent fields add nothing, so an empty
    // message hashes to 1.
    int hash = 1;
    if (eye_ != null) hash ^= Eye.GetHashCode();
    if (lookAt_ != null) hash ^= LookAt.GetHashCode();
    if (up_ != null) hash ^= Up.GetHashCode();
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
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (eye_ != null) {
      // Tag 10 is field number 1 shifted left three bits with wire type 2, length-delimited: 1 <<
      // 3 | 2 = 10; the same rule gives 18 and 26 below.
      output.WriteRawTag(10);
      output.WriteMessage(Eye);
    }
    if (lookAt_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(LookAt);
    }
    if (up_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Up);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (eye_ != null) {
      // One tag byte plus ComputeMessageSize, which counts the varint length prefix and the nested
      // bytes: a 12-byte Eye gives 1 + 1 + 12 = 14.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Eye);
    }
    if (lookAt_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LookAt);
    }
    if (up_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Up);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TransformSetLookAt other) {
    if (other == null) {
      return;
    }
    // A present sub-message in other is merged into this one field by field rather than replacing
    // it, after creating an empty target if this side has none; fields absent in other leave this
    // side as it was.
    if (other.eye_ != null) {
      if (eye_ == null) {
        Eye = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      Eye.MergeFrom(other.Eye);
    }
    if (other.lookAt_ != null) {
      if (lookAt_ == null) {
        LookAt = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      LookAt.MergeFrom(other.LookAt);
    }
    if (other.up_ != null) {
      if (up_ == null) {
        Up = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      Up.MergeFrom(other.Up);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; each tag is matched on its
    // full value, field number and wire type together.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag not matched below, including a known field number sent with another wire type,
          // is kept as an unknown field instead of failing the parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // When the field appears more than once in the input, later occurrences merge into the
          // existing sub-message instead of replacing it.
          if (eye_ == null) {
            Eye = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          input.ReadMessage(Eye);
          break;
        }
        case 18: {
          if (lookAt_ == null) {
            LookAt = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          input.ReadMessage(LookAt);
          break;
        }
        case 26: {
          if (up_ == null) {
            Up = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          input.ReadMessage(Up);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
