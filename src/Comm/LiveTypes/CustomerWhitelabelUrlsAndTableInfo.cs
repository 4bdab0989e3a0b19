/*
 * Defines two message types that read and write the Protocol Buffers wire format. The first holds
 * six optional strings, and the second holds three strings, a 64-bit integer and one optional
 * string. Each class follows the same path: the static parser or MergeFrom(CodedInputStream)
 * reaches InternalMergeFrom, and WriteTo reaches InternalWriteTo, whose byte count CalculateSize
 * must match exactly. Tags the parser does not recognize are collected in _unknownFields and
 * written back out, so a parse-then-write round trip keeps them. Equals, GetHashCode, Clone and
 * MergeFrom(other) all work field by field over the same members.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>
  /// Every field here has explicit presence. A null backing string means the field is unset, and
  /// only set fields reach the wire, even when they hold an empty string.
  /// </summary>
  public sealed class CustomerWhitelabelUrls : pb::IMessage<CustomerWhitelabelUrls>
      , pb::IBufferMessage {
    /// <summary>
    /// Shared by all callers through Parser. Its factory hands each parse a fresh empty instance,
    /// so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CustomerWhitelabelUrls> _parser = new pb::MessageParser<CustomerWhitelabelUrls>(() => new CustomerWhitelabelUrls());
    /// <summary>
    /// Stays null until the first unrecognized tag is read. It is cloned, compared, hashed, merged
    /// and re-emitted together with the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CustomerWhitelabelUrls> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position 6 in the ServerdataReflection descriptor's message list, so this
      // index must stay in step with that list's order.
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelUrls() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelUrls(CustomerWhitelabelUrls other) : this() {
      // Copying the string references is enough because strings are immutable, and copying the raw
      // field also keeps unset fields null. The unknown field set is cloned so later merges into
      // the copy do not touch the original.
      contactUrl_ = other.contactUrl_;
      homeUrl_ = other.homeUrl_;
      privacyUrl_ = other.privacyUrl_;
      touUrl_ = other.touUrl_;
      replyToEmail_ = other.replyToEmail_;
      supportEmail_ = other.supportEmail_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelUrls Clone() {
      return new CustomerWhitelabelUrls(this);
    }

    /// <summary>Field number for the "contact_url" field.</summary>
    public const int ContactUrlFieldNumber = 1;
    private string contactUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContactUrl {
      // An unset field reads as "", so the getter alone cannot tell unset from empty. Use
      // HasContactUrl for that.
      get { return contactUrl_ ?? ""; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null cannot unset the
        // field. ClearContactUrl is the only way to return it to unset.
        contactUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "contact_url" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasContactUrl {
      // True for any assigned value, including "". Such a field is still written as tag 10
      // followed by a zero length.
      get { return contactUrl_ != null; }
    }
    /// <summary>Clears the value of the "contact_url" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearContactUrl() {
      contactUrl_ = null;
    }

    /// <summary>Field number for the "home_url" field.</summary>
    public const int HomeUrlFieldNumber = 2;
    private string homeUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HomeUrl {
      get { return homeUrl_ ?? ""; }
      set {
        homeUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "home_url" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasHomeUrl {
      get { return homeUrl_ != null; }
    }
    /// <summary>Clears the value of the "home_url" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearHomeUrl() {
      homeUrl_ = null;
    }

    /// <summary>Field number for the "privacy_url" field.</summary>
    public const int PrivacyUrlFieldNumber = 3;
    private string privacyUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrivacyUrl {
      get { return privacyUrl_ ?? ""; }
      set {
        privacyUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "privacy_url" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasPrivacyUrl {
      get { return privacyUrl_ != null; }
    }
    /// <summary>Clears the value of the "privacy_url" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearPrivacyUrl() {
      privacyUrl_ = null;
    }

    /// <summary>Field number for the "tou_url" field.</summary>
    public const int TouUrlFieldNumber = 4;
    private string touUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TouUrl {
      get { return touUrl_ ?? ""; }
      set {
        touUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "tou_url" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasTouUrl {
      get { return touUrl_ != null; }
    }
    /// <summary>Clears the value of the "tou_url" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearTouUrl() {
      touUrl_ = null;
    }

    /// <summary>Field number for the "reply_to_email" field.</summary>
    public const int ReplyToEmailFieldNumber = 5;
    private string replyToEmail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ReplyToEmail {
      get { return replyToEmail_ ?? ""; }
      set {
        replyToEmail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "reply_to_email" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasReplyToEmail {
      get { return replyToEmail_ != null; }
    }
    /// <summary>Clears the value of the "reply_to_email" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearReplyToEmail() {
      replyToEmail_ = null;
    }

    /// <summary>Field number for the "support_email" field.</summary>
    public const int SupportEmailFieldNumber = 6;
    private string supportEmail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SupportEmail {
      get { return supportEmail_ ?? ""; }
      set {
        supportEmail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "support_email" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSupportEmail {
      get { return supportEmail_ != null; }
    }
    /// <summary>Clears the value of the "support_email" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearSupportEmail() {
      supportEmail_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CustomerWhitelabelUrls);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CustomerWhitelabelUrls other) {
      // A null argument is never equal. Comparing the same instance short-circuits before any
      // field is read.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters, so an unset field and a field set to "" count as equal here,
      // even though only the set one is serialized.
      if (ContactUrl != other.ContactUrl) return false;
      if (HomeUrl != other.HomeUrl) return false;
      if (PrivacyUrl != other.PrivacyUrl) return false;
      if (TouUrl != other.TouUrl) return false;
      if (ReplyToEmail != other.ReplyToEmail) return false;
      if (SupportEmail != other.SupportEmail) return false;
      // The static object.Equals returns true when both sets are null and false when only one is
      // null, before it delegates to the set's own comparison.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only present fields plus any unknown fields. A message with
      // nothing set therefore hashes to 1.
      int hash = 1;
      if (HasContactUrl) hash ^= ContactUrl.GetHashCode();
      if (HasHomeUrl) hash ^= HomeUrl.GetHashCode();
      if (HasPrivacyUrl) hash ^= PrivacyUrl.GetHashCode();
      if (HasTouUrl) hash ^= TouUrl.GetHashCode();
      if (HasReplyToEmail) hash ^= ReplyToEmail.GetHashCode();
      if (HasSupportEmail) hash ^= SupportEmail.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter, meant for logging rather
      // than for reading back in.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls InternalWriteTo below with a write context over the stream.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left by 3, ORed with wire type 2 for length-delimited
      // data. Field 1 gives 1<<3|2 = 10, and each following field adds 8: 18, 26, 34, 42, 50.
      if (HasContactUrl) {
        output.WriteRawTag(10);
        output.WriteString(ContactUrl);
      }
      if (HasHomeUrl) {
        output.WriteRawTag(18);
        output.WriteString(HomeUrl);
      }
      if (HasPrivacyUrl) {
        output.WriteRawTag(26);
        output.WriteString(PrivacyUrl);
      }
      if (HasTouUrl) {
        output.WriteRawTag(34);
        output.WriteString(TouUrl);
      }
      if (HasReplyToEmail) {
        output.WriteRawTag(42);
        output.WriteString(ReplyToEmail);
      }
      if (HasSupportEmail) {
        output.WriteRawTag(50);
        output.WriteString(SupportEmail);
      }
      // Unknown fields go after all known fields, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up the exact bytes InternalWriteTo emits. Each tag costs 1 byte because field
      // numbers up to 15 fit in one varint byte. ComputeStringSize counts the length prefix plus
      // the UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5 bytes.
      int size = 0;
      if (HasContactUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContactUrl);
      }
      if (HasHomeUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HomeUrl);
      }
      if (HasPrivacyUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrivacyUrl);
      }
      if (HasTouUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TouUrl);
      }
      if (HasReplyToEmail) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ReplyToEmail);
      }
      if (HasSupportEmail) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SupportEmail);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CustomerWhitelabelUrls other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only fields present in other overwrite this message, and a present "" does overwrite.
      // Unset fields in other leave the current values in place.
      if (other.HasContactUrl) {
        ContactUrl = other.ContactUrl;
      }
      if (other.HasHomeUrl) {
        HomeUrl = other.HomeUrl;
      }
      if (other.HasPrivacyUrl) {
        PrivacyUrl = other.PrivacyUrl;
      }
      if (other.HasTouUrl) {
        TouUrl = other.TouUrl;
      }
      if (other.HasReplyToEmail) {
        ReplyToEmail = other.ReplyToEmail;
      }
      if (other.HasSupportEmail) {
        SupportEmail = other.SupportEmail;
      }
      // Adds other's unknown fields to this message's set, creating the set if it is still null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage sets up a parse context and calls InternalMergeFrom below.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // which ends the loop. If a tag repeats, the later value replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case goes here. That includes a known field number arriving with a
            // different wire type: field 1 as a varint has tag 8, not 10, so it is kept as
            // unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ContactUrl = input.ReadString();
            break;
          }
          case 18: {
            HomeUrl = input.ReadString();
            break;
          }
          case 26: {
            PrivacyUrl = input.ReadString();
            break;
          }
          case 34: {
            TouUrl = input.ReadString();
            break;
          }
          case 42: {
            ReplyToEmail = input.ReadString();
            break;
          }
          case 50: {
            SupportEmail = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four of the five fields use implicit presence, where a default value ("" or 0) means absent
  /// and is never written. Only Md5Hash tracks presence through a null backing field, like the
  /// fields of CustomerWhitelabelUrls.
  /// </summary>
  public sealed class CustomerWhitelabelTableInfo : pb::IMessage<CustomerWhitelabelTableInfo>
      , pb::IBufferMessage {
    private static readonly pb::MessageParser<CustomerWhitelabelTableInfo> _parser = new pb::MessageParser<CustomerWhitelabelTableInfo>(() => new CustomerWhitelabelTableInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CustomerWhitelabelTableInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in the same ServerdataReflection message list, directly after
      // CustomerWhitelabelUrls.
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelTableInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelTableInfo(CustomerWhitelabelTableInfo other) : this() {
      // The raw md5Hash_ field is copied rather than the getter, so an unset hash stays null in
      // the copy.
      contentUrl_ = other.contentUrl_;
      algorithm_ = other.algorithm_;
      password_ = other.password_;
      length_ = other.length_;
      md5Hash_ = other.md5Hash_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CustomerWhitelabelTableInfo Clone() {
      return new CustomerWhitelabelTableInfo(this);
    }

    /// <summary>Field number for the "content_url" field.</summary>
    public const int ContentUrlFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, so there is no Has or Clear member. An empty value and a
    /// never-assigned value look the same, both in memory and on the wire.
    /// </summary>
    private string contentUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContentUrl {
      get { return contentUrl_; }
      set {
        contentUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "algorithm" field.</summary>
    public const int AlgorithmFieldNumber = 2;
    private string algorithm_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Algorithm {
      get { return algorithm_; }
      set {
        algorithm_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "password" field.</summary>
    public const int PasswordFieldNumber = 3;
    private string password_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Password {
      get { return password_; }
      set {
        password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "length" field.</summary>
    public const int LengthFieldNumber = 4;
    /// <summary>
    /// Zero is the default and counts as absent, so a message whose Length is 0 carries no bytes
    /// for this field.
    /// </summary>
    private long length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    /// <summary>Field number for the "md5_hash" field.</summary>
    public const int Md5HashFieldNumber = 5;
    /// <summary>
    /// Null means unset, and the getter still returns "" in that case. HasMd5Hash tells the two
    /// apart.
    /// </summary>
    private string md5Hash_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Md5Hash {
      get { return md5Hash_ ?? ""; }
      set {
        md5Hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the "md5_hash" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMd5Hash {
      get { return md5Hash_ != null; }
    }
    /// <summary>Clears the value of the "md5_hash" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMd5Hash() {
      md5Hash_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CustomerWhitelabelTableInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CustomerWhitelabelTableInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Md5Hash is compared through its getter, so an unset hash equals one set to "".
      if (ContentUrl != other.ContentUrl) return false;
      if (Algorithm != other.Algorithm) return false;
      if (Password != other.Password) return false;
      if (Length != other.Length) return false;
      if (Md5Hash != other.Md5Hash) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is XORed in only when it differs from its default, which mirrors the checks
      // InternalWriteTo uses.
      if (ContentUrl.Length != 0) hash ^= ContentUrl.GetHashCode();
      if (Algorithm.Length != 0) hash ^= Algorithm.GetHashCode();
      if (Password.Length != 0) hash ^= Password.GetHashCode();
      if (Length != 0L) hash ^= Length.GetHashCode();
      if (HasMd5Hash) hash ^= Md5Hash.GetHashCode();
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
      // Fields holding "" are skipped entirely, so assigning "" produces the same bytes as never
      // assigning.
      if (ContentUrl.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ContentUrl);
      }
      if (Algorithm.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Algorithm);
      }
      if (Password.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Password);
      }
      if (Length != 0L) {
        // Tag 32 is field 4 shifted left by 3, ORed with wire type 0 for a varint. A negative
        // value is written as a 10-byte varint.
        output.WriteRawTag(32);
        output.WriteInt64(Length);
      }
      // Written whenever HasMd5Hash is true, even for "", unlike the three strings above.
      if (HasMd5Hash) {
        output.WriteRawTag(42);
        output.WriteString(Md5Hash);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ContentUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentUrl);
      }
      if (Algorithm.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Algorithm);
      }
      if (Password.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
      }
      if (Length != 0L) {
        // The varint size depends on the value. For example, 300 needs 9 bits, so it takes 2
        // bytes, and with the tag the field costs 3 bytes. A value of -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Length);
      }
      if (HasMd5Hash) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Md5Hash);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CustomerWhitelabelTableInfo other) {
      if (other == null) {
        return;
      }
      // Default values in other are skipped, so merging cannot reset ContentUrl, Algorithm,
      // Password or Length back to "" or 0.
      if (other.ContentUrl.Length != 0) {
        ContentUrl = other.ContentUrl;
      }
      if (other.Algorithm.Length != 0) {
        Algorithm = other.Algorithm;
      }
      if (other.Password.Length != 0) {
        Password = other.Password;
      }
      if (other.Length != 0L) {
        Length = other.Length;
      }
      // An explicitly set empty hash in other does overwrite this message's hash, because presence
      // is checked instead of length.
      if (other.HasMd5Hash) {
        Md5Hash = other.Md5Hash;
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
      // Same loop as in CustomerWhitelabelUrls: it runs until ReadTag returns 0, and a repeated
      // field keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ContentUrl = input.ReadString();
            break;
          }
          case 18: {
            Algorithm = input.ReadString();
            break;
          }
          case 26: {
            Password = input.ReadString();
            break;
          }
          case 32: {
            // Reads a varint back into a long, so values written as negatives come back negative.
            Length = input.ReadInt64();
            break;
          }
          case 42: {
            Md5Hash = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
