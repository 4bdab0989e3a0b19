/*
 * Defines two Google.Protobuf message classes and one nested message class, each with field
 * storage, deep copy, value equality, hashing, binary writing, size calculation and parsing.
 * ColorPropertyKeyframed holds an optional scalar sub-message, an ordered list of nested
 * ColorKeyframe messages and two enum fields; ColorKeyframe holds a float plus three optional
 * sub-messages; ColorPropertyApproach holds four optional sub-messages. Writing enters through
 * WriteTo, which hands the stream to InternalWriteTo, and reading enters through
 * MergeFrom(CodedInputStream), which reaches InternalMergeFrom and loops over wire tags.
 * CalculateSize must count exactly the fields InternalWriteTo writes, because enclosing messages
 * use it for their length prefixes. Tags these classes do not handle are kept in _unknownFields
 * and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  #region Messages
  public sealed partial class ColorPropertyKeyframed : pb::IMessage<ColorPropertyKeyframed>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for ParseFrom to fill through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ColorPropertyKeyframed> _parser = new pb::MessageParser<ColorPropertyKeyframed>(() => new ColorPropertyKeyframed());
    /// <summary>
    /// Holds wire fields whose tags this class does not handle; it stays null until one arrives, so
    /// a message with only known fields carries no extra set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ColorPropertyKeyframed> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by its position in the PropertiesReflection file descriptor's message
      // list; the position must match the declaration order there, or reflection and JSON
      // formatting would describe a different message.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "t_src" field.</summary>
    public const int TSrcFieldNumber = 8;
    /// <summary>
    /// Null means field 8 is absent; it is written only when set, and parsing or merging fills an
    /// existing instance in place rather than replacing it.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue tSrc_;

    /// <summary>Field number for the "keys" field.</summary>
    public const int KeysFieldNumber = 10;

    /// <summary>Field number for the "looping" field.</summary>
    public const int LoopingFieldNumber = 11;
    /// <summary>
    /// Enum fields start at 0, which counts as unset: a 0 is never written, and in MergeFrom it
    /// never overrides a value already held.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.KeyframeLoopingEnum looping_ = 0;

    /// <summary>Field number for the "tangent_gen" field.</summary>
    public const int TangentGenFieldNumber = 12;
    private global::Velletra.Comm.Comm.LiveTypes.TangentsAutocomputeMethodEnum tangentGen_ = 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue TSrc {
      get { return tSrc_; }
      set {
        // The setter accepts null, which clears the field so that it is left out of output,
        // hashing and merging.
        tSrc_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed.Types.ColorKeyframe> Keys {
      // Getter only, so callers edit the list in place; only the copy constructor ever swaps in a
      // different list instance.
      get { return keys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.KeyframeLoopingEnum Looping {
      get { return looping_; }
      set {
        looping_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TangentsAutocomputeMethodEnum TangentGen {
      get { return tangentGen_; }
      set {
        tangentGen_ = value;
      }
    }

    /// <summary>
    /// The codec writes every element with tag 82, which is field 10 shifted left three bits (80)
    /// plus wire type 2 for length-delimited data; parsing matches list entries by the same tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed.Types.ColorKeyframe> _repeated_keys_codec
        = pb::FieldCodec.ForMessage(82, global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed.Types.ColorKeyframe.Parser);
    /// <summary>
    /// Although readonly, this field is reassigned in the copy constructor, which C# allows during
    /// construction.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed.Types.ColorKeyframe> keys_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed.Types.ColorKeyframe>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorPropertyKeyframed() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorPropertyKeyframed(ColorPropertyKeyframed other) : this() {
      // The nested message is cloned rather than shared, so later edits to the copy's TSrc leave
      // the source untouched; a null source stays null.
      tSrc_ = other.tSrc_ != null ? other.tSrc_.Clone() : null;
      keys_ = other.keys_.Clone();
      looping_ = other.looping_;
      tangentGen_ = other.tangentGen_;
      // Unknown fields are carried over, so the copy serializes to the same bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorPropertyKeyframed Clone() {
      return new ColorPropertyKeyframed(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns null or any other type into null, which the typed overload reports as
      // not equal.
      return Equals(other as ColorPropertyKeyframed);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ColorPropertyKeyframed other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a set value as unequal,
      // otherwise deferring to the nested message's own Equals.
      if (!object.Equals(TSrc, other.TSrc)) return false;
      // The lists are compared element by element in order, so the same keyframes in a different
      // order make the messages unequal.
      if(!keys_.Equals(other.keys_)) return false;
      if (Looping != other.Looping) return false;
      if (TangentGen != other.TangentGen) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is present; fields at their default
      // are skipped, matching Equals, where two unset fields compare equal.
      int hash = 1;
      if (tSrc_ != null) hash ^= TSrc.GetHashCode();
      hash ^= keys_.GetHashCode();
      if (Looping != 0) hash ^= Looping.GetHashCode();
      if (TangentGen != 0) hash ^= TangentGen.GetHashCode();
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
      // WriteRawMessage routes to InternalWriteTo through the buffer-based writer.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields go out in ascending field-number order (8, 10, 11, 12), with unknown fields last.
      if (tSrc_ != null) {
        // Tag 66 is field 8 shifted left three bits (64) plus wire type 2; WriteMessage then
        // writes the body's length followed by the body.
        output.WriteRawTag(66);
        output.WriteMessage(TSrc);
      }
      // An empty list writes nothing.
      keys_.WriteTo(ref output, _repeated_keys_codec);
      if (Looping != 0) {
        // Tag 88 is field 11 shifted left three bits plus wire type 0 (varint); tag 96 below is
        // field 12 the same way.
        output.WriteRawTag(88);
        // The enum goes out as its integer value in varint form; a negative value would take ten
        // bytes.
        output.WriteEnum((int) Looping);
      }
      if (TangentGen != 0) {
        output.WriteRawTag(96);
        output.WriteEnum((int) TangentGen);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (tSrc_ != null) {
        // One byte for tag 66, which is below 128 and so fits in a single varint byte, plus the
        // length prefix and body counted by ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TSrc);
      }
      // Counts a tag byte, a length prefix and a body for each keyframe.
      size += keys_.CalculateSize(_repeated_keys_codec);
      if (Looping != 0) {
        // For example, Looping = 3 adds 1 tag byte plus 1 varint byte, 2 bytes in all; values from
        // 1 to 127 take one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Looping);
      }
      if (TangentGen != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TangentGen);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ColorPropertyKeyframed other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A nested message merges field by field into the existing instance instead of replacing it,
      // and an empty instance is created first when this side has none.
      if (other.tSrc_ != null) {
        if (tSrc_ == null) {
          TSrc = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
        }
        TSrc.MergeFrom(other.TSrc);
      }
      // Entries of other are appended after this list's own, so merging the same source twice
      // doubles the list.
      keys_.Add(other.keys_);
      // Enum fields take other's value only when it is nonzero, so a merge can never reset a field
      // back to 0.
      if (other.Looping != 0) {
        Looping = other.Looping;
      }
      if (other.TangentGen != 0) {
        TangentGen = other.TangentGen;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the length limit of an enclosing nested
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below is stored for re-emitting, including a known field number
            // that arrives with an unexpected wire type, because the switch matches the full tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 66: {
            // If field 8 appears more than once, later occurrences merge into the same object
            // instead of discarding earlier data.
            if (tSrc_ == null) {
              TSrc = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            input.ReadMessage(TSrc);
            break;
          }
          case 82: {
            // Each occurrence of tag 82 appends one keyframe, in the order read.
            keys_.AddEntriesFrom(ref input, _repeated_keys_codec);
            break;
          }
          case 88: {
            // The cast keeps any integer, including values with no named enum member, so such
            // values survive a read and write round trip.
            Looping = (global::Velletra.Comm.Comm.LiveTypes.KeyframeLoopingEnum) input.ReadEnum();
            break;
          }
          case 96: {
            TangentGen = (global::Velletra.Comm.Comm.LiveTypes.TangentsAutocomputeMethodEnum) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ColorPropertyKeyframed message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class ColorKeyframe : pb::IMessage<ColorKeyframe>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser that creates an empty ColorKeyframe for ParseFrom to fill.
        /// </summary>
        private static readonly pb::MessageParser<ColorKeyframe> _parser = new pb::MessageParser<ColorKeyframe>(() => new ColorKeyframe());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ColorKeyframe> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Taken from the outer message's first nested type, so it depends on ColorKeyframe being
          // declared first inside ColorPropertyKeyframed.
          get { return global::Velletra.Comm.Comm.LiveTypes.ColorPropertyKeyframed.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        /// <summary>Field number for the "t" field.</summary>
        public const int TFieldNumber = 1;
        /// <summary>
        /// A plain float that is 0 when absent; unlike the sub-message fields, an explicit 0 cannot
        /// be told apart from an unset value.
        /// </summary>
        private float t_;

        /// <summary>Field number for the "val" field.</summary>
        public const int ValFieldNumber = 2;
        /// <summary>
        /// Null means field 2 is absent; parsing and merging fill an existing instance in place.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue val_;

        /// <summary>Field number for the "tangent_in" field.</summary>
        public const int TangentInFieldNumber = 3;
        /// <summary>
        /// Null when absent; TangentIn and TangentOut share the Color4 type but are independent
        /// fields 3 and 4.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.Color4 tangentIn_;

        /// <summary>Field number for the "tangent_out" field.</summary>
        public const int TangentOutFieldNumber = 4;
        private global::Velletra.Comm.Comm.LiveTypes.Color4 tangentOut_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float T {
          get { return t_; }
          set {
            t_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue Val {
          get { return val_; }
          set {
            val_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.Color4 TangentIn {
          get { return tangentIn_; }
          set {
            tangentIn_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.Color4 TangentOut {
          get { return tangentOut_; }
          set {
            tangentOut_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ColorKeyframe() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ColorKeyframe(ColorKeyframe other) : this() {
          // The float is copied by value, while each sub-message below is cloned so the copy
          // shares no nested objects with the source.
          t_ = other.t_;
          val_ = other.val_ != null ? other.val_.Clone() : null;
          tangentIn_ = other.tangentIn_ != null ? other.tangentIn_.Clone() : null;
          tangentOut_ = other.tangentOut_ != null ? other.tangentOut_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ColorKeyframe Clone() {
          return new ColorKeyframe(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ColorKeyframe);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ColorKeyframe other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares the floats' bit patterns, so two NaNs with identical bits count as equal,
          // while 0.0 and -0.0 count as different.
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(T, other.T)) return false;
          if (!object.Equals(Val, other.Val)) return false;
          if (!object.Equals(TangentIn, other.TangentIn)) return false;
          if (!object.Equals(TangentOut, other.TangentOut)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // -0F also compares equal to 0F here, so either zero adds nothing to the hash.
          if (T != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(T);
          if (val_ != null) hash ^= Val.GetHashCode();
          if (tangentIn_ != null) hash ^= TangentIn.GetHashCode();
          if (tangentOut_ != null) hash ^= TangentOut.GetHashCode();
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
          // Tag 13 is field 1 shifted left three bits (8) plus wire type 5 for fixed 32-bit data;
          // because -0F != 0F is false, a negative zero is not written and reads back as 0.
          if (T != 0F) {
            output.WriteRawTag(13);
            output.WriteFloat(T);
          }
          if (val_ != null) {
            // Tags 18, 26 and 34 are fields 2, 3 and 4, each with wire type 2, written in
            // field-number order.
            output.WriteRawTag(18);
            output.WriteMessage(Val);
          }
          if (tangentIn_ != null) {
            output.WriteRawTag(26);
            output.WriteMessage(TangentIn);
          }
          if (tangentOut_ != null) {
            output.WriteRawTag(34);
            output.WriteMessage(TangentOut);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (T != 0F) {
            // One tag byte plus a fixed four-byte float, so any nonzero T, such as 0.5, adds
            // exactly 5 bytes.
            size += 1 + 4;
          }
          if (val_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Val);
          }
          if (tangentIn_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(TangentIn);
          }
          if (tangentOut_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(TangentOut);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ColorKeyframe other) {
          if (other == null) {
            return;
          }
          // Only a nonzero T overrides, so merging cannot clear T back to 0.
          if (other.T != 0F) {
            T = other.T;
          }
          // Each sub-message merges into an existing instance, creating an empty one first when
          // this side has none.
          if (other.val_ != null) {
            if (val_ == null) {
              Val = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue();
            }
            Val.MergeFrom(other.Val);
          }
          if (other.tangentIn_ != null) {
            if (tangentIn_ == null) {
              TangentIn = new global::Velletra.Comm.Comm.LiveTypes.Color4();
            }
            TangentIn.MergeFrom(other.TangentIn);
          }
          if (other.tangentOut_ != null) {
            if (tangentOut_ == null) {
              TangentOut = new global::Velletra.Comm.Comm.LiveTypes.Color4();
            }
            TangentOut.MergeFrom(other.TangentOut);
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 13: {
                // A repeated tag 13 overwrites T, so the last value read wins.
                T = input.ReadFloat();
                break;
              }
              case 18: {
                // A repeated field 2 merges into the same ColorPropertyValue rather than replacing
                // it.
                if (val_ == null) {
                  Val = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue();
                }
                input.ReadMessage(Val);
                break;
              }
              case 26: {
                if (tangentIn_ == null) {
                  TangentIn = new global::Velletra.Comm.Comm.LiveTypes.Color4();
                }
                input.ReadMessage(TangentIn);
                break;
              }
              case 34: {
                if (tangentOut_ == null) {
                  TangentOut = new global::Velletra.Comm.Comm.LiveTypes.Color4();
                }
                input.ReadMessage(TangentOut);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  public sealed partial class ColorPropertyApproach : pb::IMessage<ColorPropertyApproach>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser that creates an empty ColorPropertyApproach for ParseFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<ColorPropertyApproach> _parser = new pb::MessageParser<ColorPropertyApproach>(() => new ColorPropertyApproach());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ColorPropertyApproach> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 56 in the same descriptor message list, directly after ColorPropertyKeyframed at
      // 55; it must stay in step with the declaration order.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "t" field.</summary>
    public const int TFieldNumber = 1;
    /// <summary>
    /// All four fields are optional sub-messages: null means absent, and each is written, hashed
    /// and merged only when set.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue t_;

    /// <summary>Field number for the "to" field.</summary>
    public const int ToFieldNumber = 2;
    private global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue to_;

    /// <summary>Field number for the "time_to_half" field.</summary>
    public const int TimeToHalfFieldNumber = 3;
    private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue timeToHalf_;

    /// <summary>Field number for the "start" field.</summary>
    public const int StartFieldNumber = 4;
    private global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue start_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue T {
      get { return t_; }
      set {
        t_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue To {
      get { return to_; }
      set {
        to_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue TimeToHalf {
      get { return timeToHalf_; }
      set {
        timeToHalf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue Start {
      get { return start_; }
      set {
        start_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorPropertyApproach() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorPropertyApproach(ColorPropertyApproach other) : this() {
      // Each sub-message is cloned when present and left null otherwise, so the copy shares no
      // nested objects with the source.
      t_ = other.t_ != null ? other.t_.Clone() : null;
      to_ = other.to_ != null ? other.to_.Clone() : null;
      timeToHalf_ = other.timeToHalf_ != null ? other.timeToHalf_.Clone() : null;
      start_ = other.start_ != null ? other.start_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorPropertyApproach Clone() {
      return new ColorPropertyApproach(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ColorPropertyApproach);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ColorPropertyApproach other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side, so two messages that both lack a field still
      // compare equal on it.
      if (!object.Equals(T, other.T)) return false;
      if (!object.Equals(To, other.To)) return false;
      if (!object.Equals(TimeToHalf, other.TimeToHalf)) return false;
      if (!object.Equals(Start, other.Start)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Absent fields add nothing, so a message with no fields set hashes to 1 unless unknown
      // fields are present.
      if (t_ != null) hash ^= T.GetHashCode();
      if (to_ != null) hash ^= To.GetHashCode();
      if (timeToHalf_ != null) hash ^= TimeToHalf.GetHashCode();
      if (start_ != null) hash ^= Start.GetHashCode();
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
      // Tags 10, 18, 26 and 34 are fields 1 to 4 shifted left three bits plus wire type 2, written
      // in field-number order before unknown fields.
      if (t_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(T);
      }
      if (to_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(To);
      }
      if (timeToHalf_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TimeToHalf);
      }
      if (start_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Start);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (t_ != null) {
        // For example, a sub-message with a 5-byte body adds 1 tag byte, 1 length byte and 5 body
        // bytes, 7 in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(T);
      }
      if (to_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(To);
      }
      if (timeToHalf_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeToHalf);
      }
      if (start_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Start);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ColorPropertyApproach other) {
      if (other == null) {
        return;
      }
      // Merging keeps existing sub-messages and merges other's fields into them, creating empty
      // ones first where this side has none.
      if (other.t_ != null) {
        if (t_ == null) {
          T = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
        }
        T.MergeFrom(other.T);
      }
      if (other.to_ != null) {
        if (to_ == null) {
          To = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue();
        }
        To.MergeFrom(other.To);
      }
      if (other.timeToHalf_ != null) {
        if (timeToHalf_ == null) {
          TimeToHalf = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
        }
        TimeToHalf.MergeFrom(other.TimeToHalf);
      }
      if (other.start_ != null) {
        if (start_ == null) {
          Start = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue();
        }
        Start.MergeFrom(other.Start);
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of the input or of the current nested
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag 10 merges into the existing ScalarPropertyValue instead of discarding
            // data read earlier.
            if (t_ == null) {
              T = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            input.ReadMessage(T);
            break;
          }
          case 18: {
            if (to_ == null) {
              To = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue();
            }
            input.ReadMessage(To);
            break;
          }
          case 26: {
            if (timeToHalf_ == null) {
              TimeToHalf = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            input.ReadMessage(TimeToHalf);
            break;
          }
          case 34: {
            if (start_ == null) {
              Start = new global::Velletra.Comm.Comm.LiveTypes.ColorPropertyValue();
            }
            input.ReadMessage(Start);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
