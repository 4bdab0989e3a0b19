#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  #region Messages
  /// <summary>
  /// A message with a single oneof named ob. The fields ob_ and obCase_ together hold whichever
  /// alternative was set last, and every typed property reads from or writes to that shared pair.
  /// Reading a property whose case is not active returns its default (an empty string, false or
  /// null) instead of throwing. Callers that must tell an unset value from a default one should
  /// check ObCase first.
  /// </summary>
  public sealed class ObjectType : pb::IMessage<ObjectType>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser per type, shared by all callers. Its factory builds an empty ObjectType that the
    /// parser then fills through the merge path, so every parsed message starts from defaults with
    /// ObCase None.
    /// </summary>
    private static readonly pb::MessageParser<ObjectType> _parser = new pb::MessageParser<ObjectType>(() => new ObjectType());
    /// <summary>
    /// Holds fields read from the wire whose tags the parse switch does not recognize. It stays
    /// null until the first such field arrives. InternalWriteTo emits it after the known fields, so
    /// unrecognized data is not lost when a parsed message is written out again.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "content_id" field.</summary>
    public const int ContentIdFieldNumber = 1;
    /// <summary>Field number for the "whiteboard" field.</summary>
    public const int WhiteboardFieldNumber = 2;
    /// <summary>Field number for the "stream_board_owner" field.</summary>
    public const int StreamBoardOwnerFieldNumber = 3;
    /// <summary>Field number for the "user_board" field.</summary>
    public const int UserBoardFieldNumber = 6;
    /// <summary>Field number for the "object_progress" field.</summary>
    public const int ObjectProgressFieldNumber = 7;
    /// <summary>Field number for the "board_progress" field.</summary>
    public const int BoardProgressFieldNumber = 8;
    /// <summary>Field number for the "textboard" field.</summary>
    public const int TextboardFieldNumber = 10;
    /// <summary>Field number for the "ar_tracker" field.</summary>
    public const int ArTrackerFieldNumber = 15;
    /// <summary>Field number for the "content_id_asset" field.</summary>
    public const int ContentIdAssetFieldNumber = 20;
    /// <summary>Field number for the "custom_content_id" field.</summary>
    public const int CustomContentIdFieldNumber = 21;
    /// <summary>Field number for the "custom_velletra_content_id" field.</summary>
    public const int CustomVelletraContentIdFieldNumber = 22;
    /// <summary>Field number for the "chat_message" field.</summary>
    public const int ChatMessageFieldNumber = 50;
    /// <summary>Field number for the "blank_material" field.</summary>
    public const int BlankMaterialFieldNumber = 100;
    /// <summary>Field number for the "well_known_object_id" field.</summary>
    public const int WellKnownObjectIdFieldNumber = 500;
    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 501;

    /// <summary>
    /// Entry point for reading. Parser.ParseFrom creates an instance with the factory above and
    /// runs InternalMergeFrom over the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ObjectType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the reflection descriptor by position: index 3 among the message types of the
      // JournaldataReflection file descriptor. The index has to stay in step with the order of
      // messages in that descriptor. Reflection and JSON formatting both rely on it to describe
      // the right fields.
      get { return global::Velletra.Comm.Comm.LiveTypes.JournaldataReflection.Descriptor.MessageTypes[3]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code holding only an IMessage reference reaches the
    /// same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectType() {
    }

    /// <summary>
    /// Copies the single alternative that other holds. Strings and bools are copied by value;
    /// strings are immutable, so sharing them is harmless. Message alternatives are deep-copied
    /// with Clone, so later edits to the copy do not reach other. When other.ObCase is None, no
    /// case matches and the new instance stays empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectType(ObjectType other) : this() {
      switch (other.ObCase) {
        case ObOneofCase.ContentId:
          ContentId = other.ContentId;
          break;
        case ObOneofCase.Whiteboard:
          Whiteboard = other.Whiteboard.Clone();
          break;
        case ObOneofCase.StreamBoardOwner:
          StreamBoardOwner = other.StreamBoardOwner.Clone();
          break;
        case ObOneofCase.UserBoard:
          UserBoard = other.UserBoard;
          break;
        case ObOneofCase.ObjectProgress:
          ObjectProgress = other.ObjectProgress.Clone();
          break;
        case ObOneofCase.BoardProgress:
          BoardProgress = other.BoardProgress.Clone();
          break;
        case ObOneofCase.Textboard:
          Textboard = other.Textboard.Clone();
          break;
        case ObOneofCase.ArTracker:
          ArTracker = other.ArTracker.Clone();
          break;
        case ObOneofCase.ContentIdAsset:
          ContentIdAsset = other.ContentIdAsset;
          break;
        case ObOneofCase.CustomContentId:
          CustomContentId = other.CustomContentId.Clone();
          break;
        case ObOneofCase.CustomVelletraContentId:
          CustomVelletraContentId = other.CustomVelletraContentId.Clone();
          break;
        case ObOneofCase.ChatMessage:
          ChatMessage = other.ChatMessage.Clone();
          break;
        case ObOneofCase.BlankMaterial:
          BlankMaterial = other.BlankMaterial;
          break;
        case ObOneofCase.WellKnownObjectId:
          WellKnownObjectId = other.WellKnownObjectId;
          break;
        case ObOneofCase.Url:
          Url = other.Url;
          break;
      }

      // UnknownFieldSet.Clone gives the copy its own unknown-field set, or null when other had
      // none. Merging more unknown data into one instance therefore leaves the other unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectType Clone() {
      // Goes through the copy constructor, so the deep-copy rules described there apply here too.
      return new ObjectType(this);
    }

    /// <summary>
    /// String alternative with field number 1. The getter returns "" unless ContentId is the active
    /// case. The setter rejects null with an ArgumentNullException from CheckNotNull, then switches
    /// the oneof to ContentId and discards whatever alternative was held before.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContentId {
      get { return obCase_ == ObOneofCase.ContentId ? (string) ob_ : ""; }
      set {
        ob_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        obCase_ = ObOneofCase.ContentId;
      }
    }

    /// <summary>
    /// Message alternatives share one pattern. Assigning a non-null value makes it the active case
    /// and stores that reference itself, not a copy. Assigning null sets the case to None. The null
    /// branch does not check which case was active, so Whiteboard = null also clears an active Url
    /// or any other alternative.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.BoardSizeData Whiteboard {
      get { return obCase_ == ObOneofCase.Whiteboard ? (global::Velletra.Comm.Comm.LiveTypes.BoardSizeData) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.Whiteboard;
      }
    }

    /// <summary>
    /// Field 3 holds a StreamBoardObjectType, which carries a connection id and a user id. It
    /// follows the same set and clear rule as Whiteboard.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.StreamBoardObjectType StreamBoardOwner {
      get { return obCase_ == ObOneofCase.StreamBoardOwner ? (global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.StreamBoardObjectType) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.StreamBoardOwner;
      }
    }

    /// <summary>
    /// Bool alternative with field 6. Unlike the message setters, any assignment, including false,
    /// makes UserBoard the active case. InternalWriteTo then writes it, because it tests the case
    /// and not the value. So UserBoard = false still puts two bytes on the wire, tag 48 and a 0
    /// byte, and a reader can tell it apart from a message with no alternative.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UserBoard {
      get { return obCase_ == ObOneofCase.UserBoard ? (bool) ob_ : false; }
      set {
        ob_ = value;
        obCase_ = ObOneofCase.UserBoard;
      }
    }

    /// <summary>
    /// ObjectProgress and BoardProgress both carry a Progress message but use different cases, 7
    /// and 8. The case tag, not the value type, tells a reader which of the two was meant.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.Progress ObjectProgress {
      get { return obCase_ == ObOneofCase.ObjectProgress ? (global::Velletra.Comm.Comm.LiveTypes.Progress) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.ObjectProgress;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.Progress BoardProgress {
      get { return obCase_ == ObOneofCase.BoardProgress ? (global::Velletra.Comm.Comm.LiveTypes.Progress) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.BoardProgress;
      }
    }

    /// <summary>
    /// Field 10 holds a TextBoardObjectType. Here Textboard is a oneof case of ObjectType.
    /// TextBoardObjectType has its own separate Textboard field, which holds a BoardSizeData.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.TextBoardObjectType Textboard {
      get { return obCase_ == ObOneofCase.Textboard ? (global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.TextBoardObjectType) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.Textboard;
      }
    }

    /// <summary>
    /// Field 15, an ArTrackerObjectType carrying one content id string. It is the highest field
    /// number whose tag still fits in a single byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ArTrackerObjectType ArTracker {
      get { return obCase_ == ObOneofCase.ArTracker ? (global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ArTrackerObjectType) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.ArTracker;
      }
    }

    /// <summary>
    /// String alternative with field 20; same null check and case switch as ContentId. This is the
    /// first alternative whose tag needs two bytes on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContentIdAsset {
      get { return obCase_ == ObOneofCase.ContentIdAsset ? (string) ob_ : ""; }
      set {
        ob_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        obCase_ = ObOneofCase.ContentIdAsset;
      }
    }

    /// <summary>
    /// The property type is the nested Types.CustomContentId class. The fully qualified name keeps
    /// the property and the class it shares a name with apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomContentId CustomContentId {
      get { return obCase_ == ObOneofCase.CustomContentId ? (global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomContentId) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.CustomContentId;
      }
    }

    /// <summary>
    /// Field 22 holds a CustomUsingVelletraContentId. The property name and the class name differ
    /// here, so no qualification clash arises.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomUsingVelletraContentId CustomVelletraContentId {
      get { return obCase_ == ObOneofCase.CustomVelletraContentId ? (global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomUsingVelletraContentId) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.CustomVelletraContentId;
      }
    }

    /// <summary>
    /// Field 50 holds a ChatMessageObjectType: text, creation time, creator and source type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ChatMessageObjectType ChatMessage {
      get { return obCase_ == ObOneofCase.ChatMessage ? (global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ChatMessageObjectType) ob_ : null; }
      set {
        ob_ = value;
        obCase_ = value == null ? ObOneofCase.None : ObOneofCase.ChatMessage;
      }
    }

    /// <summary>
    /// Bool alternative with field 100, under the same rule as UserBoard: assigning false still
    /// selects the case and is still serialized.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BlankMaterial {
      get { return obCase_ == ObOneofCase.BlankMaterial ? (bool) ob_ : false; }
      set {
        ob_ = value;
        obCase_ = ObOneofCase.BlankMaterial;
      }
    }

    /// <summary>
    /// String alternative with field 500. The getter returns "" when another case is active.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WellKnownObjectId {
      get { return obCase_ == ObOneofCase.WellKnownObjectId ? (string) ob_ : ""; }
      set {
        ob_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        obCase_ = ObOneofCase.WellKnownObjectId;
      }
    }

    /// <summary>
    /// String alternative with field 501. It shares the null check and case switch of the other
    /// string setters.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return obCase_ == ObOneofCase.Url ? (string) ob_ : ""; }
      set {
        ob_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        obCase_ = ObOneofCase.Url;
      }
    }

    /// <summary>
    /// Storage for the active alternative, typed as object. Strings and message instances are
    /// stored directly, and the two bools are boxed. Its meaning depends entirely on obCase_, and
    /// the getters cast it only after checking the case, so every setter and ClearOb change the two
    /// together.
    /// </summary>
    private object ob_;
    /// <summary>Enum of possible cases for the "ob" oneof.</summary>
    public enum ObOneofCase {
      /// <summary>
      /// Each member's value equals the field number of its alternative. This lets GetHashCode mix
      /// (int)obCase_ in directly and keeps the numbering in line with the FieldNumber constants
      /// above. None, 0, means no alternative is set.
      /// </summary>
      None = 0,
      ContentId = 1,
      Whiteboard = 2,
      StreamBoardOwner = 3,
      UserBoard = 6,
      ObjectProgress = 7,
      BoardProgress = 8,
      Textboard = 10,
      ArTracker = 15,
      ContentIdAsset = 20,
      CustomContentId = 21,
      CustomVelletraContentId = 22,
      ChatMessage = 50,
      BlankMaterial = 100,
      WellKnownObjectId = 500,
      Url = 501,
    }
    /// <summary>
    /// A new message starts with no alternative. ob_ is null to match.
    /// </summary>
    private ObOneofCase obCase_ = ObOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObOneofCase ObCase {
      get { return obCase_; }
    }

    /// <summary>
    /// Returns the message to the state with no alternative. Afterwards every typed getter yields
    /// its default, and serialization writes nothing for the oneof.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearOb() {
      obCase_ = ObOneofCase.None;
      ob_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for an argument that is not an ObjectType, and the typed overload
      // turns null into false.
      return Equals(other as ObjectType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ObjectType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each comparison goes through the getters, which return defaults for inactive cases. These
      // lines alone therefore cannot tell an empty ContentId from no alternative at all.
      if (ContentId != other.ContentId) return false;
      if (!object.Equals(Whiteboard, other.Whiteboard)) return false;
      if (!object.Equals(StreamBoardOwner, other.StreamBoardOwner)) return false;
      if (UserBoard != other.UserBoard) return false;
      if (!object.Equals(ObjectProgress, other.ObjectProgress)) return false;
      if (!object.Equals(BoardProgress, other.BoardProgress)) return false;
      if (!object.Equals(Textboard, other.Textboard)) return false;
      if (!object.Equals(ArTracker, other.ArTracker)) return false;
      if (ContentIdAsset != other.ContentIdAsset) return false;
      if (!object.Equals(CustomContentId, other.CustomContentId)) return false;
      if (!object.Equals(CustomVelletraContentId, other.CustomVelletraContentId)) return false;
      if (!object.Equals(ChatMessage, other.ChatMessage)) return false;
      if (BlankMaterial != other.BlankMaterial) return false;
      if (WellKnownObjectId != other.WellKnownObjectId) return false;
      if (Url != other.Url) return false;
      // The case check settles that. An instance with ContentId set to "" and one with ObCase None
      // pass every comparison above but differ here, 1 against 0, so they are not equal.
      if (ObCase != other.ObCase) return false;
      // Unknown fields take part too, so two instances differing only in unrecognized wire data
      // compare unequal. This two-argument call resolves to the static object.Equals, which treats
      // two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1, XORs in the hash of the single active value, then the case number itself.
      // Example: with UserBoard = false the bool hash is 0, so hash = 1 ^ 0 ^ 6 = 7. With no
      // alternative set, it stays 1 ^ 0 = 1.
      int hash = 1;
      if (obCase_ == ObOneofCase.ContentId) hash ^= ContentId.GetHashCode();
      if (obCase_ == ObOneofCase.Whiteboard) hash ^= Whiteboard.GetHashCode();
      if (obCase_ == ObOneofCase.StreamBoardOwner) hash ^= StreamBoardOwner.GetHashCode();
      if (obCase_ == ObOneofCase.UserBoard) hash ^= UserBoard.GetHashCode();
      if (obCase_ == ObOneofCase.ObjectProgress) hash ^= ObjectProgress.GetHashCode();
      if (obCase_ == ObOneofCase.BoardProgress) hash ^= BoardProgress.GetHashCode();
      if (obCase_ == ObOneofCase.Textboard) hash ^= Textboard.GetHashCode();
      if (obCase_ == ObOneofCase.ArTracker) hash ^= ArTracker.GetHashCode();
      if (obCase_ == ObOneofCase.ContentIdAsset) hash ^= ContentIdAsset.GetHashCode();
      if (obCase_ == ObOneofCase.CustomContentId) hash ^= CustomContentId.GetHashCode();
      if (obCase_ == ObOneofCase.CustomVelletraContentId) hash ^= CustomVelletraContentId.GetHashCode();
      if (obCase_ == ObOneofCase.ChatMessage) hash ^= ChatMessage.GetHashCode();
      if (obCase_ == ObOneofCase.BlankMaterial) hash ^= BlankMaterial.GetHashCode();
      if (obCase_ == ObOneofCase.WellKnownObjectId) hash ^= WellKnownObjectId.GetHashCode();
      if (obCase_ == ObOneofCase.Url) hash ^= Url.GetHashCode();
      hash ^= (int) obCase_;
      // Unknown fields are mixed in last, only when present, which keeps the hash in step with
      // Equals for them.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter. This is meant
      // for logs and debugging, not as a wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the message to the output stream, which calls back into InternalWriteTo below.
      // CalculateSize has to agree exactly with what that method writes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Writes at most one alternative, because only the block matching obCase_ runs. Each tag is
      // the field number shifted left three bits, ORed with the wire type (0 for varint, 2 for
      // length-delimited) and sent as a varint. Field 1 as a string gives 1<<3|2 = 10; field 6 as
      // a bool gives 6<<3|0 = 48.
      if (obCase_ == ObOneofCase.ContentId) {
        output.WriteRawTag(10);
        output.WriteString(ContentId);
      }
      if (obCase_ == ObOneofCase.Whiteboard) {
        output.WriteRawTag(18);
        output.WriteMessage(Whiteboard);
      }
      if (obCase_ == ObOneofCase.StreamBoardOwner) {
        output.WriteRawTag(26);
        output.WriteMessage(StreamBoardOwner);
      }
      if (obCase_ == ObOneofCase.UserBoard) {
        output.WriteRawTag(48);
        output.WriteBool(UserBoard);
      }
      if (obCase_ == ObOneofCase.ObjectProgress) {
        output.WriteRawTag(58);
        output.WriteMessage(ObjectProgress);
      }
      if (obCase_ == ObOneofCase.BoardProgress) {
        output.WriteRawTag(66);
        output.WriteMessage(BoardProgress);
      }
      if (obCase_ == ObOneofCase.Textboard) {
        output.WriteRawTag(82);
        output.WriteMessage(Textboard);
      }
      if (obCase_ == ObOneofCase.ArTracker) {
        // Field 15 as a message gives 15<<3|2 = 122, still below 128, so a single byte.
        output.WriteRawTag(122);
        output.WriteMessage(ArTracker);
      }
      if (obCase_ == ObOneofCase.ContentIdAsset) {
        // From field 20 on, the tag no longer fits in one varint byte. 20<<3|2 = 162 is sent as
        // its low seven bits with the continuation bit set (34|128 = 162), then 162>>7 = 1, hence
        // the pair (162, 1). The same split gives (146, 3) for field 50 and (162, 31) for field
        // 500.
        output.WriteRawTag(162, 1);
        output.WriteString(ContentIdAsset);
      }
      if (obCase_ == ObOneofCase.CustomContentId) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(CustomContentId);
      }
      if (obCase_ == ObOneofCase.CustomVelletraContentId) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(CustomVelletraContentId);
      }
      if (obCase_ == ObOneofCase.ChatMessage) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(ChatMessage);
      }
      if (obCase_ == ObOneofCase.BlankMaterial) {
        // BlankMaterial is field 100 with wire type 0, so its tag is 800, which splits into (160,
        // 6). The bool value follows as one byte.
        output.WriteRawTag(160, 6);
        output.WriteBool(BlankMaterial);
      }
      if (obCase_ == ObOneofCase.WellKnownObjectId) {
        output.WriteRawTag(162, 31);
        output.WriteString(WellKnownObjectId);
      }
      if (obCase_ == ObOneofCase.Url) {
        output.WriteRawTag(170, 31);
        output.WriteString(Url);
      }
      // Unknown fields go after the known ones, in the form they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors InternalWriteTo byte for byte. The leading constant is the tag length: 1 byte up
      // to field 15, 2 bytes above it. ComputeStringSize and ComputeMessageSize add the length
      // prefix plus the content. For example, ContentId "ab" costs 1 + (1 + 2) = 4 bytes.
      int size = 0;
      if (obCase_ == ObOneofCase.ContentId) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentId);
      }
      if (obCase_ == ObOneofCase.Whiteboard) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Whiteboard);
      }
      if (obCase_ == ObOneofCase.StreamBoardOwner) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StreamBoardOwner);
      }
      if (obCase_ == ObOneofCase.UserBoard) {
        // A bool is a one-byte varint, so UserBoard always costs 1 tag byte plus 1 value byte,
        // whatever its value.
        size += 1 + 1;
      }
      if (obCase_ == ObOneofCase.ObjectProgress) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectProgress);
      }
      if (obCase_ == ObOneofCase.BoardProgress) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BoardProgress);
      }
      if (obCase_ == ObOneofCase.Textboard) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Textboard);
      }
      if (obCase_ == ObOneofCase.ArTracker) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArTracker);
      }
      if (obCase_ == ObOneofCase.ContentIdAsset) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ContentIdAsset);
      }
      if (obCase_ == ObOneofCase.CustomContentId) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CustomContentId);
      }
      if (obCase_ == ObOneofCase.CustomVelletraContentId) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CustomVelletraContentId);
      }
      if (obCase_ == ObOneofCase.ChatMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChatMessage);
      }
      if (obCase_ == ObOneofCase.BlankMaterial) {
        // Two tag bytes for field 100 plus one value byte, 3 in all.
        size += 2 + 1;
      }
      if (obCase_ == ObOneofCase.WellKnownObjectId) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(WellKnownObjectId);
      }
      if (obCase_ == ObOneofCase.Url) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (_unknownFields != null) {
        // Unknown fields add their own stored size, matching the bytes written for them.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ObjectType other) {
      // Overlays other onto this instance, and a null other is ignored. When other holds no
      // alternative, the switch matches nothing and this keeps its own.
      if (other == null) {
        return;
      }
      switch (other.ObCase) {
        case ObOneofCase.ContentId:
          // Scalar alternatives in other simply replace whatever this holds, including an
          // alternative of a different case.
          ContentId = other.ContentId;
          break;
        case ObOneofCase.Whiteboard:
          // Whiteboard reads null here either because no whiteboard was set or because another
          // case is active. Both lead to a new empty BoardSizeData that becomes the active case,
          // dropping any previous alternative.
          if (Whiteboard == null) {
            Whiteboard = new global::Velletra.Comm.Comm.LiveTypes.BoardSizeData();
          }
          // When this already held a whiteboard, the two are merged field by field. This instance
          // keeps its own BoardSizeData object and does not take other's reference. The same
          // pattern repeats for each message alternative below.
          Whiteboard.MergeFrom(other.Whiteboard);
          break;
        case ObOneofCase.StreamBoardOwner:
          if (StreamBoardOwner == null) {
            StreamBoardOwner = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.StreamBoardObjectType();
          }
          StreamBoardOwner.MergeFrom(other.StreamBoardOwner);
          break;
        case ObOneofCase.UserBoard:
          UserBoard = other.UserBoard;
          break;
        case ObOneofCase.ObjectProgress:
          if (ObjectProgress == null) {
            ObjectProgress = new global::Velletra.Comm.Comm.LiveTypes.Progress();
          }
          ObjectProgress.MergeFrom(other.ObjectProgress);
          break;
        case ObOneofCase.BoardProgress:
          if (BoardProgress == null) {
            BoardProgress = new global::Velletra.Comm.Comm.LiveTypes.Progress();
          }
          BoardProgress.MergeFrom(other.BoardProgress);
          break;
        case ObOneofCase.Textboard:
          if (Textboard == null) {
            Textboard = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.TextBoardObjectType();
          }
          Textboard.MergeFrom(other.Textboard);
          break;
        case ObOneofCase.ArTracker:
          if (ArTracker == null) {
            ArTracker = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ArTrackerObjectType();
          }
          ArTracker.MergeFrom(other.ArTracker);
          break;
        case ObOneofCase.ContentIdAsset:
          ContentIdAsset = other.ContentIdAsset;
          break;
        case ObOneofCase.CustomContentId:
          if (CustomContentId == null) {
            CustomContentId = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomContentId();
          }
          CustomContentId.MergeFrom(other.CustomContentId);
          break;
        case ObOneofCase.CustomVelletraContentId:
          if (CustomVelletraContentId == null) {
            CustomVelletraContentId = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomUsingVelletraContentId();
          }
          CustomVelletraContentId.MergeFrom(other.CustomVelletraContentId);
          break;
        case ObOneofCase.ChatMessage:
          if (ChatMessage == null) {
            ChatMessage = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ChatMessageObjectType();
          }
          ChatMessage.MergeFrom(other.ChatMessage);
          break;
        case ObOneofCase.BlankMaterial:
          BlankMaterial = other.BlankMaterial;
          break;
        case ObOneofCase.WellKnownObjectId:
          WellKnownObjectId = other.WellKnownObjectId;
          break;
        case ObOneofCase.Url:
          Url = other.Url;
          break;
      }

      // Unrecognized fields from other are appended to this instance's set, creating the set when
      // this had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads into the existing instance without clearing it. Values already set stay unless the
      // input carries fields that override them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length-limited message. The switch keys on the full tag, so a known field number that
      // arrives with an unexpected wire type falls to default and is kept as an unknown field
      // instead of being misread.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
      default:
        // Any tag not listed below, including fields from other schema versions, is stored with
        // its data in _unknownFields and skipped.
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
        break;
      // String and bool alternatives are read and assigned through the setters, so each one both
      // stores the value and switches the case. If several alternatives appear in one input, the
      // last one read wins.
      case 10: {
        ContentId = input.ReadString();
        break;
      }
      case 18: {
        // Message alternatives are built in a fresh instance. When the same case is already
        // active, its current content is copied in first, so repeated occurrences of field 2 merge
        // instead of replacing one another. The wire data is then read on top, and the result
        // becomes the active case. If a different case was active, the fresh instance starts empty
        // and that earlier alternative is discarded.
        global::Velletra.Comm.Comm.LiveTypes.BoardSizeData subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BoardSizeData();
        if (obCase_ == ObOneofCase.Whiteboard) {
          subBuilder.MergeFrom(Whiteboard);
        }
        input.ReadMessage(subBuilder);
        Whiteboard = subBuilder;
        break;
      }
      case 26: {
        global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.StreamBoardObjectType subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.StreamBoardObjectType();
        if (obCase_ == ObOneofCase.StreamBoardOwner) {
          subBuilder.MergeFrom(StreamBoardOwner);
        }
        input.ReadMessage(subBuilder);
        StreamBoardOwner = subBuilder;
        break;
      }
      // Tag 48 is field 6 with wire type 0; the bool is read as a varint.
      case 48: {
        UserBoard = input.ReadBool();
        break;
      }
      case 58: {
        global::Velletra.Comm.Comm.LiveTypes.Progress subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Progress();
        if (obCase_ == ObOneofCase.ObjectProgress) {
          subBuilder.MergeFrom(ObjectProgress);
        }
        input.ReadMessage(subBuilder);
        ObjectProgress = subBuilder;
        break;
      }
      case 66: {
        global::Velletra.Comm.Comm.LiveTypes.Progress subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Progress();
        if (obCase_ == ObOneofCase.BoardProgress) {
          subBuilder.MergeFrom(BoardProgress);
        }
        input.ReadMessage(subBuilder);
        BoardProgress = subBuilder;
        break;
      }
      case 82: {
        global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.TextBoardObjectType subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.TextBoardObjectType();
        if (obCase_ == ObOneofCase.Textboard) {
          subBuilder.MergeFrom(Textboard);
        }
        input.ReadMessage(subBuilder);
        Textboard = subBuilder;
        break;
      }
      case 122: {
        global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ArTrackerObjectType subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ArTrackerObjectType();
        if (obCase_ == ObOneofCase.ArTracker) {
          subBuilder.MergeFrom(ArTracker);
        }
        input.ReadMessage(subBuilder);
        ArTracker = subBuilder;
        break;
      }
      // Case values here are the full decoded tag, not its bytes. 162 is field 20,
      // length-delimited, matching the (162, 1) pair that InternalWriteTo emits.
      case 162: {
        ContentIdAsset = input.ReadString();
        break;
      }
      case 170: {
        global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomContentId subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomContentId();
        if (obCase_ == ObOneofCase.CustomContentId) {
          subBuilder.MergeFrom(CustomContentId);
        }
        input.ReadMessage(subBuilder);
        CustomContentId = subBuilder;
        break;
      }
      case 178: {
        global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomUsingVelletraContentId subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.CustomUsingVelletraContentId();
        if (obCase_ == ObOneofCase.CustomVelletraContentId) {
          subBuilder.MergeFrom(CustomVelletraContentId);
        }
        input.ReadMessage(subBuilder);
        CustomVelletraContentId = subBuilder;
        break;
      }
      // 402 = 50<<3|2, the decoded form of the (146, 3) tag bytes.
      case 402: {
        global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ChatMessageObjectType subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ObjectType.Types.ChatMessageObjectType();
        if (obCase_ == ObOneofCase.ChatMessage) {
          subBuilder.MergeFrom(ChatMessage);
        }
        input.ReadMessage(subBuilder);
        ChatMessage = subBuilder;
        break;
      }
      // 800 = 100<<3|0: BlankMaterial, read as a varint bool.
      case 800: {
        BlankMaterial = input.ReadBool();
        break;
      }
      // 4002 = 500<<3|2, the decoded form of (162, 31).
      case 4002: {
        WellKnownObjectId = input.ReadString();
        break;
      }
      // 4010 = 501<<3|2, the decoded form of (170, 31).
      case 4010: {
        Url = input.ReadString();
        break;
      }
      }
      }
    }

    #region Nested types
    /// <summary>
    /// Container for the messages nested under ObjectType. Each one finds its descriptor at a fixed
    /// index of ObjectType.Descriptor.NestedTypes, 0 through 5 in the declaration order used here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Two plain string fields, connection id (field 1) and user id (field 2), both with implicit
      /// presence. An empty string counts as unset: it is left off the wire and skipped by hashing
      /// and merging.
      /// </summary>
      public sealed class StreamBoardObjectType : pb::IMessage<StreamBoardObjectType>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<StreamBoardObjectType> _parser = new pb::MessageParser<StreamBoardObjectType>(() => new StreamBoardObjectType());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "connection_id" field.</summary>
        public const int ConnectionIdFieldNumber = 1;
        /// <summary>Field number for the "user_id" field.</summary>
        public const int UserIdFieldNumber = 2;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<StreamBoardObjectType> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 of ObjectType's nested types. It must match this class's place in the
          // descriptor.
          get { return global::Velletra.Comm.Comm.LiveTypes.ObjectType.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StreamBoardObjectType() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StreamBoardObjectType(StreamBoardObjectType other) : this() {
          // Strings are immutable, so copying the references gives an independent copy.
          connectionId_ = other.connectionId_;
          userId_ = other.userId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StreamBoardObjectType Clone() {
          return new StreamBoardObjectType(this);
        }

        /// <summary>
        /// Starts as "", never null; the setter refuses null, so Length checks elsewhere are always
        /// valid.
        /// </summary>
        private string connectionId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ConnectionId {
          get { return connectionId_; }
          set {
            connectionId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        private string userId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string UserId {
          get { return userId_; }
          set {
            userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as StreamBoardObjectType);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(StreamBoardObjectType other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ConnectionId != other.ConnectionId) return false;
          if (UserId != other.UserId) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Empty strings contribute nothing. An instance with both strings empty and no unknown
          // fields hashes to 1.
          int hash = 1;
          if (ConnectionId.Length != 0) hash ^= ConnectionId.GetHashCode();
          if (UserId.Length != 0) hash ^= UserId.GetHashCode();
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
          // Empty strings are not written. Tag 10 is field 1 and tag 18 is field 2, both
          // length-delimited.
          if (ConnectionId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(ConnectionId);
          }
          if (UserId.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(UserId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (ConnectionId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ConnectionId);
          }
          if (UserId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(StreamBoardObjectType other) {
          // Only non-empty strings in other overwrite this one, so a merge can set a value but
          // never clear it back to empty. An other with ConnectionId "" leaves this ConnectionId
          // untouched.
          if (other == null) {
            return;
          }
          if (other.ConnectionId.Length != 0) {
            ConnectionId = other.ConnectionId;
          }
          if (other.UserId.Length != 0) {
            UserId = other.UserId;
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
          // Same tag loop as ObjectType. A field that appears twice keeps the later value, because
          // the setter overwrites.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ConnectionId = input.ReadString();
            break;
          }
          case 18: {
            UserId = input.ReadString();
            break;
          }
          }
          }
        }
      }

      /// <summary>
      /// Pairs an initial text (field 1) with an optional BoardSizeData (field 2). InitialText
      /// treats empty as unset, while the board counts as present whenever textboard_ is not null.
      /// </summary>
      public sealed class TextBoardObjectType : pb::IMessage<TextBoardObjectType>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<TextBoardObjectType> _parser = new pb::MessageParser<TextBoardObjectType>(() => new TextBoardObjectType());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "initial_text" field.</summary>
        public const int InitialTextFieldNumber = 1;
        /// <summary>Field number for the "textboard" field.</summary>
        public const int TextboardFieldNumber = 2;

        /// <summary>
        /// Null means the board is absent. The write, size, hash and merge paths all test this
        /// field directly instead of a separate flag.
        /// </summary>
        private BoardSizeData textboard_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<TextBoardObjectType> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Velletra.Comm.Comm.LiveTypes.ObjectType.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TextBoardObjectType() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TextBoardObjectType(TextBoardObjectType other) : this() {
          initialText_ = other.initialText_;
          // The board is deep-copied with Clone when present, so the copy and the source do not
          // share it.
          textboard_ = other.textboard_ != null ? other.textboard_.Clone() : null;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TextBoardObjectType Clone() {
          return new TextBoardObjectType(this);
        }

        private string initialText_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string InitialText {
          get { return initialText_; }
          set {
            initialText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>
        /// The setter stores the reference it is given, with no copy and no null check, and null
        /// removes the board. Later merges and parses into this message write into that same
        /// object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BoardSizeData Textboard {
          get { return textboard_; }
          set {
            textboard_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as TextBoardObjectType);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(TextBoardObjectType other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (InitialText != other.InitialText) return false;
          if (!object.Equals(Textboard, other.Textboard)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (InitialText.Length != 0) hash ^= InitialText.GetHashCode();
          // The board contributes to the hash only when present.
          if (textboard_ != null) hash ^= Textboard.GetHashCode();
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
          if (InitialText.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(InitialText);
          }
          // The board is written whenever it exists, even if all its own fields are defaults. An
          // empty board still costs a tag byte and a zero length byte.
          if (textboard_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(Textboard);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (InitialText.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(InitialText);
          }
          if (textboard_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Textboard);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(TextBoardObjectType other) {
          if (other == null) {
            return;
          }
          if (other.InitialText.Length != 0) {
            InitialText = other.InitialText;
          }
          // If other has a board, this one creates a board when it has none and merges other's
          // into it. An existing board is therefore updated, not replaced.
          if (other.textboard_ != null) {
            if (textboard_ == null) {
              Textboard = new global::Velletra.Comm.Comm.LiveTypes.BoardSizeData();
            }
            Textboard.MergeFrom(other.Textboard);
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
            InitialText = input.ReadString();
            break;
          }
          case 18: {
            // Unlike the oneof cases in ObjectType, a repeated field 2 is read straight into the
            // existing board in place. The board is created only when absent, so successive
            // occurrences merge.
            if (textboard_ == null) {
              Textboard = new global::Velletra.Comm.Comm.LiveTypes.BoardSizeData();
            }
            input.ReadMessage(Textboard);
            break;
          }
          }
          }
        }
      }

      /// <summary>
      /// A single string field, content id (field 1), treated as unset when empty. It is then
      /// omitted from the wire, the hash and merges.
      /// </summary>
      public sealed class ArTrackerObjectType : pb::IMessage<ArTrackerObjectType>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<ArTrackerObjectType> _parser = new pb::MessageParser<ArTrackerObjectType>(() => new ArTrackerObjectType());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "content_id" field.</summary>
        public const int ContentIdFieldNumber = 1;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ArTrackerObjectType> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 2 of ObjectType's nested types.
          get { return global::Velletra.Comm.Comm.LiveTypes.ObjectType.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ArTrackerObjectType() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ArTrackerObjectType(ArTrackerObjectType other) : this() {
          contentId_ = other.contentId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ArTrackerObjectType Clone() {
          return new ArTrackerObjectType(this);
        }

        private string contentId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ContentId {
          get { return contentId_; }
          set {
            contentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ArTrackerObjectType);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ArTrackerObjectType other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ContentId != other.ContentId) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (ContentId.Length != 0) hash ^= ContentId.GetHashCode();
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
          // Nothing is written for an empty content id, so a default instance serializes to zero
          // bytes plus any unknown fields.
          if (ContentId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(ContentId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (ContentId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ContentId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ArTrackerObjectType other) {
          if (other == null) {
            return;
          }
          // A non-empty content id in other replaces this one; an empty one leaves it as is.
          if (other.ContentId.Length != 0) {
            ContentId = other.ContentId;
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
            ContentId = input.ReadString();
            break;
          }
          }
          }
        }
      }

      /// <summary>
      /// Two strings, a custom source id (field 1) and a custom content id (field 2), with the same
      /// empty-means-unset rules as the other string messages.
      /// </summary>
      public sealed class CustomContentId : pb::IMessage<CustomContentId>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<CustomContentId> _parser = new pb::MessageParser<CustomContentId>(() => new CustomContentId());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "custom_source_id" field.</summary>
        public const int CustomSourceIdFieldNumber = 1;
        /// <summary>Field number for the "custom_content_id" field.</summary>
        public const int CustomContentId_FieldNumber = 2;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CustomContentId> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 3 of ObjectType's nested types.
          get { return global::Velletra.Comm.Comm.LiveTypes.ObjectType.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomContentId() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomContentId(CustomContentId other) : this() {
          customSourceId_ = other.customSourceId_;
          customContentId_ = other.customContentId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomContentId Clone() {
          return new CustomContentId(this);
        }

        private string customSourceId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string CustomSourceId {
          get { return customSourceId_; }
          set {
            customSourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        private string customContentId_ = "";
        /// <summary>
        /// The property carries a trailing underscore because C# does not allow a member to share
        /// the name of its enclosing type. Its field number constant is named the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string CustomContentId_ {
          get { return customContentId_; }
          set {
            customContentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CustomContentId);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CustomContentId other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (CustomSourceId != other.CustomSourceId) return false;
          if (CustomContentId_ != other.CustomContentId_) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (CustomSourceId.Length != 0) hash ^= CustomSourceId.GetHashCode();
          if (CustomContentId_.Length != 0) hash ^= CustomContentId_.GetHashCode();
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
          // Each string is written only when non-empty, tag 10 for the source id and tag 18 for
          // the content id.
          if (CustomSourceId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(CustomSourceId);
          }
          if (CustomContentId_.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(CustomContentId_);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (CustomSourceId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CustomSourceId);
          }
          if (CustomContentId_.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CustomContentId_);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CustomContentId other) {
          if (other == null) {
            return;
          }
          // Only non-empty strings are taken from other, so neither id can be cleared through a
          // merge.
          if (other.CustomSourceId.Length != 0) {
            CustomSourceId = other.CustomSourceId;
          }
          if (other.CustomContentId_.Length != 0) {
            CustomContentId_ = other.CustomContentId_;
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
            CustomSourceId = input.ReadString();
            break;
          }
          case 18: {
            CustomContentId_ = input.ReadString();
            break;
          }
          }
          }
        }
      }

      /// <summary>
      /// Two strings, a custom usage id (field 1) and a custom content id (field 2). The content id
      /// property needs no underscore here, since the class has a different name.
      /// </summary>
      public sealed class CustomUsingVelletraContentId : pb::IMessage<CustomUsingVelletraContentId>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<CustomUsingVelletraContentId> _parser = new pb::MessageParser<CustomUsingVelletraContentId>(() => new CustomUsingVelletraContentId());
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "custom_usage_id" field.</summary>
        public const int CustomUsageIdFieldNumber = 1;
        /// <summary>Field number for the "custom_content_id" field.</summary>
        public const int CustomContentIdFieldNumber = 2;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CustomUsingVelletraContentId> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 4 of ObjectType's nested types.
          get { return global::Velletra.Comm.Comm.LiveTypes.ObjectType.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomUsingVelletraContentId() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomUsingVelletraContentId(CustomUsingVelletraContentId other) : this() {
          customUsageId_ = other.customUsageId_;
          customContentId_ = other.customContentId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomUsingVelletraContentId Clone() {
          return new CustomUsingVelletraContentId(this);
        }

        private string customUsageId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string CustomUsageId {
          get { return customUsageId_; }
          set {
            customUsageId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        private string customContentId_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string CustomContentId {
          get { return customContentId_; }
          set {
            customContentId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CustomUsingVelletraContentId);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CustomUsingVelletraContentId other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (CustomUsageId != other.CustomUsageId) return false;
          if (CustomContentId != other.CustomContentId) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (CustomUsageId.Length != 0) hash ^= CustomUsageId.GetHashCode();
          if (CustomContentId.Length != 0) hash ^= CustomContentId.GetHashCode();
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
          if (CustomUsageId.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(CustomUsageId);
          }
          // Written only when non-empty; tag 18 is field 2, length-delimited.
          if (CustomContentId.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(CustomContentId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (CustomUsageId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CustomUsageId);
          }
          if (CustomContentId.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CustomContentId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CustomUsingVelletraContentId other) {
          if (other == null) {
            return;
          }
          // Copies each string from other only when it is non-empty.
          if (other.CustomUsageId.Length != 0) {
            CustomUsageId = other.CustomUsageId;
          }
          if (other.CustomContentId.Length != 0) {
            CustomContentId = other.CustomContentId;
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
            CustomUsageId = input.ReadString();
            break;
          }
          case 18: {
            CustomContentId = input.ReadString();
            break;
          }
          }
          }
        }
      }

      /// <summary>
      /// Tracks presence explicitly for some of its fields. InitialText follows empty-means-unset,
      /// TimeCreated is present when non-null, CreatorId when its backing field is non-null, and
      /// SourceType when bit 0 of _hasBits0 is set. The Has properties and Clear methods expose
      /// that state, and the write, size, hash and merge paths test presence instead of values.
      /// </summary>
      public sealed class ChatMessageObjectType : pb::IMessage<ChatMessageObjectType>
          , pb::IBufferMessage
      {
        private static readonly pb::MessageParser<ChatMessageObjectType> _parser = new pb::MessageParser<ChatMessageObjectType>(() => new ChatMessageObjectType());
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence bits for fields that have no null to mark absence. Only mask 1 is used, for
        /// SourceType.
        /// </summary>
        private int _hasBits0;

        /// <summary>Field number for the "initial_text" field.</summary>
        public const int InitialTextFieldNumber = 1;
        /// <summary>Field number for the "time_created" field.</summary>
        public const int TimeCreatedFieldNumber = 2;
        /// <summary>
        /// Null means no creation time. A Timestamp message is written only when this is set.
        /// </summary>
        private global::Google.Protobuf.WellKnownTypes.Timestamp timeCreated_;
        /// <summary>Field number for the "creator_id" field.</summary>
        public const int CreatorIdFieldNumber = 3;
        /// <summary>
        /// Starts null, not "", so a new message has no creator id. The CreatorId getter maps null
        /// to "" for callers.
        /// </summary>
        private string creatorId_;
        /// <summary>Field number for the "source_type" field.</summary>
        public const int SourceTypeFieldNumber = 4;
        /// <summary>
        /// This value counts only while bit 1 of _hasBits0 is set. Otherwise the getter ignores it.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.ChatMessageSourceTypeEnum sourceType_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ChatMessageObjectType> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          get { return global::Velletra.Comm.Comm.LiveTypes.ObjectType.Descriptor.NestedTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChatMessageObjectType() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChatMessageObjectType(ChatMessageObjectType other) : this() {
          // Presence bits are copied along with the values, so the copy reports the same Has state
          // as the source.
          _hasBits0 = other._hasBits0;
          initialText_ = other.initialText_;
          // The timestamp is deep-copied when present, so editing the copy's time leaves the
          // source unchanged.
          timeCreated_ = other.timeCreated_ != null ? other.timeCreated_.Clone() : null;
          creatorId_ = other.creatorId_;
          sourceType_ = other.sourceType_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ChatMessageObjectType Clone() {
          return new ChatMessageObjectType(this);
        }

        private string initialText_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string InitialText {
          get { return initialText_; }
          set {
            initialText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Google.Protobuf.WellKnownTypes.Timestamp TimeCreated {
          get { return timeCreated_; }
          set {
            timeCreated_ = value;
          }
        }

        /// <summary>
        /// Setting any non-null string, including "", marks the field present. An explicit empty
        /// creator id is therefore written on the wire (tag 26 and a zero length), while an unset
        /// one is not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string CreatorId {
          get { return creatorId_ ?? ""; }
          set {
            creatorId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "creator_id" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasCreatorId {
          // Presence depends only on the backing field being non-null, not on its content.
          get { return creatorId_ != null; }
        }
        /// <summary>Clears the value of the "creator_id" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearCreatorId() {
          creatorId_ = null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.ChatMessageSourceTypeEnum SourceType {
          // Returns ChatMessageSourceTypeEnum.Chat while the presence bit is clear, whatever
          // sourceType_ holds.
          get { if ((_hasBits0 & 1) != 0) { return sourceType_; } else { return global::Velletra.Comm.Comm.LiveTypes.ChatMessageSourceTypeEnum.Chat; } }
          set {
            // Every assignment, including Chat, marks the field present, so it will be serialized.
            _hasBits0 |= 1;
            sourceType_ = value;
          }
        }
        /// <summary>Gets whether the "source_type" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSourceType {
          get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "source_type" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSourceType() {
          // Clears only the presence bit. The old value stays in sourceType_ but is hidden, the
          // getter returns Chat, and a later set overwrites it.
          _hasBits0 &= ~1;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as ChatMessageObjectType);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ChatMessageObjectType other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Compares the four values through their getters, then the unknown fields.
          if (InitialText != other.InitialText) return false;
          if (!object.Equals(TimeCreated, other.TimeCreated)) return false;
          if (CreatorId != other.CreatorId) return false;
          if (SourceType != other.SourceType) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (InitialText.Length != 0) hash ^= InitialText.GetHashCode();
          if (timeCreated_ != null) hash ^= TimeCreated.GetHashCode();
          // CreatorId and SourceType enter the hash only when present; the text and time only when
          // non-empty or non-null.
          if (HasCreatorId) hash ^= CreatorId.GetHashCode();
          if (HasSourceType) hash ^= SourceType.GetHashCode();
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
          if (InitialText.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(InitialText);
          }
          if (timeCreated_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(TimeCreated);
          }
          // CreatorId is written whenever present, even when it is empty. Tag 26 is field 3,
          // length-delimited.
          if (HasCreatorId) {
            output.WriteRawTag(26);
            output.WriteString(CreatorId);
          }
          if (HasSourceType) {
            // Tag 32 is 4<<3|0: the source type travels as a varint holding the enum's int value.
            output.WriteRawTag(32);
            output.WriteEnum((int) SourceType);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (InitialText.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(InitialText);
          }
          if (timeCreated_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimeCreated);
          }
          if (HasCreatorId) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorId);
          }
          if (HasSourceType) {
            // ComputeEnumSize gives the varint length of the int value; one tag byte precedes it.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SourceType);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ChatMessageObjectType other) {
          if (other == null) {
            return;
          }
          // Fields copy only when present in other: InitialText when non-empty, and CreatorId and
          // SourceType by their Has flags. An explicit "" creator id or Chat source type in other
          // therefore does overwrite this one.
          if (other.InitialText.Length != 0) {
            InitialText = other.InitialText;
          }
          // The time is merged into this instance's own Timestamp, which is created first if
          // missing. This instance never takes other's object.
          if (other.timeCreated_ != null) {
            if (timeCreated_ == null) {
              TimeCreated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            TimeCreated.MergeFrom(other.TimeCreated);
          }
          if (other.HasCreatorId) {
            CreatorId = other.CreatorId;
          }
          if (other.HasSourceType) {
            SourceType = other.SourceType;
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
            InitialText = input.ReadString();
            break;
          }
          case 18: {
            // A repeated field 2 is read into the existing Timestamp in place, creating it only
            // when absent.
            if (timeCreated_ == null) {
              TimeCreated = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(TimeCreated);
            break;
          }
          case 26: {
            // Reading any string, even an empty one, marks the creator id present.
            CreatorId = input.ReadString();
            break;
          }
          case 32: {
            // ReadEnum yields the raw int, and the cast keeps it even when it names no member of
            // ChatMessageSourceTypeEnum, since a C# enum holds any value of its underlying type.
            // The setter then marks the field present.
            SourceType = (global::Velletra.Comm.Comm.LiveTypes.ChatMessageSourceTypeEnum) input.ReadEnum();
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
