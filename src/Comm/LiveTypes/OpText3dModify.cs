/*
 * Holds one 3D text modification as a protobuf message and converts it to and from the protobuf
 * wire format. Its oneof, V, can carry only the nested V1 payload. V1 holds an ObjectId
 * submessage, Text and Language strings, a Color4 submessage, and two TranslatedFrom strings. The
 * outer message writes V1 as field 1 through V1's own InternalWriteTo and parses it back through
 * V1's InternalMergeFrom; CalculateSize mirrors the writer at both levels. Tags neither level
 * handles are stored in _unknownFields and written back after the known fields. Copy constructors
 * give a deep copy: strings are shared, since they are immutable, and submessages are cloned.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// aggregate/message operations
  /// </summary>
  public sealed class OpText3dModify : pb::IMessage<OpText3dModify>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser instance is shared; its factory yields a fresh empty OpText3dModify for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<OpText3dModify> _parser = new pb::MessageParser<OpText3dModify>(() => new OpText3dModify());
    /// <summary>
    /// Null until an unhandled tag is read; it is folded into equality, hashing, size, merge and
    /// output.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OpText3dModify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this message by its index among the shared descriptor's message types, so the
      // index has to follow that descriptor's declaration order.
      get { return global::Velletra.Comm.Comm.LiveTypes.JournalOperationsCommonReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpText3dModify() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpText3dModify(OpText3dModify other) : this() {
      // Clones the payload only when the source's case is V1; an empty source yields an empty
      // copy.
      switch (other.VCase) {
        case VOneofCase.V1:
          V1 = other.V1.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OpText3dModify Clone() {
      return new OpText3dModify(this);
    }

    /// <summary>Field number for the "V1" field.</summary>
    public const int V1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Types.V1 V1 {
      // Returns null whenever the oneof holds nothing, so callers test VCase or null before using
      // the payload.
      get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Types.V1) v_ : null; }
      set {
        v_ = value;
        // A null value resets the case to None, keeping the discriminator and the slot in
        // agreement.
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
      }
    }

    /// <summary>
    /// Untyped slot for the oneof member, here a V1 or null.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "V" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      V1 = 1,
    }
    /// <summary>
    /// None (0) marks an empty oneof, which contributes nothing on the wire.
    /// </summary>
    private VOneofCase vCase_ = VOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearV() {
      // Both fields are cleared together so V1 reads null and the oneof is left out of writes and
      // sizes.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OpText3dModify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OpText3dModify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two empty messages pass this test because object.Equals treats null and null as equal; the
      // case comparison follows it.
      if (!object.Equals(V1, other.V1)) return false;
      if (VCase != other.VCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
      // With no unknown fields and an empty oneof the result is 1 ^ 0 = 1; with V1 of hash h it is
      // 1 ^ h ^ 1 = h.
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
      // Delegates to the buffer-based writer, which runs InternalWriteTo below.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V1) {
        // Field 1 as a length-delimited value: (1 << 3) | 2 = 10, followed by V1's size and bytes.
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
        // The extra 1 is the tag byte; ComputeMessageSize adds V1's length prefix and body,
        // matching what InternalWriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OpText3dModify other) {
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V1:
          // Creates a V1 only when none is present, then merges field by field, so values already
          // set here survive unless other overrides them.
          if (V1 == null) {
            V1 = new global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Types.V1();
          }
          V1.MergeFrom(other.V1);
          break;
      }

      // Unknown fields from other are added to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the buffer-based reader, which runs InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A 0 tag marks the end of the input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is kept as an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Types.V1();
            // Starting from the existing payload means two field 1 entries on the wire combine,
            // per V1's merge rules, instead of the later one replacing the earlier.
            if (vCase_ == VOneofCase.V1) {
              subBuilder.MergeFrom(V1);
            }
            input.ReadMessage(subBuilder);
            // Replaces the reference and sets the case to V1; an earlier V1 object held elsewhere
            // is left unchanged.
            V1 = subBuilder;
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the OpText3dModify message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// just the v1 value type for this value type operation
      /// </summary>
      public sealed class V1 : pb::IMessage<V1>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<V1> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
          // Resolved as the first nested type of OpText3dModify's descriptor.
          get { return global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Descriptor.NestedTypes[0]; }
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
          // Submessages are cloned so the copy owns them; the string fields are shared references,
          // which is safe to share since strings are immutable.
          objectId_ = other.objectId_ != null ? other.objectId_.Clone() : null;
          text_ = other.text_;
          language_ = other.language_;
          color_ = other.color_ != null ? other.color_.Clone() : null;
          translatedFromText_ = other.translatedFromText_;
          translatedFromLanguage_ = other.translatedFromLanguage_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public V1 Clone() {
          return new V1(this);
        }

        /// <summary>Field number for the "ObjectId" field.</summary>
        public const int ObjectIdFieldNumber = 1;
        private global::Velletra.Comm.Comm.LiveTypes.ObjectId objectId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.ObjectId ObjectId {
          get { return objectId_; }
          set {
            objectId_ = value;
          }
        }

        /// <summary>Field number for the "Text" field.</summary>
        public const int TextFieldNumber = 3;
        private string text_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Text {
          get { return text_; }
          set {
            // Rejects null with an ArgumentNullException; the empty string stands for unset, and
            // the other string setters follow the same rule.
            text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Language" field.</summary>
        public const int LanguageFieldNumber = 4;
        private string language_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Language {
          get { return language_; }
          set {
            language_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "Color" field.</summary>
        public const int ColorFieldNumber = 5;
        private global::Velletra.Comm.Comm.LiveTypes.Color4 color_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Velletra.Comm.Comm.LiveTypes.Color4 Color {
          get { return color_; }
          set {
            color_ = value;
          }
        }

        /// <summary>Field number for the "TranslatedFromText" field.</summary>
        public const int TranslatedFromTextFieldNumber = 6;
        private string translatedFromText_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TranslatedFromText {
          get { return translatedFromText_; }
          set {
            translatedFromText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "TranslatedFromLanguage" field.</summary>
        public const int TranslatedFromLanguageFieldNumber = 7;
        private string translatedFromLanguage_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TranslatedFromLanguage {
          get { return translatedFromLanguage_; }
          set {
            translatedFromLanguage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
          // Submessages use value equality with null equal to null; the string checks after it are
          // ordinal.
          if (!object.Equals(ObjectId, other.ObjectId)) return false;
          if (Text != other.Text) return false;
          if (Language != other.Language) return false;
          if (!object.Equals(Color, other.Color)) return false;
          if (TranslatedFromText != other.TranslatedFromText) return false;
          if (TranslatedFromLanguage != other.TranslatedFromLanguage) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
          int hash = 1;
          // Unset fields, meaning null submessages or empty strings, add nothing, so a V1 with all
          // fields unset and no unknown fields hashes to 1.
          if (objectId_ != null) hash ^= ObjectId.GetHashCode();
          if (Text.Length != 0) hash ^= Text.GetHashCode();
          if (Language.Length != 0) hash ^= Language.GetHashCode();
          if (color_ != null) hash ^= Color.GetHashCode();
          if (TranslatedFromText.Length != 0) hash ^= TranslatedFromText.GetHashCode();
          if (TranslatedFromLanguage.Length != 0) hash ^= TranslatedFromLanguage.GetHashCode();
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
          if (objectId_ != null) {
            // Tag for field 1 as a message: (1 << 3) | 2 = 10.
            output.WriteRawTag(10);
            output.WriteMessage(ObjectId);
          }
          if (Text.Length != 0) {
            // Text is field 3, so its tag is (3 << 3) | 2 = 26; nothing is written for field 2,
            // and a tag 18 read from the wire takes the default branch into unknown fields.
            output.WriteRawTag(26);
            output.WriteString(Text);
          }
          if (Language.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(Language);
          }
          if (color_ != null) {
            // Color is field 5: (5 << 3) | 2 = 42; a non-null but empty Color4 is still written,
            // with length 0.
            output.WriteRawTag(42);
            output.WriteMessage(Color);
          }
          if (TranslatedFromText.Length != 0) {
            // Fields 6 and 7 give tags 50 and 58 by the same rule.
            output.WriteRawTag(50);
            output.WriteString(TranslatedFromText);
          }
          if (TranslatedFromLanguage.Length != 0) {
            output.WriteRawTag(58);
            output.WriteString(TranslatedFromLanguage);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
          int size = 0;
          if (objectId_ != null) {
            // All field numbers here are below 16, so each tag takes one byte; e.g. Text "hi" adds
            // 1 + 1 (length) + 2 = 4 bytes.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectId);
          }
          if (Text.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
          }
          if (Language.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Language);
          }
          if (color_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Color);
          }
          if (TranslatedFromText.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TranslatedFromText);
          }
          if (TranslatedFromLanguage.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TranslatedFromLanguage);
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
          // Merges into this ObjectId, creating it first if absent, so fields other leaves unset
          // keep their current values.
          if (other.objectId_ != null) {
            if (objectId_ == null) {
              ObjectId = new global::Velletra.Comm.Comm.LiveTypes.ObjectId();
            }
            ObjectId.MergeFrom(other.ObjectId);
          }
          // Only non-empty strings are copied, so merging cannot clear Text or the other string
          // fields.
          if (other.Text.Length != 0) {
            Text = other.Text;
          }
          if (other.Language.Length != 0) {
            Language = other.Language;
          }
          if (other.color_ != null) {
            if (color_ == null) {
              Color = new global::Velletra.Comm.Comm.LiveTypes.Color4();
            }
            Color.MergeFrom(other.Color);
          }
          if (other.TranslatedFromText.Length != 0) {
            TranslatedFromText = other.TranslatedFromText;
          }
          if (other.TranslatedFromLanguage.Length != 0) {
            TranslatedFromLanguage = other.TranslatedFromLanguage;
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
                // Unrecognised tags, including 18 and any known field number sent with another
                // wire type, are stored verbatim.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // A repeated field 1 merges into the ObjectId read earlier instead of replacing
                // it.
                if (objectId_ == null) {
                  ObjectId = new global::Velletra.Comm.Comm.LiveTypes.ObjectId();
                }
                input.ReadMessage(ObjectId);
                break;
              }
              case 26: {
                // Strings are overwritten, so with a repeated field 3 the last value read wins.
                Text = input.ReadString();
                break;
              }
              case 34: {
                Language = input.ReadString();
                break;
              }
              case 42: {
                // Like ObjectId, a repeated field 5 merges into the existing Color4.
                if (color_ == null) {
                  Color = new global::Velletra.Comm.Comm.LiveTypes.Color4();
                }
                input.ReadMessage(Color);
                break;
              }
              case 50: {
                TranslatedFromText = input.ReadString();
                break;
              }
              case 58: {
                // Same last-wins rule as the other string fields.
                TranslatedFromLanguage = input.ReadString();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

}
