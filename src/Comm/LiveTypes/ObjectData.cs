/*
 * Defines a wire message that holds at most one versioned object record, with V1 as its only case,
 * and the V1 record itself, which carries strings, two enums, a timestamp, nested content messages
 * and three repeated lists. Both classes follow the same path. WriteTo and
 * MergeFrom(CodedInputStream) hand the stream to the protobuf runtime, which calls back into
 * InternalWriteTo and InternalMergeFrom to emit or read each field by its tag. CalculateSize must
 * agree byte for byte with InternalWriteTo, because the runtime relies on it for length prefixes.
 * Tags this code does not handle are kept in an unknown-field set and written back out, so they
 * survive a read and re-write.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using proto = global::Google.Protobuf;
using sys = global::System;
namespace Velletra.Comm.Comm.LiveTypes {
#region Messages
/// <summary>
/// Wraps a single oneof named V. The active case is tracked in vCase_ and the value in the untyped
/// v_, so an instance is either empty or holds exactly one V1 record.
/// </summary>
[sys::Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ObjectData : pb::IMessage<ObjectData>
    , pb::IBufferMessage
{
  /// <summary>
  /// Shared parser whose factory builds an empty ObjectData, which parsing then fills through
  /// InternalMergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<ObjectData> _parser = new pb::MessageParser<ObjectData>(() => new ObjectData());
  /// <summary>
  /// Holds wire fields whose tags are not handled here. It stays null until such a field is read or
  /// merged in.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ObjectData> Parser { get { return _parser; } }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the schema up by position in the reflection class's list of top-level messages, so
    // this index must keep matching the message's place in that descriptor.
    get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[21]; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectData() {
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectData(ObjectData other) : this() {
    // Deep-copies the oneof. Since V1 is the only case, an empty source leaves the copy with VCase
    // None.
    switch (other.VCase) {
      case VOneofCase.V1:
        V1 = other.V1.Clone();
        break;
    }

    // Copies unknown fields too, so a clone serialises to the same bytes as its source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectData Clone() {
    return new ObjectData(this);
  }

  /// <summary>Field number for the "v1" field.</summary>
  public const int V1FieldNumber = 1;
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Velletra.Comm.Comm.LiveTypes.ObjectData.Types.V1 V1 {
    // Returns null unless V1 is the active case, so reading it never throws, even when the oneof
    // is empty.
    get { return vCase_ == VOneofCase.V1 ? (global::Velletra.Comm.Comm.LiveTypes.ObjectData.Types.V1) v_ : null; }
    set {
      v_ = value;
      // Assigning null clears the oneof instead of storing a V1 case with no value. Any non-null
      // value replaces whatever the oneof held.
      vCase_ = value == null ? VOneofCase.None : VOneofCase.V1;
    }
  }

  /// <summary>
  /// Untyped storage for the active oneof member. Its runtime type follows vCase_, so the two
  /// fields are always changed together.
  /// </summary>
  private object v_;
  /// <summary>Enum of possible cases for the "V" oneof.</summary>
  public enum VOneofCase {
    None = 0,
    V1 = 1,
  }
  private VOneofCase vCase_ = VOneofCase.None;
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public VOneofCase VCase {
    get { return vCase_; }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearV() {
    // Resets both halves of the oneof together, after which V1 reads as null.
    vCase_ = VOneofCase.None;
    v_ = null;
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ObjectData);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ObjectData other) {
    // Two wrappers are equal when both hold the same case with equal V1 contents and equal unknown
    // fields. Two empty wrappers compare equal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // V1 reads null when the case is None, so this comparison already covers the empty wrapper.
    // The case check then confirms both sides agree.
    if (!object.Equals(V1, other.V1)) return false;
    if (VCase != other.VCase) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (vCase_ == VOneofCase.V1) hash ^= V1.GetHashCode();
    // The case number is mixed in as well as the value. An empty wrapper with no unknown fields
    // therefore hashes to 1 ^ 0 = 1.
    hash ^= (int) vCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The runtime sets up a write context and calls InternalWriteTo below.
    output.WriteRawMessage(this);
  }
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    if (vCase_ == VOneofCase.V1) {
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed nested message. Nothing
      // is written when the oneof is empty, so an empty wrapper encodes to zero bytes apart from
      // unknown fields.
      output.WriteRawTag(10);
      output.WriteMessage(V1);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (vCase_ == VOneofCase.V1) {
      // One byte for tag 10, then the nested length prefix and body. Example: a V1 holding only Id
      // "ab" is 1 + 1 + 2 = 4 bytes, so this adds 1 + (1 + 4) = 6.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(V1);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ObjectData other) {
    if (other == null) {
      return;
    }
    // A V1 in other is merged into the existing V1, creating one if needed, rather than replacing
    // it. An empty other leaves the current case untouched.
    switch (other.VCase) {
      case VOneofCase.V1:
        if (V1 == null) {
          V1 = new global::Velletra.Comm.Comm.LiveTypes.ObjectData.Types.V1();
        }
        V1.MergeFrom(other.V1);
        break;
    }

    // Unknown fields from both sides are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    // Runs InternalMergeFrom over the stream. Values already present are merged, not reset, so
    // parse into a fresh instance for a clean read.
    input.ReadRawMessage(this);
  }
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    if (tag == 10) {
        global::Velletra.Comm.Comm.LiveTypes.ObjectData.Types.V1 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ObjectData.Types.V1();
        // A second field-1 occurrence merges into the V1 already read. The earlier value is copied
        // into the new builder before the bytes are read over it, matching protobuf's rule that a
        // repeated embedded message merges.
        if (vCase_ == VOneofCase.V1) {
          subBuilder.MergeFrom(V1);
        }
        input.ReadMessage(subBuilder);
        // Setting the property also switches the case to V1.
        V1 = subBuilder;
        continue;
      }
      // Any other tag is stored verbatim, both tag and payload, in the unknown-field set.
      _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
      continue;
    }
  }
  #region Nested types
  /// <summary>Container for nested types declared in the ObjectData message type.</summary>
  [sys::Diagnostics.DebuggerNonUserCodeAttribute]
  public static class Types {
    /// <summary>
    /// Holds one object record. Id, Filename, Algorithm and Password use implicit presence, where
    /// an empty string means unset. CustomerId, Name, CreatorId and InstanceOfObject keep a null
    /// backing field until set and have Has and Clear members, so an explicit empty string is
    /// distinct from absent. Message fields are null when absent, and the three lists are never
    /// null.
    /// </summary>
    public sealed class V1 : pb::IMessage<V1>
        , pb::IBufferMessage
    {
      private static readonly pb::MessageParser<V1> _parser = new pb::MessageParser<V1>(() => new V1());
      private pb::UnknownFieldSet _unknownFields;

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<V1> Parser { get { return _parser; } }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // The schema is the first type nested inside ObjectData's descriptor.
        get { return global::Velletra.Comm.Comm.LiveTypes.ObjectData.Descriptor.NestedTypes[0]; }
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public V1() {
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public V1(V1 other) : this() {
        id_ = other.id_;
        customerId_ = other.customerId_;
        category_ = other.category_;
        usage_ = other.usage_;
        filename_ = other.filename_;
        name_ = other.name_;
        // Message fields get their own copies through Clone, while strings and enums are shared,
        // which is harmless because both are immutable. A null submessage stays null.
        creationTime_ = other.creationTime_ != null ? other.creationTime_.Clone() : null;
        algorithm_ = other.algorithm_;
        password_ = other.password_;
        creatorId_ = other.creatorId_;
        instanceOfObject_ = other.instanceOfObject_;
        thumbnail_ = other.thumbnail_ != null ? other.thumbnail_.Clone() : null;
        importSource_ = other.importSource_ != null ? other.importSource_.Clone() : null;
        // The lists are cloned rather than shared, so adding to the copy's Assets does not change
        // the source's list.
        assets_ = other.assets_.Clone();
        holoMetadata_ = other.holoMetadata_ != null ? other.holoMetadata_.Clone() : null;
        scriptMetadata_ = other.scriptMetadata_ != null ? other.scriptMetadata_.Clone() : null;
        metadata_ = other.metadata_.Clone();
        members_ = other.members_.Clone();
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public V1 Clone() {
        return new V1(this);
      }

      /// <summary>Field number for the "id" field.</summary>
      public const int IdFieldNumber = 1;
      /// <summary>
      /// The empty string is both the default and the not-present value. The setter rejects null
      /// through CheckNotNull, which throws.
      /// </summary>
      private string id_ = "";
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string Id {
        get { return id_; }
        set {
          id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "customer_id" field.</summary>
      public const int CustomerIdFieldNumber = 3;
      /// <summary>
      /// Null means unset. The getter hides this by returning an empty string, so use HasCustomerId
      /// to tell absent from empty.
      /// </summary>
      private string customerId_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string CustomerId {
        get { return customerId_ ?? ""; }
        set {
          customerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "customer_id" field is set</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasCustomerId {
        get { return customerId_ != null; }
      }
      /// <summary>Clears the value of the "customer_id" field</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearCustomerId() {
        customerId_ = null;
      }

      /// <summary>Field number for the "category" field.</summary>
      public const int CategoryFieldNumber = 23;
      /// <summary>
      /// Unknown is the default. A category equal to it is not written, not hashed and not copied
      /// by MergeFrom, so an explicit Unknown reads back as never set. Usage behaves the same way
      /// with Object.
      /// </summary>
      private global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum category_ = global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum.Unknown;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum Category {
        get { return category_; }
        set {
          category_ = value;
        }
      }

      /// <summary>Field number for the "usage" field.</summary>
      public const int UsageFieldNumber = 22;
      private global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum usage_ = global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum.Object;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum Usage {
        get { return usage_; }
        set {
          usage_ = value;
        }
      }

      /// <summary>Field number for the "filename" field.</summary>
      public const int FilenameFieldNumber = 5;
      private string filename_ = "";
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string Filename {
        get { return filename_; }
        set {
          filename_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "name" field.</summary>
      public const int NameFieldNumber = 21;
      /// <summary>
      /// Same presence scheme as customerId_. Field 21's tag is above 127, so it takes two bytes on
      /// the wire.
      /// </summary>
      private string name_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string Name {
        get { return name_ ?? ""; }
        set {
          name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "name" field is set</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasName {
        get { return name_ != null; }
      }
      /// <summary>Clears the value of the "name" field</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearName() {
        name_ = null;
      }

      /// <summary>Field number for the "creation_time" field.</summary>
      public const int CreationTimeFieldNumber = 6;
      /// <summary>
      /// Null when absent. MergeFrom and parsing create it on demand and then merge into it, so
      /// timestamp parts read from the wire combine with an existing value.
      /// </summary>
      private global::Google.Protobuf.WellKnownTypes.Timestamp creationTime_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Google.Protobuf.WellKnownTypes.Timestamp CreationTime {
        get { return creationTime_; }
        set {
          creationTime_ = value;
        }
      }

      /// <summary>Field number for the "algorithm" field.</summary>
      public const int AlgorithmFieldNumber = 8;
      private string algorithm_ = "";
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string Algorithm {
        get { return algorithm_; }
        set {
          algorithm_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "password" field.</summary>
      public const int PasswordFieldNumber = 9;
      /// <summary>
      /// Plain string with implicit presence: an empty value is neither written, hashed nor copied
      /// by MergeFrom.
      /// </summary>
      private string password_ = "";
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string Password {
        get { return password_; }
        set {
          password_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "creator_id" field.</summary>
      public const int CreatorIdFieldNumber = 17;
      private string creatorId_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string CreatorId {
        get { return creatorId_ ?? ""; }
        set {
          creatorId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "creator_id" field is set</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasCreatorId {
        get { return creatorId_ != null; }
      }
      /// <summary>Clears the value of the "creator_id" field</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearCreatorId() {
        creatorId_ = null;
      }

      /// <summary>Field number for the "instance_of_object" field.</summary>
      public const int InstanceOfObjectFieldNumber = 31;
      /// <summary>
      /// Same presence scheme as customerId_. This is the highest field number in the record (31),
      /// so it is written last.
      /// </summary>
      private string instanceOfObject_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public string InstanceOfObject {
        get { return instanceOfObject_ ?? ""; }
        set {
          instanceOfObject_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
      /// <summary>Gets whether the "instance_of_object" field is set</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public bool HasInstanceOfObject {
        get { return instanceOfObject_ != null; }
      }
      /// <summary>Clears the value of the "instance_of_object" field</summary>
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public void ClearInstanceOfObject() {
        instanceOfObject_ = null;
      }

      /// <summary>Field number for the "thumbnail" field.</summary>
      public const int ThumbnailFieldNumber = 11;
      /// <summary>
      /// Null when absent. Serialisation, hashing and merging all test this backing field, not the
      /// property.
      /// </summary>
      private global::Velletra.Comm.Comm.LiveTypes.ObjectContentData thumbnail_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.ObjectContentData Thumbnail {
        get { return thumbnail_; }
        set {
          thumbnail_ = value;
        }
      }

      /// <summary>Field number for the "import_source" field.</summary>
      public const int ImportSourceFieldNumber = 13;
      private global::Velletra.Comm.Comm.LiveTypes.ObjectImportContentData importSource_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.ObjectImportContentData ImportSource {
        get { return importSource_; }
        set {
          importSource_ = value;
        }
      }

      /// <summary>Field number for the "assets" field.</summary>
      public const int AssetsFieldNumber = 16;
      /// <summary>
      /// Codec for assets with tag 130 = 16 &lt;&lt; 3 | 2. Because 130 does not fit in one varint
      /// byte, each element's tag goes on the wire as the bytes 130, 1.
      /// </summary>
      private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.ObjectAssetData> _repeated_assets_codec
          = pb::FieldCodec.ForMessage(130, global::Velletra.Comm.Comm.LiveTypes.ObjectAssetData.Parser);
      /// <summary>
      /// Readonly and created up front, so Assets is never null. There is no setter, so callers
      /// edit the list in place.
      /// </summary>
      private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ObjectAssetData> assets_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ObjectAssetData>();
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ObjectAssetData> Assets {
        get { return assets_; }
      }

      /// <summary>Field number for the "holo_metadata" field.</summary>
      public const int HoloMetadataFieldNumber = 14;
      private global::Velletra.Comm.Comm.LiveTypes.HoloObjectMetadata holoMetadata_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.HoloObjectMetadata HoloMetadata {
        get { return holoMetadata_; }
        set {
          holoMetadata_ = value;
        }
      }

      /// <summary>Field number for the "script_metadata" field.</summary>
      public const int ScriptMetadataFieldNumber = 15;
      private global::Velletra.Comm.Comm.LiveTypes.ScriptObjectMetadata scriptMetadata_;
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public global::Velletra.Comm.Comm.LiveTypes.ScriptObjectMetadata ScriptMetadata {
        get { return scriptMetadata_; }
        set {
          scriptMetadata_ = value;
        }
      }

      /// <summary>Field number for the "metadata" field.</summary>
      public const int MetadataFieldNumber = 18;
      /// <summary>
      /// Tag 146 = 18 &lt;&lt; 3 | 2. Each metadata entry is written as its own length-prefixed
      /// record rather than as one packed block.
      /// </summary>
      private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry> _repeated_metadata_codec
          = pb::FieldCodec.ForMessage(146, global::Velletra.Comm.Comm.LiveTypes.MetadataEntry.Parser);
      private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry> metadata_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>();
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry> Metadata {
        get { return metadata_; }
      }

      /// <summary>Field number for the "members" field.</summary>
      public const int MembersFieldNumber = 30;
      /// <summary>
      /// Tag 242 = 30 &lt;&lt; 3 | 2 for members, one record per element.
      /// </summary>
      private static readonly pb::FieldCodec<global::Velletra.Comm.Comm.LiveTypes.ObjectMember> _repeated_members_codec
          = pb::FieldCodec.ForMessage(242, global::Velletra.Comm.Comm.LiveTypes.ObjectMember.Parser);
      private readonly pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ObjectMember> members_ = new pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ObjectMember>();
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public pbc::RepeatedField<global::Velletra.Comm.Comm.LiveTypes.ObjectMember> Members {
        get { return members_; }
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as V1);
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(V1 other) {
        // Compares through the getters, so an unset CustomerId equals one set to the empty string.
        // Lists are compared element by element in order, and message fields use their own Equals,
        // with null equal only to null.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Id != other.Id) return false;
        if (CustomerId != other.CustomerId) return false;
        if (Category != other.Category) return false;
        if (Usage != other.Usage) return false;
        if (Filename != other.Filename) return false;
        if (Name != other.Name) return false;
        if (!object.Equals(CreationTime, other.CreationTime)) return false;
        if (Algorithm != other.Algorithm) return false;
        if (Password != other.Password) return false;
        if (CreatorId != other.CreatorId) return false;
        if (InstanceOfObject != other.InstanceOfObject) return false;
        if (!object.Equals(Thumbnail, other.Thumbnail)) return false;
        if (!object.Equals(ImportSource, other.ImportSource)) return false;
        if(!assets_.Equals(other.assets_)) return false;
        if (!object.Equals(HoloMetadata, other.HoloMetadata)) return false;
        if (!object.Equals(ScriptMetadata, other.ScriptMetadata)) return false;
        if(!metadata_.Equals(other.metadata_)) return false;
        if(!members_.Equals(other.members_)) return false;
        return Equals(_unknownFields, other._unknownFields);
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Each field contributes to the hash only under the same condition under which it is
        // written, so fields at their default leave the hash unchanged. The lists always
        // contribute, since their hash covers the whole list, including an empty one.
        int hash = 1;
        if (Id.Length != 0) hash ^= Id.GetHashCode();
        if (HasCustomerId) hash ^= CustomerId.GetHashCode();
        if (Category != global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum.Unknown) hash ^= Category.GetHashCode();
        if (Usage != global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum.Object) hash ^= Usage.GetHashCode();
        if (Filename.Length != 0) hash ^= Filename.GetHashCode();
        if (HasName) hash ^= Name.GetHashCode();
        if (creationTime_ != null) hash ^= CreationTime.GetHashCode();
        if (Algorithm.Length != 0) hash ^= Algorithm.GetHashCode();
        if (Password.Length != 0) hash ^= Password.GetHashCode();
        if (HasCreatorId) hash ^= CreatorId.GetHashCode();
        if (HasInstanceOfObject) hash ^= InstanceOfObject.GetHashCode();
        if (thumbnail_ != null) hash ^= Thumbnail.GetHashCode();
        if (importSource_ != null) hash ^= ImportSource.GetHashCode();
        hash ^= assets_.GetHashCode();
        if (holoMetadata_ != null) hash ^= HoloMetadata.GetHashCode();
        if (scriptMetadata_ != null) hash ^= ScriptMetadata.GetHashCode();
        hash ^= metadata_.GetHashCode();
        hash ^= members_.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // The runtime sets up a write context and calls InternalWriteTo below.
        output.WriteRawMessage(this);
      }
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
        // Fields are written in ascending field-number order (1, 3, 5, 6, 8, 9, 11, 13, 14, 15,
        // 16, 17, 18, 21, 22, 23, 30, 31), which is why this order differs from the declaration
        // order.
        if (Id.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(Id);
        }
        // Written whenever the field has been set, even to an empty string. For example,
        // CustomerId = "" yields tag 26 and a zero length, two bytes in all.
        if (HasCustomerId) {
          output.WriteRawTag(26);
          output.WriteString(CustomerId);
        }
        if (Filename.Length != 0) {
          output.WriteRawTag(42);
          output.WriteString(Filename);
        }
        if (creationTime_ != null) {
          output.WriteRawTag(50);
          output.WriteMessage(CreationTime);
        }
        if (Algorithm.Length != 0) {
          output.WriteRawTag(66);
          output.WriteString(Algorithm);
        }
        if (Password.Length != 0) {
          output.WriteRawTag(74);
          output.WriteString(Password);
        }
        if (thumbnail_ != null) {
          output.WriteRawTag(90);
          output.WriteMessage(Thumbnail);
        }
        if (importSource_ != null) {
          output.WriteRawTag(106);
          output.WriteMessage(ImportSource);
        }
        if (holoMetadata_ != null) {
          output.WriteRawTag(114);
          output.WriteMessage(HoloMetadata);
        }
        if (scriptMetadata_ != null) {
          output.WriteRawTag(122);
          output.WriteMessage(ScriptMetadata);
        }
        // Each asset is written as its own tag-130 record, and an empty list writes nothing.
        assets_.WriteTo(ref output, _repeated_assets_codec);
        if (HasCreatorId) {
          // Tag 138 = 17 << 3 | 2 as a varint. The low seven bits (10) go first with the
          // continuation bit set, giving 138, and the remaining bit follows as 1.
          output.WriteRawTag(138, 1);
          output.WriteString(CreatorId);
        }
        metadata_.WriteTo(ref output, _repeated_metadata_codec);
        if (HasName) {
          output.WriteRawTag(170, 1);
          output.WriteString(Name);
        }
        // Usage is a varint enum with tag 176 = 22 << 3 | 0, sent as the bytes 176, 1. Category
        // below uses 184 = 23 << 3 the same way.
        if (Usage != global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum.Object) {
          output.WriteRawTag(176, 1);
          output.WriteEnum((int) Usage);
        }
        if (Category != global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum.Unknown) {
          output.WriteRawTag(184, 1);
          output.WriteEnum((int) Category);
        }
        members_.WriteTo(ref output, _repeated_members_codec);
        if (HasInstanceOfObject) {
          // Tag 250 = 31 << 3 | 2, the last handled field. Unknown fields are appended after it.
          output.WriteRawTag(250, 1);
          output.WriteString(InstanceOfObject);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(ref output);
        }
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Must return exactly the byte count InternalWriteTo produces. The terms are summed in a
        // different order than they are written, which addition makes irrelevant. Fields numbered
        // 16 and above cost two tag bytes, the rest one.
        int size = 0;
        if (Id.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
        }
        if (HasCustomerId) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(CustomerId);
        }
        if (Category != global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum.Unknown) {
          // Example: a category with numeric value 3 costs 2 tag bytes plus 1 varint byte, 3 bytes
          // in all. A negative enum number would take 10 varint bytes.
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Category);
        }
        if (Usage != global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum.Object) {
          size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Usage);
        }
        if (Filename.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Filename);
        }
        if (HasName) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (creationTime_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreationTime);
        }
        if (Algorithm.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Algorithm);
        }
        if (Password.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(Password);
        }
        if (HasCreatorId) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(CreatorId);
        }
        if (HasInstanceOfObject) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(InstanceOfObject);
        }
        if (thumbnail_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Thumbnail);
        }
        if (importSource_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ImportSource);
        }
        // The codec counts a tag and a length prefix for every element, so three assets pay for
        // three separate tags.
        size += assets_.CalculateSize(_repeated_assets_codec);
        if (holoMetadata_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(HoloMetadata);
        }
        if (scriptMetadata_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ScriptMetadata);
        }
        size += metadata_.CalculateSize(_repeated_metadata_codec);
        size += members_.CalculateSize(_repeated_members_codec);
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(V1 other) {
        // Set fields in other overwrite this record's values, while default or absent ones leave
        // them alone. Submessages merge field by field and the lists are appended. Merging the
        // same source twice leaves Id unchanged but lists every asset twice.
        if (other == null) {
          return;
        }
        if (other.Id.Length != 0) {
          Id = other.Id;
        }
        if (other.HasCustomerId) {
          CustomerId = other.CustomerId;
        }
        if (other.Category != global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum.Unknown) {
          Category = other.Category;
        }
        if (other.Usage != global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum.Object) {
          Usage = other.Usage;
        }
        if (other.Filename.Length != 0) {
          Filename = other.Filename;
        }
        if (other.HasName) {
          Name = other.Name;
        }
        if (other.creationTime_ != null) {
          // An empty timestamp is created only when needed, then merged, so an existing
          // CreationTime keeps any part that the source leaves at its default.
          if (creationTime_ == null) {
            CreationTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          CreationTime.MergeFrom(other.CreationTime);
        }
        if (other.Algorithm.Length != 0) {
          Algorithm = other.Algorithm;
        }
        if (other.Password.Length != 0) {
          Password = other.Password;
        }
        if (other.HasCreatorId) {
          CreatorId = other.CreatorId;
        }
        if (other.HasInstanceOfObject) {
          InstanceOfObject = other.InstanceOfObject;
        }
        if (other.thumbnail_ != null) {
          if (thumbnail_ == null) {
            Thumbnail = new global::Velletra.Comm.Comm.LiveTypes.ObjectContentData();
          }
          Thumbnail.MergeFrom(other.Thumbnail);
        }
        if (other.importSource_ != null) {
          if (importSource_ == null) {
            ImportSource = new global::Velletra.Comm.Comm.LiveTypes.ObjectImportContentData();
          }
          ImportSource.MergeFrom(other.ImportSource);
        }
        // Appends rather than replaces. To replace the list, clear Assets before merging.
        assets_.Add(other.assets_);
        if (other.holoMetadata_ != null) {
          if (holoMetadata_ == null) {
            HoloMetadata = new global::Velletra.Comm.Comm.LiveTypes.HoloObjectMetadata();
          }
          HoloMetadata.MergeFrom(other.HoloMetadata);
        }
        if (other.scriptMetadata_ != null) {
          if (scriptMetadata_ == null) {
            ScriptMetadata = new global::Velletra.Comm.Comm.LiveTypes.ScriptObjectMetadata();
          }
          ScriptMetadata.MergeFrom(other.ScriptMetadata);
        }
        metadata_.Add(other.metadata_);
        members_.Add(other.members_);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }

      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        // The runtime sets up a parse context and calls InternalMergeFrom below.
        input.ReadRawMessage(this);
      }
      [sys::Diagnostics.DebuggerNonUserCodeAttribute]
      void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        // Tags are tested in nested ranges (up to 114, up to 42, up to 153) to cut the comparisons
        // per field. Each match continues the loop, and a tag matching none falls through to the
        // unknown-field store.
        if (tag <= 114) {
          if (tag <= 42) {
          if (tag == 10) {
            // If a scalar field appears more than once on the wire, the last value read wins,
            // since the setter simply overwrites.
            Id = input.ReadString();
            continue;
          }
          if (tag == 26) {
            CustomerId = input.ReadString();
            continue;
          }
          if (tag == 42) {
            Filename = input.ReadString();
            continue;
          }
          }
          else {
          if (tag == 50) {
            // Submessages are read into the existing instance, so two occurrences of field 6 merge
            // rather than replace each other.
            if (creationTime_ == null) {
              CreationTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(CreationTime);
            continue;
          }
          if (tag == 66) {
            Algorithm = input.ReadString();
            continue;
          }
          if (tag == 74) {
            Password = input.ReadString();
            continue;
          }
          if (tag == 90) {
            if (thumbnail_ == null) {
              Thumbnail = new global::Velletra.Comm.Comm.LiveTypes.ObjectContentData();
            }
            input.ReadMessage(Thumbnail);
            continue;
          }
          if (tag == 106) {
            if (importSource_ == null) {
              ImportSource = new global::Velletra.Comm.Comm.LiveTypes.ObjectImportContentData();
            }
            input.ReadMessage(ImportSource);
            continue;
          }
          if (tag == 114) {
            if (holoMetadata_ == null) {
              HoloMetadata = new global::Velletra.Comm.Comm.LiveTypes.HoloObjectMetadata();
            }
            input.ReadMessage(HoloMetadata);
            continue;
          }
          }
        }
        else {
          if (tag <= 153) {
          if (tag == 122) {
            if (scriptMetadata_ == null) {
              ScriptMetadata = new global::Velletra.Comm.Comm.LiveTypes.ScriptObjectMetadata();
            }
            input.ReadMessage(ScriptMetadata);
            continue;
          }
          if (tag == 130) {
            // Reads one element per tag occurrence and appends it. Elements already in the list
            // are kept.
            assets_.AddEntriesFrom(ref input, _repeated_assets_codec);
            continue;
          }
          if (tag == 138) {
            CreatorId = input.ReadString();
            continue;
          }
          if (tag == 146) {
            metadata_.AddEntriesFrom(ref input, _repeated_metadata_codec);
            continue;
          }
          }
          else {
          if (tag == 170) {
            Name = input.ReadString();
            continue;
          }
          if (tag == 176) {
            // Enum numbers are cast without a range check, so a number ObjectUsageEnum does not
            // name is kept as its raw value and written back unchanged.
            Usage = (global::Velletra.Comm.Comm.LiveTypes.ObjectUsageEnum) input.ReadEnum();
            continue;
          }
          if (tag == 184) {
            Category = (global::Velletra.Comm.Comm.LiveTypes.ObjectCategoryEnum) input.ReadEnum();
            continue;
          }
          if (tag == 242) {
            members_.AddEntriesFrom(ref input, _repeated_members_codec);
            continue;
          }
          if (tag == 250) {
            InstanceOfObject = input.ReadString();
            continue;
          }
          }
        }
        // Reached only when no branch matched. The whole field, tag and payload, is kept so it can
        // be written out again.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        }
      }

    }

  }
  #endregion

}

#endregion
}

#endregion Designer generated code
