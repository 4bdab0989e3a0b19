/*
 * Holds a keyframed vector animation message: an optional scalar source TSrc, a repeated list of
 * VectorKeyframe entries and three enums for looping, tangent generation and interpolation, plus
 * the nested VectorKeyframe message with a float time, a vector value and two Float4 tangents.
 * Both classes write through InternalWriteTo and read through InternalMergeFrom, and each
 * CalculateSize must mirror its write path byte for byte. Enum and float fields equal to their
 * defaults are skipped on write, in the hash and in MergeFrom, while message fields are skipped
 * only when null. Both MergeFrom overloads append keyframes rather than replace them, so merging
 * two messages concatenates their lists.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

#region Messages
public sealed class VectorPropertyKeyframed : pb::IMessage<VectorPropertyKeyframed>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared by all instances; the factory gives each parse a new empty message with all three enums
  /// at their defaults.
  /// </summary>
  private static readonly pb::MessageParser<VectorPropertyKeyframed> _parser = new pb::MessageParser<VectorPropertyKeyframed>(() => new VectorPropertyKeyframed());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<VectorPropertyKeyframed> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the PropertiesReflection descriptor's message list; the nested
    // VectorKeyframe descriptor is reached through this one.
    get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[45]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VectorPropertyKeyframed() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VectorPropertyKeyframed(VectorPropertyKeyframed other) : this() {
    tSrc_ = other.tSrc_ != null ? other.tSrc_.Clone() : null;
    // keys_ is readonly and set at construction, so it needs no null check; Clone gives the copy
    // its own list.
    keys_ = other.keys_.Clone();
    // The three enums are value types and copied directly.
    looping_ = other.looping_;
    tangentGen_ = other.tangentGen_;
    interpolationMethod_ = other.interpolationMethod_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VectorPropertyKeyframed Clone() {
    return new VectorPropertyKeyframed(this);
  }

  /// <summary>Field number for the "tSrc" field.</summary>
  public const int TSrcFieldNumber = 8;
  /// <summary>
  /// Field 8, written under tag 66, which is (8 &lt;&lt; 3) | 2 for a length-delimited sub-message.
  /// </summary>
  private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue tSrc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue TSrc {
    get { return tSrc_; }
    set {
      tSrc_ = value;
    }
  }

  /// <summary>Field number for the "keys" field.</summary>
  public const int KeysFieldNumber = 10;
  /// <summary>
  /// Codec for tag 82, which is (10 &lt;&lt; 3) | 2; it writes, sizes and parses one VectorKeyframe
  /// per tag and is shared by InternalWriteTo, CalculateSize and InternalMergeFrom.
  /// </summary>
  private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorKeyframe> _repeated_keys_codec
      = pb::FieldCodec.ForMessage(82, global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorKeyframe.Parser);
  /// <summary>
  /// Created once and exposed without a setter, so callers add, remove and reorder keyframes in
  /// place and the list is never null.
  /// </summary>
  private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorKeyframe> keys_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorKeyframe>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorKeyframe> Keys {
    get { return keys_; }
  }

  /// <summary>Field number for the "looping" field.</summary>
  public const int LoopingFieldNumber = 11;
  /// <summary>
  /// Clamp, Zero and Cartesian are the defaults. They are never written, and a message lacking field
  /// 11, 12 or 13 reads back as them.
  /// </summary>
  private KeyframeLoopingEnum looping_ = KeyframeLoopingEnum.Clamp;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public KeyframeLoopingEnum Looping {
    get { return looping_; }
    set {
      looping_ = value;
    }
  }

  /// <summary>Field number for the "tangentGen" field.</summary>
  public const int TangentGenFieldNumber = 12;
  /// <summary>
  /// Zero is the default, the same value a message without field 12 reads back as.
  /// </summary>
  private TangentsAutocomputeMethodEnum tangentGen_ = TangentsAutocomputeMethodEnum.Zero;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TangentsAutocomputeMethodEnum TangentGen {
    get { return tangentGen_; }
    set {
      tangentGen_ = value;
    }
  }

  /// <summary>Field number for the "interpolationMethod" field.</summary>
  public const int InterpolationMethodFieldNumber = 13;
  /// <summary>
  /// Cartesian is the default, the same value a message without field 13 reads back as.
  /// </summary>
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod interpolationMethod_ = global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod.Cartesian;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod InterpolationMethod {
    get { return interpolationMethod_; }
    set {
      interpolationMethod_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as VectorPropertyKeyframed);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(VectorPropertyKeyframed other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(TSrc, other.TSrc)) return false;
    // RepeatedField.Equals compares the lists element by element in order, so the same keyframes
    // in another order make the messages unequal.
    if(!keys_.Equals(other.keys_)) return false;
    if (Looping != other.Looping) return false;
    if (TangentGen != other.TangentGen) return false;
    if (InterpolationMethod != other.InterpolationMethod) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (tSrc_ != null) hash ^= TSrc.GetHashCode();
    hash ^= keys_.GetHashCode();
    // Each enum is hashed only when it differs from its default, matching the write path, so an
    // explicit default and an absent field hash the same.
    if (Looping != KeyframeLoopingEnum.Clamp) hash ^= Looping.GetHashCode();
    if (TangentGen != TangentsAutocomputeMethodEnum.Zero) hash ^= TangentGen.GetHashCode();
    if (InterpolationMethod != global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod.Cartesian) hash ^= InterpolationMethod.GetHashCode();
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
    if (tSrc_ != null) {
      output.WriteRawTag(66);
      output.WriteMessage(TSrc);
    }
    // Writes one tag-82 entry per keyframe in list order; an empty list writes nothing.
    keys_.WriteTo(ref output, _repeated_keys_codec);
    if (Looping != KeyframeLoopingEnum.Clamp) {
      // Tag 88 is (11 << 3) | 0, wire type 0 being a varint; 96 and 104 are fields 12 and 13 built
      // the same way.
      output.WriteRawTag(88);
      output.WriteEnum((int) Looping);
    }
    if (TangentGen != TangentsAutocomputeMethodEnum.Zero) {
      output.WriteRawTag(96);
      output.WriteEnum((int) TangentGen);
    }
    if (InterpolationMethod != global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod.Cartesian) {
      output.WriteRawTag(104);
      output.WriteEnum((int) InterpolationMethod);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (tSrc_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TSrc);
    }
    size += keys_.CalculateSize(_repeated_keys_codec);
    if (Looping != KeyframeLoopingEnum.Clamp) {
      // ComputeEnumSize gives the varint length of the integer value; for example Spherical, 1,
      // takes one byte, so with its tag the field costs 2.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Looping);
    }
    if (TangentGen != TangentsAutocomputeMethodEnum.Zero) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TangentGen);
    }
    if (InterpolationMethod != global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod.Cartesian) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InterpolationMethod);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(VectorPropertyKeyframed other) {
    if (other == null) {
      return;
    }
    if (other.tSrc_ != null) {
      if (tSrc_ == null) {
        TSrc = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
      }
      TSrc.MergeFrom(other.TSrc);
    }
    // Appends other's keyframes after this message's own; nothing is replaced or de-duplicated.
    keys_.Add(other.keys_);
    // A default value in other looks the same as an unset field, so it never overwrites a value
    // already set here; merging a source with Looping at Clamp leaves this message's Looping as it
    // was.
    if (other.Looping != KeyframeLoopingEnum.Clamp) {
      Looping = other.Looping;
    }
    if (other.TangentGen != TangentsAutocomputeMethodEnum.Zero) {
      TangentGen = other.TangentGen;
    }
    if (other.InterpolationMethod != global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod.Cartesian) {
      InterpolationMethod = other.InterpolationMethod;
    }
    // Unknown fields from both sides are combined, with this message's own kept.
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
          case 66: {
            if (tSrc_ == null) {
              TSrc = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            // A repeated tag 66 merges into the TSrc read earlier instead of replacing it.
            input.ReadMessage(TSrc);
            break;
          }
          case 82: {
            // AddEntriesFrom appends the keyframe for this tag, so repeated tags build up the list
            // in input order.
            keys_.AddEntriesFrom(ref input, _repeated_keys_codec);
            break;
          }
          case 88: {
            // The integer is cast straight to the enum, so a number outside the named members is
            // kept as that number; a later tag 88 overwrites an earlier one.
            Looping = (KeyframeLoopingEnum) input.ReadEnum();
            break;
          }
          case 96: {
            TangentGen = (TangentsAutocomputeMethodEnum) input.ReadEnum();
            break;
          }
          case 104: {
            InterpolationMethod = (global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Types.VectorInterpolationMethod) input.ReadEnum();
            break;
          }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the VectorPropertyKeyframed message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Stored on the wire as its integer value; Cartesian, 0, is the default and is never written.
    /// </summary>
    public enum VectorInterpolationMethod {
      [pbr::OriginalName("Cartesian")] Cartesian = 0,
      [pbr::OriginalName("Spherical")] Spherical = 1,
      [pbr::OriginalName("Quaternion")] Quaternion = 2,
    }

    #region Messages
    /// <summary>
    /// One keyframe: time T, value Val and the in and out tangents as Float4; it uses the same
    /// write, size, merge and parse scheme as the outer message.
    /// </summary>
    public sealed class VectorKeyframe : pb::IMessage<VectorKeyframe>
    , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<VectorKeyframe> _parser = new pb::MessageParser<VectorKeyframe>(() => new VectorKeyframe());
      private pb::UnknownFieldSet _unknownFields;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<VectorKeyframe> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Resolved as the first nested type in the outer message's descriptor.
        get { return global::Velletra.Comm.Comm.LiveTypes.VectorPropertyKeyframed.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public VectorKeyframe() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public VectorKeyframe(VectorKeyframe other) : this() {
        // t_ is a float and copied by value; the three message fields are cloned when present.
        t_ = other.t_;
        val_ = other.val_ != null ? other.val_.Clone() : null;
        tangentIn_ = other.tangentIn_ != null ? other.tangentIn_.Clone() : null;
        tangentOut_ = other.tangentOut_ != null ? other.tangentOut_.Clone() : null;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public VectorKeyframe Clone() {
        return new VectorKeyframe(this);
      }

      /// <summary>Field number for the "T" field.</summary>
      public const int TFieldNumber = 1;
      /// <summary>
      /// Zero counts as unset: a T of 0 is not written, hashed or merged, and a message without
      /// field 1 reads back as 0.
      /// </summary>
      private float t_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float T {
        get { return t_; }
        set {
          t_ = value;
        }
      }

      /// <summary>Field number for the "val" field.</summary>
      public const int ValFieldNumber = 2;
      private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue val_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue Val {
        get { return val_; }
        set {
          val_ = value;
        }
      }

      /// <summary>Field number for the "tangentIn" field.</summary>
      public const int TangentInFieldNumber = 3;
      /// <summary>
      /// TangentIn and TangentOut are separate messages; null means the tangent is absent and is
      /// then neither written nor counted in size.
      /// </summary>
      private Float4 tangentIn_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Float4 TangentIn {
        get { return tangentIn_; }
        set {
          tangentIn_ = value;
        }
      }

      /// <summary>Field number for the "tangentOut" field.</summary>
      public const int TangentOutFieldNumber = 4;
      private Float4 tangentOut_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public Float4 TangentOut {
        get { return tangentOut_; }
        set {
          tangentOut_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as VectorKeyframe);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(VectorKeyframe other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares the bit patterns of the two floats, so a NaN equals a NaN with the same bits
        // while 0 and -0 are unequal.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(T, other.T)) return false;
        if (!object.Equals(Val, other.Val)) return false;
        if (!object.Equals(TangentIn, other.TangentIn)) return false;
        if (!object.Equals(TangentOut, other.TangentOut)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // T != 0F is also false for -0, so a negative zero leaves the hash unchanged, as a
        // positive zero does.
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
        if (T != 0F) {
          // Tag 13 is (1 << 3) | 5, wire type 5 meaning a fixed 32-bit value.
          output.WriteRawTag(13);
          output.WriteFloat(T);
        }
        if (val_ != null) {
          // Tags 18, 26 and 34 are fields 2, 3 and 4 with wire type 2, length-delimited.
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
          // One tag byte plus the four fixed bytes of a float, whatever its value.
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
      public void MergeFrom(VectorKeyframe other) {
        if (other == null) {
          return;
        }
        // Only a non-zero time from other overwrites this one; a zero in other leaves T unchanged.
        if (other.T != 0F) {
          T = other.T;
        }
        if (other.val_ != null) {
          // A missing local sub-message is created empty first, so the merge combines the two
          // field by field.
          if (val_ == null) {
            Val = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
          }
          Val.MergeFrom(other.Val);
        }
        if (other.tangentIn_ != null) {
          if (tangentIn_ == null) {
            TangentIn = new Float4();
          }
          TangentIn.MergeFrom(other.TangentIn);
        }
        if (other.tangentOut_ != null) {
          if (tangentOut_ == null) {
            TangentOut = new Float4();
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
                // A later tag 13 overwrites the time read earlier, while the message fields below
                // merge instead.
                T = input.ReadFloat();
                break;
              }
              case 18: {
                if (val_ == null) {
                  Val = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
                }
                input.ReadMessage(Val);
                break;
              }
              case 26: {
                // A repeated tangent tag merges into the Float4 already read rather than replacing
                // it.
                if (tangentIn_ == null) {
                  TangentIn = new Float4();
                }
                input.ReadMessage(TangentIn);
                break;
              }
              case 34: {
                if (tangentOut_ == null) {
                  TangentOut = new Float4();
                }
                input.ReadMessage(TangentOut);
                break;
              }
          }
        }
      }
    }

    #endregion
  }

  #endregion

}
#endregion

}

#endregion Designer generated code
