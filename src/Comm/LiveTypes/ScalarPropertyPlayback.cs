/*
 * Defines two Protocol Buffers message classes: ScalarPropertyPlayback, which holds a TSrc value,
 * a start time, a playing flag and a playback speed, and ScalarPropertyKeyframed, which holds a
 * TSrc value, an ordered list of ScalarKeyframe entries, a looping mode and a tangent-generation
 * mode. Reading goes from each static Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which dispatches on wire tags. Writing goes from WriteTo into
 * InternalWriteTo, and CalculateSize must count exactly the bytes that method emits. Fields the
 * parser does not recognise are kept in each instance's unknown-field set and written back after
 * the known fields, so they survive a parse-and-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
#region Messages
public sealed class ScalarPropertyPlayback : pb::IMessage<ScalarPropertyPlayback>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory lambda creates a fresh empty instance for every parse, so parsed
  /// messages never share state with each other.
  /// </summary>
  private static readonly pb::MessageParser<ScalarPropertyPlayback> _parser = new pb::MessageParser<ScalarPropertyPlayback>(() => new ScalarPropertyPlayback());
  /// <summary>
  /// Holds the tag/value pairs that InternalMergeFrom could not match to a known field. It stays
  /// null until the first unknown tag arrives, which is why every use of it checks for null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ScalarPropertyPlayback> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 is this message's position in the message list of the PropertiesReflection file
    // descriptor, so it must stay in step with the declaration order there.
    get { return PropertiesReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyPlayback() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyPlayback(ScalarPropertyPlayback other) : this() {
    // Sub-messages are cloned rather than shared, so editing the copy's TSrc, StartTime or Playing
    // never changes the original. A null reference stays null, meaning the field is absent.
    tSrc_ = other.tSrc_ != null ? other.tSrc_.Clone() : null;
    startTime_ = other.startTime_ != null ? other.startTime_.Clone() : null;
    playing_ = other.playing_ != null ? other.playing_.Clone() : null;
    // A float is a value type, so plain assignment already gives the copy its own value.
    speedWhilePlaying_ = other.speedWhilePlaying_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyPlayback Clone() {
    return new ScalarPropertyPlayback(this);
  }

  /// <summary>Field number for the "t_src" field.</summary>
  public const int TSrcFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. An absent field is not written, and its size is not counted.
  /// </summary>
  private ScalarPropertyValue tSrc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyValue TSrc {
    get { return tSrc_; }
    set {
      tSrc_ = value;
    }
  }

  /// <summary>Field number for the "start_time" field.</summary>
  public const int StartTimeFieldNumber = 2;
  private ScalarPropertyValue startTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyValue StartTime {
    get { return startTime_; }
    set {
      startTime_ = value;
    }
  }

  /// <summary>Field number for the "playing" field.</summary>
  public const int PlayingFieldNumber = 3;
  private BooleanPropertyValue playing_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public BooleanPropertyValue Playing {
    get { return playing_; }
    set {
      playing_ = value;
    }
  }

  /// <summary>Field number for the "speed_while_playing" field.</summary>
  public const int SpeedWhilePlayingFieldNumber = 4;
  /// <summary>
  /// Has no separate presence flag: 0F counts as unset, so it is neither written nor copied by
  /// MergeFrom.
  /// </summary>
  private float speedWhilePlaying_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float SpeedWhilePlaying {
    get { return speedWhilePlaying_; }
    set {
      speedWhilePlaying_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast turns null or any other type into null, and the typed Equals then returns
    // false.
    return Equals(other as ScalarPropertyPlayback);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ScalarPropertyPlayback other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals returns true when both sides are null, so two messages that both lack TSrc
    // still match here.
    if (!object.Equals(TSrc, other.TSrc)) return false;
    if (!object.Equals(StartTime, other.StartTime)) return false;
    if (!object.Equals(Playing, other.Playing)) return false;
    // Compares the float bit patterns instead of using ==, so a NaN equals a NaN with identical
    // bits.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedWhilePlaying, other.SpeedWhilePlaying)) return false;
    return object.Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Absent sub-messages and a zero speed add nothing to the hash. This matches the rule that
    // they are also not written.
    int hash = 1;
    if (tSrc_ != null) hash ^= TSrc.GetHashCode();
    if (startTime_ != null) hash ^= StartTime.GetHashCode();
    if (playing_ != null) hash ^= Playing.GetHashCode();
    if (SpeedWhilePlaying != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedWhilePlaying);
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the diagnostic JSON form, meant for logs and debugging rather than for storage.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Hands off to InternalWriteTo through the IBufferMessage path.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order. Each tag is (field number << 3) | wire
    // type; for TSrc that is 1<<3 | 2 = 10, where 2 means a length-delimited sub-message.
    if (tSrc_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(TSrc);
    }
    if (startTime_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(StartTime);
    }
    if (playing_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Playing);
    }
    // Tag 37 is 4<<3 | 5, where wire type 5 means fixed 32-bit. A NaN speed is not equal to 0F, so
    // it is written.
    if (SpeedWhilePlaying != 0F) {
      output.WriteRawTag(37);
      output.WriteFloat(SpeedWhilePlaying);
    }
    // Unknown fields go after all known fields, in the order they were read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (tSrc_ != null) {
      // One byte for the tag, since every tag here is below 128. ComputeMessageSize already
      // includes the sub-message's length prefix.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TSrc);
    }
    if (startTime_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartTime);
    }
    if (playing_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Playing);
    }
    if (SpeedWhilePlaying != 0F) {
      // One tag byte plus the fixed four bytes of a float, so 5 bytes whenever the speed is
      // nonzero.
      size += 1 + 4;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ScalarPropertyPlayback other) {
    // Merging from null does nothing and does not throw.
    if (other == null) {
      return;
    }
    // A present sub-message is merged field by field into the existing one rather than replacing
    // it. An empty target is created first so MergeFrom has an object to fill.
    if (other.tSrc_ != null) {
      if (tSrc_ == null) {
        TSrc = new ScalarPropertyValue();
      }
      TSrc.MergeFrom(other.TSrc);
    }
    if (other.startTime_ != null) {
      if (startTime_ == null) {
        StartTime = new ScalarPropertyValue();
      }
      StartTime.MergeFrom(other.StartTime);
    }
    if (other.playing_ != null) {
      if (playing_ == null) {
        Playing = new BooleanPropertyValue();
      }
      Playing.MergeFrom(other.Playing);
    }
    // A zero speed in other counts as unset, so it cannot overwrite a nonzero speed here. For
    // example, merging 0F into 1.5F leaves 1.5F.
    if (other.SpeedWhilePlaying != 0F) {
      SpeedWhilePlaying = other.SpeedWhilePlaying;
    }
    // Both unknown-field sets are combined, and the result may stay null when neither side has
    // any.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Hands off to InternalMergeFrom. Existing field values are kept and overlaid, not cleared
    // first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognised tags are stored rather than skipped, so InternalWriteTo can write them
          // out again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        // If tag 10 appears more than once, each occurrence is merged into the same TSrc instance,
        // following protobuf's rule for repeated singular message fields.
        case 10: {
          if (tSrc_ == null) {
            TSrc = new ScalarPropertyValue();
          }
          input.ReadMessage(TSrc);
          break;
        }
        case 18: {
          if (startTime_ == null) {
            StartTime = new ScalarPropertyValue();
          }
          input.ReadMessage(StartTime);
          break;
        }
        case 26: {
          if (playing_ == null) {
            Playing = new BooleanPropertyValue();
          }
          input.ReadMessage(Playing);
          break;
        }
        // Reads the 4-byte fixed32 float for field 4. A later occurrence overwrites an earlier
        // one.
        case 37: {
          SpeedWhilePlaying = input.ReadFloat();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Keyframe animation representation for a scalar value (playback based)
/// </summary>
public sealed class ScalarPropertyKeyframed : pb::IMessage<ScalarPropertyKeyframed>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; each parse starts from a new, empty ScalarPropertyKeyframed.
  /// </summary>
  private static readonly pb::MessageParser<ScalarPropertyKeyframed> _parser = new pb::MessageParser<ScalarPropertyKeyframed>(() => new ScalarPropertyKeyframed());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ScalarPropertyKeyframed> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return PropertiesReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyKeyframed() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyKeyframed(ScalarPropertyKeyframed other) : this() {
    tSrc_ = other.tSrc_ != null ? other.tSrc_.Clone() : null;
    // The keys list is cloned as a new RepeatedField, so adding or removing keys on the copy
    // leaves the original list unchanged.
    keys_ = other.keys_.Clone();
    looping_ = other.looping_;
    tangentGen_ = other.tangentGen_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyKeyframed Clone() {
    return new ScalarPropertyKeyframed(this);
  }

  #region Nested types
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    public sealed class ScalarKeyframe : pb::IMessage<ScalarKeyframe>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<ScalarKeyframe> _parser = new pb::MessageParser<ScalarKeyframe>(() => new ScalarKeyframe());
      private pb::UnknownFieldSet _unknownFields;
      /// <summary>
      /// Presence bits for the two optional tangents: bit 1 is tangent_in and bit 2 is tangent_out.
      /// T and Val have no bits; T relies on 0F meaning unset and Val on null.
      /// </summary>
      private int _hasBits0;

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<ScalarKeyframe> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        get { return ScalarPropertyKeyframed.Descriptor.NestedTypes[0]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ScalarKeyframe() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ScalarKeyframe(ScalarKeyframe other) : this() {
        // The bits are copied along with the raw values, so the copy reports the same HasTangentIn
        // and HasTangentOut as the source.
        _hasBits0 = other._hasBits0;
        t_ = other.t_;
        val_ = other.val_ != null ? other.val_.Clone() : null;
        tangentIn_ = other.tangentIn_;
        tangentOut_ = other.tangentOut_;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ScalarKeyframe Clone() {
        return new ScalarKeyframe(this);
      }

      /// <summary>Field number for the "t" field.</summary>
      public const int TFieldNumber = 1;
      /// <summary>
      /// Implicit presence: a T of 0F is neither written nor merged, so a key at time 0 is sent
      /// without a t field and reads back as 0F.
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
      private ScalarPropertyValue val_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public ScalarPropertyValue Val {
        get { return val_; }
        set {
          val_ = value;
        }
      }

      /// <summary>Field number for the "tangent_in" field.</summary>
      public const int TangentInFieldNumber = 3;
      /// <summary>
      /// Value the getter returns while the presence bit is clear.
      /// </summary>
      private readonly static float TangentInDefaultValue = 0F;

      private float tangentIn_;
      /// <summary>
      /// Incoming tangent (for hermite interpolated splines)
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float TangentIn {
        // Reads through the presence bit. After ClearTangentIn the getter returns 0F, even though
        // tangentIn_ still holds the old number.
        get { if ((_hasBits0 & 1) != 0) { return tangentIn_; } else { return TangentInDefaultValue; } }
        set {
          _hasBits0 |= 1;
          tangentIn_ = value;
        }
      }
      /// <summary>Gets whether the "tangent_in" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasTangentIn {
        get { return (_hasBits0 & 1) != 0; }
      }
      /// <summary>Clears the value of the "tangent_in" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearTangentIn() {
        // Clears only the bit and leaves tangentIn_ alone. Setting TangentIn again overwrites it
        // and sets the bit back.
        _hasBits0 &= ~1;
      }

      /// <summary>Field number for the "tangent_out" field.</summary>
      public const int TangentOutFieldNumber = 4;
      private readonly static float TangentOutDefaultValue = 0F;

      private float tangentOut_;
      /// <summary>
      /// Outgoing tangent (for hermite interpolated splines)
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public float TangentOut {
        // Same scheme as TangentIn, using bit 2 of _hasBits0.
        get { if ((_hasBits0 & 2) != 0) { return tangentOut_; } else { return TangentOutDefaultValue; } }
        set {
          _hasBits0 |= 2;
          tangentOut_ = value;
        }
      }
      /// <summary>Gets whether the "tangent_out" field is set</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasTangentOut {
        get { return (_hasBits0 & 2) != 0; }
      }
      /// <summary>Clears the value of the "tangent_out" field</summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearTangentOut() {
        _hasBits0 &= ~2;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as ScalarKeyframe);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(ScalarKeyframe other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares through the getters, so a tangent that is unset equals one explicitly set to
        // 0F, even though the two serialise differently.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(T, other.T)) return false;
        if (!object.Equals(Val, other.Val)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TangentIn, other.TangentIn)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TangentOut, other.TangentOut)) return false;
        return object.Equals(_unknownFields, other._unknownFields);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        if (T != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(T);
        if (val_ != null) hash ^= Val.GetHashCode();
        // A tangent affects the hash only when its presence bit is set.
        if (HasTangentIn) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TangentIn);
        if (HasTangentOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TangentOut);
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
        // Tag 13 is 1<<3 | 5, for a fixed 32-bit float in field 1.
        if (T != 0F) {
          output.WriteRawTag(13);
          output.WriteFloat(T);
        }
        if (val_ != null) {
          output.WriteRawTag(18);
          output.WriteMessage(Val);
        }
        // Gated on presence, not value: setting TangentIn = 0F still writes 5 bytes, tag 29 (3<<3
        // | 5) plus four float bytes.
        if (HasTangentIn) {
          output.WriteRawTag(29);
          output.WriteFloat(TangentIn);
        }
        if (HasTangentOut) {
          output.WriteRawTag(37);
          output.WriteFloat(TangentOut);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (T != 0F) {
          size += 1 + 4;
        }
        if (val_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Val);
        }
        if (HasTangentIn) {
          size += 1 + 4;
        }
        if (HasTangentOut) {
          size += 1 + 4;
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(ScalarKeyframe other) {
        if (other == null) {
          return;
        }
        // A zero T in other counts as unset and cannot overwrite a nonzero T here.
        if (other.T != 0F) {
          T = other.T;
        }
        if (other.val_ != null) {
          if (val_ == null) {
            Val = new ScalarPropertyValue();
          }
          Val.MergeFrom(other.Val);
        }
        // Copying through the setter also sets the presence bit here, so an explicit 0F tangent in
        // other does overwrite an existing tangent.
        if (other.HasTangentIn) {
          TangentIn = other.TangentIn;
        }
        if (other.HasTangentOut) {
          TangentOut = other.TangentOut;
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
            // Each occurrence of tag 13 overwrites T; the last value in the input wins.
            case 13: {
              T = input.ReadFloat();
              break;
            }
            case 18: {
              if (val_ == null) {
                Val = new ScalarPropertyValue();
              }
              input.ReadMessage(Val);
              break;
            }
            // Assigning through the setter marks tangent_in as present even when the value read is
            // 0F.
            case 29: {
              TangentIn = input.ReadFloat();
              break;
            }
            case 37: {
              TangentOut = input.ReadFloat();
              break;
            }
          }
        }
      }

    }

  }
  #endregion

  /// <summary>Field number for the "t_src" field.</summary>
  public const int TSrcFieldNumber = 8;
  /// <summary>
  /// Field number 8 gives tag 8&lt;&lt;3 | 2 = 66 in InternalWriteTo and InternalMergeFrom.
  /// </summary>
  private ScalarPropertyValue tSrc_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ScalarPropertyValue TSrc {
    get { return tSrc_; }
    set {
      tSrc_ = value;
    }
  }

  /// <summary>Field number for the "keys" field.</summary>
  public const int KeysFieldNumber = 10;
  /// <summary>
  /// Codec for the repeated keys. It writes each element under tag 82 (10&lt;&lt;3 | 2) and parses
  /// elements with ScalarKeyframe.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<ScalarPropertyKeyframed.Types.ScalarKeyframe> _repeated_keys_codec
      = pb::FieldCodec.ForMessage(82, ScalarPropertyKeyframed.Types.ScalarKeyframe.Parser);
  /// <summary>
  /// Readonly with no setter: callers change the contents through Keys but can never swap the list
  /// or set it to null, so code here can use it without null checks.
  /// </summary>
  private readonly pbc::RepeatedField<ScalarPropertyKeyframed.Types.ScalarKeyframe> keys_ = new pbc::RepeatedField<ScalarPropertyKeyframed.Types.ScalarKeyframe>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<ScalarPropertyKeyframed.Types.ScalarKeyframe> Keys {
    get { return keys_; }
  }

  /// <summary>Field number for the "looping" field.</summary>
  public const int LoopingFieldNumber = 11;
  /// <summary>
  /// Clamp is the default. It is never written, never copied by a merge and left out of the hash,
  /// and Zero is handled the same way below.
  /// </summary>
  private KeyframeLoopingEnum looping_ = KeyframeLoopingEnum.Clamp;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public KeyframeLoopingEnum Looping {
    get { return looping_; }
    set {
      looping_ = value;
    }
  }

  /// <summary>Field number for the "tangent_gen" field.</summary>
  public const int TangentGenFieldNumber = 12;
  /// <summary>
  /// Zero is the default and, like Clamp for Looping, is left out of writing, merging and hashing.
  /// </summary>
  private TangentsAutocomputeMethodEnum tangentGen_ = TangentsAutocomputeMethodEnum.Zero;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TangentsAutocomputeMethodEnum TangentGen {
    get { return tangentGen_; }
    set {
      tangentGen_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ScalarPropertyKeyframed);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ScalarPropertyKeyframed other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(TSrc, other.TSrc)) return false;
    // The two lists match only when they have the same count and equal keyframes in the same
    // order.
    if(!keys_.Equals(other.keys_)) return false;
    if (Looping != other.Looping) return false;
    if (TangentGen != other.TangentGen) return false;
    return object.Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (tSrc_ != null) hash ^= TSrc.GetHashCode();
    // The list is always hashed; an empty list still adds its own hash value.
    hash ^= keys_.GetHashCode();
    if (Looping != KeyframeLoopingEnum.Clamp) hash ^= Looping.GetHashCode();
    if (TangentGen != TangentsAutocomputeMethodEnum.Zero) hash ^= TangentGen.GetHashCode();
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
    // Writes each keyframe as its own tag-82 record, in list order. An empty list writes nothing.
    keys_.WriteTo(ref output, _repeated_keys_codec);
    if (Looping != KeyframeLoopingEnum.Clamp) {
      output.WriteRawTag(88);
      // Enums go out as varints, the numeric value cast to int. A value from 0 to 127 takes one
      // byte, so the field costs 2 bytes with its tag.
      output.WriteEnum((int) Looping);
    }
    if (TangentGen != TangentsAutocomputeMethodEnum.Zero) {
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
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TSrc);
    }
    // Counts the same records that the codec will write, with each element's tag and length prefix
    // included.
    size += keys_.CalculateSize(_repeated_keys_codec);
    if (Looping != KeyframeLoopingEnum.Clamp) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Looping);
    }
    if (TangentGen != TangentsAutocomputeMethodEnum.Zero) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TangentGen);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ScalarPropertyKeyframed other) {
    if (other == null) {
      return;
    }
    if (other.tSrc_ != null) {
      if (tSrc_ == null) {
        TSrc = new ScalarPropertyValue();
      }
      TSrc.MergeFrom(other.TSrc);
    }
    // Keys are appended, not replaced. Merging a message with 2 keys into one with 3 leaves 5
    // keys, with other's keys at the end.
    keys_.Add(other.keys_);
    if (other.Looping != KeyframeLoopingEnum.Clamp) {
      Looping = other.Looping;
    }
    if (other.TangentGen != TangentsAutocomputeMethodEnum.Zero) {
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
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 66: {
          if (tSrc_ == null) {
            TSrc = new ScalarPropertyValue();
          }
          input.ReadMessage(TSrc);
          break;
        }
        case 82: {
          // Appends the parsed keyframe to the list, so keys read from a stream add to any keys
          // already present.
          keys_.AddEntriesFrom(ref input, _repeated_keys_codec);
          break;
        }
        case 88: {
          // The cast does not check the number, so a value that matches no named member is kept as
          // its raw integer and written back unchanged.
          Looping = (KeyframeLoopingEnum) input.ReadEnum();
          break;
        }
        case 96: {
          TangentGen = (TangentsAutocomputeMethodEnum) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion
}
