/*
 * Holds import-content metadata as a Protocol Buffers message. Five fields use implicit presence,
 * where an empty string or zero counts as absent. Three optional strings instead mark "unset" with
 * null. Serialization goes from WriteTo into InternalWriteTo, which emits only present fields in
 * field-number order, and CalculateSize must predict exactly those bytes. Parsing goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which assigns through the property setters
 * and keeps unrecognized tags in _unknownFields so they survive a round trip. Equality, hashing,
 * cloning and merging all walk the same eight fields.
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
/// ObjectImportContentData provides additional information on object data files that are meant to be processed to provide the object data
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ObjectImportContentData : pb::IMessage<ObjectImportContentData>
    , pb::IBufferMessage
{
  /// <summary>
  /// One parser is shared by all callers; its factory gives each parse a fresh, empty instance, so
  /// parsed messages share no field state.
  /// </summary>
  private static readonly pb::MessageParser<ObjectImportContentData> _parser = new pb::MessageParser<ObjectImportContentData>(() => new ObjectImportContentData());
  /// <summary>
  /// Collects tags read by InternalMergeFrom that match none of the eight fields. It stays null
  /// until the first such tag appears, and is then written back, sized, compared, hashed and merged
  /// alongside the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ObjectImportContentData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 19 picks this message out of the reflection descriptor's message list. It has to match
    // this message's position in that list, or reflection and JSON formatting describe the wrong
    // type.
    get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[19]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectImportContentData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectImportContentData(ObjectImportContentData other) : this() {
    // Strings are immutable, so the copy shares them by reference; only the unknown-field set is
    // cloned, so the two messages never hold the same set.
    uploadContentUrl_ = other.uploadContentUrl_;
    uploadContentLength_ = other.uploadContentLength_;
    uploadContentMd5Hash_ = other.uploadContentMd5Hash_;
    primaryFile_ = other.primaryFile_;
    importWorkId_ = other.importWorkId_;
    lastProgress_ = other.lastProgress_;
    lastProgressMessage_ = other.lastProgressMessage_;
    primaryFileMd5Hash_ = other.primaryFileMd5Hash_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectImportContentData Clone() {
    return new ObjectImportContentData(this);
  }

  /// <summary>Field number for the "upload_content_url" field.</summary>
  public const int UploadContentUrlFieldNumber = 1;
  /// <summary>
  /// Implicit presence: an empty string is the unset state, so it is neither written nor copied by
  /// MergeFrom.
  /// </summary>
  private string uploadContentUrl_ = "";
  /// <summary>
  ///url for the upload content zip file
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UploadContentUrl {
    get { return uploadContentUrl_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so this field is never null; callers
      // reset it by assigning an empty string.
      uploadContentUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "upload_content_length" field.</summary>
  public const int UploadContentLengthFieldNumber = 2;
  /// <summary>
  /// Zero means absent and is not written. Any other value, including a negative one, goes out as a
  /// varint, and a negative value takes ten bytes.
  /// </summary>
  private long uploadContentLength_;
  /// <summary>
  ///byte length of the upload content zip file
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long UploadContentLength {
    get { return uploadContentLength_; }
    set {
      uploadContentLength_ = value;
    }
  }

  /// <summary>Field number for the "upload_content_md5hash" field.</summary>
  public const int UploadContentMd5HashFieldNumber = 3;
  private string uploadContentMd5Hash_ = "";
  /// <summary>
  ///md5hash of the content download that can be used for verifying the data signature
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UploadContentMd5Hash {
    get { return uploadContentMd5Hash_; }
    set {
      uploadContentMd5Hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "primary_file" field.</summary>
  public const int PrimaryFileFieldNumber = 4;
  private string primaryFile_ = "";
  /// <summary>
  ///Primary file within the zip file that will be assumed the .volt object data payload to render
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string PrimaryFile {
    get { return primaryFile_; }
    set {
      primaryFile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "import_work_id" field.</summary>
  public const int ImportWorkIdFieldNumber = 5;
  /// <summary>
  /// Null marks the field unset, and the getter maps null to an empty string. HasImportWorkId is
  /// therefore the only way to tell unset from set-to-empty.
  /// </summary>
  private string importWorkId_;
  /// <summary>
  ///Provides a reference to the pending import event object id - note this must be kept in sync with any changes to the resulting object data file(s)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ImportWorkId {
    get { return importWorkId_ ?? ""; }
    set {
      // Assigning any string, even an empty one, makes the field present, so InternalWriteTo
      // writes it.
      importWorkId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "import_work_id" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasImportWorkId {
    get { return importWorkId_ != null; }
  }
  /// <summary>Clears the value of the "import_work_id" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearImportWorkId() {
    importWorkId_ = null;
  }

  /// <summary>Field number for the "last_progress" field.</summary>
  public const int LastProgressFieldNumber = 6;
  /// <summary>
  /// Implicit presence applies here too: 0 is not written. On the wire this is a fixed four-byte
  /// value rather than a varint.
  /// </summary>
  private float lastProgress_;
  /// <summary>
  ///last progress reported by the import service so that we know if it downloaded the correct version of the file
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float LastProgress {
    get { return lastProgress_; }
    set {
      lastProgress_ = value;
    }
  }

  /// <summary>Field number for the "last_progress_message" field.</summary>
  public const int LastProgressMessageFieldNumber = 7;
  /// <summary>
  /// Optional like ImportWorkId: null means unset, and the Has and Clear members below read and
  /// reset that state.
  /// </summary>
  private string lastProgressMessage_;
  /// <summary>
  ///Last progress message reported by the import service
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LastProgressMessage {
    get { return lastProgressMessage_ ?? ""; }
    set {
      lastProgressMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "last_progress_message" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasLastProgressMessage {
    get { return lastProgressMessage_ != null; }
  }
  /// <summary>Clears the value of the "last_progress_message" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearLastProgressMessage() {
    lastProgressMessage_ = null;
  }

  /// <summary>Field number for the "primary_file_md5_hash" field.</summary>
  public const int PrimaryFileMd5HashFieldNumber = 8;
  /// <summary>
  /// Optional in the same way: null is unset, and any assigned string, including an empty one, is
  /// serialized.
  /// </summary>
  private string primaryFileMd5Hash_;
  /// <summary>
  ///Source asset file MD5 hash so that servers can determine if actory can be served from cache
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string PrimaryFileMd5Hash {
    get { return primaryFileMd5Hash_ ?? ""; }
    set {
      primaryFileMd5Hash_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "primary_file_md5_hash" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasPrimaryFileMd5Hash {
    get { return primaryFileMd5Hash_ != null; }
  }
  /// <summary>Clears the value of the "primary_file_md5_hash" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearPrimaryFileMd5Hash() {
    primaryFileMd5Hash_ = null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ObjectImportContentData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ObjectImportContentData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // A message compared with itself short-circuits to true before any field is read.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (UploadContentUrl != other.UploadContentUrl) return false;
    if (UploadContentLength != other.UploadContentLength) return false;
    if (UploadContentMd5Hash != other.UploadContentMd5Hash) return false;
    if (PrimaryFile != other.PrimaryFile) return false;
    if (ImportWorkId != other.ImportWorkId) return false;
    // The bitwise comparer compares raw bits, so a NaN equals a NaN with the same bits, while 0
    // and -0 are unequal.
    if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(LastProgress, other.LastProgress)) return false;
    if (LastProgressMessage != other.LastProgressMessage) return false;
    if (PrimaryFileMd5Hash != other.PrimaryFileMd5Hash) return false;
    // Resolves to the static object.Equals, so two null unknown-field sets count as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that InternalWriteTo would emit; XOR makes
    // the result independent of the order in which fields are combined.
    int hash = 1;
    if (UploadContentUrl.Length != 0) hash ^= UploadContentUrl.GetHashCode();
    if (UploadContentLength != 0L) hash ^= UploadContentLength.GetHashCode();
    if (UploadContentMd5Hash.Length != 0) hash ^= UploadContentMd5Hash.GetHashCode();
    if (PrimaryFile.Length != 0) hash ^= PrimaryFile.GetHashCode();
    if (HasImportWorkId) hash ^= ImportWorkId.GetHashCode();
    // Hashes the float through the same bitwise comparer that Equals uses, so the two agree on NaN
    // and -0.
    if (LastProgress != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(LastProgress);
    if (HasLastProgressMessage) hash ^= LastProgressMessage.GetHashCode();
    if (HasPrimaryFileMd5Hash) hash ^= PrimaryFileMd5Hash.GetHashCode();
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
    // Each tag is (field number << 3) | wire type. For example, 10 is field 1 length-delimited, 16
    // is field 2 varint, and 53 is field 6 with wire type 5, fixed32 (6*8+5).
    if (UploadContentUrl.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(UploadContentUrl);
    }
    if (UploadContentLength != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(UploadContentLength);
    }
    if (UploadContentMd5Hash.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(UploadContentMd5Hash);
    }
    if (PrimaryFile.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(PrimaryFile);
    }
    // Written whenever set, even when empty; this is what separates the optional strings from the
    // four implicit-presence fields above.
    if (HasImportWorkId) {
      output.WriteRawTag(42);
      output.WriteString(ImportWorkId);
    }
    if (LastProgress != 0F) {
      output.WriteRawTag(53);
      output.WriteFloat(LastProgress);
    }
    if (HasLastProgressMessage) {
      output.WriteRawTag(58);
      output.WriteString(LastProgressMessage);
    }
    if (HasPrimaryFileMd5Hash) {
      output.WriteRawTag(66);
      output.WriteString(PrimaryFileMd5Hash);
    }
    // Unknown fields are always appended after the known ones, whatever position they had in the
    // parsed input.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must mirror InternalWriteTo check for check, or the length prefix of an enclosing message
    // would be wrong. The leading 1 is the one-byte tag, since every field number here is below
    // 16. Example: UploadContentUrl "abc" adds 1 + 1 length byte + 3 = 5.
    int size = 0;
    if (UploadContentUrl.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UploadContentUrl);
    }
    if (UploadContentLength != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(UploadContentLength);
    }
    if (UploadContentMd5Hash.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UploadContentMd5Hash);
    }
    if (PrimaryFile.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PrimaryFile);
    }
    if (HasImportWorkId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ImportWorkId);
    }
    if (LastProgress != 0F) {
      // Tag byte plus the fixed four bytes of a float, whatever the value.
      size += 1 + 4;
    }
    if (HasLastProgressMessage) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LastProgressMessage);
    }
    if (HasPrimaryFileMd5Hash) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PrimaryFileMd5Hash);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ObjectImportContentData other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Implicit-presence fields overwrite only when the source holds a non-default value, so a
    // merge can never reset one to empty or zero. The optional strings overwrite whenever the
    // source has them set.
    if (other.UploadContentUrl.Length != 0) {
      UploadContentUrl = other.UploadContentUrl;
    }
    if (other.UploadContentLength != 0L) {
      UploadContentLength = other.UploadContentLength;
    }
    if (other.UploadContentMd5Hash.Length != 0) {
      UploadContentMd5Hash = other.UploadContentMd5Hash;
    }
    if (other.PrimaryFile.Length != 0) {
      PrimaryFile = other.PrimaryFile;
    }
    if (other.HasImportWorkId) {
      ImportWorkId = other.ImportWorkId;
    }
    if (other.LastProgress != 0F) {
      LastProgress = other.LastProgress;
    }
    if (other.HasLastProgressMessage) {
      LastProgressMessage = other.LastProgressMessage;
    }
    if (other.HasPrimaryFileMd5Hash) {
      PrimaryFileMd5Hash = other.PrimaryFileMd5Hash;
    }
    // Combines both unknown-field sets instead of replacing this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage drives InternalMergeFrom. Parsing merges into existing values rather than
    // clearing them first, so parse into a fresh instance to get only the input's fields.
    input.ReadRawMessage(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. A scalar field that appears
    // twice keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // A known field number sent with an unexpected wire type produces a different tag, lands
          // here, and is preserved rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          UploadContentUrl = input.ReadString();
          break;
        }
        case 16: {
          UploadContentLength = input.ReadInt64();
          break;
        }
        case 26: {
          UploadContentMd5Hash = input.ReadString();
          break;
        }
        case 34: {
          PrimaryFile = input.ReadString();
          break;
        }
        case 42: {
          // Goes through the setter, so the optional field becomes present even when the string
          // read is empty.
          ImportWorkId = input.ReadString();
          break;
        }
        case 53: {
          // Tag 53 carries a fixed32 payload, read as four little-endian bytes.
          LastProgress = input.ReadFloat();
          break;
        }
        case 58: {
          LastProgressMessage = input.ReadString();
          break;
        }
        case 66: {
          PrimaryFileMd5Hash = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion Messages
}

#endregion Designer generated code
