/*
 * Defines a request and a response message, in protocol buffer format, for asking about and
 * reporting a live property capability. Each outer message holds a oneof named v whose only case
 * is a nested V1 message. The request's V1 has no fields, and the response's V1 carries a single
 * capability enum. WriteTo and MergeFrom(CodedInputStream) hand off to the buffer-based
 * InternalWriteTo and InternalMergeFrom, and CalculateSize must count exactly the bytes
 * InternalWriteTo emits. Tags the parser does not recognize are kept in _unknownFields and written
 * back out, so they survive a parse and reserialize round trip.
 */
#pragma warning disable 0414, 1591, 8981

#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RequestLivePropertyCapabilities : pb::IMessage<RequestLivePropertyCapabilities>, pb::IBufferMessage {
    /// <summary>
    /// One parser is shared by all callers; its factory returns a fresh empty message, which
    /// ParseFrom then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RequestLivePropertyCapabilities> _parser = new pb::MessageParser<RequestLivePropertyCapabilities>(() => new RequestLivePropertyCapabilities());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, so every use below checks for
    /// null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RequestLivePropertyCapabilities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index 0 ties this class to the first message type in the UsertouserReflection file
      // descriptor, so the order of message types there must match.
      get { return global::Velletra.Comm.Comm.LiveTypes.UsertouserReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestLivePropertyCapabilities() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestLivePropertyCapabilities(RequestLivePropertyCapabilities other) : this() {
      // Only an active V1 case is copied, and it is cloned rather than shared, so later edits to
      // the copy's V1 leave the source untouched; with case None the copy keeps its defaults.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      // Unknown fields are cloned too, so the copy writes the same bytes as the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RequestLivePropertyCapabilities Clone() {
      return new RequestLivePropertyCapabilities(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.RequestLivePropertyCapabilities.Types.V1 V1 {
      // Returns null whenever the case is not V1, so a null result means the oneof is unset rather
      // than an empty V1.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.RequestLivePropertyCapabilities.Types.V1) v_ : null; }
      set {
        // Assigning null clears the oneof: v_ becomes null and the case falls back to None, the
        // same state ClearV leaves.
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Holds whichever oneof member is active as a plain object; vCase_ says how to read it, and
    /// the V1 getter casts it back only when the case matches.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// Starts at None, so a new message has no oneof member until V1 is set or parsed.
    /// </summary>
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearV() {
      // Resets both the case and the stored value, so the V1 getter returns null and nothing is
      // written for v.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RequestLivePropertyCapabilities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RequestLivePropertyCapabilities other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, so two messages with no case set pass this step
      // and fall through to the case comparison.
      if (!object.Equals(V1, other.V1)) return false;
      // Compared apart from V1 so that both the member and which case is active must agree.
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The V1 hash is only mixed in when that case is active, matching Equals, which also ignores
      // V1 when it is unset.
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      // Mixing in the case number keeps an unset message (0) and one holding an empty V1 (1) from
      // hashing alike.
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Routes through the buffer-based path so the same InternalWriteTo logic serves both stream
      // and buffer writers.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Tag 10 is field number 1 shifted left by 3, OR wire type 2 (length-delimited): 1 << 3 |
        // 2 = 10.
        output.WriteRawTag(10);
        // Writes a length prefix followed by the nested body, so a reader can skip the whole V1 by
        // its length.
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
        // One byte for tag 10 plus the nested size with its length prefix; an empty V1 has a body
        // of 0 bytes and a prefix of 1 byte, so the total is 1 + 1 + 0 = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RequestLivePropertyCapabilities other) {
      // A null source is a no-op instead of an error.
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // Creates an empty V1 first when this message has none, which also switches the case to
          // V1, so the merge always has a target.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.RequestLivePropertyCapabilities.Types.V1();
          }
          // Merges into the existing V1 rather than replacing it, keeping any content already held
          // here.
          V1.MergeFrom(other.V1);
          break;
      }

      // Appends the source's unknown fields to this message's own, keeping both sets.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the current message or input, which ends the loop; each
      // pass consumes exactly one field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 is stored instead of dropped, so fields from newer senders are
            // written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Velletra.Comm.Comm.LiveTypes.RequestLivePropertyCapabilities.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.RequestLivePropertyCapabilities.Types.V1();
            // If V1 is already set, its content is copied into the new builder before reading, so
            // a field that appears twice on the wire is merged rather than overwritten.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter marks the case as V1, even when the nested body read
            // was empty.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RequestLivePropertyCapabilities message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public sealed partial class V1 : pb::IMessage<V1>, pb::IBufferMessage {
        /// <summary>
        /// Parser for the nested request V1, built the same way as the outer one with an
        /// empty-instance factory.
        /// </summary>
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Resolves through the outer message's descriptor; index 0 is its first nested type, so
          // the nesting order must match.
          get { return global::Velletra.Comm.Comm.LiveTypes.RequestLivePropertyCapabilities.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1(V1 other) : this() {
          // The request V1 has no fields of its own, so copying the unknown fields is the whole
          // copy.
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1 Clone() {
          return new V1(this);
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
          // With no declared fields, two instances are equal exactly when their unknown field sets
          // are equal, including both being null.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          // Starts from 1, so an instance with no unknown fields always hashes to 1.
          int hash = 1;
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
          // Only unknown fields are ever written, so a default instance serializes to zero bytes.
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (_unknownFields != null) {
            // Matches InternalWriteTo: the size is zero unless unknown fields were kept.
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(V1 other) {
          if (other == null) {
            return;
          }
          // Merging only gathers unknown fields, as there is nothing else to carry over.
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
                // Every tag falls to the default case and is kept as an unknown field.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
            }
          }
        }

      }

    }
    #endregion

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ResponseLivePropertyCapabilities : pb::IMessage<ResponseLivePropertyCapabilities>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser for the response, creating an empty instance for ParseFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<ResponseLivePropertyCapabilities> _parser = new pb::MessageParser<ResponseLivePropertyCapabilities>(() => new ResponseLivePropertyCapabilities());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ResponseLivePropertyCapabilities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second message type in the UsertouserReflection file
      // descriptor, right after the request.
      get { return global::Velletra.Comm.Comm.LiveTypes.UsertouserReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResponseLivePropertyCapabilities() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResponseLivePropertyCapabilities(ResponseLivePropertyCapabilities other) : this() {
      // As in the request, only an active V1 is deep-copied; with case None the copy stays unset.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ResponseLivePropertyCapabilities Clone() {
      return new ResponseLivePropertyCapabilities(this);
    }

    /// <summary>Field number for the "v1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1 V1 {
      // Null unless the case is V1, so callers must not read Capability through it without a null
      // check.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1) v_ : null; }
      set {
        // Setting null moves the case back to None, matching ClearV.
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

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
      // After this, V1 reads as null and InternalWriteTo emits nothing for v.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ResponseLivePropertyCapabilities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ResponseLivePropertyCapabilities other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Together with the next line, both the nested V1 and the active case must match.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // V1 contributes only when set, mirroring Equals.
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
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Same tag 10 as the request: field 1, length-delimited.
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
        // For a V1 whose Capability is 3, the nested body is 2 bytes (tag plus one-byte value), so
        // the total is 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ResponseLivePropertyCapabilities other) {
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // Creates a V1 when none exists, which sets the case, so a merged source V1 always lands
          // somewhere.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // Keeps unknown fields from both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the current input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1();
            // Pre-loads the builder from any current V1 so a repeated field 1 is merged, not
            // replaced.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // Assigning sets the case to V1 even when the wire body was empty.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ResponseLivePropertyCapabilities message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public sealed partial class V1 : pb::IMessage<V1>, pb::IBufferMessage {
        /// <summary>
        /// Parser for the nested response V1.
        /// </summary>
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // First nested type under the response descriptor.
          get { return global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1(V1 other) : this() {
          // The enum is a value type, so a plain assignment fully copies it.
          capability_ = other.capability_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "capability" field.</summary>
        public const int CapabilityFieldNumber = 1;
        /// <summary>
        /// Defaults to None, which is 0; this value counts as unset, so it is never written, hashed
        /// or merged.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum capability_ = global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum.None;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum Capability {
          get { return capability_; }
          set {
            // Any value is stored as given, including None, which turns the field back into unset
            // for writing.
            capability_ = value;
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
          // Compares the enum values directly, so None on both sides counts as equal.
          if (Capability != other.Capability) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Skipping None keeps a default instance hashing to 1, the same as an empty V1 in the
          // request.
          if (Capability != global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum.None) hash ^= Capability.GetHashCode();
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
          // None is left off the wire, so a reader that sees no field 1 sees None, the default,
          // again.
          if (Capability != global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum.None) {
            // Tag 8 is field number 1 shifted left by 3 with wire type 0 (varint): 1 << 3 | 0 = 8.
            output.WriteRawTag(8);
            // The enum is written as its integer value in varint form.
            output.WriteEnum((int) Capability);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (Capability != global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum.None) {
            // One tag byte plus the varint size of the value; values 1 to 4 fit in one byte, so a
            // set capability adds 2 bytes.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Capability);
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
          // A None source leaves this Capability as it is, so merging an unset message never
          // erases a value already held.
          if (other.Capability != global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum.None) {
            Capability = other.Capability;
          }
          // Unknown fields from both sides are kept.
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
              case 8: {
                // The integer read is cast straight to the enum, so a number without a named
                // member is still stored and written back as that same number.
                Capability = (global::Velletra.Comm.Comm.LiveTypes.ResponseLivePropertyCapabilities.Types.V1.Types.LivePropertyCapabilityEnum) input.ReadEnum();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the V1 message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static partial class Types {
          /// <summary>
          /// Zero is None, the default value, which this file's write, hash and merge code treats
          /// as unset; the other members are numbered 1 to 4.
          /// </summary>
          public enum LivePropertyCapabilityEnum {
            [pbr::OriginalName("None")] None = 0,
            [pbr::OriginalName("Available")] Available = 1,
            [pbr::OriginalName("AvailableRestricted")] AvailableRestricted = 2,
            [pbr::OriginalName("Eager")] Eager = 3,
            [pbr::OriginalName("EagerRestricted")] EagerRestricted = 4,
          }

        }
        #endregion

      }

    }
    #endregion

  }

}

#endregion Designer generated code
