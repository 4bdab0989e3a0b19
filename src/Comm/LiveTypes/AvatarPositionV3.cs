/*
 * Holds a pair of Float3 values, position and rotation, as a protobuf message and supplies its
 * copy, equality, hashing, size, binary write and parse operations. Either field may be null,
 * meaning absent, and each operation checks for that before touching it, so an absent field is not
 * written, hashed or counted in the size. Writing goes from WriteTo into InternalWriteTo, and
 * reading goes from MergeFrom(CodedInputStream) into InternalMergeFrom. CalculateSize must agree
 * byte for byte with what InternalWriteTo emits. Tags the parser does not recognise are kept in
 * _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class AvatarPositionV3 : pb::IMessage<AvatarPositionV3>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds fields read from input whose tags are not recognised. It stays null until one is seen,
  /// and it is carried through clone, equality, merge and write so those fields survive a round
  /// trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AvatarPositionV3> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position in the reflection class's message list, so this
    // index has to line up with that list's order.
    get { return global::Velletra.Comm.Comm.LiveTypes.TransientEventsClientReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AvatarPositionV3() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AvatarPositionV3(AvatarPositionV3 other) : this() {
    // This is a deep copy: each Float3 is cloned so later edits to the copy do not reach the
    // source, and a null field stays null.
    position_ = other.position_ != null ? other.position_.Clone() : null;
    rotation_ = other.rotation_ != null ? other.rotation_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AvatarPositionV3 Clone() {
    return new AvatarPositionV3(this);
  }

  /// <summary>Field number for the "position" field.</summary>
  public const int PositionFieldNumber = 1;
  private global::Velletra.Comm.Comm.LiveTypes.Float3 position_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.Float3 Position {
    get { return position_; }
    set {
      position_ = value;
    }
  }

  /// <summary>Field number for the "rotation" field.</summary>
  public const int RotationFieldNumber = 2;
  private global::Velletra.Comm.Comm.LiveTypes.Float3 rotation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.Float3 Rotation {
    get { return rotation_; }
    set {
      rotation_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AvatarPositionV3);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AvatarPositionV3 other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Float3 values are compared with their own Equals, so two messages holding equal but distinct
    // Float3 instances are equal. Two nulls also count as equal.
    if (!object.Equals(Position, other.Position)) return false;
    if (!object.Equals(Rotation, other.Rotation)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in the hash of each present member. Absent members add
    // nothing, which keeps the hash consistent with Equals treating two nulls as equal.
    int hash = 1;
    if (position_ != null) hash ^= Position.GetHashCode();
    if (rotation_ != null) hash ^= Rotation.GetHashCode();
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
    if (position_ != null) {
      // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type. Tag 18 below
      // is (2 << 3) | 2, for rotation.
      output.WriteRawTag(10);
      output.WriteMessage(Position);
    }
    if (rotation_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Rotation);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (position_ != null) {
      // This counts one byte for the tag, since field numbers below 16 fit in a single tag byte,
      // plus ComputeMessageSize, which covers the length prefix and the nested body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (rotation_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rotation);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AvatarPositionV3 other) {
    if (other == null) {
      return;
    }
    // A present Float3 in other is merged into ours field by field rather than replacing it. If
    // ours is absent, an empty one is created first.
    if (other.position_ != null) {
      if (position_ == null) {
        Position = new global::Velletra.Comm.Comm.LiveTypes.Float3();
      }
      Position.MergeFrom(other.Position);
    }
    if (other.rotation_ != null) {
      if (rotation_ == null) {
        Rotation = new global::Velletra.Comm.Comm.LiveTypes.Float3();
      }
      Rotation.MergeFrom(other.Rotation);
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
    // ReadTag returns 0 at the end of the input, which ends the loop. Unmatched tags fall to
    // default and are stored as unknown fields.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          if (position_ == null) {
            Position = new global::Velletra.Comm.Comm.LiveTypes.Float3();
          }
          // Reading into the existing instance means a field that repeats in the input merges into
          // the earlier value instead of discarding it.
          input.ReadMessage(Position);
          break;
        }
        case 18: {
          if (rotation_ == null) {
            Rotation = new global::Velletra.Comm.Comm.LiveTypes.Float3();
          }
          input.ReadMessage(Rotation);
          break;
        }
      }
    }
  }

  /// <summary>
  /// This is the shared parser; its factory makes a fresh empty message for each parse.
  /// </summary>
  private static readonly pb::MessageParser<AvatarPositionV3> _parser = new pb::MessageParser<AvatarPositionV3>(() => new AvatarPositionV3());

}

#endregion Messages
}
#endregion Designer generated code
