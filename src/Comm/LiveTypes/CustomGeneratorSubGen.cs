/*
 * Holds at most one of eight alternative payload messages (scalar, string, link, vector, color,
 * boolean, json, transform) and reads and writes it in the protobuf wire format. The held value
 * sits in a single object slot, and an enum beside it records which alternative is held. Every
 * typed property reads and writes that shared pair, so setting one alternative discards whatever
 * was held before, and setting null leaves nothing held. WriteTo passes the message to the
 * library, which calls back into InternalWriteTo, and MergeFrom(CodedInputStream) reaches
 * InternalMergeFrom the same way. Cloning, equality, hashing and size calculation all look only at
 * the active alternative plus any unknown fields kept from parsing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  ///*
  /// Sub-gen used to create the value of a custom generator.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CustomGeneratorSubGen : pb::IMessage<CustomGeneratorSubGen>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The parser's factory gives each parse a fresh instance that starts in the None case with no
    /// unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<CustomGeneratorSubGen> _parser = new pb::MessageParser<CustomGeneratorSubGen>(() => new CustomGeneratorSubGen());
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not recognize. It stays null until
    /// one arrives and is carried through clone, merge, equality, hashing and writing, so those
    /// fields survive a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CustomGeneratorSubGen> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the containing file's message list, so the index
      // must stay in step with where this message sits in that list.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[111]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomGeneratorSubGen() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomGeneratorSubGen(CustomGeneratorSubGen other) : this() {
      // Deep-copies only the active alternative, through that alternative's own Clone. In the None
      // case nothing is copied and the new object stays empty. Assigning through the property also
      // sets the case.
      switch (other.SubGenTypeCase) {
        case SubGenTypeOneofCase.Scalar:
          Scalar = other.Scalar.Clone();
          break;
        case SubGenTypeOneofCase.String:
          String = other.String.Clone();
          break;
        case SubGenTypeOneofCase.Link:
          Link = other.Link.Clone();
          break;
        case SubGenTypeOneofCase.Vector:
          Vector = other.Vector.Clone();
          break;
        case SubGenTypeOneofCase.Color:
          Color = other.Color.Clone();
          break;
        case SubGenTypeOneofCase.Boolean:
          Boolean = other.Boolean.Clone();
          break;
        case SubGenTypeOneofCase.Json:
          Json = other.Json.Clone();
          break;
        case SubGenTypeOneofCase.Transform:
          Transform = other.Transform.Clone();
          break;
      }

      // Unknown fields are copied too, so the clone writes the same unrecognized data as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomGeneratorSubGen Clone() {
      // Goes through the copy constructor, so the result holds its own copy of the active
      // alternative.
      return new CustomGeneratorSubGen(this);
    }

    /// <summary>Field number for the "scalar" field.</summary>
    public const int ScalarFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenScalar Scalar {
      // Returns the stored object only while the case is Scalar and null otherwise, even if
      // another alternative is held. The other seven getters follow the same rule.
      get { return subGenTypeCase_ == SubGenTypeOneofCase.Scalar ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenScalar) subGenType_ : null; }
      set {
        subGenType_ = value;
        // Null clears the whole oneof rather than leaving an empty Scalar, and any non-null value
        // replaces whatever alternative was held. The other seven setters behave the same way.
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.Scalar;
      }
    }

    /// <summary>Field number for the "string" field.</summary>
    public const int StringFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenString String {
      get { return subGenTypeCase_ == SubGenTypeOneofCase.String ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenString) subGenType_ : null; }
      set {
        subGenType_ = value;
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.String;
      }
    }

    /// <summary>Field number for the "link" field.</summary>
    public const int LinkFieldNumber = 9;
    /// <summary>
    /// Link is declared second but uses field number 9, so it is written last and carries tag 74.
    /// The field number, not the declaration order, decides the tag and the output position.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenLink Link {
      get { return subGenTypeCase_ == SubGenTypeOneofCase.Link ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenLink) subGenType_ : null; }
      set {
        subGenType_ = value;
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.Link;
      }
    }

    /// <summary>Field number for the "vector" field.</summary>
    public const int VectorFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenVector Vector {
      get { return subGenTypeCase_ == SubGenTypeOneofCase.Vector ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenVector) subGenType_ : null; }
      set {
        subGenType_ = value;
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.Vector;
      }
    }

    /// <summary>Field number for the "color" field.</summary>
    public const int ColorFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenColor Color {
      get { return subGenTypeCase_ == SubGenTypeOneofCase.Color ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenColor) subGenType_ : null; }
      set {
        subGenType_ = value;
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.Color;
      }
    }

    /// <summary>Field number for the "boolean" field.</summary>
    public const int BooleanFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenBoolean Boolean {
      get { return subGenTypeCase_ == SubGenTypeOneofCase.Boolean ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenBoolean) subGenType_ : null; }
      set {
        subGenType_ = value;
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.Boolean;
      }
    }

    /// <summary>Field number for the "json" field.</summary>
    public const int JsonFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenJson Json {
      get { return subGenTypeCase_ == SubGenTypeOneofCase.Json ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenJson) subGenType_ : null; }
      set {
        subGenType_ = value;
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.Json;
      }
    }

    /// <summary>Field number for the "transform" field.</summary>
    public const int TransformFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenTransform Transform {
      get { return subGenTypeCase_ == SubGenTypeOneofCase.Transform ? (global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenTransform) subGenType_ : null; }
      set {
        subGenType_ = value;
        subGenTypeCase_ = value == null ? SubGenTypeOneofCase.None : SubGenTypeOneofCase.Transform;
      }
    }

    /// <summary>
    /// A single slot shared by all eight alternatives; when set through the properties, its runtime
    /// type matches subGenTypeCase_.
    /// </summary>
    private object subGenType_;
    /// <summary>Enum of possible cases for the "sub_gen_type" oneof.</summary>
    public enum SubGenTypeOneofCase {
      /// <summary>
      /// Each member's value equals its alternative's field number, which GetHashCode mixes in
      /// directly. None is 0, meaning nothing is set.
      /// </summary>
      None = 0,
      Scalar = 2,
      String = 3,
      Link = 9,
      Vector = 4,
      Color = 5,
      Boolean = 6,
      Json = 7,
      Transform = 8,
    }
    /// <summary>
    /// Defaults to None, so a new message holds no alternative.
    /// </summary>
    private SubGenTypeOneofCase subGenTypeCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubGenTypeOneofCase SubGenTypeCase {
      get { return subGenTypeCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSubGenType() {
      // Resets both the case and the slot together, so every getter returns null afterwards.
      subGenTypeCase_ = SubGenTypeOneofCase.None;
      subGenType_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a CustomGeneratorSubGen becomes null here and so compares unequal.
      return Equals(other as CustomGeneratorSubGen);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CustomGeneratorSubGen other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Inactive alternatives read as null on both sides, and object.Equals treats two nulls as
      // equal. So only the active alternative's contents can make these checks fail; the case is
      // then compared explicitly as well.
      if (!object.Equals(Scalar, other.Scalar)) return false;
      if (!object.Equals(String, other.String)) return false;
      if (!object.Equals(Link, other.Link)) return false;
      if (!object.Equals(Vector, other.Vector)) return false;
      if (!object.Equals(Color, other.Color)) return false;
      if (!object.Equals(Boolean, other.Boolean)) return false;
      if (!object.Equals(Json, other.Json)) return false;
      if (!object.Equals(Transform, other.Transform)) return false;
      if (SubGenTypeCase != other.SubGenTypeCase) return false;
      // Unknown fields must match too, so two messages holding equal alternatives but different
      // unrecognized data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active alternative contributes. For example, a Color message takes 1, XORs in the
      // color's hash, then XORs in 5, the Color case value.
      if (subGenTypeCase_ == SubGenTypeOneofCase.Scalar) hash ^= Scalar.GetHashCode();
      if (subGenTypeCase_ == SubGenTypeOneofCase.String) hash ^= String.GetHashCode();
      if (subGenTypeCase_ == SubGenTypeOneofCase.Link) hash ^= Link.GetHashCode();
      if (subGenTypeCase_ == SubGenTypeOneofCase.Vector) hash ^= Vector.GetHashCode();
      if (subGenTypeCase_ == SubGenTypeOneofCase.Color) hash ^= Color.GetHashCode();
      if (subGenTypeCase_ == SubGenTypeOneofCase.Boolean) hash ^= Boolean.GetHashCode();
      if (subGenTypeCase_ == SubGenTypeOneofCase.Json) hash ^= Json.GetHashCode();
      if (subGenTypeCase_ == SubGenTypeOneofCase.Transform) hash ^= Transform.GetHashCode();
      hash ^= (int) subGenTypeCase_;
      // The unknown-field hash is mixed in only when any were kept.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON; the debugger display attribute also shows this
      // text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library calls InternalWriteTo below with a write context over the stream.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes at most one alternative, as a tag followed by a length-prefixed message. Tag 18 is
      // field 2 shifted left three bits plus wire type 2 (length-delimited): 2*8+2.
      if (subGenTypeCase_ == SubGenTypeOneofCase.Scalar) {
        output.WriteRawTag(18);
        output.WriteMessage(Scalar);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.String) {
        output.WriteRawTag(26);
        output.WriteMessage(String);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Vector) {
        output.WriteRawTag(34);
        output.WriteMessage(Vector);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Color) {
        output.WriteRawTag(42);
        output.WriteMessage(Color);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Boolean) {
        output.WriteRawTag(50);
        output.WriteMessage(Boolean);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Json) {
        output.WriteRawTag(58);
        output.WriteMessage(Json);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Transform) {
        output.WriteRawTag(66);
        output.WriteMessage(Transform);
      }
      // Link comes last because its field number 9 is the highest; its tag 74 is 9*8+2.
      if (subGenTypeCase_ == SubGenTypeOneofCase.Link) {
        output.WriteRawTag(74);
        output.WriteMessage(Link);
      }
      // Unknown fields kept from parsing are written after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (subGenTypeCase_ == SubGenTypeOneofCase.Scalar) {
        // Every tag in this message is below 128 and so fits in one varint byte, hence the 1.
        // ComputeMessageSize adds the length prefix and the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scalar);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.String) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(String);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Link) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Link);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Vector) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vector);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Color) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Color);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Boolean) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Boolean);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Json) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Json);
      }
      if (subGenTypeCase_ == SubGenTypeOneofCase.Transform) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Transform);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CustomGeneratorSubGen other) {
      // Merging a null source changes nothing.
      if (other == null) {
        return;
      }
      // If the source holds the same alternative as this message, its fields merge into the
      // existing value. If it holds a different one, the getter here returns null, so a fresh
      // empty value replaces the old alternative and the source is merged into it. A source in the
      // None case leaves the alternative untouched.
      switch (other.SubGenTypeCase) {
        case SubGenTypeOneofCase.Scalar:
          if (Scalar == null) {
            Scalar = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenScalar();
          }
          Scalar.MergeFrom(other.Scalar);
          break;
        case SubGenTypeOneofCase.String:
          if (String == null) {
            String = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenString();
          }
          String.MergeFrom(other.String);
          break;
        case SubGenTypeOneofCase.Link:
          if (Link == null) {
            Link = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenLink();
          }
          Link.MergeFrom(other.Link);
          break;
        case SubGenTypeOneofCase.Vector:
          if (Vector == null) {
            Vector = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenVector();
          }
          Vector.MergeFrom(other.Vector);
          break;
        case SubGenTypeOneofCase.Color:
          if (Color == null) {
            Color = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenColor();
          }
          Color.MergeFrom(other.Color);
          break;
        case SubGenTypeOneofCase.Boolean:
          if (Boolean == null) {
            Boolean = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenBoolean();
          }
          Boolean.MergeFrom(other.Boolean);
          break;
        case SubGenTypeOneofCase.Json:
          if (Json == null) {
            Json = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenJson();
          }
          Json.MergeFrom(other.Json);
          break;
        case SubGenTypeOneofCase.Transform:
          if (Transform == null) {
            Transform = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenTransform();
          }
          Transform.MergeFrom(other.Transform);
          break;
      }

      // The source's unknown fields are added to this message's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library reads the input and calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The wire type is the low three bits of the tag, and 4 marks the end of a group, so parsing
      // returns to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not matched below are kept rather than dropped. This includes a known field
            // number arriving with an unexpected wire type, because the switch compares the whole
            // tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenScalar subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenScalar();
            // If Scalar is already held, the builder first takes in its contents, so repeated
            // occurrences of field 2 merge into one value. If another alternative is held, it is
            // replaced, so the last alternative on the wire wins.
            if (subGenTypeCase_ == SubGenTypeOneofCase.Scalar) {
              subBuilder.MergeFrom(Scalar);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the property also switches the case to Scalar, and every case
            // below does the same for its own alternative.
            Scalar = subBuilder;
            break;
          }
          case 26: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenString subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenString();
            if (subGenTypeCase_ == SubGenTypeOneofCase.String) {
              subBuilder.MergeFrom(String);
            }
            input.ReadMessage(subBuilder);
            String = subBuilder;
            break;
          }
          case 34: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenVector subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenVector();
            if (subGenTypeCase_ == SubGenTypeOneofCase.Vector) {
              subBuilder.MergeFrom(Vector);
            }
            input.ReadMessage(subBuilder);
            Vector = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenColor subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenColor();
            if (subGenTypeCase_ == SubGenTypeOneofCase.Color) {
              subBuilder.MergeFrom(Color);
            }
            input.ReadMessage(subBuilder);
            Color = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenBoolean subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenBoolean();
            if (subGenTypeCase_ == SubGenTypeOneofCase.Boolean) {
              subBuilder.MergeFrom(Boolean);
            }
            input.ReadMessage(subBuilder);
            Boolean = subBuilder;
            break;
          }
          case 58: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenJson subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenJson();
            if (subGenTypeCase_ == SubGenTypeOneofCase.Json) {
              subBuilder.MergeFrom(Json);
            }
            input.ReadMessage(subBuilder);
            Json = subBuilder;
            break;
          }
          case 66: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenTransform subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenTransform();
            if (subGenTypeCase_ == SubGenTypeOneofCase.Transform) {
              subBuilder.MergeFrom(Transform);
            }
            input.ReadMessage(subBuilder);
            Transform = subBuilder;
            break;
          }
          // Field 9 arrives with tag 74 after the others but is handled the same way: it merges
          // into an existing Link and otherwise replaces the current alternative.
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenLink subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CustomGeneratorSubGenLink();
            if (subGenTypeCase_ == SubGenTypeOneofCase.Link) {
              subBuilder.MergeFrom(Link);
            }
            input.ReadMessage(subBuilder);
            Link = subBuilder;
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
