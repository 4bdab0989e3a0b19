/*
 * Defines a protocol buffers message whose optional string fields carry version and URL pairs, two
 * text messages, a region string and a minimum client version, plus a repeated list of strings,
 * together with the code that copies, compares, hashes, sizes, writes and parses it through
 * Google.Protobuf. Each optional field keeps a null backing string to mean unset, and the Has
 * properties, InternalWriteTo, CalculateSize and MergeFrom all key off that null test. Writing
 * goes from WriteTo to the library's WriteRawMessage to InternalWriteTo. Reading goes from
 * MergeFrom(CodedInputStream) to ReadRawMessage to InternalMergeFrom. Tags that parsing does not
 * recognise are kept in _unknownFields and written back after the known fields.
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
  /// Sealed message type that implements IMessage for the general protobuf API and IBufferMessage,
  /// so the library can write and read it through WriteContext and ParseContext. An instance is
  /// mutable and has no locking. Share it across threads only for reading, or give each thread its
  /// own Clone.
  /// </summary>
  public sealed class ServerMetadata : pb::IMessage<ServerMetadata>, pb::IBufferMessage {
    /// <summary>
    /// One parser instance serves the whole type. Its factory lambda gives every parse a fresh,
    /// empty ServerMetadata to merge bytes into, so parsing through it does not touch an existing
    /// object.
    /// </summary>
    private static readonly pb::MessageParser<ServerMetadata> _parser = new pb::MessageParser<ServerMetadata>(() => new ServerMetadata());
    /// <summary>
    /// Stays null until parsing meets a tag with no case in InternalMergeFrom, or a merge brings
    /// unknown data in. While it is null, GetHashCode, CalculateSize and InternalWriteTo add
    /// nothing for it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Entry point for decoding, e.g. ServerMetadata.Parser.ParseFrom(bytes). It builds the
    /// instance with the factory above and fills it through InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerMetadata> Parser { get { return _parser; } }

    /// <summary>
    /// Static schema lookup shared by every instance; the explicit interface property below hands
    /// out this same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes[0] is this type because ServerMetadata is the first message of serverdata.proto.
      get { return global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that returns the static descriptor. This lets
    /// reflection-based code, such as the JSON formatter used by ToString, reach the schema through
    /// an interface reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every optional string null, so every Has property starts false, every getter returns
    /// "" and the repeated list starts empty. CalculateSize of a fresh instance is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerMetadata() {
    }

    /// <summary>
    /// Copy constructor used by Clone. The strings are copied by reference, which is enough because
    /// .NET strings are immutable, while the mutable parts get their own copies further down.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerMetadata(ServerMetadata other) : this() {
      // Copies the raw backing fields rather than the properties, so null stays null and a field
      // unset in other stays unset here. Going through the setters would throw on null.
      importerVersion_ = other.importerVersion_;
      importerUrl_ = other.importerUrl_;
      importerSecondaryVersion_ = other.importerSecondaryVersion_;
      importerSecondaryUrl_ = other.importerSecondaryUrl_;
      applicationVersion_ = other.applicationVersion_;
      applicationUrl_ = other.applicationUrl_;
      applicationVersionAndroid_ = other.applicationVersionAndroid_;
      applicationUrlAndroid_ = other.applicationUrlAndroid_;
      applicationVersionOculusQuest_ = other.applicationVersionOculusQuest_;
      applicationUrlOculusQuest_ = other.applicationUrlOculusQuest_;
      applicationVersionMacOS_ = other.applicationVersionMacOS_;
      applicationUrlMacOS_ = other.applicationUrlMacOS_;
      applicationVersionIOS_ = other.applicationVersionIOS_;
      applicationUrlIOS_ = other.applicationUrlIOS_;
      applicationVersionMagicLeap_ = other.applicationVersionMagicLeap_;
      applicationUrlMagicLeap_ = other.applicationUrlMagicLeap_;
      applicationVersionPico_ = other.applicationVersionPico_;
      applicationUrlPico_ = other.applicationUrlPico_;
      applicationVersionFocus_ = other.applicationVersionFocus_;
      applicationUrlFocus_ = other.applicationUrlFocus_;
      applicationVersionLenovo_ = other.applicationVersionLenovo_;
      applicationUrlLenovo_ = other.applicationUrlLenovo_;
      userMessage_ = other.userMessage_;
      updateMessage_ = other.updateMessage_;
      region_ = other.region_;
      // The list is cloned so that adding to or clearing the copy's DefaultRoomTemplates leaves
      // the source alone. With a shared list, a MergeFrom on the copy would also grow the
      // original.
      defaultRoomTemplates_ = other.defaultRoomTemplates_.Clone();
      minimumRequiredClientVersion_ = other.minimumRequiredClientVersion_;
      // Unknown data is cloned rather than shared, so later merges into either object leave the
      // other's preserved tags unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent copy through the copy constructor. To edit a message held elsewhere
    /// without affecting the holder, edit a Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerMetadata Clone() {
      return new ServerMetadata(this);
    }

    /// <summary>Field number for the "importerVersion" field.</summary>
    public const int ImporterVersionFieldNumber = 2;
    /// <summary>
    /// Null means the field was never set or was cleared. "" is a real, present value and goes on
    /// the wire as a zero-length string.
    /// </summary>
    private string importerVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ImporterVersion {
      // Reading an unset field yields "" rather than null, so callers need no null check but
      // cannot tell unset from empty here. HasImporterVersion is the way to tell them apart.
      get { return importerVersion_ ?? ""; }
      set {
        // Assigning null throws ArgumentNullException from CheckNotNull rather than clearing the
        // field. Use ClearImporterVersion to return to the unset state.
        importerVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the importerVersion field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasImporterVersion {
      // True even when the value is "", because presence is tracked by null alone. This flag
      // decides whether field 2 is written, sized, merged and hashed.
      get { return importerVersion_ != null; }
    }
    /// <summary>Clears the value of the importerVersion field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearImporterVersion() {
      // After this call, Has is false, the getter returns "", and field 2 is left out of
      // InternalWriteTo and CalculateSize.
      importerVersion_ = null;
    }

    /// <summary>Field number for the "importerUrl" field.</summary>
    public const int ImporterUrlFieldNumber = 3;
    /// <summary>
    /// Field 3 follows the same null-means-unset rule. On the wire its tag is 3 × 8 + 2 = 26, where
    /// the 2 marks a length-delimited value.
    /// </summary>
    private string importerUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ImporterUrl {
      get { return importerUrl_ ?? ""; }
      set {
        importerUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the importerUrl field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasImporterUrl {
      get { return importerUrl_ != null; }
    }
    /// <summary>Clears the value of the importerUrl field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearImporterUrl() {
      importerUrl_ = null;
    }

    /// <summary>Field number for the "importerSecondaryVersion" field.</summary>
    public const int ImporterSecondaryVersionFieldNumber = 4;
    /// <summary>
    /// Field 4 has tag 4 × 8 + 2 = 34, which takes one byte because it is below 128.
    /// </summary>
    private string importerSecondaryVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ImporterSecondaryVersion {
      get { return importerSecondaryVersion_ ?? ""; }
      set {
        importerSecondaryVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the importerSecondaryVersion field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasImporterSecondaryVersion {
      get { return importerSecondaryVersion_ != null; }
    }
    /// <summary>Clears the value of the importerSecondaryVersion field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearImporterSecondaryVersion() {
      importerSecondaryVersion_ = null;
    }

    /// <summary>Field number for the "importerSecondaryUrl" field.</summary>
    public const int ImporterSecondaryUrlFieldNumber = 5;
    /// <summary>
    /// Field 5 has tag 42. Fields 2 to 5 each fit a single tag byte, which is why CalculateSize
    /// adds 1 for them.
    /// </summary>
    private string importerSecondaryUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ImporterSecondaryUrl {
      get { return importerSecondaryUrl_ ?? ""; }
      set {
        importerSecondaryUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the importerSecondaryUrl field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasImporterSecondaryUrl {
      get { return importerSecondaryUrl_ != null; }
    }
    /// <summary>Clears the value of the importerSecondaryUrl field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearImporterSecondaryUrl() {
      importerSecondaryUrl_ = null;
    }

    /// <summary>Field number for the "applicationVersion" field.</summary>
    public const int ApplicationVersionFieldNumber = 10;
    /// <summary>
    /// Numbering jumps from 5 to 10 here. Field 10 gives tag 10 × 8 + 2 = 82, still a single byte.
    /// </summary>
    private string applicationVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersion {
      get { return applicationVersion_ ?? ""; }
      set {
        applicationVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersion field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersion {
      get { return applicationVersion_ != null; }
    }
    /// <summary>Clears the value of the applicationVersion field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersion() {
      applicationVersion_ = null;
    }

    /// <summary>Field number for the "applicationUrl" field.</summary>
    public const int ApplicationUrlFieldNumber = 11;
    /// <summary>
    /// Field 11, tag 11 × 8 + 2 = 90, one byte.
    /// </summary>
    private string applicationUrl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrl {
      get { return applicationUrl_ ?? ""; }
      set {
        applicationUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrl field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrl {
      get { return applicationUrl_ != null; }
    }
    /// <summary>Clears the value of the applicationUrl field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrl() {
      applicationUrl_ = null;
    }

    /// <summary>Field number for the "applicationVersionAndroid" field.</summary>
    public const int ApplicationVersionAndroidFieldNumber = 12;
    /// <summary>
    /// Field 12, tag 98, one byte.
    /// </summary>
    private string applicationVersionAndroid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionAndroid {
      get { return applicationVersionAndroid_ ?? ""; }
      set {
        applicationVersionAndroid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionAndroid field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionAndroid {
      get { return applicationVersionAndroid_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionAndroid field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionAndroid() {
      applicationVersionAndroid_ = null;
    }

    /// <summary>Field number for the "applicationUrlAndroid" field.</summary>
    public const int ApplicationUrlAndroidFieldNumber = 13;
    /// <summary>
    /// Field 13, tag 106. This is the last field here whose tag stays below 128 and so takes one
    /// byte.
    /// </summary>
    private string applicationUrlAndroid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlAndroid {
      get { return applicationUrlAndroid_ ?? ""; }
      set {
        applicationUrlAndroid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlAndroid field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlAndroid {
      get { return applicationUrlAndroid_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlAndroid field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlAndroid() {
      applicationUrlAndroid_ = null;
    }

    /// <summary>Field number for the "applicationVersionOculusQuest" field.</summary>
    public const int ApplicationVersionOculusQuestFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first with a two-byte tag. 16 × 8 + 2 = 130, and as a varint the low seven
    /// bits (2) go out with the high bit set as byte 130, then 130 &gt;&gt; 7 = 1. So
    /// InternalWriteTo emits 130, 1 and CalculateSize adds 2.
    /// </summary>
    private string applicationVersionOculusQuest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionOculusQuest {
      get { return applicationVersionOculusQuest_ ?? ""; }
      set {
        applicationVersionOculusQuest_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionOculusQuest field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionOculusQuest {
      get { return applicationVersionOculusQuest_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionOculusQuest field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionOculusQuest() {
      applicationVersionOculusQuest_ = null;
    }

    /// <summary>Field number for the "applicationUrlOculusQuest" field.</summary>
    public const int ApplicationUrlOculusQuestFieldNumber = 17;
    /// <summary>
    /// Field 17, tag 138, written as bytes 138, 1. Same Has/Clear pattern as the fields above.
    /// </summary>
    private string applicationUrlOculusQuest_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlOculusQuest {
      get { return applicationUrlOculusQuest_ ?? ""; }
      set {
        applicationUrlOculusQuest_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlOculusQuest field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlOculusQuest {
      get { return applicationUrlOculusQuest_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlOculusQuest field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlOculusQuest() {
      applicationUrlOculusQuest_ = null;
    }

    /// <summary>Field number for the "applicationVersionMacOS" field.</summary>
    public const int ApplicationVersionMacOSFieldNumber = 18;
    /// <summary>
    /// Field 18, tag 146, written as 146, 1.
    /// </summary>
    private string applicationVersionMacOS_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionMacOS {
      get { return applicationVersionMacOS_ ?? ""; }
      set {
        applicationVersionMacOS_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionMacOS field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionMacOS {
      get { return applicationVersionMacOS_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionMacOS field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionMacOS() {
      applicationVersionMacOS_ = null;
    }

    /// <summary>Field number for the "applicationUrlMacOS" field.</summary>
    public const int ApplicationUrlMacOSFieldNumber = 19;
    /// <summary>
    /// Field 19, tag 154, written as 154, 1.
    /// </summary>
    private string applicationUrlMacOS_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlMacOS {
      get { return applicationUrlMacOS_ ?? ""; }
      set {
        applicationUrlMacOS_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlMacOS field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlMacOS {
      get { return applicationUrlMacOS_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlMacOS field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlMacOS() {
      applicationUrlMacOS_ = null;
    }

    /// <summary>Field number for the "applicationVersionIOS" field.</summary>
    public const int ApplicationVersionIOSFieldNumber = 20;
    /// <summary>
    /// Field 20, tag 162, written as 162, 1.
    /// </summary>
    private string applicationVersionIOS_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionIOS {
      get { return applicationVersionIOS_ ?? ""; }
      set {
        applicationVersionIOS_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionIOS field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionIOS {
      get { return applicationVersionIOS_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionIOS field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionIOS() {
      applicationVersionIOS_ = null;
    }

    /// <summary>Field number for the "applicationUrlIOS" field.</summary>
    public const int ApplicationUrlIOSFieldNumber = 21;
    /// <summary>
    /// Field 21, tag 170, written as 170, 1.
    /// </summary>
    private string applicationUrlIOS_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlIOS {
      get { return applicationUrlIOS_ ?? ""; }
      set {
        applicationUrlIOS_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlIOS field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlIOS {
      get { return applicationUrlIOS_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlIOS field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlIOS() {
      applicationUrlIOS_ = null;
    }

    /// <summary>Field number for the "applicationVersionMagicLeap" field.</summary>
    public const int ApplicationVersionMagicLeapFieldNumber = 22;
    /// <summary>
    /// Field 22, tag 178, written as 178, 1.
    /// </summary>
    private string applicationVersionMagicLeap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionMagicLeap {
      get { return applicationVersionMagicLeap_ ?? ""; }
      set {
        applicationVersionMagicLeap_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionMagicLeap field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionMagicLeap {
      get { return applicationVersionMagicLeap_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionMagicLeap field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionMagicLeap() {
      applicationVersionMagicLeap_ = null;
    }

    /// <summary>Field number for the "applicationUrlMagicLeap" field.</summary>
    public const int ApplicationUrlMagicLeapFieldNumber = 23;
    /// <summary>
    /// Field 23, tag 186, written as 186, 1.
    /// </summary>
    private string applicationUrlMagicLeap_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlMagicLeap {
      get { return applicationUrlMagicLeap_ ?? ""; }
      set {
        applicationUrlMagicLeap_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlMagicLeap field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlMagicLeap {
      get { return applicationUrlMagicLeap_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlMagicLeap field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlMagicLeap() {
      applicationUrlMagicLeap_ = null;
    }

    /// <summary>Field number for the "applicationVersionPico" field.</summary>
    public const int ApplicationVersionPicoFieldNumber = 24;
    /// <summary>
    /// Field 24, tag 194, written as 194, 1.
    /// </summary>
    private string applicationVersionPico_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionPico {
      get { return applicationVersionPico_ ?? ""; }
      set {
        applicationVersionPico_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionPico field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionPico {
      get { return applicationVersionPico_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionPico field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionPico() {
      applicationVersionPico_ = null;
    }

    /// <summary>Field number for the "applicationUrlPico" field.</summary>
    public const int ApplicationUrlPicoFieldNumber = 25;
    /// <summary>
    /// Field 25, tag 202, written as 202, 1.
    /// </summary>
    private string applicationUrlPico_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlPico {
      get { return applicationUrlPico_ ?? ""; }
      set {
        applicationUrlPico_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlPico field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlPico {
      get { return applicationUrlPico_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlPico field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlPico() {
      applicationUrlPico_ = null;
    }

    /// <summary>Field number for the "applicationVersionFocus" field.</summary>
    public const int ApplicationVersionFocusFieldNumber = 26;
    /// <summary>
    /// Field 26, tag 210, written as 210, 1.
    /// </summary>
    private string applicationVersionFocus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionFocus {
      get { return applicationVersionFocus_ ?? ""; }
      set {
        applicationVersionFocus_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionFocus field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionFocus {
      get { return applicationVersionFocus_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionFocus field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionFocus() {
      applicationVersionFocus_ = null;
    }

    /// <summary>Field number for the "applicationUrlFocus" field.</summary>
    public const int ApplicationUrlFocusFieldNumber = 27;
    /// <summary>
    /// Field 27, tag 218, written as 218, 1.
    /// </summary>
    private string applicationUrlFocus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlFocus {
      get { return applicationUrlFocus_ ?? ""; }
      set {
        applicationUrlFocus_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlFocus field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlFocus {
      get { return applicationUrlFocus_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlFocus field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlFocus() {
      applicationUrlFocus_ = null;
    }

    /// <summary>Field number for the "applicationVersionLenovo" field.</summary>
    public const int ApplicationVersionLenovoFieldNumber = 28;
    /// <summary>
    /// Field 28, tag 226, written as 226, 1.
    /// </summary>
    private string applicationVersionLenovo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationVersionLenovo {
      get { return applicationVersionLenovo_ ?? ""; }
      set {
        applicationVersionLenovo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationVersionLenovo field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationVersionLenovo {
      get { return applicationVersionLenovo_ != null; }
    }
    /// <summary>Clears the value of the applicationVersionLenovo field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationVersionLenovo() {
      applicationVersionLenovo_ = null;
    }

    /// <summary>Field number for the "applicationUrlLenovo" field.</summary>
    public const int ApplicationUrlLenovoFieldNumber = 29;
    /// <summary>
    /// Field 29, tag 234, written as 234, 1. It is the highest field number here whose second tag
    /// byte is 1.
    /// </summary>
    private string applicationUrlLenovo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApplicationUrlLenovo {
      get { return applicationUrlLenovo_ ?? ""; }
      set {
        applicationUrlLenovo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the applicationUrlLenovo field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasApplicationUrlLenovo {
      get { return applicationUrlLenovo_ != null; }
    }
    /// <summary>Clears the value of the applicationUrlLenovo field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearApplicationUrlLenovo() {
      applicationUrlLenovo_ = null;
    }

    /// <summary>Field number for the "userMessage" field.</summary>
    public const int UserMessageFieldNumber = 40;
    /// <summary>
    /// Field 40 gives tag 40 × 8 + 2 = 322. Since 322 = 2 × 128 + 66, the varint bytes are 66 | 128
    /// = 194 and then 2, matching WriteRawTag(194, 2) and case 322 in InternalMergeFrom.
    /// </summary>
    private string userMessage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserMessage {
      get { return userMessage_ ?? ""; }
      set {
        userMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the userMessage field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUserMessage {
      get { return userMessage_ != null; }
    }
    /// <summary>Clears the value of the userMessage field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUserMessage() {
      userMessage_ = null;
    }

    /// <summary>Field number for the "updateMessage" field.</summary>
    public const int UpdateMessageFieldNumber = 41;
    /// <summary>
    /// Field 41, tag 330 = 2 × 128 + 74, written as 202, 2.
    /// </summary>
    private string updateMessage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UpdateMessage {
      get { return updateMessage_ ?? ""; }
      set {
        updateMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the updateMessage field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasUpdateMessage {
      get { return updateMessage_ != null; }
    }
    /// <summary>Clears the value of the updateMessage field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearUpdateMessage() {
      updateMessage_ = null;
    }

    /// <summary>Field number for the "region" field.</summary>
    public const int RegionFieldNumber = 42;
    /// <summary>
    /// Field 42, tag 338, written as 210, 2. The first bytes 194, 202 and 210 repeat those of
    /// fields 24 to 26, and only the second byte tells them apart. Keep both bytes together when
    /// editing a tag.
    /// </summary>
    private string region_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Region {
      get { return region_ ?? ""; }
      set {
        region_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the region field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasRegion {
      get { return region_ != null; }
    }
    /// <summary>Clears the value of the region field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearRegion() {
      region_ = null;
    }

    /// <summary>Field number for the "defaultRoomTemplates" field.</summary>
    public const int DefaultRoomTemplatesFieldNumber = 51;
    /// <summary>
    /// The codec carries tag 51 × 8 + 2 = 410 and writes each list element as its own
    /// tag-plus-length record. InternalWriteTo, CalculateSize and InternalMergeFrom all share it,
    /// so they agree on the tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_defaultRoomTemplates_codec
        = pb::FieldCodec.ForString(410);
    /// <summary>
    /// Readonly and created here, so the list is never null and belongs to this instance. Callers
    /// change it through calls on the returned list, such as Add or Clear, rather than by replacing
    /// it.
    /// </summary>
    private readonly pbc::RepeatedField<string> defaultRoomTemplates_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> DefaultRoomTemplates {
      // Returns the live list, not a copy. Edits through it change this message directly and show
      // up in the next InternalWriteTo or CalculateSize. There is no presence flag, and an empty
      // list writes nothing.
      get { return defaultRoomTemplates_; }
    }

    /// <summary>Field number for the "minimumRequiredClientVersion" field.</summary>
    public const int MinimumRequiredClientVersionFieldNumber = 52;
    /// <summary>
    /// Field 52, tag 418 = 3 × 128 + 34, written as bytes 34 | 128 = 162 and 3. The same
    /// null-means-unset rule as the other strings applies.
    /// </summary>
    private string minimumRequiredClientVersion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MinimumRequiredClientVersion {
      get { return minimumRequiredClientVersion_ ?? ""; }
      set {
        minimumRequiredClientVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>Gets whether the minimumRequiredClientVersion field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMinimumRequiredClientVersion {
      get { return minimumRequiredClientVersion_ != null; }
    }
    /// <summary>Clears the value of the minimumRequiredClientVersion field</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearMinimumRequiredClientVersion() {
      minimumRequiredClientVersion_ = null;
    }

    /// <summary>
    /// Routes any object through the typed overload. The as cast turns an argument of another type
    /// into null, which that overload answers with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServerMetadata);
    }

    /// <summary>
    /// Compares values field by field and returns at the first difference, so the order of the
    /// checks affects only speed, not the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerMetadata other) {
      // Null is never equal, so a.Equals(null) returns false rather than throwing.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut that skips the field walk when comparing an object with itself.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the getters using ordinal string equality on the values they return.
      if (ImporterVersion != other.ImporterVersion) return false;
      if (ImporterUrl != other.ImporterUrl) return false;
      if (ImporterSecondaryVersion != other.ImporterSecondaryVersion) return false;
      if (ImporterSecondaryUrl != other.ImporterSecondaryUrl) return false;
      if (ApplicationVersion != other.ApplicationVersion) return false;
      if (ApplicationUrl != other.ApplicationUrl) return false;
      if (ApplicationVersionAndroid != other.ApplicationVersionAndroid) return false;
      if (ApplicationUrlAndroid != other.ApplicationUrlAndroid) return false;
      if (ApplicationVersionOculusQuest != other.ApplicationVersionOculusQuest) return false;
      if (ApplicationUrlOculusQuest != other.ApplicationUrlOculusQuest) return false;
      if (ApplicationVersionMacOS != other.ApplicationVersionMacOS) return false;
      if (ApplicationUrlMacOS != other.ApplicationUrlMacOS) return false;
      if (ApplicationVersionIOS != other.ApplicationVersionIOS) return false;
      if (ApplicationUrlIOS != other.ApplicationUrlIOS) return false;
      if (ApplicationVersionMagicLeap != other.ApplicationVersionMagicLeap) return false;
      if (ApplicationUrlMagicLeap != other.ApplicationUrlMagicLeap) return false;
      if (ApplicationVersionPico != other.ApplicationVersionPico) return false;
      if (ApplicationUrlPico != other.ApplicationUrlPico) return false;
      if (ApplicationVersionFocus != other.ApplicationVersionFocus) return false;
      if (ApplicationUrlFocus != other.ApplicationUrlFocus) return false;
      if (ApplicationVersionLenovo != other.ApplicationVersionLenovo) return false;
      if (ApplicationUrlLenovo != other.ApplicationUrlLenovo) return false;
      if (UserMessage != other.UserMessage) return false;
      if (UpdateMessage != other.UpdateMessage) return false;
      if (Region != other.Region) return false;
      // RepeatedField equality checks elements one by one in order. So ["a","b"] and ["b","a"] are
      // not equal, and lists of different lengths never are.
      if(!defaultRoomTemplates_.Equals(other.defaultRoomTemplates_)) return false;
      if (MinimumRequiredClientVersion != other.MinimumRequiredClientVersion) return false;
      // Unknown data must match too. object.Equals treats two null sets as equal, and a null set
      // against a non-null one as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each set string, the list and any unknown data. XOR
    /// does not depend on order, so setting the same values in any order gives the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HasImporterVersion) hash ^= ImporterVersion.GetHashCode();
      if (HasImporterUrl) hash ^= ImporterUrl.GetHashCode();
      if (HasImporterSecondaryVersion) hash ^= ImporterSecondaryVersion.GetHashCode();
      if (HasImporterSecondaryUrl) hash ^= ImporterSecondaryUrl.GetHashCode();
      if (HasApplicationVersion) hash ^= ApplicationVersion.GetHashCode();
      if (HasApplicationUrl) hash ^= ApplicationUrl.GetHashCode();
      if (HasApplicationVersionAndroid) hash ^= ApplicationVersionAndroid.GetHashCode();
      if (HasApplicationUrlAndroid) hash ^= ApplicationUrlAndroid.GetHashCode();
      if (HasApplicationVersionOculusQuest) hash ^= ApplicationVersionOculusQuest.GetHashCode();
      if (HasApplicationUrlOculusQuest) hash ^= ApplicationUrlOculusQuest.GetHashCode();
      if (HasApplicationVersionMacOS) hash ^= ApplicationVersionMacOS.GetHashCode();
      if (HasApplicationUrlMacOS) hash ^= ApplicationUrlMacOS.GetHashCode();
      if (HasApplicationVersionIOS) hash ^= ApplicationVersionIOS.GetHashCode();
      if (HasApplicationUrlIOS) hash ^= ApplicationUrlIOS.GetHashCode();
      if (HasApplicationVersionMagicLeap) hash ^= ApplicationVersionMagicLeap.GetHashCode();
      if (HasApplicationUrlMagicLeap) hash ^= ApplicationUrlMagicLeap.GetHashCode();
      if (HasApplicationVersionPico) hash ^= ApplicationVersionPico.GetHashCode();
      if (HasApplicationUrlPico) hash ^= ApplicationUrlPico.GetHashCode();
      if (HasApplicationVersionFocus) hash ^= ApplicationVersionFocus.GetHashCode();
      if (HasApplicationUrlFocus) hash ^= ApplicationUrlFocus.GetHashCode();
      if (HasApplicationVersionLenovo) hash ^= ApplicationVersionLenovo.GetHashCode();
      if (HasApplicationUrlLenovo) hash ^= ApplicationUrlLenovo.GetHashCode();
      if (HasUserMessage) hash ^= UserMessage.GetHashCode();
      if (HasUpdateMessage) hash ^= UpdateMessage.GetHashCode();
      if (HasRegion) hash ^= Region.GetHashCode();
      // The list is hashed whether or not it is empty, since it has no Has flag.
      hash ^= defaultRoomTemplates_.GetHashCode();
      if (HasMinimumRequiredClientVersion) hash ^= MinimumRequiredClientVersion.GetHashCode();
      // Null unknown data adds nothing, matching the way Equals treats two null sets as equal.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON text of the message through JsonFormatter.ToDiagnosticString. It is for logs
    /// and debugging, not a wire format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public write entry. WriteRawMessage calls back into InternalWriteTo below, so all
    /// field-writing logic lives there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Writes each set field as a tag followed by its length-prefixed UTF-8 string, in ascending
    /// field number. Unset fields produce no bytes. Any change here needs the matching change in
    /// CalculateSize, because a parent message writes this message's length from CalculateSize
    /// before these bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Example: ImporterVersion = "1.2" gives bytes 18, 3 and then the three UTF-8 bytes, five
      // bytes in all.
      if (HasImporterVersion) {
        output.WriteRawTag(18);
        output.WriteString(ImporterVersion);
      }
      if (HasImporterUrl) {
        output.WriteRawTag(26);
        output.WriteString(ImporterUrl);
      }
      if (HasImporterSecondaryVersion) {
        output.WriteRawTag(34);
        output.WriteString(ImporterSecondaryVersion);
      }
      if (HasImporterSecondaryUrl) {
        output.WriteRawTag(42);
        output.WriteString(ImporterSecondaryUrl);
      }
      if (HasApplicationVersion) {
        output.WriteRawTag(82);
        output.WriteString(ApplicationVersion);
      }
      if (HasApplicationUrl) {
        output.WriteRawTag(90);
        output.WriteString(ApplicationUrl);
      }
      if (HasApplicationVersionAndroid) {
        output.WriteRawTag(98);
        output.WriteString(ApplicationVersionAndroid);
      }
      if (HasApplicationUrlAndroid) {
        output.WriteRawTag(106);
        output.WriteString(ApplicationUrlAndroid);
      }
      if (HasApplicationVersionOculusQuest) {
        // First two-byte tag: bytes 130 and 1 together encode tag 130 for field 16.
        output.WriteRawTag(130, 1);
        output.WriteString(ApplicationVersionOculusQuest);
      }
      if (HasApplicationUrlOculusQuest) {
        output.WriteRawTag(138, 1);
        output.WriteString(ApplicationUrlOculusQuest);
      }
      if (HasApplicationVersionMacOS) {
        output.WriteRawTag(146, 1);
        output.WriteString(ApplicationVersionMacOS);
      }
      if (HasApplicationUrlMacOS) {
        output.WriteRawTag(154, 1);
        output.WriteString(ApplicationUrlMacOS);
      }
      if (HasApplicationVersionIOS) {
        output.WriteRawTag(162, 1);
        output.WriteString(ApplicationVersionIOS);
      }
      if (HasApplicationUrlIOS) {
        output.WriteRawTag(170, 1);
        output.WriteString(ApplicationUrlIOS);
      }
      if (HasApplicationVersionMagicLeap) {
        output.WriteRawTag(178, 1);
        output.WriteString(ApplicationVersionMagicLeap);
      }
      if (HasApplicationUrlMagicLeap) {
        output.WriteRawTag(186, 1);
        output.WriteString(ApplicationUrlMagicLeap);
      }
      if (HasApplicationVersionPico) {
        output.WriteRawTag(194, 1);
        output.WriteString(ApplicationVersionPico);
      }
      if (HasApplicationUrlPico) {
        output.WriteRawTag(202, 1);
        output.WriteString(ApplicationUrlPico);
      }
      if (HasApplicationVersionFocus) {
        output.WriteRawTag(210, 1);
        output.WriteString(ApplicationVersionFocus);
      }
      if (HasApplicationUrlFocus) {
        output.WriteRawTag(218, 1);
        output.WriteString(ApplicationUrlFocus);
      }
      if (HasApplicationVersionLenovo) {
        output.WriteRawTag(226, 1);
        output.WriteString(ApplicationVersionLenovo);
      }
      if (HasApplicationUrlLenovo) {
        output.WriteRawTag(234, 1);
        output.WriteString(ApplicationUrlLenovo);
      }
      if (HasUserMessage) {
        // Field 40 starts a new range of numbers; its tag 322 is written as 194 then 2.
        output.WriteRawTag(194, 2);
        output.WriteString(UserMessage);
      }
      if (HasUpdateMessage) {
        output.WriteRawTag(202, 2);
        output.WriteString(UpdateMessage);
      }
      if (HasRegion) {
        output.WriteRawTag(210, 2);
        output.WriteString(Region);
      }
      // Writes every element with tag 410 (bytes 154, 3), one record per string, in list order. An
      // empty list writes nothing.
      defaultRoomTemplates_.WriteTo(ref output, _repeated_defaultRoomTemplates_codec);
      if (HasMinimumRequiredClientVersion) {
        // Field 52 comes after the list because fields go out in number order, 51 then 52.
        output.WriteRawTag(162, 3);
        output.WriteString(MinimumRequiredClientVersion);
      }
      // Preserved unknown data goes last, so a message parsed and written back keeps the tags this
      // code has no case for.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns the exact byte count InternalWriteTo will produce. For each set field it adds the
    /// tag width plus ComputeStringSize, which counts the length varint and the UTF-8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // An instance with nothing set, no list items and no unknown data is 0 bytes long.
      int size = 0;
      if (HasImporterVersion) {
        // Adds 1 byte of tag for fields 2 to 13, whose tags are below 128. For "1.2" the total is
        // 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImporterVersion);
      }
      if (HasImporterUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImporterUrl);
      }
      if (HasImporterSecondaryVersion) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImporterSecondaryVersion);
      }
      if (HasImporterSecondaryUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ImporterSecondaryUrl);
      }
      if (HasApplicationVersion) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersion);
      }
      if (HasApplicationUrl) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrl);
      }
      if (HasApplicationVersionAndroid) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionAndroid);
      }
      if (HasApplicationUrlAndroid) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlAndroid);
      }
      if (HasApplicationVersionOculusQuest) {
        // From field 16 on, the tag takes 2 bytes. A 200-byte ASCII value costs 2 + (2 + 200) =
        // 204, since a length of 200 itself needs two varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionOculusQuest);
      }
      if (HasApplicationUrlOculusQuest) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlOculusQuest);
      }
      if (HasApplicationVersionMacOS) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionMacOS);
      }
      if (HasApplicationUrlMacOS) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlMacOS);
      }
      if (HasApplicationVersionIOS) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionIOS);
      }
      if (HasApplicationUrlIOS) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlIOS);
      }
      if (HasApplicationVersionMagicLeap) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionMagicLeap);
      }
      if (HasApplicationUrlMagicLeap) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlMagicLeap);
      }
      if (HasApplicationVersionPico) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionPico);
      }
      if (HasApplicationUrlPico) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlPico);
      }
      if (HasApplicationVersionFocus) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionFocus);
      }
      if (HasApplicationUrlFocus) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlFocus);
      }
      if (HasApplicationVersionLenovo) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationVersionLenovo);
      }
      if (HasApplicationUrlLenovo) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ApplicationUrlLenovo);
      }
      if (HasUserMessage) {
        // Fields 40 to 42 and field 52 also have 2-byte tags, so the constant stays 2.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UserMessage);
      }
      if (HasUpdateMessage) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UpdateMessage);
      }
      if (HasRegion) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Region);
      }
      // The codec adds, per element, the 2-byte tag for 410 plus the element's length-prefixed
      // bytes. ["a", "bc"] gives (2 + 1 + 1) + (2 + 1 + 2) = 9.
      size += defaultRoomTemplates_.CalculateSize(_repeated_defaultRoomTemplates_codec);
      if (HasMinimumRequiredClientVersion) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MinimumRequiredClientVersion);
      }
      if (_unknownFields != null) {
        // Counts the bytes the unknown data will write back, which keeps the total in step with
        // the last step of InternalWriteTo.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another message into this one. Each string set in other overwrites the value here,
    /// strings unset in other leave this one's value alone, the list is appended to, and unknown
    /// data is merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerMetadata other) {
      // Merging null does nothing rather than raising an error.
      if (other == null) {
        return;
      }
      // Assigns through the property. The value comes from a field that is set, so it is non-null
      // and the setter's null check passes.
      if (other.HasImporterVersion) {
        ImporterVersion = other.ImporterVersion;
      }
      if (other.HasImporterUrl) {
        ImporterUrl = other.ImporterUrl;
      }
      if (other.HasImporterSecondaryVersion) {
        ImporterSecondaryVersion = other.ImporterSecondaryVersion;
      }
      if (other.HasImporterSecondaryUrl) {
        ImporterSecondaryUrl = other.ImporterSecondaryUrl;
      }
      if (other.HasApplicationVersion) {
        ApplicationVersion = other.ApplicationVersion;
      }
      if (other.HasApplicationUrl) {
        ApplicationUrl = other.ApplicationUrl;
      }
      if (other.HasApplicationVersionAndroid) {
        ApplicationVersionAndroid = other.ApplicationVersionAndroid;
      }
      if (other.HasApplicationUrlAndroid) {
        ApplicationUrlAndroid = other.ApplicationUrlAndroid;
      }
      if (other.HasApplicationVersionOculusQuest) {
        ApplicationVersionOculusQuest = other.ApplicationVersionOculusQuest;
      }
      if (other.HasApplicationUrlOculusQuest) {
        ApplicationUrlOculusQuest = other.ApplicationUrlOculusQuest;
      }
      if (other.HasApplicationVersionMacOS) {
        ApplicationVersionMacOS = other.ApplicationVersionMacOS;
      }
      if (other.HasApplicationUrlMacOS) {
        ApplicationUrlMacOS = other.ApplicationUrlMacOS;
      }
      if (other.HasApplicationVersionIOS) {
        ApplicationVersionIOS = other.ApplicationVersionIOS;
      }
      if (other.HasApplicationUrlIOS) {
        ApplicationUrlIOS = other.ApplicationUrlIOS;
      }
      if (other.HasApplicationVersionMagicLeap) {
        ApplicationVersionMagicLeap = other.ApplicationVersionMagicLeap;
      }
      if (other.HasApplicationUrlMagicLeap) {
        ApplicationUrlMagicLeap = other.ApplicationUrlMagicLeap;
      }
      if (other.HasApplicationVersionPico) {
        ApplicationVersionPico = other.ApplicationVersionPico;
      }
      if (other.HasApplicationUrlPico) {
        ApplicationUrlPico = other.ApplicationUrlPico;
      }
      if (other.HasApplicationVersionFocus) {
        ApplicationVersionFocus = other.ApplicationVersionFocus;
      }
      if (other.HasApplicationUrlFocus) {
        ApplicationUrlFocus = other.ApplicationUrlFocus;
      }
      if (other.HasApplicationVersionLenovo) {
        ApplicationVersionLenovo = other.ApplicationVersionLenovo;
      }
      if (other.HasApplicationUrlLenovo) {
        ApplicationUrlLenovo = other.ApplicationUrlLenovo;
      }
      if (other.HasUserMessage) {
        UserMessage = other.UserMessage;
      }
      if (other.HasUpdateMessage) {
        UpdateMessage = other.UpdateMessage;
      }
      if (other.HasRegion) {
        Region = other.Region;
      }
      // Appends other's elements after this list's own and keeps duplicates: ["a"] merged with
      // ["a", "b"] gives ["a", "a", "b"].
      defaultRoomTemplates_.Add(other.defaultRoomTemplates_);
      if (other.HasMinimumRequiredClientVersion) {
        MinimumRequiredClientVersion = other.MinimumRequiredClientVersion;
      }
      // Combines both unknown sets and stores the result here, so tags preserved in either message
      // survive the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads fields from a stream on top of whatever this instance already holds; ReadRawMessage
    /// calls InternalMergeFrom below. For a clean result, start from a new instance or use Parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }
    /// <summary>
    /// Loops over tag-value records and dispatches on the full decoded tag. That is why the cases
    /// use values like 322 and 410, where InternalWriteTo uses byte pairs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 when the input is used up, which ends the loop. Zero is never a real tag
      // because field numbers start at 1.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          // Any tag without a case, including a known field number that arrives with a different
          // wire type, is stored in _unknownFields instead of being dropped, so it is written back
          // out later.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Tag 18 is field 2 with wire type 2. If the field appears more than once in the input,
          // the later value overwrites the earlier one.
          case 18: {
            ImporterVersion = input.ReadString();
            break;
          }
          case 26: {
            ImporterUrl = input.ReadString();
            break;
          }
          case 34: {
            ImporterSecondaryVersion = input.ReadString();
            break;
          }
          case 42: {
            ImporterSecondaryUrl = input.ReadString();
            break;
          }
          case 82: {
            ApplicationVersion = input.ReadString();
            break;
          }
          case 90: {
            ApplicationUrl = input.ReadString();
            break;
          }
          case 98: {
            ApplicationVersionAndroid = input.ReadString();
            break;
          }
          case 106: {
            ApplicationUrlAndroid = input.ReadString();
            break;
          }
          // Bytes 130, 1 decode to (130 & 127) + 1 × 128 = 130, so this case matches what
          // InternalWriteTo emits for field 16.
          case 130: {
            ApplicationVersionOculusQuest = input.ReadString();
            break;
          }
          case 138: {
            ApplicationUrlOculusQuest = input.ReadString();
            break;
          }
          case 146: {
            ApplicationVersionMacOS = input.ReadString();
            break;
          }
          case 154: {
            ApplicationUrlMacOS = input.ReadString();
            break;
          }
          case 162: {
            ApplicationVersionIOS = input.ReadString();
            break;
          }
          case 170: {
            ApplicationUrlIOS = input.ReadString();
            break;
          }
          case 178: {
            ApplicationVersionMagicLeap = input.ReadString();
            break;
          }
          case 186: {
            ApplicationUrlMagicLeap = input.ReadString();
            break;
          }
          case 194: {
            ApplicationVersionPico = input.ReadString();
            break;
          }
          case 202: {
            ApplicationUrlPico = input.ReadString();
            break;
          }
          case 210: {
            ApplicationVersionFocus = input.ReadString();
            break;
          }
          case 218: {
            ApplicationUrlFocus = input.ReadString();
            break;
          }
          case 226: {
            ApplicationVersionLenovo = input.ReadString();
            break;
          }
          case 234: {
            ApplicationUrlLenovo = input.ReadString();
            break;
          }
          // Bytes 194, 2 decode to 66 + 2 × 128 = 322, which is field 40.
          case 322: {
            UserMessage = input.ReadString();
            break;
          }
          case 330: {
            UpdateMessage = input.ReadString();
            break;
          }
          case 338: {
            Region = input.ReadString();
            break;
          }
          // Appends what the codec reads for tag 410 to the existing list. Repeated occurrences in
          // the input add up, and a list already present is kept rather than replaced.
          case 410: {
            defaultRoomTemplates_.AddEntriesFrom(ref input, _repeated_defaultRoomTemplates_codec);
            break;
          }
          // Tag 418 is field 52. As with every other string case, a repeat in the input overwrites
          // the earlier value.
          case 418: {
            MinimumRequiredClientVersion = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
