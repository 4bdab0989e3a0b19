/*
 * Holds a protobuf message with four optional sub-messages, two scalar values (T and TimeToHalf)
 * and two vector values (To and Start), and converts it to and from the protobuf wire format.
 * Writing runs WriteTo → WriteRawMessage → InternalWriteTo, which emits each present field in
 * field-number order, and CalculateSize must count exactly the bytes that path writes. Reading
 * runs MergeFrom(CodedInputStream) → ReadRawMessage → InternalMergeFrom, which merges each tag
 * into any sub-message already present rather than replacing it. Fields the schema does not list
 * are kept in _unknownFields, written back out after the known fields, and included in equality
 * and hashing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

#region Messages
public sealed class VectorPropertyApproach : pb::IMessage<VectorPropertyApproach>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared by all instances; its factory gives each parse a fresh empty message for the bytes to
  /// be merged into.
  /// </summary>
  private static readonly pb::MessageParser<VectorPropertyApproach> _parser = new pb::MessageParser<VectorPropertyApproach>(() => new VectorPropertyApproach());
  /// <summary>
  /// Stays null until an unrecognised tag is read or another message's unknown fields are merged
  /// in; the write, size and hash paths skip it while it is null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<VectorPropertyApproach> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looked up by position in the PropertiesReflection descriptor's message list, so the index
    // has to match where this message sits in that list.
    get { return global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor.MessageTypes[44]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VectorPropertyApproach() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VectorPropertyApproach(VectorPropertyApproach other) : this() {
    // Each non-null sub-message is cloned rather than shared, so later changes to the copy do not
    // reach other and the reverse.
    t_ = other.t_ != null ? other.t_.Clone() : null;
    to_ = other.to_ != null ? other.to_.Clone() : null;
    timeToHalf_ = other.timeToHalf_ != null ? other.timeToHalf_.Clone() : null;
    start_ = other.start_ != null ? other.start_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VectorPropertyApproach Clone() {
    return new VectorPropertyApproach(this);
  }

  /// <summary>Field number for the "T" field.</summary>
  public const int TFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent: it is then skipped by InternalWriteTo, CalculateSize,
  /// GetHashCode and MergeFrom.
  /// </summary>
  private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue t_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue T {
    get { return t_; }
    set {
      // No null check, so assigning null clears the field and it is no longer written.
      t_ = value;
    }
  }

  /// <summary>Field number for the "To" field.</summary>
  public const int ToFieldNumber = 2;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue to_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue To {
    get { return to_; }
    set {
      to_ = value;
    }
  }

  /// <summary>Field number for the "timeToHalf" field.</summary>
  public const int TimeToHalfFieldNumber = 3;
  private global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue timeToHalf_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue TimeToHalf {
    get { return timeToHalf_; }
    set {
      timeToHalf_ = value;
    }
  }

  /// <summary>Field number for the "start" field.</summary>
  public const int StartFieldNumber = 4;
  private global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue start_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue Start {
    get { return start_; }
    set {
      start_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as VectorPropertyApproach);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(VectorPropertyApproach other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and otherwise calls the sub-message's own Equals, so
    // sub-messages are compared by value, not by reference.
    if (!object.Equals(T, other.T)) return false;
    if (!object.Equals(To, other.To)) return false;
    if (!object.Equals(TimeToHalf, other.TimeToHalf)) return false;
    if (!object.Equals(Start, other.Start)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each present field, so absent fields leave it unchanged
    // and messages that are equal under Equals get equal hashes.
    int hash = 1;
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
    if (t_ != null) {
      // Tag 10 is (field 1 << 3) | 2, wire type 2 meaning length-delimited; 18, 26 and 34 below
      // follow the same rule for fields 2, 3 and 4.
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
      // One byte for the tag, which fits in a single byte because every field number here is below
      // 16, plus the length prefix and body that ComputeMessageSize returns.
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
  public void MergeFrom(VectorPropertyApproach other) {
    // Merging from null is a no-op.
    if (other == null) {
      return;
    }
    if (other.t_ != null) {
      // A missing local sub-message is first created empty, so the merge combines the two field by
      // field instead of sharing other's object.
      if (t_ == null) {
        T = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
      }
      T.MergeFrom(other.T);
    }
    if (other.to_ != null) {
      if (to_ == null) {
        To = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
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
        Start = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
      }
      Start.MergeFrom(other.Start);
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
    // ReadTag returns 0 once this message's bytes are used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number arriving with another wire
            // type, is stored as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If the same field appears twice in the input, the second occurrence is merged into
            // the sub-message read first instead of replacing it.
            if (t_ == null) {
              T = new global::Velletra.Comm.Comm.LiveTypes.ScalarPropertyValue();
            }
            input.ReadMessage(T);
            break;
          }
          case 18: {
            if (to_ == null) {
              To = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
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
              Start = new global::Velletra.Comm.Comm.LiveTypes.VectorPropertyValue();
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
