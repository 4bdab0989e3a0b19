/*
 * Two protobuf message types for customer settings: CustomerWhitelabelInfo holds an optional
 * display name and three optional nested messages, and CustomerLanguagesOptions holds two optional
 * flags, each beside a repeated list of language strings. Both serialize the same way. WriteTo
 * hands the stream to the library, which calls back into InternalWriteTo, and
 * MergeFrom(CodedInputStream) reaches InternalMergeFrom, which dispatches on wire tags.
 * CalculateSize must add up exactly the bytes InternalWriteTo emits, field by field. Presence is
 * tracked by null for the string and nested messages and by bits in _hasBits0 for the bools, and
 * it decides what is written, hashed and merged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  #region Messages
  /// <summary>
  /// Customer whitelabel configuration
  /// </summary>
  public sealed class CustomerWhitelabelInfo : pb::IMessage<CustomerWhitelabelInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, so parsing through
    /// Parser never mutates an existing message.
    /// </summary>
    private static readonly pb::MessageParser<CustomerWhitelabelInfo> _parser = new pb::MessageParser<CustomerWhitelabelInfo>(() => new CustomerWhitelabelInfo());
    /// <summary>
    /// Holds fields read under tags this class does not handle, such as anything sent as field
    /// number 4, so they survive a parse-and-write round trip; stays null until such a field
    /// arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CustomerWhitelabelInfo> Parser { get { return _parser; } }

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelInfo(CustomerWhitelabelInfo other) : this() {
      // Strings are immutable, so sharing the reference is enough; the nested messages are cloned
      // so that editing the copy's theme, URLs or table info cannot reach back into the source.
      displayName_ = other.displayName_;
      whitelabelTheme_ = other.whitelabelTheme_ != null ? other.whitelabelTheme_.Clone() : null;
      whitelabelUrls_ = other.whitelabelUrls_ != null ? other.whitelabelUrls_.Clone() : null;
      whitelabelTableInfo_ = other.whitelabelTableInfo_ != null ? other.whitelabelTableInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    #endregion

    // The descriptor of the message type.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 is this message's position in the reflection descriptor's message list, which is
      // how reflection and JSON formatting find its field layout.
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[8]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelInfo Clone() {
      return new CustomerWhitelabelInfo(this);
    }

    /// <summary>Field number for the "display_name" field.</summary>
    public const int DisplayNameFieldNumber = 1;
    private string displayName_;
    /// <summary>
    /// Friendly display name
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DisplayName {
      // An unset name reads as the empty string, so a caller that must tell unset from empty has
      // to check HasDisplayName.
      get { return displayName_ ?? ""; }
      set {
        // Null is rejected with an exception; ClearDisplayName is the way to return the field to
        // unset.
        displayName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "display_name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasDisplayName {
      // Presence is just a non-null backing field, so assigning "" makes the field present and it
      // will be written as an empty string.
      get { return displayName_ != null; }
    }
    /// <summary>Clears the value of the "display_name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearDisplayName() {
      displayName_ = null;
    }

    /// <summary>Field number for the "whitelabel_theme" field.</summary>
    public const int WhitelabelThemeFieldNumber = 2;
    private global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTheme whitelabelTheme_;
    /// <summary>
    /// Visual theme information
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTheme WhitelabelTheme {
      get { return whitelabelTheme_; }
      set {
        // Assigning null is how the theme is unset; a null theme is skipped by writing, sizing,
        // hashing and merging.
        whitelabelTheme_ = value;
      }
    }

    /// <summary>Field number for the "whitelabel_urls" field.</summary>
    public const int WhitelabelUrlsFieldNumber = 3;
    private global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelUrls whitelabelUrls_;
    /// <summary>
    /// URL configuration
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelUrls WhitelabelUrls {
      get { return whitelabelUrls_; }
      set {
        whitelabelUrls_ = value;
      }
    }

    /// <summary>Field number for the "whitelabel_table_info" field.</summary>
    public const int WhitelabelTableInfoFieldNumber = 5;
    /// <summary>
    /// The field number is 5, and no member uses 4, so data sent under field 4 is kept in
    /// _unknownFields.
    /// </summary>
    private global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTableInfo whitelabelTableInfo_;
    /// <summary>
    /// Arbitrary key-value info available for whitelabeling
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTableInfo WhitelabelTableInfo {
      get { return whitelabelTableInfo_; }
      set {
        whitelabelTableInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CustomerWhitelabelInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CustomerWhitelabelInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getter, so an unset name and an empty name compare equal here.
      if (DisplayName != other.DisplayName) return false;
      // object.Equals returns true when both sides are null, false when only one is, and otherwise
      // calls the nested message's own Equals.
      if (!object.Equals(WhitelabelTheme, other.WhitelabelTheme)) return false;
      if (!object.Equals(WhitelabelUrls, other.WhitelabelUrls)) return false;
      if (!object.Equals(WhitelabelTableInfo, other.WhitelabelTableInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only present fields, so an empty message with no unknown
      // fields hashes to 1.
      if (HasDisplayName) hash ^= DisplayName.GetHashCode();
      if (whitelabelTheme_ != null) hash ^= WhitelabelTheme.GetHashCode();
      if (whitelabelUrls_ != null) hash ^= WhitelabelUrls.GetHashCode();
      if (whitelabelTableInfo_ != null) hash ^= WhitelabelTableInfo.GetHashCode();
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
      if (HasDisplayName) {
        // Tag 10 is (field 1 << 3) | wire type 2 (length-delimited): 8 + 2 = 10. Fields go out in
        // ascending field-number order.
        output.WriteRawTag(10);
        output.WriteString(DisplayName);
      }
      if (whitelabelTheme_ != null) {
        // 18 = (2 << 3) | 2; WriteMessage writes the nested message's size first, then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(WhitelabelTheme);
      }
      if (whitelabelUrls_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(WhitelabelUrls);
      }
      if (whitelabelTableInfo_ != null) {
        // 42 = (5 << 3) | 2 for field 5.
        output.WriteRawTag(42);
        output.WriteMessage(WhitelabelTableInfo);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after every known field, reproducing what arrived but was not
        // parsed.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasDisplayName) {
        // The leading 1 is the tag byte: every field number here is below 16, so its tag fits in
        // one varint byte. ComputeStringSize adds the length prefix and the UTF-8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisplayName);
      }
      if (whitelabelTheme_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WhitelabelTheme);
      }
      if (whitelabelUrls_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WhitelabelUrls);
      }
      if (whitelabelTableInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WhitelabelTableInfo);
      }
      if (_unknownFields != null) {
        // Must mirror the unknown-field write above, or the size reported before writing would not
        // match the bytes produced.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CustomerWhitelabelInfo other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      if (other.HasDisplayName) {
        // Only a present name overwrites, so an unset name in other leaves this one alone, while a
        // present empty string does replace it.
        DisplayName = other.DisplayName;
      }
      if (other.whitelabelTheme_ != null) {
        // Nested messages merge rather than replace: a missing target is first created empty, and
        // then other's set fields are layered onto it.
        if (whitelabelTheme_ == null) {
          WhitelabelTheme = new global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTheme();
        }
        WhitelabelTheme.MergeFrom(other.WhitelabelTheme);
      }
      if (other.whitelabelUrls_ != null) {
        if (whitelabelUrls_ == null) {
          WhitelabelUrls = new global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelUrls();
        }
        WhitelabelUrls.MergeFrom(other.WhitelabelUrls);
      }
      if (other.whitelabelTableInfo_ != null) {
        if (whitelabelTableInfo_ == null) {
          WhitelabelTableInfo = new global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTableInfo();
        }
        WhitelabelTableInfo.MergeFrom(other.WhitelabelTableInfo);
      }
      // Unknown fields from other are added to this message's own set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; inside a nested message that limit is the message's own length prefix.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored in _unknownFields rather than rejected, including
            // a known field number sent with an unexpected wire type, such as field 1 as tag 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated tag 10 overwrites the earlier value, so the last display name on the wire
            // wins.
            DisplayName = input.ReadString();
            break;
          }
          case 18: {
            if (whitelabelTheme_ == null) {
              WhitelabelTheme = new global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTheme();
            }
            // ReadMessage merges into the existing theme, so a second tag-18 occurrence is
            // combined with the first rather than replacing it.
            input.ReadMessage(WhitelabelTheme);
            break;
          }
          case 26: {
            if (whitelabelUrls_ == null) {
              WhitelabelUrls = new global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelUrls();
            }
            // Same merge-into-existing rule as the theme, for tag 26 = (3 << 3) | 2.
            input.ReadMessage(WhitelabelUrls);
            break;
          }
          case 42: {
            if (whitelabelTableInfo_ == null) {
              WhitelabelTableInfo = new global::Velletra.Comm.Comm.LiveTypes.CustomerWhitelabelTableInfo();
            }
            // Same rule again for tag 42, field 5.
            input.ReadMessage(WhitelabelTableInfo);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///Languages options
  /// </summary>
  public sealed class CustomerLanguagesOptions : pb::IMessage<CustomerLanguagesOptions>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<CustomerLanguagesOptions> _parser = new pb::MessageParser<CustomerLanguagesOptions>(() => new CustomerLanguagesOptions());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence bits for the two bools: value 1 for the transcription flag, value 2 for the
    /// translation flag. The lists need no bit, because an empty list is simply not written.
    /// </summary>
    private int _hasBits0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CustomerLanguagesOptions> Parser { get { return _parser; } }

    /// <summary>
    /// Codec tag 18 is (field 2 &lt;&lt; 3) | 2. Strings are never packed, so each list element is
    /// written with its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_transcriptionLanguages_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// Readonly and created up front, so the list is never null; callers change it in place through
    /// TranscriptionLanguages, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<string> transcriptionLanguages_ = new pbc::RepeatedField<string>();
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2 for field 4, handled the same way as field 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_translationLanguages_codec
        = pb::FieldCodec.ForString(34);
    private readonly pbc::RepeatedField<string> translationLanguages_ = new pbc::RepeatedField<string>();

    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerLanguagesOptions() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerLanguagesOptions(CustomerLanguagesOptions other) : this() {
      // The bits are copied together with the bool values, so the copy reports the same presence
      // as the source.
      _hasBits0 = other._hasBits0;
      filterAllowedTranscriptionLanguages_ = other.filterAllowedTranscriptionLanguages_;
      // The list is cloned, so adding to the copy's list leaves the source's list unchanged.
      transcriptionLanguages_ = other.transcriptionLanguages_.Clone();
      filterAllowedTranslationLanguages_ = other.filterAllowedTranslationLanguages_;
      translationLanguages_ = other.translationLanguages_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    #endregion

    // The descriptor of the message type.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[9]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerLanguagesOptions Clone() {
      return new CustomerLanguagesOptions(this);
    }

    /// <summary>Field number for the "filter_allowed_transcription_languages" field.</summary>
    public const int FilterAllowedTranscriptionLanguagesFieldNumber = 1;
    private bool filterAllowedTranscriptionLanguages_;
    /// <summary>
    /// Filter audio languages to those supported by customer
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FilterAllowedTranscriptionLanguages {
      // Unset reads as false. The backing value is ignored while bit 1 is clear, which is why
      // clearing only has to drop the bit.
      get { return (_hasBits0 & 1) != 0 ? filterAllowedTranscriptionLanguages_ : false; }
      set {
        // Setting false still marks the field present, so it is then written as tag 8 with value
        // 0.
        _hasBits0 |= 1;
        filterAllowedTranscriptionLanguages_ = value;
      }
    }
    /// <summary>Gets whether the "filter_allowed_transcription_languages" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFilterAllowedTranscriptionLanguages {
      get { return (_hasBits0 & 1) != 0; }
    }
    /// <summary>Clears the value of the "filter_allowed_transcription_languages" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFilterAllowedTranscriptionLanguages() {
      // ~1 clears only bit 1 and leaves the translation flag's bit 2 as it was.
      _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "transcription_languages" field.</summary>
    public const int TranscriptionLanguagesFieldNumber = 2;
    /// <summary>
    /// Customer defined list of languages allowed for audio transcription
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> TranscriptionLanguages {
      get { return transcriptionLanguages_; }
    }

    /// <summary>Field number for the "filter_allowed_translation_languages" field.</summary>
    public const int FilterAllowedTranslationLanguagesFieldNumber = 3;
    private bool filterAllowedTranslationLanguages_;
    /// <summary>
    /// Filter text languages to those supported by customer
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FilterAllowedTranslationLanguages {
      // Same scheme as the transcription flag, using bit 2.
      get { return (_hasBits0 & 2) != 0 ? filterAllowedTranslationLanguages_ : false; }
      set {
        _hasBits0 |= 2;
        filterAllowedTranslationLanguages_ = value;
      }
    }
    /// <summary>Gets whether the "filter_allowed_translation_languages" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFilterAllowedTranslationLanguages {
      get { return (_hasBits0 & 2) != 0; }
    }
    /// <summary>Clears the value of the "filter_allowed_translation_languages" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearFilterAllowedTranslationLanguages() {
      _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "translation_languages" field.</summary>
    public const int TranslationLanguagesFieldNumber = 4;
    /// <summary>
    /// Customer defined list of languages allowed for text translation
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> TranslationLanguages {
      get { return translationLanguages_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CustomerLanguagesOptions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CustomerLanguagesOptions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FilterAllowedTranscriptionLanguages != other.FilterAllowedTranscriptionLanguages) return false;
      // RepeatedField equality compares elements in order, so the same languages listed in a
      // different order are unequal.
      if(!transcriptionLanguages_.Equals(other.transcriptionLanguages_)) return false;
      if (FilterAllowedTranslationLanguages != other.FilterAllowedTranslationLanguages) return false;
      if(!translationLanguages_.Equals(other.translationLanguages_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasFilterAllowedTranscriptionLanguages) hash ^= FilterAllowedTranscriptionLanguages.GetHashCode();
      // List hashes are always mixed in, whether or not the lists are empty.
      hash ^= transcriptionLanguages_.GetHashCode();
      if (HasFilterAllowedTranslationLanguages) hash ^= FilterAllowedTranslationLanguages.GetHashCode();
      hash ^= translationLanguages_.GetHashCode();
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
      if (HasFilterAllowedTranscriptionLanguages) {
        // Tag 8 = (1 << 3) | 0, a varint; the bool takes one byte, 0 or 1.
        output.WriteRawTag(8);
        output.WriteBool(FilterAllowedTranscriptionLanguages);
      }
      // An empty list writes nothing. The flags and lists alternate so the output keeps field
      // order 1, 2, 3, 4.
      transcriptionLanguages_.WriteTo(ref output, _repeated_transcriptionLanguages_codec);
      if (HasFilterAllowedTranslationLanguages) {
        // 24 = (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteBool(FilterAllowedTranslationLanguages);
      }
      translationLanguages_.WriteTo(ref output, _repeated_translationLanguages_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasFilterAllowedTranscriptionLanguages) {
        // One tag byte plus one varint byte for the bool, matching the tag-8 write above.
        size += 1 + 1;
      }
      // For each string this counts one tag byte, its length prefix and its bytes; for example
      // ["en", "fr"] costs 2 × (1 + 1 + 2) = 8 bytes.
      size += transcriptionLanguages_.CalculateSize(_repeated_transcriptionLanguages_codec);
      if (HasFilterAllowedTranslationLanguages) {
        size += 1 + 1;
      }
      size += translationLanguages_.CalculateSize(_repeated_translationLanguages_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CustomerLanguagesOptions other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      if (other.HasFilterAllowedTranscriptionLanguages) {
        // Only a present flag is copied, so a present false in other overrides a true here, while
        // an unset flag in other leaves this one alone.
        FilterAllowedTranscriptionLanguages = other.FilterAllowedTranscriptionLanguages;
      }
      // Lists are appended, not replaced, and duplicates are kept: merging ["en", "fr"] into
      // ["en"] gives ["en", "en", "fr"].
      transcriptionLanguages_.Add(other.transcriptionLanguages_);
      if (other.HasFilterAllowedTranslationLanguages) {
        FilterAllowedTranslationLanguages = other.FilterAllowedTranslationLanguages;
      }
      translationLanguages_.Add(other.translationLanguages_);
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
            // Unrecognised tags, including fields 1 or 3 sent as length-delimited, are kept in
            // _unknownFields rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Going through the setter sets presence bit 1, so a false read from the wire still
            // counts as present.
            FilterAllowedTranscriptionLanguages = input.ReadBool();
            break;
          }
          case 18: {
            // Each tag-18 occurrence adds one string. Entries build up across occurrences and
            // across calls, so parsing into a non-empty message appends to its list.
            transcriptionLanguages_.AddEntriesFrom(ref input, _repeated_transcriptionLanguages_codec);
            break;
          }
          case 24: {
            // Sets bit 2 in the same way as the transcription flag.
            FilterAllowedTranslationLanguages = input.ReadBool();
            break;
          }
          case 34: {
            // Same appending behaviour as the transcription list, for tag 34.
            translationLanguages_.AddEntriesFrom(ref input, _repeated_translationLanguages_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
