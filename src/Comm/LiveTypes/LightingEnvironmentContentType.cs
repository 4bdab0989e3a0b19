/*
 * Protobuf message holding at most one of two alternatives: a content id string or an image
 * Progress message. Both alternatives share a single object field, tagged by a case enum. Each
 * setter replaces the stored value and switches the case, so setting one alternative discards the
 * other. Serialization and CalculateSize follow the same choice: they write only the active
 * alternative plus any unknown fields kept from parsing. Parsing goes through InternalMergeFrom.
 * When the same alternative is merged or read again, the nested Progress data is merged rather
 * than replaced.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace           Velletra.Comm.Comm.LiveTypes{
  public sealed class LightingEnvironmentContentType : pb::IMessage<LightingEnvironmentContentType>, pb::IBufferMessage {
    /// <summary>
    /// The shared parser creates empty instances through the parameterless constructor and fills
    /// them by merging input.
    /// </summary>
    private static readonly pb::MessageParser<LightingEnvironmentContentType> _parser = new pb::MessageParser<LightingEnvironmentContentType>(() => new LightingEnvironmentContentType());
    /// <summary>
    /// Keeps fields whose numbers this type does not handle, so they are written back out
    /// unchanged. The field stays null until such a field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<LightingEnvironmentContentType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightingEnvironmentContentType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightingEnvironmentContentType(LightingEnvironmentContentType other) : this() {
      // Only the active alternative is copied. The Progress message is cloned so that the copy and
      // the source do not share one mutable instance.
      switch (other.ImCase) {
        case ImOneofCase.ContentId:
          ContentId = other.ContentId;
          break;
        case ImOneofCase.ImageProgress:
          ImageProgress = other.ImageProgress.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public LightingEnvironmentContentType Clone() {
      return new LightingEnvironmentContentType(this);
    }

    /// <summary>Field number for the "contentId" field.</summary>
    public const int ContentIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ContentId {
      // Reading the inactive alternative yields the proto3 default, an empty string, rather than
      // throwing.
      get { return imCase_ == ImOneofCase.ContentId ? (string) im_ : ""; }
      set {
        // Null is rejected with an exception here, whereas assigning null to ImageProgress simply
        // clears the choice.
        im_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        imCase_ = ImOneofCase.ContentId;
      }
    }

    /// <summary>Field number for the "imageProgress" field.</summary>
    public const int ImageProgressFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Velletra.Comm.Comm.LiveTypes.Progress ImageProgress {
      // Returns null whenever ContentId is the active alternative or nothing is set.
      get { return imCase_ == ImOneofCase.ImageProgress ? (global::Velletra.Comm.Comm.LiveTypes.Progress) im_ : null; }
      set {
        im_ = value;
        // Assigning null sets the case to None, which also drops any content id held before.
        imCase_ = value == null ? ImOneofCase.None : ImOneofCase.ImageProgress;
      }
    }

    /// <summary>
    /// Holds either a string or a Progress, as told by imCase_. It is read only through the typed
    /// properties, which cast according to the case.
    /// </summary>
    private object im_;
    /// <summary>Enum of possible cases for the "im" oneof.</summary>
    public enum ImOneofCase {
      None = 0,
      ContentId = 1,
      ImageProgress = 2,
    }
    private ImOneofCase imCase_ = ImOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ImOneofCase ImCase {
      get { return imCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void ClearIm() {
      imCase_ = ImOneofCase.None;
      im_ = null;
    }

    /// <summary>Gets the descriptor for this message.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by its position among the message types of the journaldata file
      // descriptor.
      get { return global::Velletra.Comm.Comm.LiveTypes.JournaldataReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as LightingEnvironmentContentType);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(LightingEnvironmentContentType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The inactive property always returns its default, so only the active alternative can
      // differ. The case check separates an empty content id from no choice at all: ContentId ""
      // against None gives equal property values but different cases, so the result is false.
      if (ContentId != other.ContentId) return false;
      if (!object.Equals(ImageProgress, other.ImageProgress)) return false;
      if (ImCase != other.ImCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only the active alternative contributes a hash, and the case number is XORed in as well.
      if (imCase_ == ImOneofCase.ContentId) hash ^= ContentId.GetHashCode();
      if (imCase_ == ImOneofCase.ImageProgress) hash ^= ImageProgress.GetHashCode();
      hash ^= (int) imCase_;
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
      if (imCase_ == ImOneofCase.ContentId) {
        // Tag 10 is field 1 with wire type 2, because (1 << 3) | 2 = 10. Tag 18 below is field 2
        // with the same wire type: (2 << 3) | 2 = 18.
        output.WriteRawTag(10);
        output.WriteString(ContentId);
      }
      if (imCase_ == ImOneofCase.ImageProgress) {
        output.WriteRawTag(18);
        output.WriteMessage(ImageProgress);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (imCase_ == ImOneofCase.ContentId) {
        // The 1 counts the single-byte tag. ComputeStringSize adds the length prefix and the UTF-8
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentId);
      }
      if (imCase_ == ImOneofCase.ImageProgress) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ImageProgress);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(LightingEnvironmentContentType other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A source with no alternative set changes nothing here, so merging never clears an existing
      // choice.
      switch (other.ImCase) {
        case ImOneofCase.ContentId:
          ContentId = other.ContentId;
          break;
        case ImOneofCase.ImageProgress:
          // If this message held a content id or nothing, a fresh Progress replaces it. If it
          // already held a Progress, the source's data is merged into that instance.
          if (ImageProgress == null) {
            ImageProgress = new global::Velletra.Comm.Comm.LiveTypes.Progress();
          }
          ImageProgress.MergeFrom(other.ImageProgress);
          break;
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
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including field 1 or 2 with an unexpected wire type, is kept in the
            // unknown field set instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ContentId = input.ReadString();
            break;
          }
          case 18: {
            // If field 2 appears more than once, each later occurrence is merged onto the Progress
            // already held. A content id read earlier is replaced.
            global::Velletra.Comm.Comm.LiveTypes.Progress subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Progress();
            if (imCase_ == ImOneofCase.ImageProgress) {
              subBuilder.MergeFrom(ImageProgress);
            }
            input.ReadMessage(subBuilder);
            ImageProgress = subBuilder;
            break;
          }
        }
      }
    }

  }
}
