#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  ///Interpolation parameters for the times that values change.
  /// </summary>
  public sealed class Interpolation : pb::IMessage<Interpolation>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<Interpolation> _parser = new pb::MessageParser<Interpolation>(() => new Interpolation());
    private pb::UnknownFieldSet _unknownFields;
private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Interpolation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Interpolation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Interpolation(Interpolation other) : this() {
      _hasBits0 = other._hasBits0;
      easeOut_ = other.easeOut_;
      easeIn_ = other.easeIn_;
      duration_ = other.duration_;
      delay_ = other.delay_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Interpolation Clone() {
      return new Interpolation(this);
    }

    /// <summary>Field number for the "easeOut" field.</summary>
    public const int EaseOutFieldNumber = 1;
    private float easeOut_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EaseOut {
      get { if ((_hasBits0 & 1) != 0) { return easeOut_; } else { return 0F; } }
      set {
        _hasBits0 |= 1;
        easeOut_ = value;
      }
    }
    /// <summary>Gets whether the "easeOut" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEaseOut {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "easeOut" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEaseOut() {
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "easeIn" field.</summary>
    public const int EaseInFieldNumber = 2;
    private float easeIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float EaseIn {
      get { if ((_hasBits0 & 2) != 0) { return easeIn_; } else { return 0F; } }
      set {
        _hasBits0 |= 2;
        easeIn_ = value;
      }
    }
    /// <summary>Gets whether the "easeIn" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasEaseIn {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "easeIn" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearEaseIn() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 3;
    private float duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Duration {
      get { if ((_hasBits0 & 4) != 0) { return duration_; } else { return 0F; } }
      set {
        _hasBits0 |= 4;
        duration_ = value;
      }
    }
    /// <summary>Gets whether the "duration" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDuration {
      get { return (_hasBits0 & 4) != 0; }
    }
    /// <summary>Clears the value of the "duration" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDuration() {
      _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "delay" field.</summary>
    public const int DelayFieldNumber = 4;
    private float delay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Delay {
      get { if ((_hasBits0 & 8) != 0) { return delay_; } else { return 0F; } }
      set {
        _hasBits0 |= 8;
        delay_ = value;
      }
    }
    /// <summary>Gets whether the "delay" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDelay {
      get { return (_hasBits0 & 8) != 0; }
    }
    /// <summary>Clears the value of the "delay" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDelay() {
      _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Interpolation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Interpolation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EaseOut, other.EaseOut)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(EaseIn, other.EaseIn)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Duration, other.Duration)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Delay, other.Delay)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasEaseOut) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EaseOut);
      if (HasEaseIn) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(EaseIn);
      if (HasDuration) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Duration);
      if (HasDelay) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Delay);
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
      if (HasEaseOut) {
        output.WriteRawTag(13);
        output.WriteFloat(EaseOut);
      }
      if (HasEaseIn) {
        output.WriteRawTag(21);
        output.WriteFloat(EaseIn);
      }
      if (HasDuration) {
        output.WriteRawTag(29);
        output.WriteFloat(Duration);
      }
      if (HasDelay) {
        output.WriteRawTag(37);
        output.WriteFloat(Delay);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasEaseOut) {
        size += 1 + 4;
      }
      if (HasEaseIn) {
        size += 1 + 4;
      }
      if (HasDuration) {
        size += 1 + 4;
      }
      if (HasDelay) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Interpolation other) {
      if (other == null) {
        return;
      }
      if (other.HasEaseOut) {
        EaseOut = other.EaseOut;
      }
      if (other.HasEaseIn) {
        EaseIn = other.EaseIn;
      }
      if (other.HasDuration) {
        Duration = other.Duration;
      }
      if (other.HasDelay) {
        Delay = other.Delay;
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
            EaseOut = input.ReadFloat();
            break;
          }
          case 21: {
            EaseIn = input.ReadFloat();
            break;
          }
          case 29: {
            Duration = input.ReadFloat();
            break;
          }
          case 37: {
            Delay = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
