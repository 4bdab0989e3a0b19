/*
 * Wraps one optional nested VectorPropertyValue, OffsetPosition, as a protobuf message;
 * TransformUpdate carries it as one of its alternatives. Presence is tracked by null. A null
 * offsetPosition_ is skipped when writing, sizing and hashing, and merge or parse create it on
 * demand. Fields the reader does not recognise are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
  #region Messages
  public sealed class TransformUpdateAddT : pb::IMessage<TransformUpdateAddT>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory supplies the empty instance that parsing fills.
    /// </summary>
    private static readonly pb::MessageParser<TransformUpdateAddT> _parser = new pb::MessageParser<TransformUpdateAddT>(() => new TransformUpdateAddT());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TransformUpdateAddT> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor taken by position 90 in the PropertiesReflection message list, so it depends on
      // that list's order.
      get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[90]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateAddT() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateAddT(TransformUpdateAddT other) : this() {
      // Deep copy; an absent offset stays null rather than becoming an empty vector.
      offsetPosition_ = other.offsetPosition_ != null ? other.offsetPosition_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TransformUpdateAddT Clone() {
      return new TransformUpdateAddT(this);
    }

    /// <summary>Field number for the "offsetPosition" field.</summary>
    public const int OffsetPositionFieldNumber = 1;
    private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue offsetPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue OffsetPosition {
      get { return offsetPosition_; }
      set {
        // No null check: assigning null marks the offset absent, so it is not serialized.
        offsetPosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TransformUpdateAddT);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TransformUpdateAddT other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two absent offsets compare equal; otherwise the nested message's own equality decides.
      if (!object.Equals(OffsetPosition, other.OffsetPosition)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent offset leaves the hash unchanged, which matches Equals treating null and null as
      // equal.
      if (offsetPosition_ != null) hash ^= OffsetPosition.GetHashCode();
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
      if (offsetPosition_ != null) {
        // Tag 10 is field 1, length-delimited: (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(OffsetPosition);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (offsetPosition_ != null) {
        // One tag byte plus the nested message's length prefix and bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OffsetPosition);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TransformUpdateAddT other) {
      if (other == null) {
        return;
      }
      // Merges field by field instead of replacing, so parts of the offset that other leaves unset
      // keep their current values here. An absent offset in other changes nothing.
      if (other.offsetPosition_ != null) {
        if (offsetPosition_ == null) {
          OffsetPosition = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
        }
        OffsetPosition.MergeFrom(other.OffsetPosition);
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
            // Unrecognised tags are preserved for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field-1 record merges into the offset already read instead of replacing
            // it.
            if (offsetPosition_ == null) {
              OffsetPosition = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
            }
            input.ReadMessage(OffsetPosition);
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
