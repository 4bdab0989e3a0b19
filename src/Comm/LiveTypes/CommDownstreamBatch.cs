/*
 * Defines a protobuf message whose single repeated field, number 1, holds a list of CommDownstream
 * messages, so several can travel together. Reading goes through MergeFrom(CodedInputStream) into
 * the buffer-based InternalMergeFrom, which adds each field-1 entry to comms_ and keeps any other
 * field as unknown data. Writing runs the other way through WriteTo and InternalWriteTo, and
 * CalculateSize counts the bytes of that same output. The list and the unknown-field set are the
 * only state, and cloning, equality, hashing and merging all act on both.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// For sending multiple downstreams in one batch
  /// a batch is a one or more CommDownstreams prefixed witht the number of messages to process
  /// </summary>
  public sealed class CommDownstreamBatch : pb::IMessage<CommDownstreamBatch>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory lambda gives each parse a fresh empty batch, so parsed results never share a
    /// list.
    /// </summary>
    private static readonly pb::MessageParser<CommDownstreamBatch> _parser = new pb::MessageParser<CommDownstreamBatch>(() => new CommDownstreamBatch());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommDownstreamBatch> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 selects this type from the top-level message types of the file described by
      // SocketcommClientReflection, so it depends on the order of messages in that file.
      get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommClientReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Tag 10 is field number 1 combined with wire type 2, length-delimited: (1 &lt;&lt; 3) | 2 =
    /// 10. Each entry is therefore written as its own length-prefixed CommDownstream.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.CommDownstream> _repeated_comms_codec
        = pb::FieldCodec.ForMessage(10, global::Velletra.Comm.Comm.LiveTypes.CommDownstream.Parser);
    /// <summary>
    /// This is readonly and created at construction, so Comms never returns null; callers change
    /// the batch by editing this list, not by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CommDownstream> comms_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CommDownstream>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstreamBatch() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstreamBatch(CommDownstreamBatch other) : this() {
      // Cloning the repeated field deep-copies its message elements, so editing the copy's entries
      // leaves the source batch untouched.
      comms_ = other.comms_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstreamBatch Clone() {
      return new CommDownstreamBatch(this);
    }

    /// <summary>Field number for the "Comms" field.</summary>
    public const int CommsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.CommDownstream> Comms {
      get { return comms_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommDownstreamBatch);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommDownstreamBatch other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same messages in a different
      // order make the batches unequal.
      if(!comms_.Equals(other.comms_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal, so neither batch
      // needs any unknown data for a match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= comms_.GetHashCode();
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
      // Entries are written before unknown fields, in the same order that CalculateSize counts
      // them.
      comms_.WriteTo(ref output, _repeated_comms_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For each entry this adds a one-byte tag, a length prefix and the body. An empty list adds
      // 0, so an empty batch with no unknown fields has size 0.
      size += comms_.CalculateSize(_repeated_comms_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommDownstreamBatch other) {
      if (other == null) {
        return;
      }
      // Entries from other are added after the existing ones and do not replace them. A null other
      // returns early and changes nothing.
      comms_.Add(other.comms_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's input, which ends the loop. Empty input
      // leaves the batch empty.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including field 1 sent with a different wire type, is kept in
            // _unknownFields so that a later write sends it on unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Each tag-10 occurrence adds one parsed CommDownstream, so entries from repeated
            // occurrences build up in the order they arrive.
            comms_.AddEntriesFrom(ref input, _repeated_comms_codec);
            break;
          }
        }
      }
    }
  }

}
#endregion
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
