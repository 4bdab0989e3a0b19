/*
 * Defines the wire message for an object-creation operation, which holds one of two payload shapes
 * in the "v" oneof. V2 carries a new object id, a content type message and a creator id, and V3
 * carries a context path, a content type message and a creator id. Each class serializes itself
 * with Google.Protobuf through a tag-driven read loop and a field-by-field writer. Fields it does
 * not recognize go into an unknown-field set, so they survive a parse and rewrite. The oneof keeps
 * both payloads in one object slot with a case marker, so setting one payload discards the other.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// Implements both the stream API and the buffer API; the public WriteTo and
  /// MergeFrom(CodedInputStream) hand off to the library, which calls the explicit InternalWriteTo
  /// and InternalMergeFrom members below.
  /// </summary>
  public sealed class OpCreateObject : pb::IMessage<OpCreateObject>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty OpCreateObject before reading, so parsing starts
    /// from VCase None.
    /// </summary>
    private static readonly pb::MessageParser<OpCreateObject> _parser = new pb::MessageParser<OpCreateObject>(() => new OpCreateObject());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; each use below checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "v2" field.</summary>
    public const int V2FieldNumber = 2;

    /// <summary>Field number for the "v3" field.</summary>
    public const int V3FieldNumber = 3;

    /// <summary>
    /// Holds whichever payload is active, typed as object; only vCase_ says how to cast it, so the
    /// setters and ClearV always change the two together.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      /// <summary>
      /// Reported when no payload is set, including after a payload property is assigned null.
      /// </summary>
      None = 0,
      /// <summary>
      /// Case values equal the payloads' field numbers, so the int cast in GetHashCode mixes in the
      /// field number.
      /// </summary>
      V2 = 2,
      V3 = 3,
    }
    /// <summary>
    /// Starts at None, the zero value, so a new message has no payload.
    /// </summary>
    private VOneofCase vCase_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OpCreateObject> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the second message type listed in the journal-operations descriptor by position; the
      // nested V2 and V3 descriptors are then found by index under it, so these indexes depend on
      // declaration order there.
      get { return global::Velletra.Comm.Comm.LiveTypes.JournalOperationsClientReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpCreateObject() {
    }

    /// <summary>
    /// Deep-copies the active payload through its Clone, so edits to the copy's payload do not
    /// reach the source; with VCase None nothing is copied and the copy stays None.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpCreateObject(OpCreateObject other) : this() {
      switch (other.VCase) {
        case VOneofCase.V2:
          V2 = other.V2.Clone();
          break;
        case VOneofCase.V3:
          V3 = other.V3.Clone();
          break;
      }

      // Unknown fields are cloned too, so the copy writes the same unrecognized bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpCreateObject Clone() {
      return new OpCreateObject(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V2 V2 {
      // Returns null instead of failing a cast when V3 or nothing is active, so callers can test
      // for null instead of checking VCase first.
      get { return vCase_ == VOneofCase.V2 ? (global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V2) v_ : null; }
      set {
        // Assigning replaces whatever payload was there, including a V3; assigning null sets the
        // case to None rather than leaving V2 active with no value.
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V2;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V3 V3 {
      // Same rule as V2: null unless V3 is the active case.
      get { return vCase_ == VOneofCase.V3 ? (global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V3) v_ : null; }
      set {
        // Assigning a V3 drops any V2; null clears the oneof.
        v_ = value;
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V3;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VOneofCase VCase {
      get { return vCase_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearV() {
      // Both fields are reset together so the getters and the writer agree that no payload is
      // present.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OpCreateObject);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OpCreateObject other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing through the getters means an inactive payload reads as null on both sides; VCase
      // is still compared, so two empty messages match and a V2 never equals a V3.
      if (!object.Equals(V2, other.V2)) return false;
      if (!object.Equals(V3, other.V3)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hash starts at 1 and XORs in the active payload's hash and the case number; e.g. an empty
      // message with no unknown fields hashes to 1 ^ 0 = 1, and one whose V2 hashes to h gives (1
      // ^ h) ^ 2.
      if (vCase_ == VOneofCase.V2) hash ^= V2.GetHashCode();
      if (vCase_ == VOneofCase.V3) hash ^= V3.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V2) {
        // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), a length-delimited embedded message;
        // WriteMessage writes the payload's length, then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(V2);
      }
      if (vCase_ == VOneofCase.V3) {
        // Tag 26 is field 3 with wire type 2 (3 << 3 | 2).
        output.WriteRawTag(26);
        output.WriteMessage(V3);
      }
      if (_unknownFields != null) {
        // Unknown fields go out after the known ones, so their bytes are kept even though this
        // code cannot interpret them.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V2) {
        // One tag byte plus the payload's length prefix and body; e.g. a V2 whose only set field
        // is NewObjectId "abc" has a 5-byte body (tag 1, length 1, text 3), so this adds 1 + 1 + 5
        // = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V2);
      }
      if (vCase_ == VOneofCase.V3) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V3);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Must count exactly what InternalWriteTo writes under the same conditions, since an
      // enclosing message writes this total as the length prefix.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OpCreateObject other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Chosen by the source's case; a source with VCase None leaves this payload as it is.
      switch (other.VCase) {
        case VOneofCase.V2:
          // The getter is null when this message holds V3 or nothing, so a fresh V2 is assigned,
          // which switches the case and drops any V3; when V2 is already active its fields are
          // merged in place instead.
          if (V2 == null) {
            V2 = new global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V2();
          }
          V2.MergeFrom(other.V2);
          break;
        case VOneofCase.V3:
          if (V3 == null) {
            V3 = new global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V3();
          }
          V3.MergeFrom(other.V3);
          break;
      }
      // The unknown-field sets are combined, adding the source's entries to this message's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this same instance, so fields already set are merged with, not reset.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag is stored with its value in the unknown-field set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            // Builds a fresh V2, seeds it with the current V2 only when V2 is active, then reads
            // onto it; repeated field-2 chunks therefore merge, while a V3 read earlier is
            // discarded on assignment, so the last payload field on the wire decides the case.
            global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V2 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V2();
            if (vCase_ == VOneofCase.V2) {
              subBuilder.MergeFrom(V2);
            }
            input.ReadMessage(subBuilder);
            V2 = subBuilder;
            break;
          }
          case 26: {
            // Mirrors the V2 branch: a V2 read earlier is replaced, and repeated field-3 chunks
            // merge.
            global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V3 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V3();
            if (vCase_ == VOneofCase.V3) {
              subBuilder.MergeFrom(V3);
            }
            input.ReadMessage(subBuilder);
            V3 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the OpCreateObject message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Payload with a new object id, a content type message and a creator id; its field numbers
      /// 1, 2 and 7 are separate from the outer message's 2 and 3.
      /// </summary>
      public sealed class V2 : pb::IMessage<V2>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<V2> _parser = new pb::MessageParser<V2>(() => new V2());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<V2> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Position 0 among the outer descriptor's nested types.
          get { return global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V2() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V2(V2 other) : this() {
          // Strings are immutable and shared by reference, while ContentId is deep-cloned so the
          // copy owns its own ObjectType.
          newObjectId_ = other.newObjectId_;
          contentId_ = other.contentId_ != null ? other.contentId_.Clone() : null;
          creatorId_ = other.creatorId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V2 Clone() {
          return new V2(this);
        }

        /// <summary>Field number for the "newObjectId" field.</summary>
        public const int NewObjectIdFieldNumber = 1;
        /// <summary>
        /// Empty string is the default and means not set: it is not written, not hashed, and does
        /// not overwrite a non-empty value during a merge.
        /// </summary>
        private string newObjectId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string NewObjectId {
          get { return newObjectId_; }
          set {
            // Null is rejected with an exception, so the Length checks below never see null.
            newObjectId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "contentId" field.</summary>
        public const int ContentIdFieldNumber = 2;
        /// <summary>
        /// Null means absent; unlike the strings it has no default instance, and only a non-null
        /// value is written.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.ObjectType contentId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.ObjectType ContentId {
          get { return contentId_; }
          set {
            contentId_ = value;
          }
        }

        /// <summary>Field number for the "creatorId" field.</summary>
        public const int CreatorIdFieldNumber = 7;
        /// <summary>
        /// Field 7; the empty default follows the same not-set rule as NewObjectId.
        /// </summary>
        private string creatorId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CreatorId {
          get { return creatorId_; }
          set {
            creatorId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as V2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(V2 other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (NewObjectId != other.NewObjectId) return false;
          // object.Equals treats two null ContentIds as equal and otherwise defers to ObjectType's
          // own Equals.
          if (!object.Equals(ContentId, other.ContentId)) return false;
          if (CreatorId != other.CreatorId) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Empty strings and a null ContentId are skipped, matching the rule that defaults are
          // not part of the message; e.g. a V2 with only CreatorId "x" hashes to 1 ^
          // "x".GetHashCode().
          if (NewObjectId.Length != 0) hash ^= NewObjectId.GetHashCode();
          if (contentId_ != null) hash ^= ContentId.GetHashCode();
          if (CreatorId.Length != 0) hash ^= CreatorId.GetHashCode();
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
          if (NewObjectId.Length != 0) {
            // Tag 10 is field 1 with wire type 2 (1 << 3 | 2); the string goes out as a
            // length-prefixed UTF-8 byte run.
            output.WriteRawTag(10);
            output.WriteString(NewObjectId);
          }
          if (contentId_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(ContentId);
          }
          if (CreatorId.Length != 0) {
            // Tag 58 is field 7 with wire type 2 (7 << 3 | 2).
            output.WriteRawTag(58);
            output.WriteString(CreatorId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (NewObjectId.Length != 0) {
            // Each tag here fits in one byte, hence the 1 +; ComputeStringSize adds the UTF-8 byte
            // count and its varint length prefix.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(NewObjectId);
          }
          if (contentId_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContentId);
          }
          if (CreatorId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(V2 other) {
          if (other == null) {
            return;
          }
          // Only non-empty source strings overwrite, so merging a source with an empty NewObjectId
          // keeps this message's value.
          if (other.NewObjectId.Length != 0) {
            NewObjectId = other.NewObjectId;
          }
          if (other.contentId_ != null) {
            // A missing target ObjectType is created first, so the source's fields are merged into
            // a new instance instead of sharing the source's object.
            if (contentId_ == null) {
              ContentId = new global::Velletra.Comm.Comm.LiveTypes.ObjectType();
            }
            ContentId.MergeFrom(other.ContentId);
          }
          if (other.CreatorId.Length != 0) {
            CreatorId = other.CreatorId;
          }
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
              case 10: {
                // A repeated field 1 on the wire overwrites the earlier value, so the last
                // occurrence wins.
                NewObjectId = input.ReadString();
                break;
              }
              case 18: {
                // An existing ContentId is reused, so several field-2 chunks merge into one
                // ObjectType.
                if (contentId_ == null) {
                  ContentId = new global::Velletra.Comm.Comm.LiveTypes.ObjectType();
                }
                input.ReadMessage(ContentId);
                break;
              }
              case 58: {
                CreatorId = input.ReadString();
                break;
              }
            }
          }
        }
      }

      /// <summary>
      /// Same layout and handling as V2, except that field 1 holds a context path in place of the
      /// new object id.
      /// </summary>
      public sealed class V3 : pb::IMessage<V3>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<V3> _parser = new pb::MessageParser<V3>(() => new V3());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<V3> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Position 1 among the outer descriptor's nested types.
          get { return global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V3() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V3(V3 other) : this() {
          contextPath_ = other.contextPath_;
          // ContentId is deep-cloned as in V2; the strings are shared.
          contentId_ = other.contentId_ != null ? other.contentId_.Clone() : null;
          creatorId_ = other.creatorId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V3 Clone() {
          return new V3(this);
        }

        /// <summary>Field number for the "contextPath" field.</summary>
        public const int ContextPathFieldNumber = 1;
        /// <summary>
        /// Empty by default and treated as not set by the writer, the hash and merges.
        /// </summary>
        private string contextPath_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ContextPath {
          get { return contextPath_; }
          set {
            contextPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "contentId" field.</summary>
        public const int ContentIdFieldNumber = 2;
        private global::Velletra.Comm.Comm.LiveTypes.ObjectType contentId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.ObjectType ContentId {
          get { return contentId_; }
          set {
            // Null is allowed here and means the content type is absent.
            contentId_ = value;
          }
        }

        /// <summary>Field number for the "creatorId" field.</summary>
        public const int CreatorIdFieldNumber = 7;
        private string creatorId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string CreatorId {
          get { return creatorId_; }
          set {
            creatorId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
          return Equals(other as V3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(V3 other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares field by field in the same order as V2, ending with the unknown fields.
          if (ContextPath != other.ContextPath) return false;
          if (!object.Equals(ContentId, other.ContentId)) return false;
          if (CreatorId != other.CreatorId) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Only non-default fields feed the hash, so a message with every field empty hashes to 1
          // when it has no unknown fields.
          if (ContextPath.Length != 0) hash ^= ContextPath.GetHashCode();
          if (contentId_ != null) hash ^= ContentId.GetHashCode();
          if (CreatorId.Length != 0) hash ^= CreatorId.GetHashCode();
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
          if (ContextPath.Length != 0) {
            // Field 1 with wire type 2, the same tag V2 uses for its new object id.
            output.WriteRawTag(10);
            output.WriteString(ContextPath);
          }
          if (contentId_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(ContentId);
          }
          if (CreatorId.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(CreatorId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (ContextPath.Length != 0) {
            // Tag byte plus the UTF-8 length and its prefix; e.g. ContextPath "ab" adds 1 + 1 + 2
            // = 4.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ContextPath);
          }
          if (contentId_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContentId);
          }
          if (CreatorId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(V3 other) {
          if (other == null) {
            return;
          }
          // Non-empty source values win; empty ones leave this message's value unchanged.
          if (other.ContextPath.Length != 0) {
            ContextPath = other.ContextPath;
          }
          if (other.contentId_ != null) {
            if (contentId_ == null) {
              ContentId = new global::Velletra.Comm.Comm.LiveTypes.ObjectType();
            }
            ContentId.MergeFrom(other.ContentId);
          }
          if (other.CreatorId.Length != 0) {
            CreatorId = other.CreatorId;
          }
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
              case 10: {
                // A repeated field 1 keeps only the last value read.
                ContextPath = input.ReadString();
                break;
              }
              case 18: {
                // As in V2, an existing ContentId is read into, not replaced.
                if (contentId_ == null) {
                  ContentId = new global::Velletra.Comm.Comm.LiveTypes.ObjectType();
                }
                input.ReadMessage(ContentId);
                break;
              }
              case 58: {
                CreatorId = input.ReadString();
                break;
              }
            }
          }
        }
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
