#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {
#region Messages
/// <summary>
/// One user's link to a shared entity, holding kind, access level, last use, set, category, sort
/// order and quick-access flag.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class ObjectMember : pb::IMessage<ObjectMember>
    , pb::IBufferMessage
{
  private static readonly pb::MessageParser<ObjectMember> _parser = new pb::MessageParser<ObjectMember>(() => new ObjectMember());
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Bit 1 records whether UserSort was set, since an int field cannot be null.
  /// </summary>
  private int _hasBits0;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ObjectMember> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 20 must match this message's position in the ServerdataReflection descriptor's message
    // list.
    get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectMember() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectMember(ObjectMember other) : this() {
    // Copies the UserSort presence bit along with the value, so a copy keeps the set or unset
    // state.
    _hasBits0 = other._hasBits0;
    entityId_ = other.entityId_;
    entityType_ = other.entityType_;
    access_ = other.access_;
    // Timestamp is mutable, so it is deep-copied to keep changes to one instance from showing in
    // the other.
    lastUsage_ = other.lastUsage_ != null ? other.lastUsage_.Clone() : null;
    userSet_ = other.userSet_;
    userCategory_ = other.userCategory_;
    userSort_ = other.userSort_;
    quickaccess_ = other.quickaccess_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectMember Clone() {
    return new ObjectMember(this);
  }

  /// <summary>Field number for the "entityId" field.</summary>
  public const int EntityIdFieldNumber = 1;
  /// <summary>
  /// Null means unset. An explicitly assigned "" is still present and gets written.
  /// </summary>
  private string entityId_;
  /// <summary>
  /// Entity this refers to, an objectId, hologramId, etc
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string EntityId {
    get { return entityId_ ?? ""; }
    set {
      entityId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "entityId" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasEntityId {
    get { return entityId_ != null; }
  }
  /// <summary>Clears the value of the "entityId" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearEntityId() {
    entityId_ = null;
  }

  /// <summary>Field number for the "entityType" field.</summary>
  public const int EntityTypeFieldNumber = 2;
  /// <summary>
  /// User is the default. It is never written and never overwrites another value in MergeFrom.
  /// </summary>
  private ObjectMemberEntityType entityType_ = global::Velletra.Comm.Comm.LiveTypes.ObjectMemberEntityType.User;
  /// <summary>
  /// Entity type contained within
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectMemberEntityType EntityType {
    get { return entityType_; }
    set {
      entityType_ = value;
    }
  }

  /// <summary>Field number for the "access" field.</summary>
  public const int AccessFieldNumber = 3;
  private ObjectMemberAccess access_ = global::Velletra.Comm.Comm.LiveTypes.ObjectMemberAccess.Owner;
  /// <summary>
  /// This users access to this object set member
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectMemberAccess Access {
    get { return access_; }
    set {
      access_ = value;
    }
  }

  /// <summary>Field number for the "last_usage" field.</summary>
  public const int LastUsageFieldNumber = 4;
  /// <summary>
  /// Null means absent. This setter accepts null, unlike the string setters.
  /// </summary>
  private global::Google.Protobuf.WellKnownTypes.Timestamp lastUsage_;
  /// <summary>
  /// last usage of this object for this user, used for maintaining "recent" lists and most recently used 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.WellKnownTypes.Timestamp LastUsage {
    get { return lastUsage_; }
    set {
      lastUsage_ = value;
    }
  }

  /// <summary>Field number for the "userSet" field.</summary>
  public const int UserSetFieldNumber = 5;
  private string userSet_;
  /// <summary>
  /// User-defined set this item belongs to, usually used within a given space - ie "companyPalette" 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UserSet {
    get { return userSet_ ?? ""; }
    set {
      userSet_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "userSet" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasUserSet {
    get { return userSet_ != null; }
  }
  /// <summary>Clears the value of the "userSet" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUserSet() {
    userSet_ = null;
  }

  /// <summary>Field number for the "userCategory" field.</summary>
  public const int UserCategoryFieldNumber = 6;
  private string userCategory_;
  /// <summary>
  /// Category user has put the item into within this category - ie "Whimsical", "Traditional", etc.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UserCategory {
    get { return userCategory_ ?? ""; }
    set {
      userCategory_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Gets whether the "userCategory" field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasUserCategory {
    get { return userCategory_ != null; }
  }
  /// <summary>Clears the value of the "userCategory" field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUserCategory() {
    userCategory_ = null;
  }

  /// <summary>Field number for the "userSort" field.</summary>
  public const int UserSortFieldNumber = 7;
  private int userSort_;
  /// <summary>
  /// User-defined sort order of this item within its categroy within its set
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int UserSort {
    // After ClearUserSort the old number stays in userSort_, but the getter masks it and returns
    // 0.
    get { if ((_hasBits0 & 1) != 0) { return userSort_; } else { return 0; } }
    set {
      // Setting any value, 0 included, marks the field present so it gets serialized.
      _hasBits0 |= 1;
      userSort_ = value;
    }
  }
  /// <summary>Gets whether the userSort field is set</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool HasUserSort {
    get { return (_hasBits0 & 1) != 0; }
  }
  /// <summary>Clears the value of the userSort field</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearUserSort() {
    // Only the presence bit is cleared. The stored number is left behind.
    _hasBits0 &= ~1;
  }

  /// <summary>Field number for the "quickaccess" field.</summary>
  public const int QuickaccessFieldNumber = 10;
  /// <summary>
  /// No presence tracking here. False is the default and is never written.
  /// </summary>
  private bool quickaccess_;
  /// <summary>
  /// Specifies that this object member is a "quick access" element that will show up in lists even if it is not a most recently used listing - typically used to 
  /// immediately surface items the user might want to use each session, such as customer brand assets 
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Quickaccess {
    get { return quickaccess_; }
    set {
      quickaccess_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ObjectMember);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ObjectMember other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (EntityId != other.EntityId) return false;
    if (EntityType != other.EntityType) return false;
    if (Access != other.Access) return false;
    // Null-aware comparison: two absent timestamps are equal, while an absent one and a present
    // one differ.
    if (!object.Equals(LastUsage, other.LastUsage)) return false;
    if (UserSet != other.UserSet) return false;
    if (UserCategory != other.UserCategory) return false;
    if (UserSort != other.UserSort) return false;
    if (Quickaccess != other.Quickaccess) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (HasEntityId) hash ^= EntityId.GetHashCode();
    // User is skipped, matching what serialization writes.
    if (EntityType != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberEntityType.User) hash ^= EntityType.GetHashCode();
    if (Access != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberAccess.Owner) hash ^= Access.GetHashCode();
    if (lastUsage_ != null) hash ^= LastUsage.GetHashCode();
    if (HasUserSet) hash ^= UserSet.GetHashCode();
    if (HasUserCategory) hash ^= UserCategory.GetHashCode();
    if (HasUserSort) hash ^= UserSort.GetHashCode();
    if (Quickaccess != false) hash ^= Quickaccess.GetHashCode();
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
    if (HasEntityId) {
      output.WriteRawTag(10);
      output.WriteString(EntityId);
    }
    if (EntityType != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberEntityType.User) {
      // Tag 16 is 2*8 + 0. Enums travel as varints of their numeric value.
      output.WriteRawTag(16);
      output.WriteEnum((int) EntityType);
    }
    if (Access != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberAccess.Owner) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Access);
    }
    if (lastUsage_ != null) {
      // Tag 34 is 4*8 + 2. The timestamp is written as a length-prefixed nested message.
      output.WriteRawTag(34);
      output.WriteMessage(LastUsage);
    }
    if (HasUserSet) {
      output.WriteRawTag(42);
      output.WriteString(UserSet);
    }
    if (HasUserCategory) {
      output.WriteRawTag(50);
      output.WriteString(UserCategory);
    }
    if (HasUserSort) {
      output.WriteRawTag(56);
      output.WriteInt32(UserSort);
    }
    if (Quickaccess != false) {
      // Tag 80 is 10*8 + 0, still a single byte because 80 < 128.
      output.WriteRawTag(80);
      output.WriteBool(Quickaccess);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (HasEntityId) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EntityId);
    }
    if (EntityType != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberEntityType.User) {
      // Negative enum values cost 10 bytes, because int32 varints are sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EntityType);
    }
    if (Access != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberAccess.Owner) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Access);
    }
    if (lastUsage_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastUsage);
    }
    if (HasUserSet) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserSet);
    }
    if (HasUserCategory) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UserCategory);
    }
    if (HasUserSort) {
      // Negative sort values are sign-extended too. For example, -1 takes 1 + 10 = 11 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserSort);
    }
    if (Quickaccess != false) {
      // One tag byte plus one byte for true.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ObjectMember other) {
    if (other == null) {
      return;
    }
    if (other.HasEntityId) {
      EntityId = other.EntityId;
    }
    if (other.EntityType != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberEntityType.User) {
      EntityType = other.EntityType;
    }
    if (other.Access != global::Velletra.Comm.Comm.LiveTypes.ObjectMemberAccess.Owner) {
      Access = other.Access;
    }
    if (other.lastUsage_ != null) {
      // The existing timestamp is merged into, not replaced. Only the source's non-zero seconds or
      // nanos override the current ones.
      if (lastUsage_ == null) {
        LastUsage = new global::Google.Protobuf.WellKnownTypes.Timestamp();
      }
      LastUsage.MergeFrom(other.LastUsage);
    }
    if (other.HasUserSet) {
      UserSet = other.UserSet;
    }
    if (other.HasUserCategory) {
      UserCategory = other.UserCategory;
    }
    if (other.HasUserSort) {
      UserSort = other.UserSort;
    }
    // A false source flag never clears a true one.
    if (other.Quickaccess != false) {
      Quickaccess = other.Quickaccess;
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
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          EntityId = input.ReadString();
          break;
        }
        case 16: {
          // The cast keeps numeric values that match no declared member instead of rejecting them.
          EntityType = (global::Velletra.Comm.Comm.LiveTypes.ObjectMemberEntityType) input.ReadEnum();
          break;
        }
        case 24: {
          Access = (global::Velletra.Comm.Comm.LiveTypes.ObjectMemberAccess) input.ReadEnum();
          break;
        }
        case 34: {
          // Repeated occurrences of field 4 are merged into the same Timestamp instance rather
          // than replacing it.
          if (lastUsage_ == null) {
            LastUsage = new global::Google.Protobuf.WellKnownTypes.Timestamp();
          }
          input.ReadMessage(LastUsage);
          break;
        }
        case 42: {
          UserSet = input.ReadString();
          break;
        }
        case 50: {
          UserCategory = input.ReadString();
          break;
        }
        case 56: {
          // Goes through the setter, so reading any value, 0 included, sets the presence bit.
          UserSort = input.ReadInt32();
          break;
        }
        case 80: {
          Quickaccess = input.ReadBool();
          break;
        }
      }
    }
  }

}

#endregion Messages
}

#endregion Designer generated code
