/*
 * Defines a protobuf message that wraps a property update: the outer message has a oneof "v" whose
 * only member is a nested V1, and V1 carries a property identifier plus a oneof "valueType" that
 * selects one of eight assignment kinds. Each oneof is stored as a single object field paired with
 * a case enum, so setting one member replaces any other, and reading a member that is not selected
 * yields null. Writing goes through WriteTo into InternalWriteTo, with CalculateSize giving the
 * matching byte count. Parsing goes through MergeFrom(CodedInputStream) into InternalMergeFrom,
 * which dispatches on wire tags and keeps unrecognized fields so they are written back out and
 * count in Equals and GetHashCode.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class OpUpdatePropertyValue : pb::IMessage<OpUpdatePropertyValue>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse, exposed through Parser.
    /// </summary>
    private static readonly pb::MessageParser<OpUpdatePropertyValue> _parser = new pb::MessageParser<OpUpdatePropertyValue>(() => new OpUpdatePropertyValue());
    /// <summary>
    /// Holds every field read with a tag this type does not handle; stays null until such a field
    /// appears, and is written, sized, merged, cloned and compared alongside the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OpUpdatePropertyValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message by its position in the shared reflection descriptor's message list, so
      // that position must stay in step with the descriptor's ordering.
      get { return global::Velletra.Comm.Comm.LiveTypes.JournalOperationsCommonReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpUpdatePropertyValue() {
      // Partial hook; under C# rules, if no other part implements it the call is dropped, and
      // otherwise it runs for every instance, including those built by the parser and the copy
      // constructor.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpUpdatePropertyValue(OpUpdatePropertyValue other) : this() {
      // Deep-copies the active oneof member through Clone so the copy never shares the nested V1
      // with the source; when the source case is None, v_ stays null and vCase_ stays None.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OpUpdatePropertyValue Clone() {
      return new OpUpdatePropertyValue(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Types.V1 V1 {
      // Returns the stored object only when the case says V1; otherwise null, even if v_ were
      // somehow non-null.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Types.V1) v_ : null; }
      set {
        v_ = value;
        // Assigning null is how the oneof is unset: the case drops to None together with the
        // stored value.
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Single slot for whichever oneof member is active; typed as object so any member type fits,
    /// and only the case field says how to cast it.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearV() {
      // Resets both the case and the slot so a later getter call cannot return the old member.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OpUpdatePropertyValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OpUpdatePropertyValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // V1 returns null when nothing is set, so two empty messages pass this check and fall
      // through to the case and unknown-field comparisons.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      // Two-argument static Equals, so two null unknown-field sets compare equal and one null
      // against one filled set compares unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR-combines the hashes of set parts; an empty message hashes to 1 ^ 0 = 1, and one with
      // only V1 set hashes to 1 ^ V1's hash ^ 1.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not as the wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the buffer writer, which calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field 1 shifted left by three bits with wire type 2, length-delimited: 1 * 8 +
        // 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(V1);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after known ones, so data read from a newer peer survives a
        // parse-then-write round trip.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V1) {
        // One byte covers the tag, since 10 fits in a single varint byte; ComputeMessageSize adds
        // the length prefix and the nested body size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OpUpdatePropertyValue other) {
      if (other == null) {
        return;
      }
      // Only a set member in other has any effect; when other's case is None, the current V1 is
      // left untouched.
      switch (other.VCase) {
        case VOneofCase.V1:
          if (V1 == null) {
            // A fresh V1 is created only when none is set, so an existing V1 receives other's
            // fields merged in rather than being replaced.
            V1 = new global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Hands the stream to the buffer reader, which calls back into InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        // Any tag other than 10, including field 1 sent with a different wire type, is kept as an
        // unknown field instead of being rejected.
        if (tag != 10) {
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          continue;
        }
        // Builds a new V1 seeded with the current one when V1 is already set, so a second field-1
        // record on the wire merges onto the first rather than discarding it.
        global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Types.V1();
        if (vCase_ == VOneofCase.V1) {
          subBuilder.MergeFrom(V1);
        }
        input.ReadMessage(subBuilder);
        // Assigning through the setter both stores the merged V1 and sets the case to V1.
        V1 = subBuilder;
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the OpUpdatePropertyValue message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class V1 : pb::IMessage<V1>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for the nested type, built the same way as the outer one.
        /// </summary>
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // The nested type is the first entry in the outer message's nested-type list, so this
          // lookup depends on that ordering.
          get { return global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1(V1 other) : this() {
          // PropId lives outside the oneof and is copied on its own; a null source value stays
          // null.
          propId_ = other.propId_ != null ? other.propId_.Clone() : null;
          // Only the member named by the source case is cloned, so the copy ends up with the same
          // case and its own instance of that member.
          switch (other.ValueTypeCase) {
            case ValueTypeOneofCase.Scalar:
              Scalar = other.Scalar.Clone();
              break;
            case ValueTypeOneofCase.String:
              String = other.String.Clone();
              break;
            case ValueTypeOneofCase.Vector:
              Vector = other.Vector.Clone();
              break;
            case ValueTypeOneofCase.Color:
              Color = other.Color.Clone();
              break;
            case ValueTypeOneofCase.Transform:
              Transform = other.Transform.Clone();
              break;
            case ValueTypeOneofCase.Boolean:
              Boolean = other.Boolean.Clone();
              break;
            case ValueTypeOneofCase.Json:
              Json = other.Json.Clone();
              break;
            case ValueTypeOneofCase.Link:
              Link = other.Link.Clone();
              break;
          }

          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "prop_id" field.</summary>
        public const int PropIdFieldNumber = 1;
        /// <summary>
        /// Backing field for the property identifier; null means absent, and the setter accepts
        /// null without any other effect.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier propId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier PropId {
          get { return propId_; }
          set {
            propId_ = value;
          }
        }

        /// <summary>Field number for the "scalar" field.</summary>
        public const int ScalarFieldNumber = 2;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyAssignment Scalar {
          // Like every valueType getter, returns the slot only when the case matches and null
          // otherwise.
          get { return valueTypeCase_ == ValueTypeOneofCase.Scalar ? (global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            // Setting null clears the whole oneof, not just this member, because the slot and case
            // are shared by all eight members.
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Scalar;
          }
        }

        /// <summary>Field number for the "string" field.</summary>
        public const int StringFieldNumber = 3;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.StringPropertyAssignment String {
          get { return valueTypeCase_ == ValueTypeOneofCase.String ? (global::Velletra.Comm.Comm.LiveTypes.StringPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.String;
          }
        }

        /// <summary>Field number for the "vector" field.</summary>
        public const int VectorFieldNumber = 4;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyAssignment Vector {
          get { return valueTypeCase_ == ValueTypeOneofCase.Vector ? (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Vector;
          }
        }

        /// <summary>Field number for the "color" field.</summary>
        public const int ColorFieldNumber = 5;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyAssignment Color {
          get { return valueTypeCase_ == ValueTypeOneofCase.Color ? (global::Velletra.Comm.Comm.LiveTypes.ColorPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Color;
          }
        }

        /// <summary>Field number for the "transform" field.</summary>
        public const int TransformFieldNumber = 6;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.TransformPropertyAssignment Transform {
          get { return valueTypeCase_ == ValueTypeOneofCase.Transform ? (global::Velletra.Comm.Comm.LiveTypes.TransformPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Transform;
          }
        }

        /// <summary>Field number for the "boolean" field.</summary>
        public const int BooleanFieldNumber = 7;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyAssignment Boolean {
          get { return valueTypeCase_ == ValueTypeOneofCase.Boolean ? (global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Boolean;
          }
        }

        /// <summary>Field number for the "json" field.</summary>
        public const int JsonFieldNumber = 9;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.JsonPropertyAssignment Json {
          get { return valueTypeCase_ == ValueTypeOneofCase.Json ? (global::Velletra.Comm.Comm.LiveTypes.JsonPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Json;
          }
        }

        /// <summary>Field number for the "link" field.</summary>
        public const int LinkFieldNumber = 10;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.LinkPropertyAssignment Link {
          get { return valueTypeCase_ == ValueTypeOneofCase.Link ? (global::Velletra.Comm.Comm.LiveTypes.LinkPropertyAssignment) valueType_ : null; }
          set {
            valueType_ = value;
            valueTypeCase_ = value == null ? ValueTypeOneofCase.None : ValueTypeOneofCase.Link;
          }
        }

        /// <summary>
        /// Shared slot for all eight valueType members; the case field below decides which cast is
        /// valid.
        /// </summary>
        private object valueType_;
        /// <summary>Enum of possible cases for the "valueType" oneof.</summary>
        public enum ValueTypeOneofCase {
          None = 0,
          /// <summary>
          /// Each case value equals the member's field number, so the case value is also the number
          /// that would appear in the wire tag; 8 has no member here.
          /// </summary>
          Scalar = 2,
          String = 3,
          Vector = 4,
          Color = 5,
          Transform = 6,
          Boolean = 7,
          Json = 9,
          Link = 10,
        }
        /// <summary>
        /// Starts as None, so a new V1 reports no value type until a member is assigned.
        /// </summary>
        private ValueTypeOneofCase valueTypeCase_ = ValueTypeOneofCase.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ValueTypeOneofCase ValueTypeCase {
          get { return valueTypeCase_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearValueType() {
          // Clears the case and slot together; PropId is not touched.
          valueTypeCase_ = ValueTypeOneofCase.None;
          valueType_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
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
          // Each getter yields null for members that are not selected, so at most one of the
          // following checks compares real objects and the rest compare null with null.
          if (!object.Equals(PropId, other.PropId)) return false;
          if (!object.Equals(Scalar, other.Scalar)) return false;
          if (!object.Equals(String, other.String)) return false;
          if (!object.Equals(Vector, other.Vector)) return false;
          if (!object.Equals(Color, other.Color)) return false;
          if (!object.Equals(Transform, other.Transform)) return false;
          if (!object.Equals(Boolean, other.Boolean)) return false;
          if (!object.Equals(Json, other.Json)) return false;
          if (!object.Equals(Link, other.Link)) return false;
          // Guards against two messages that differ only in which member is selected when both
          // members compare equal as null.
          if (ValueTypeCase != other.ValueTypeCase) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only the set parts feed the hash, matching Equals, so equal messages always hash
          // alike.
          if (propId_ != null) hash ^= PropId.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.Scalar) hash ^= Scalar.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.String) hash ^= String.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.Vector) hash ^= Vector.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.Color) hash ^= Color.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.Transform) hash ^= Transform.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.Boolean) hash ^= Boolean.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.Json) hash ^= Json.GetHashCode();
          if (valueTypeCase_ == ValueTypeOneofCase.Link) hash ^= Link.GetHashCode();
          // Mixing in the case value lets an empty valueType (0) and a set one contribute
          // differently even before member hashes.
          hash ^= (int) valueTypeCase_;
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
          // Fields are written in ascending field-number order, starting with PropId under tag 10.
          if (propId_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(PropId);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Scalar) {
            // Tags follow field * 8 + 2 for length-delimited members: Scalar 2 * 8 + 2 = 18, and
            // likewise 26, 34, 42, 50, 58 for fields 3 to 7, then 74 and 82 for fields 9 and 10.
            output.WriteRawTag(18);
            output.WriteMessage(Scalar);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.String) {
            output.WriteRawTag(26);
            output.WriteMessage(String);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Vector) {
            output.WriteRawTag(34);
            output.WriteMessage(Vector);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Color) {
            output.WriteRawTag(42);
            output.WriteMessage(Color);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Transform) {
            output.WriteRawTag(50);
            output.WriteMessage(Transform);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Boolean) {
            output.WriteRawTag(58);
            output.WriteMessage(Boolean);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Json) {
            output.WriteRawTag(74);
            output.WriteMessage(Json);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Link) {
            output.WriteRawTag(82);
            output.WriteMessage(Link);
          }
          if (_unknownFields != null) {
            // Unknown fields go last, after all known members, mirroring the outer type.
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (propId_ != null) {
            // Every tag used here is below 128, so each costs exactly one byte before the
            // length-prefixed body.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(PropId);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Scalar) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scalar);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.String) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(String);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Vector) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vector);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Color) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Color);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Transform) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Transform);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Boolean) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Boolean);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Json) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Json);
          }
          if (valueTypeCase_ == ValueTypeOneofCase.Link) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Link);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(V1 other) {
          if (other == null) {
            return;
          }
          // PropId is merged field by field into the existing identifier, or into a new one when
          // none is set; a null PropId in other leaves this one as is.
          if (other.propId_ != null) {
            if (propId_ == null) {
              PropId = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
            }
            PropId.MergeFrom(other.PropId);
          }
          // If other's case differs from this one, the matching getter here returns null, so a new
          // member is made and the setter replaces the old one; for example, when this holds
          // Scalar and other holds Color, the result holds only Color.
          switch (other.ValueTypeCase) {
            case ValueTypeOneofCase.Scalar:
              if (Scalar == null) {
                Scalar = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyAssignment();
              }
              Scalar.MergeFrom(other.Scalar);
              break;
            case ValueTypeOneofCase.String:
              if (String == null) {
                String = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyAssignment();
              }
              String.MergeFrom(other.String);
              break;
            case ValueTypeOneofCase.Vector:
              if (Vector == null) {
                Vector = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyAssignment();
              }
              Vector.MergeFrom(other.Vector);
              break;
            case ValueTypeOneofCase.Color:
              if (Color == null) {
                Color = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyAssignment();
              }
              Color.MergeFrom(other.Color);
              break;
            case ValueTypeOneofCase.Transform:
              if (Transform == null) {
                Transform = new global::Velletra.Comm.Comm.LiveTypes.TransformPropertyAssignment();
              }
              Transform.MergeFrom(other.Transform);
              break;
            case ValueTypeOneofCase.Boolean:
              if (Boolean == null) {
                Boolean = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyAssignment();
              }
              Boolean.MergeFrom(other.Boolean);
              break;
            case ValueTypeOneofCase.Json:
              if (Json == null) {
                Json = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyAssignment();
              }
              Json.MergeFrom(other.Json);
              break;
            case ValueTypeOneofCase.Link:
              if (Link == null) {
                Link = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyAssignment();
              }
              Link.MergeFrom(other.Link);
              break;
          }

          // Unknown fields from other are added to this message's set rather than replacing it.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          // Same route as the outer type: the buffer reader calls back into InternalMergeFrom.
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
            // Splits tags into three ranges to cut down comparisons: up to 34 covers fields 1 to
            // 4, 35 to 50 covers fields 5 and 6, and above that covers fields 7, 9 and 10.
            if (tag <= 34) {
              if (tag == 10) {
                // Repeated PropId records merge into the same identifier instead of replacing it.
                if (propId_ == null) {
                  PropId = new global::Velletra.Comm.Comm.LiveTypes.PropertyIdentifier();
                }
                input.ReadMessage(PropId);
              } else if (tag == 18) {
                // Each oneof member is read into a new builder seeded with the current value only
                // if that member is already selected, so repeats of one member merge while a
                // different member replaces the earlier one.
                global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.Scalar) {
                  subBuilder.MergeFrom(Scalar);
                }
                input.ReadMessage(subBuilder);
                // The setter switches the case to Scalar and drops any other member held before.
                Scalar = subBuilder;
              } else if (tag == 26) {
                global::Velletra.Comm.Comm.LiveTypes.StringPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.StringPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.String) {
                  subBuilder.MergeFrom(String);
                }
                input.ReadMessage(subBuilder);
                String = subBuilder;
              } else if (tag == 34) {
                global::Velletra.Comm.Comm.LiveTypes.VectorPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.Vector) {
                  subBuilder.MergeFrom(Vector);
                }
                input.ReadMessage(subBuilder);
                Vector = subBuilder;
              } else {
                // Tags in this range that match no field, such as field 2 with a wrong wire type,
                // are kept as unknown fields.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                // Skips to the next tag once the unknown field has been consumed.
                continue;
              }
            } else if (tag <= 50) {
              if (tag == 42) {
                // Same seed-then-read pattern as the first range, applied to field 5.
                global::Velletra.Comm.Comm.LiveTypes.ColorPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.Color) {
                  subBuilder.MergeFrom(Color);
                }
                input.ReadMessage(subBuilder);
                Color = subBuilder;
              } else if (tag == 50) {
                global::Velletra.Comm.Comm.LiveTypes.TransformPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransformPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.Transform) {
                  subBuilder.MergeFrom(Transform);
                }
                input.ReadMessage(subBuilder);
                Transform = subBuilder;
              } else {
                // Tags between 35 and 50 other than 42 and 50 are preserved as unknown.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                continue;
              }
            } else {
              if (tag == 58) {
                // Same pattern for field 7 in the last range.
                global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BooleanPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.Boolean) {
                  subBuilder.MergeFrom(Boolean);
                }
                input.ReadMessage(subBuilder);
                Boolean = subBuilder;
              } else if (tag == 74) {
                // Field 9 uses tag 74; no branch handles field 8, so its tags end up in the
                // unknown set below.
                global::Velletra.Comm.Comm.LiveTypes.JsonPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.JsonPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.Json) {
                  subBuilder.MergeFrom(Json);
                }
                input.ReadMessage(subBuilder);
                Json = subBuilder;
              } else if (tag == 82) {
                // Field 10 uses tag 82, the highest tag this type reads.
                global::Velletra.Comm.Comm.LiveTypes.LinkPropertyAssignment subBuilder = new global::Velletra.Comm.Comm.LiveTypes.LinkPropertyAssignment();
                if (valueTypeCase_ == ValueTypeOneofCase.Link) {
                  subBuilder.MergeFrom(Link);
                }
                input.ReadMessage(subBuilder);
                Link = subBuilder;
              } else {
                // Anything above 50 that is not 58, 74 or 82 is kept as an unknown field and
                // written back unchanged.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                continue;
              }
            }
          }
        }

      }

    }
    #endregion

  }

}

#endregion Designer generated code
