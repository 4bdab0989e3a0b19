/*
 * Carries one variant of a 2D text operation as a protobuf message: the outer OpText2d holds a
 * oneof whose only case besides None is the nested V1, which bundles object ids, a board state, a
 * position, the text, its language, a color and a size. Both classes work the same way:
 * MergeFrom(CodedInputStream) hands off to the buffer reader, which loops over wire tags and fills
 * fields, while WriteTo hands off to InternalWriteTo, which writes only fields holding non-default
 * values. CalculateSize must count exactly the bytes InternalWriteTo emits, so a field added to
 * one must be added to the other and to Equals, GetHashCode, Clone and both MergeFrom overloads.
 * Fields not recognised on input are kept in an UnknownFieldSet and written back out, so a round
 * trip keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace Velletra.Comm.Comm.LiveTypes {

/// <summary>
/// Outer wrapper: at most one payload is set at a time, tracked by vCase_, and when the case is
/// None nothing is written for it.
/// </summary>
public sealed class OpText2d : pb::IMessage<OpText2d>, pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory makes an empty OpText2d that parsing then fills, so each parse
  /// yields a new instance.
  /// </summary>
  private static readonly pb::MessageParser<OpText2d> _parser = new pb::MessageParser<OpText2d>(() => new OpText2d());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<OpText2d> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the shared file descriptor's message list, so this index has to
    // match where the message sits in that list.
    get { return global::Velletra.Comm.Comm.LiveTypes.JournalOperationsCommonReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpText2d() {
  }

  /// <summary>
  /// Holds fields read from input whose tags this class does not handle; it stays null until one is
  /// met, and the null checks below rely on that.
  /// </summary>
  private global::Google.Protobuf.UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpText2d(OpText2d other) : this() {
    // Only the V1 case needs copying; for None the new object keeps its default empty oneof. The
    // payload is cloned so later edits to either copy do not reach the other.
    switch (other.VCase) {
      case VOneofCase.V1:
        V1 = other.V1.Clone();
        break;
    }

    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public OpText2d Clone() {
    // Deep copy made through the copy constructor above.
    return new OpText2d(this);
  }

  /// <summary>Field number for the "V1" field.</summary>
  public const int V1FieldNumber = 1;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Velletra.Comm.Comm.LiveTypes.OpText2d.Types.V1 V1 {
    // Returns null whenever the active case is not V1, so callers must test for null or check
    // VCase first.
    get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.OpText2d.Types.V1) v_ : null; }
    set {
      v_ = value;
      // Assigning null clears the oneof instead of storing a null payload, so VCase reads None
      // after V1 = null.
      vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
    }
  }

  /// <summary>
  /// Single slot shared by the oneof's cases; its meaning depends on vCase_, which is why the two
  /// always change together.
  /// </summary>
  private object v_;
  /// <summary>Enum of possible cases for the "v" oneof.</summary>
  public enum VOneofCase {
    None = 0,
    V1 = 1,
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
    return Equals(other as OpText2d);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(OpText2d other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // V1 is null when the case is None, so object.Equals treats two empty messages as equal here;
    // the VCase test then catches any case mismatch the payload comparison did not.
    if (!object.Equals(V1, other.V1)) return false;
    if (VCase != other.VCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XOR-combines the payload hash with the case number, so an empty message with no unknown
    // fields hashes to 1 ^ 0 = 1 while one holding V1 mixes in case 1 as well.
    int hash = 1;
    if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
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
    // Delegates to InternalWriteTo through the library's buffer writer.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (vCase_ == VOneofCase.V1) {
      // Tag 10 is field 1 with wire type 2 (length-delimited), that is (1 << 3) | 2; WriteMessage
      // then writes the payload's length before its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(V1);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (vCase_ == VOneofCase.V1) {
      // One byte for the tag, since tags below 128 fit in a single varint byte, plus the length
      // prefix and body counted by ComputeMessageSize.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(OpText2d other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    switch (other.VCase) {
      case VOneofCase.V1:
        // Merges into the existing payload instead of replacing it, so fields set only on this
        // side survive; a fresh V1 is made when none is present.
        if (V1 == null) {
          V1 = new global::Velletra.Comm.Comm.LiveTypes.OpText2d.Types.V1();
        }
        V1.MergeFrom(other.V1);
        break;
    }

    // Unknown fields from both sides are combined into the set kept here.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    // Delegates to the buffer reader below; reading merges into the current contents rather than
    // clearing them first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the message, which ends the loop; each other tag picks one
    // branch.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without its own case, including a known field number sent with a different
          // wire type, is stored as an unknown field rather than rejected.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If field 1 appears more than once, the parts are merged: the current V1 is copied into
          // a new builder first, the next chunk is read on top, and the result replaces the old
          // payload.
          global::Velletra.Comm.Comm.LiveTypes.OpText2d.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText2d.Types.V1();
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
  /// <summary>Container for nested types declared in the OpText2d message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Types {
    /// <summary>
    /// Payload of the text operation. Strings default to empty, sub-messages to null and Size to 0,
    /// and those defaults are what counts as unset both on the wire and when merging.
    /// </summary>
    public sealed class V1 : pb::IMessage<V1>, pb::IBufferMessage
    {
      private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<V1> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        // Resolved as the first nested type of OpText2d's descriptor.
        get { return global::Velletra.Comm.Comm.LiveTypes.OpText2d.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public V1() {
      }

      private global::Google.Protobuf.UnknownFieldSet _unknownFields;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public V1(V1 other) : this() {
        // Strings and the float are assigned directly; sub-messages are cloned so the copy owns
        // its own instances, and a null stays null.
        newObjectId_ = other.newObjectId_;
        objectId_ = other.objectId_ != null ? other.objectId_.Clone() : null;
        visibleWithinState_ = other.visibleWithinState_ != null ? other.visibleWithinState_.Clone() : null;
        point_ = other.point_ != null ? other.point_.Clone() : null;
        text_ = other.text_;
        language_ = other.language_;
        color_ = other.color_ != null ? other.color_.Clone() : null;
        size_ = other.size_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public V1 Clone() {
        return new V1(this);
      }

      /// <summary>Field number for the "NewObjectId" field.</summary>
      public const int NewObjectIdFieldNumber = 10;
      /// <summary>
      /// Field number 10 is written with tag 82, (10 &lt;&lt; 3) | 2, and goes out last even though
      /// it is declared first here.
      /// </summary>
      private string newObjectId_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string NewObjectId {
        get { return newObjectId_; }
        set {
          // Assigning null throws ArgumentNullException; an empty string is the unset value and is
          // not written.
          newObjectId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "ObjectId" field.</summary>
      public const int ObjectIdFieldNumber = 1;
      private global::Velletra.Comm.Comm.LiveTypes.ObjectId objectId_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.ObjectId ObjectId {
        get { return objectId_; }
        set {
          // Unlike the string fields, null is accepted and means absent: it is skipped on write
          // and left out of hashing.
          objectId_ = value;
        }
      }

      /// <summary>Field number for the "VisibleWithinState" field.</summary>
      public const int VisibleWithinStateFieldNumber = 2;
      private global::Velletra.Comm.Comm.LiveTypes.BoardState visibleWithinState_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.BoardState VisibleWithinState {
        get { return visibleWithinState_; }
        set {
          visibleWithinState_ = value;
        }
      }

      /// <summary>Field number for the "Point" field.</summary>
      public const int PointFieldNumber = 3;
      private global::Velletra.Comm.Comm.LiveTypes.Float2 point_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.Float2 Point {
        get { return point_; }
        set {
          point_ = value;
        }
      }

      /// <summary>Field number for the "Text" field.</summary>
      public const int TextFieldNumber = 4;
      private string text_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Text {
        get { return text_; }
        set {
          // Same null rule as NewObjectId applies here and to Language.
          text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "Language" field.</summary>
      public const int LanguageFieldNumber = 5;
      private string language_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Language {
        get { return language_; }
        set {
          language_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "Color" field.</summary>
      public const int ColorFieldNumber = 6;
      private global::Velletra.Comm.Comm.LiveTypes.Color4 color_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::Velletra.Comm.Comm.LiveTypes.Color4 Color {
        get { return color_; }
        set {
          color_ = value;
        }
      }

      /// <summary>Field number for the "Size" field.</summary>
      public const int SizeFieldNumber = 7;
      /// <summary>
      /// A value of 0 counts as unset: it is neither written nor merged, so a size of 0 from
      /// another message cannot overwrite a non-zero one.
      /// </summary>
      private float size_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Size {
        get { return size_; }
        set {
          size_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as V1);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(V1 other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Strings are compared with ordinal equality; sub-messages go through their own Equals,
        // with null equal only to null.
        if (NewObjectId != other.NewObjectId) return false;
        if (!object.Equals(ObjectId, other.ObjectId)) return false;
        if (!object.Equals(VisibleWithinState, other.VisibleWithinState)) return false;
        if (!object.Equals(Point, other.Point)) return false;
        if (Text != other.Text) return false;
        if (Language != other.Language) return false;
        if (!object.Equals(Color, other.Color)) return false;
        // Compares the float by its bit pattern, so a NaN equals a NaN with the same bits, and 0
        // and -0 are treated as different.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Size, other.Size)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        // Each field adds to the hash only when it holds a non-default value, so an all-default V1
        // with no unknown fields hashes to 1.
        if (NewObjectId.Length != 0) hash ^= NewObjectId.GetHashCode();
        if (objectId_ != null) hash ^= ObjectId.GetHashCode();
        if (visibleWithinState_ != null) hash ^= VisibleWithinState.GetHashCode();
        if (point_ != null) hash ^= Point.GetHashCode();
        if (Text.Length != 0) hash ^= Text.GetHashCode();
        if (Language.Length != 0) hash ^= Language.GetHashCode();
        if (color_ != null) hash ^= Color.GetHashCode();
        if (Size != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Size);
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
        // Fields go out in field-number order 1 to 7 and then 10; each tag is (field << 3) | wire
        // type, for example 26 for field 3 as length-delimited.
        if (objectId_ != null) {
          output.WriteRawTag(10);
          output.WriteMessage(ObjectId);
        }
        if (visibleWithinState_ != null) {
          output.WriteRawTag(18);
          output.WriteMessage(VisibleWithinState);
        }
        if (point_ != null) {
          output.WriteRawTag(26);
          output.WriteMessage(Point);
        }
        if (Text.Length != 0) {
          output.WriteRawTag(34);
          output.WriteString(Text);
        }
        if (Language.Length != 0) {
          output.WriteRawTag(42);
          output.WriteString(Language);
        }
        if (color_ != null) {
          output.WriteRawTag(50);
          output.WriteMessage(Color);
        }
        // Only zero is skipped; since -0F == 0F also holds, negative zero is not written either.
        if (Size != 0F) {
          output.WriteRawTag(61);
          output.WriteFloat(Size);
        }
        if (NewObjectId.Length != 0) {
          output.WriteRawTag(82);
          output.WriteString(NewObjectId);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        // Each present field costs one tag byte plus its payload; field 10 still fits a one-byte
        // tag (82 is below 128), and the order of these checks does not affect the total.
        if (NewObjectId.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(NewObjectId);
        }
        if (objectId_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectId);
        }
        if (visibleWithinState_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(VisibleWithinState);
        }
        if (point_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Point);
        }
        if (Text.Length != 0) {
          // For example, with only Text = "hi" set the message totals 1 tag byte + 1 length byte +
          // 2 text bytes = 4 bytes.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
        }
        if (Language.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Language);
        }
        if (color_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Color);
        }
        if (Size != 0F) {
          // A float is always four bytes on the wire, plus one for tag 61.
          size += 1 + 4;
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(V1 other) {
        if (other == null) {
          return;
        }
        // Strings and Size are copied only when the source holds a non-default value, so merging
        // cannot clear a field: with Text "a" here and "" in other, Text stays "a".
        if (other.NewObjectId.Length != 0) {
          NewObjectId = other.NewObjectId;
        }
        // Sub-messages merge recursively into an existing instance, creating one first if absent,
        // rather than being replaced.
        if (other.objectId_ != null) {
          if (objectId_ == null) {
            ObjectId = new global::Velletra.Comm.Comm.LiveTypes.ObjectId();
          }
          ObjectId.MergeFrom(other.ObjectId);
        }
        if (other.visibleWithinState_ != null) {
          if (visibleWithinState_ == null) {
            VisibleWithinState = new global::Velletra.Comm.Comm.LiveTypes.BoardState();
          }
          VisibleWithinState.MergeFrom(other.VisibleWithinState);
        }
        if (other.point_ != null) {
          if (point_ == null) {
            Point = new global::Velletra.Comm.Comm.LiveTypes.Float2();
          }
          Point.MergeFrom(other.Point);
        }
        if (other.Text.Length != 0) {
          Text = other.Text;
        }
        if (other.Language.Length != 0) {
          Language = other.Language;
        }
        if (other.color_ != null) {
          if (color_ == null) {
            Color = new global::Velletra.Comm.Comm.LiveTypes.Color4();
          }
          Color.MergeFrom(other.Color);
        }
        if (other.Size != 0F) {
          Size = other.Size;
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
            // Message fields are read into the current instance, so a repeated tag merges into
            // what was read before, while the strings and the float below simply keep the last
            // value seen.
            case 10: {
              if (objectId_ == null) {
                ObjectId = new global::Velletra.Comm.Comm.LiveTypes.ObjectId();
              }
              input.ReadMessage(ObjectId);
              break;
            }
            case 18: {
              if (visibleWithinState_ == null) {
                VisibleWithinState = new global::Velletra.Comm.Comm.LiveTypes.BoardState();
              }
              input.ReadMessage(VisibleWithinState);
              break;
            }
            case 26: {
              if (point_ == null) {
                Point = new global::Velletra.Comm.Comm.LiveTypes.Float2();
              }
              input.ReadMessage(Point);
              break;
            }
            case 34: {
              Text = input.ReadString();
              break;
            }
            case 42: {
              Language = input.ReadString();
              break;
            }
            case 50: {
              if (color_ == null) {
                Color = new global::Velletra.Comm.Comm.LiveTypes.Color4();
              }
              input.ReadMessage(Color);
              break;
            }
            // Tag 61 is (7 << 3) | 5, wire type 5 being a fixed four-byte value read as a float.
            case 61: {
              Size = input.ReadFloat();
              break;
            }
            // Field 10 may arrive before or after the others, since cases match by tag and not by
            // position in the input.
            case 82: {
              NewObjectId = input.ReadString();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

}

}
