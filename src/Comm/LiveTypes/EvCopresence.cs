/*
 * Defines a protobuf message whose only payload is a oneof slot V with a single case, V3, together
 * with the nested V3 message. V3 carries a sender connection id, an optional followed connection
 * id, an optional scale, and up to five nested pose messages: root, two controllers, view and
 * head. The outer message stores the oneof as an untyped object plus a case enum, and every
 * operation dispatches on that enum. V3 tracks presence in three ways: an empty string means unset
 * for the sender id, null means unset for the followed id, and a bit in _hasBits0 marks scale.
 * Both classes route WriteTo and MergeFrom(CodedInputStream) through InternalWriteTo and
 * InternalMergeFrom, keep unrecognised tags for re-emission, and rely on CalculateSize matching
 * the bytes written.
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
public sealed class EvCopresence : pb::IMessage<EvCopresence>
    , pb::IBufferMessage
{
  /// <summary>
  /// Holds fields read from input whose tags match no case below. They are cloned, compared, merged
  /// and re-emitted with the message.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<EvCopresence> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position in the reflection class's message list, so the index
    // must line up with that list's order.
    get { return global::Velletra.Comm.Comm.LiveTypes.TransientEventsClientReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EvCopresence() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EvCopresence(EvCopresence other) : this() {
    // Only the active case is copied, and V3 is deep-cloned. With VCase None nothing is assigned,
    // so the copy also stays at None.
    switch (other.VCase) {
      case VOneofCase.V3:
        V3 = other.V3.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public EvCopresence Clone() {
    return new EvCopresence(this);
  }

  /// <summary>Field number for the "V3" field.</summary>
  public const int V3FieldNumber = 3;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3 V3 {
    // This returns null unless the active case is V3.
    get { return vCase_ == VOneofCase.V3 ? (global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3) v_ : null; }
    set {
      v_ = value;
      // Assigning null clears the oneof to None rather than leaving V3 selected with no value.
      vCase_ = value == null ? VOneofCase.None : VOneofCase.V3;
    }
  }

  /// <summary>
  /// Holds the value of the active oneof case as an object. vCase_ says whether it is meaningful
  /// and which type it holds.
  /// </summary>
  private object v_;
  /// <summary>Enum of possible cases for the "V" oneof.</summary>
  public enum VOneofCase {
    None = 0,
    /// <summary>
    /// The enum value equals the field number, so V3 = 3 matches V3FieldNumber and the wire tag 26.
    /// </summary>
    V3 = 3,
  }
  private VOneofCase vCase_ = VOneofCase.None;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public VOneofCase VCase {
    get { return vCase_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void ClearV() {
    vCase_ = VOneofCase.None;
    v_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as EvCopresence);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(EvCopresence other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares the selected V3 first, which is null on both sides when not selected, and then the
    // case. Unknown fields must match as well.
    if (!object.Equals(V3, other.V3)) return false;
    if (VCase != other.VCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The V3 hash is XORed in only when V3 is selected, and then the case number itself. For
    // example, an empty V3 hashes to 1, so selecting it gives 1 ^ 1 ^ 3 = 3, against 1 for case
    // None.
    if (vCase_ == VOneofCase.V3) hash ^= V3.GetHashCode();
    hash ^= (int) vCase_;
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
    if (vCase_ == VOneofCase.V3) {
      // Tag 26 is (3 << 3) | 2, meaning field 3, length-delimited. A selected V3 is written even
      // when empty, so the case survives on the wire.
      output.WriteRawTag(26);
      output.WriteMessage(V3);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (vCase_ == VOneofCase.V3) {
      // A selected V3 costs one tag byte plus its length prefix and body. An empty V3 therefore
      // adds 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(V3);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(EvCopresence other) {
    if (other == null) {
      return;
    }
    // When other has V3 selected, our V3 is merged into rather than replaced. One is created first
    // if needed, and assigning it switches our case to V3. When other has no case, ours is left
    // untouched.
    switch (other.VCase) {
      case VOneofCase.V3:
        if (V3 == null) {
          V3 = new global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3();
        }
        V3.MergeFrom(other.V3);
        break;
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
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 26: {
          // A fresh V3 is seeded with the current one if that case is active, filled from input,
          // and then assigned. A repeated field 3 therefore merges into the earlier value, and the
          // assignment sets the case to V3.
          global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Types.V3();
          if (vCase_ == VOneofCase.V3) {
            subBuilder.MergeFrom(V3);
          }
          input.ReadMessage(subBuilder);
          V3 = subBuilder;
          break;
        }
      }
    }
  }

  /// <summary>
  /// This is the shared parser; its factory makes a fresh empty message for each parse.
  /// </summary>
  private static readonly pb::MessageParser<EvCopresence> _parser = new pb::MessageParser<EvCopresence>(() => new EvCopresence());

  #region Nested types
  /// <summary>Container for nested types declared in the EvCopresence message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// This message is held in the V case. Its fields are numbered 1 to 3 and 8 to 12, so tags for
    /// fields 4 to 7 in the input fall to the default branch and are kept as unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class V3 : pb::IMessage<V3>
        , pb::IBufferMessage
    {
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// These are presence bits for fields that have no null sentinel. Bit 0 (value 1) marks Scale
      /// as set.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<V3> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // The descriptor is found as the first nested type of the outer message's descriptor.
        get { return global::Velletra.Comm.Comm.LiveTypes.EvCopresence.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public V3() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public V3(V3 other) : this() {
        // Presence bits are copied along with the values, so HasScale carries over. Nested
        // messages are cloned, while strings are immutable and shared.
        _hasBits0 = other._hasBits0;
        fromConnectionId_ = other.fromConnectionId_;
        followingConnectionId_ = other.followingConnectionId_;
        scale_ = other.scale_;
        root_ = other.root_ != null ? other.root_.Clone() : null;
        leftController_ = other.leftController_ != null ? other.leftController_.Clone() : null;
        rightController_ = other.rightController_ != null ? other.rightController_.Clone() : null;
        view_ = other.view_ != null ? other.view_.Clone() : null;
        head_ = other.head_ != null ? other.head_.Clone() : null;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public V3 Clone() {
        return new V3(this);
      }

      /// <summary>Field number for the "from_connection_id" field.</summary>
      public const int FromConnectionIdFieldNumber = 1;
      /// <summary>
      /// An empty string means unset. Write, size, hash and merge all skip this field when its
      /// length is 0, so an explicitly empty id cannot be told apart from an absent one.
      /// </summary>
      private string fromConnectionId_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string FromConnectionId {
        get { return fromConnectionId_; }
        set {
          // Passing null throws ArgumentNullException instead of clearing the field.
          fromConnectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "following_connection_id" field.</summary>
      public const int FollowingConnectionIdFieldNumber = 2;
      /// <summary>
      /// Null marks this field absent, while the getter returns an empty string either way, so
      /// HasFollowingConnectionId is the only way to tell the two apart. Unlike FromConnectionId,
      /// an empty string that was set is still written.
      /// </summary>
      private string followingConnectionId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string FollowingConnectionId {
        get { return followingConnectionId_ ?? ""; }
        set {
          // Passing null throws, so ClearFollowingConnectionId is the way to unset this field.
          followingConnectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "following_connection_id" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasFollowingConnectionId {
        get { return followingConnectionId_ != null; }
      }
      /// <summary>Clears the value of the "following_connection_id" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearFollowingConnectionId() {
        followingConnectionId_ = null;
      }

      /// <summary>Field number for the "scale" field.</summary>
      public const int ScaleFieldNumber = 3;
      private float scale_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Scale {
        // Returns 0 whenever the presence bit is clear, whatever scale_ holds.
        get { if ((_hasBits0 & 1) != 0) { return scale_; } else { return 0F; } }
        set {
          // Setting any value, 0 included, marks the field present. So Scale = 0 is written as
          // five bytes, while an unset Scale writes nothing.
          _hasBits0 |= 1;
          scale_ = value;
        }
      }
      /// <summary>Gets whether the "scale" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool HasScale {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "scale" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void ClearScale() {
        // Only the bit is cleared. scale_ keeps its old value, but the getter hides it.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "root" field.</summary>
      public const int RootFieldNumber = 8;
      private global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3 root_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3 Root {
        get { return root_; }
        set {
          root_ = value;
        }
      }

      /// <summary>Field number for the "left_controller" field.</summary>
      public const int LeftControllerFieldNumber = 9;
      private global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3 leftController_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3 LeftController {
        get { return leftController_; }
        set {
          leftController_ = value;
        }
      }

      /// <summary>Field number for the "right_controller" field.</summary>
      public const int RightControllerFieldNumber = 10;
      private global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3 rightController_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3 RightController {
        get { return rightController_; }
        set {
          rightController_ = value;
        }
      }

      /// <summary>Field number for the "view" field.</summary>
      public const int ViewFieldNumber = 11;
      private global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3 view_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3 View {
        get { return view_; }
        set {
          view_ = value;
        }
      }

      /// <summary>Field number for the "head" field.</summary>
      public const int HeadFieldNumber = 12;
      private global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3 head_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3 Head {
        get { return head_; }
        set {
          head_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as V3);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(V3 other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (FromConnectionId != other.FromConnectionId) return false;
        if (FollowingConnectionId != other.FollowingConnectionId) return false;
        // Scale is compared by bit pattern, so an identical NaN matches itself and 0.0 differs
        // from -0.0. HasScale is not compared, so an unset Scale (read as 0) equals an explicit
        // 0.0.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Scale, other.Scale)) return false;
        if (!object.Equals(Root, other.Root)) return false;
        if (!object.Equals(LeftController, other.LeftController)) return false;
        if (!object.Equals(RightController, other.RightController)) return false;
        if (!object.Equals(View, other.View)) return false;
        if (!object.Equals(Head, other.Head)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // The hash follows the same presence rules as the writer, with each present member XORing
        // its hash into a start value of 1.
        if (FromConnectionId.Length != 0) hash ^= FromConnectionId.GetHashCode();
        if (HasFollowingConnectionId) hash ^= FollowingConnectionId.GetHashCode();
        if (HasScale) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Scale);
        if (root_ != null) hash ^= Root.GetHashCode();
        if (leftController_ != null) hash ^= LeftController.GetHashCode();
        if (rightController_ != null) hash ^= RightController.GetHashCode();
        if (view_ != null) hash ^= View.GetHashCode();
        if (head_ != null) hash ^= Head.GetHashCode();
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
        if (FromConnectionId.Length != 0) {
          // Tags are (field << 3) | wire type. Tag 10 is field 1 and tag 18 is field 2, both
          // length-delimited. Tag 29 is field 3 as fixed32 (wire type 5). Tags 66, 74, 82, 90 and
          // 98 are fields 8 to 12, all length-delimited. Fields are written in field-number order.
          output.WriteRawTag(10);
          output.WriteString(FromConnectionId);
        }
        if (HasFollowingConnectionId) {
          output.WriteRawTag(18);
          output.WriteString(FollowingConnectionId);
        }
        if (HasScale) {
          output.WriteRawTag(29);
          output.WriteFloat(Scale);
        }
        if (root_ != null) {
          output.WriteRawTag(66);
          output.WriteMessage(Root);
        }
        if (leftController_ != null) {
          output.WriteRawTag(74);
          output.WriteMessage(LeftController);
        }
        if (rightController_ != null) {
          output.WriteRawTag(82);
          output.WriteMessage(RightController);
        }
        if (view_ != null) {
          output.WriteRawTag(90);
          output.WriteMessage(View);
        }
        if (head_ != null) {
          output.WriteRawTag(98);
          output.WriteMessage(Head);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (FromConnectionId.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(FromConnectionId);
        }
        if (HasFollowingConnectionId) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(FollowingConnectionId);
        }
        if (HasScale) {
          // One tag byte plus a fixed four-byte float, so a set Scale always adds exactly 5 bytes.
          size += 1 + 4;
        }
        if (root_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Root);
        }
        if (leftController_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(LeftController);
        }
        if (rightController_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(RightController);
        }
        if (view_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(View);
        }
        if (head_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Head);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(V3 other) {
        if (other == null) {
          return;
        }
        // Strings and scale are overwritten only when present in other. Nested messages below are
        // merged recursively, so the parts missing from other leave ours as they are.
        if (other.FromConnectionId.Length != 0) {
          FromConnectionId = other.FromConnectionId;
        }
        if (other.HasFollowingConnectionId) {
          FollowingConnectionId = other.FollowingConnectionId;
        }
        if (other.HasScale) {
          Scale = other.Scale;
        }
        if (other.root_ != null) {
          if (root_ == null) {
            Root = new global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3();
          }
          Root.MergeFrom(other.Root);
        }
        if (other.leftController_ != null) {
          if (leftController_ == null) {
            LeftController = new global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3();
          }
          LeftController.MergeFrom(other.LeftController);
        }
        if (other.rightController_ != null) {
          if (rightController_ == null) {
            RightController = new global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3();
          }
          RightController.MergeFrom(other.RightController);
        }
        if (other.view_ != null) {
          if (view_ == null) {
            View = new global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3();
          }
          View.MergeFrom(other.View);
        }
        if (other.head_ != null) {
          if (head_ == null) {
            Head = new global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3();
          }
          Head.MergeFrom(other.Head);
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
        // ReadTag returns 0 at the end of the input. Scalars are overwritten, so the last
        // occurrence wins, while nested messages merge into any existing instance.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            default:
              _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
              break;
            case 10:
              FromConnectionId = input.ReadString();
              break;
            case 18:
              FollowingConnectionId = input.ReadString();
              break;
            case 29:
              // Going through the setter sets the presence bit, even when the value read is 0.
              Scale = input.ReadFloat();
              break;
            case 66:
              if (root_ == null) {
                Root = new global::Velletra.Comm.Comm.LiveTypes.AvatarRootV3();
              }
              input.ReadMessage(Root);
              break;
            case 74:
              if (leftController_ == null) {
                LeftController = new global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3();
              }
              input.ReadMessage(LeftController);
              break;
            case 82:
              if (rightController_ == null) {
                RightController = new global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3();
              }
              input.ReadMessage(RightController);
              break;
            case 90:
              if (view_ == null) {
                View = new global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3();
              }
              input.ReadMessage(View);
              break;
            case 98:
              if (head_ == null) {
                Head = new global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3();
              }
              input.ReadMessage(Head);
              break;
          }
        }
      }

      /// <summary>
      /// This is the shared parser; its factory makes a fresh empty V3 for each parse.
      /// </summary>
      private static readonly pb::MessageParser<V3> _parser = new pb::MessageParser<V3>(() => new V3());
    }

  }
  #endregion

}

#endregion Messages
}
#endregion Designer generated code
