using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Velletra.Comm.Comm.LiveTypes {
  #region Designer generated code
  public sealed class CommDownstream :
  pb::IMessage<CommDownstream>
  #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      , pb::IBufferMessage
  #endif
  {
    private static readonly pb::MessageParser<CommDownstream> _parser = new pb::MessageParser<CommDownstream>(() => new CommDownstream());
    private pb::UnknownFieldSet _unknownFields;

    public enum CommOneofCase {
      None = 0,
      SupportedVersionData = 30,
      BeginReceiveJournal = 5,
      ContinueReceiveJournal = 9,
      UserInfo = 2,
      JournalEntry = 15,
      TransientEvent = 16,
      JournalClear = 17,
      RtcAuth = 6,
      UpdateUserProfileInfo = 10,
      Ping = 20,
      ServerMessage = 21,
      PeerMessage = 24,
      Batch = 14,
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommDownstream> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommClientReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstream() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstream(CommDownstream other) : this() {
      switch (other.CommCase) {
        case CommOneofCase.SupportedVersionData:
          SupportedVersionData = other.SupportedVersionData.Clone();
          break;
        case CommOneofCase.BeginReceiveJournal:
          BeginReceiveJournal = other.BeginReceiveJournal.Clone();
          break;
        case CommOneofCase.ContinueReceiveJournal:
          ContinueReceiveJournal = other.ContinueReceiveJournal.Clone();
          break;
        case CommOneofCase.UserInfo:
          UserInfo = other.UserInfo.Clone();
          break;
        case CommOneofCase.JournalEntry:
          JournalEntry = other.JournalEntry.Clone();
          break;
        case CommOneofCase.TransientEvent:
          TransientEvent = other.TransientEvent.Clone();
          break;
        case CommOneofCase.JournalClear:
          JournalClear = other.JournalClear;
          break;
        case CommOneofCase.RtcAuth:
          RtcAuth = other.RtcAuth.Clone();
          break;
        case CommOneofCase.UpdateUserProfileInfo:
          UpdateUserProfileInfo = other.UpdateUserProfileInfo.Clone();
          break;
        case CommOneofCase.Ping:
          Ping = other.Ping.Clone();
          break;
        case CommOneofCase.ServerMessage:
          ServerMessage = other.ServerMessage.Clone();
          break;
        case CommOneofCase.PeerMessage:
          PeerMessage = other.PeerMessage.Clone();
          break;
        case CommOneofCase.Batch:
          Batch = other.Batch.Clone();
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommDownstream Clone() {
      return new CommDownstream(this);
    }

    /// <summary>Field number for the "supportedVersionData" field.</summary>
    public const int SupportedVersionDataFieldNumber = 30;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability SupportedVersionData {
      get { return commCase_ == CommOneofCase.SupportedVersionData ? (global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.SupportedVersionData;
      }
    }

    /// <summary>Field number for the "beginReceiveJournal" field.</summary>
    public const int BeginReceiveJournalFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal BeginReceiveJournal {
      get { return commCase_ == CommOneofCase.BeginReceiveJournal ? (global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.BeginReceiveJournal;
      }
    }

    /// <summary>Field number for the "continueReceiveJournal" field.</summary>
    public const int ContinueReceiveJournalFieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal ContinueReceiveJournal {
      get { return commCase_ == CommOneofCase.ContinueReceiveJournal ? (global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ContinueReceiveJournal;
      }
    }

    /// <summary>Field number for the "userInfo" field.</summary>
    public const int UserInfoFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.UserInfo UserInfo {
      get { return commCase_ == CommOneofCase.UserInfo ? (global::Velletra.Comm.Comm.LiveTypes.UserInfo) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UserInfo;
      }
    }

    /// <summary>Field number for the "journalEntry" field.</summary>
    public const int JournalEntryFieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.JournalEntry JournalEntry {
      get { return commCase_ == CommOneofCase.JournalEntry ? (global::Velletra.Comm.Comm.LiveTypes.JournalEntry) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.JournalEntry;
      }
    }

    /// <summary>Field number for the "transientEvent" field.</summary>
    public const int TransientEventFieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.TransientEntry TransientEvent {
      get { return commCase_ == CommOneofCase.TransientEvent ? (global::Velletra.Comm.Comm.LiveTypes.TransientEntry) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.TransientEvent;
      }
    }

    /// <summary>Field number for the "journalClear" field.</summary>
    public const int JournalClearFieldNumber = 17;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool JournalClear {
      get { return commCase_ == CommOneofCase.JournalClear ? (bool) comm_ : false; }
      set {
        comm_ = value;
        commCase_ = CommOneofCase.JournalClear;
      }
    }

    /// <summary>Field number for the "rtcAuth" field.</summary>
    public const int RtcAuthFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization RtcAuth {
      get { return commCase_ == CommOneofCase.RtcAuth ? (global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.RtcAuth;
      }
    }

    /// <summary>Field number for the "updateUserProfileInfo" field.</summary>
    public const int UpdateUserProfileInfoFieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo UpdateUserProfileInfo {
      get { return commCase_ == CommOneofCase.UpdateUserProfileInfo ? (global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.UpdateUserProfileInfo;
      }
    }

    /// <summary>Field number for the "ping" field.</summary>
    public const int PingFieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.Ping Ping {
      get { return commCase_ == CommOneofCase.Ping ? (global::Velletra.Comm.Comm.LiveTypes.Ping) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Ping;
      }
    }

    /// <summary>Field number for the "serverMessage" field.</summary>
    public const int ServerMessageFieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.GenericMessage ServerMessage {
      get { return commCase_ == CommOneofCase.ServerMessage ? (global::Velletra.Comm.Comm.LiveTypes.GenericMessage) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.ServerMessage;
      }
    }

    /// <summary>Field number for the "peerMessage" field.</summary>
    public const int PeerMessageFieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest PeerMessage {
      get { return commCase_ == CommOneofCase.PeerMessage ? (global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.PeerMessage;
      }
    }

    /// <summary>Field number for the "batch" field.</summary>
    public const int BatchFieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch Batch {
      get { return commCase_ == CommOneofCase.Batch ? (global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch) comm_ : null; }
      set {
        comm_ = value;
        commCase_ = value == null ? CommOneofCase.None : CommOneofCase.Batch;
      }
    }

    private object comm_;
    private CommOneofCase commCase_ = CommOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommOneofCase CommCase {
      get { return commCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearComm() {
      commCase_ = CommOneofCase.None;
      comm_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommDownstream);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommDownstream other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SupportedVersionData, other.SupportedVersionData)) return false;
      if (!object.Equals(BeginReceiveJournal, other.BeginReceiveJournal)) return false;
      if (!object.Equals(ContinueReceiveJournal, other.ContinueReceiveJournal)) return false;
      if (!object.Equals(UserInfo, other.UserInfo)) return false;
      if (!object.Equals(JournalEntry, other.JournalEntry)) return false;
      if (!object.Equals(TransientEvent, other.TransientEvent)) return false;
      if (JournalClear != other.JournalClear) return false;
      if (!object.Equals(RtcAuth, other.RtcAuth)) return false;
      if (!object.Equals(UpdateUserProfileInfo, other.UpdateUserProfileInfo)) return false;
      if (!object.Equals(Ping, other.Ping)) return false;
      if (!object.Equals(ServerMessage, other.ServerMessage)) return false;
      if (!object.Equals(PeerMessage, other.PeerMessage)) return false;
      if (!object.Equals(Batch, other.Batch)) return false;
      if (CommCase != other.CommCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (commCase_ == CommOneofCase.SupportedVersionData) hash ^= SupportedVersionData.GetHashCode();
      if (commCase_ == CommOneofCase.BeginReceiveJournal) hash ^= BeginReceiveJournal.GetHashCode();
      if (commCase_ == CommOneofCase.ContinueReceiveJournal) hash ^= ContinueReceiveJournal.GetHashCode();
      if (commCase_ == CommOneofCase.UserInfo) hash ^= UserInfo.GetHashCode();
      if (commCase_ == CommOneofCase.JournalEntry) hash ^= JournalEntry.GetHashCode();
      if (commCase_ == CommOneofCase.TransientEvent) hash ^= TransientEvent.GetHashCode();
      if (commCase_ == CommOneofCase.JournalClear) hash ^= JournalClear.GetHashCode();
      if (commCase_ == CommOneofCase.RtcAuth) hash ^= RtcAuth.GetHashCode();
      if (commCase_ == CommOneofCase.UpdateUserProfileInfo) hash ^= UpdateUserProfileInfo.GetHashCode();
      if (commCase_ == CommOneofCase.Ping) hash ^= Ping.GetHashCode();
      if (commCase_ == CommOneofCase.ServerMessage) hash ^= ServerMessage.GetHashCode();
      if (commCase_ == CommOneofCase.PeerMessage) hash ^= PeerMessage.GetHashCode();
      if (commCase_ == CommOneofCase.Batch) hash ^= Batch.GetHashCode();
      hash ^= (int) commCase_;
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
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      output.WriteRawMessage(this);
    #else
      if (commCase_ == CommOneofCase.UserInfo) {
        output.WriteRawTag(18);
        output.WriteMessage(UserInfo);
      }
      if (commCase_ == CommOneofCase.BeginReceiveJournal) {
        output.WriteRawTag(42);
        output.WriteMessage(BeginReceiveJournal);
      }
      if (commCase_ == CommOneofCase.RtcAuth) {
        output.WriteRawTag(50);
        output.WriteMessage(RtcAuth);
      }
      if (commCase_ == CommOneofCase.ContinueReceiveJournal) {
        output.WriteRawTag(74);
        output.WriteMessage(ContinueReceiveJournal);
      }
      if (commCase_ == CommOneofCase.UpdateUserProfileInfo) {
        output.WriteRawTag(82);
        output.WriteMessage(UpdateUserProfileInfo);
      }
      if (commCase_ == CommOneofCase.Batch) {
        output.WriteRawTag(114);
        output.WriteMessage(Batch);
      }
      if (commCase_ == CommOneofCase.JournalEntry) {
        output.WriteRawTag(122);
        output.WriteMessage(JournalEntry);
      }
      if (commCase_ == CommOneofCase.TransientEvent) {
        output.WriteRawTag(130, 1);
        output.WriteMessage(TransientEvent);
      }
      if (commCase_ == CommOneofCase.JournalClear) {
        output.WriteRawTag(136, 1);
        output.WriteBool(JournalClear);
      }
      if (commCase_ == CommOneofCase.Ping) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(Ping);
      }
      if (commCase_ == CommOneofCase.ServerMessage) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(ServerMessage);
      }
      if (commCase_ == CommOneofCase.PeerMessage) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(PeerMessage);
      }
      if (commCase_ == CommOneofCase.SupportedVersionData) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(SupportedVersionData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (commCase_ == CommOneofCase.UserInfo) {
        output.WriteRawTag(18);
        output.WriteMessage(UserInfo);
      }
      if (commCase_ == CommOneofCase.BeginReceiveJournal) {
        output.WriteRawTag(42);
        output.WriteMessage(BeginReceiveJournal);
      }
      if (commCase_ == CommOneofCase.RtcAuth) {
        output.WriteRawTag(50);
        output.WriteMessage(RtcAuth);
      }
      if (commCase_ == CommOneofCase.ContinueReceiveJournal) {
        output.WriteRawTag(74);
        output.WriteMessage(ContinueReceiveJournal);
      }
      if (commCase_ == CommOneofCase.UpdateUserProfileInfo) {
        output.WriteRawTag(82);
        output.WriteMessage(UpdateUserProfileInfo);
      }
      if (commCase_ == CommOneofCase.Batch) {
        output.WriteRawTag(114);
        output.WriteMessage(Batch);
      }
      if (commCase_ == CommOneofCase.JournalEntry) {
        output.WriteRawTag(122);
        output.WriteMessage(JournalEntry);
      }
      if (commCase_ == CommOneofCase.TransientEvent) {
        output.WriteRawTag(130, 1);
        output.WriteMessage(TransientEvent);
      }
      if (commCase_ == CommOneofCase.JournalClear) {
        output.WriteRawTag(136, 1);
        output.WriteBool(JournalClear);
      }
      if (commCase_ == CommOneofCase.Ping) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(Ping);
      }
      if (commCase_ == CommOneofCase.ServerMessage) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(ServerMessage);
      }
      if (commCase_ == CommOneofCase.PeerMessage) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(PeerMessage);
      }
      if (commCase_ == CommOneofCase.SupportedVersionData) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(SupportedVersionData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }
    #endif

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (commCase_ == CommOneofCase.SupportedVersionData) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SupportedVersionData);
      }
      if (commCase_ == CommOneofCase.BeginReceiveJournal) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BeginReceiveJournal);
      }
      if (commCase_ == CommOneofCase.ContinueReceiveJournal) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContinueReceiveJournal);
      }
      if (commCase_ == CommOneofCase.UserInfo) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      if (commCase_ == CommOneofCase.JournalEntry) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JournalEntry);
      }
      if (commCase_ == CommOneofCase.TransientEvent) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TransientEvent);
      }
      if (commCase_ == CommOneofCase.JournalClear) {
        size += 2 + 1;
      }
      if (commCase_ == CommOneofCase.RtcAuth) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RtcAuth);
      }
      if (commCase_ == CommOneofCase.UpdateUserProfileInfo) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UpdateUserProfileInfo);
      }
      if (commCase_ == CommOneofCase.Ping) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Ping);
      }
      if (commCase_ == CommOneofCase.ServerMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ServerMessage);
      }
      if (commCase_ == CommOneofCase.PeerMessage) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PeerMessage);
      }
      if (commCase_ == CommOneofCase.Batch) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Batch);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommDownstream other) {
      if (other == null) {
        return;
      }
      switch (other.CommCase) {
        case CommOneofCase.SupportedVersionData:
          if (SupportedVersionData == null) {
            SupportedVersionData = new global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability();
          }
          SupportedVersionData.MergeFrom(other.SupportedVersionData);
          break;
        case CommOneofCase.BeginReceiveJournal:
          if (BeginReceiveJournal == null) {
            BeginReceiveJournal = new global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal();
          }
          BeginReceiveJournal.MergeFrom(other.BeginReceiveJournal);
          break;
        case CommOneofCase.ContinueReceiveJournal:
          if (ContinueReceiveJournal == null) {
            ContinueReceiveJournal = new global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal();
          }
          ContinueReceiveJournal.MergeFrom(other.ContinueReceiveJournal);
          break;
        case CommOneofCase.UserInfo:
          if (UserInfo == null) {
            UserInfo = new global::Velletra.Comm.Comm.LiveTypes.UserInfo();
          }
          UserInfo.MergeFrom(other.UserInfo);
          break;
        case CommOneofCase.JournalEntry:
          if (JournalEntry == null) {
            JournalEntry = new global::Velletra.Comm.Comm.LiveTypes.JournalEntry();
          }
          JournalEntry.MergeFrom(other.JournalEntry);
          break;
        case CommOneofCase.TransientEvent:
          if (TransientEvent == null) {
            TransientEvent = new global::Velletra.Comm.Comm.LiveTypes.TransientEntry();
          }
          TransientEvent.MergeFrom(other.TransientEvent);
          break;
        case CommOneofCase.JournalClear:
          JournalClear = other.JournalClear;
          break;
        case CommOneofCase.RtcAuth:
          if (RtcAuth == null) {
            RtcAuth = new global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization();
          }
          RtcAuth.MergeFrom(other.RtcAuth);
          break;
        case CommOneofCase.UpdateUserProfileInfo:
          if (UpdateUserProfileInfo == null) {
            UpdateUserProfileInfo = new global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo();
          }
          UpdateUserProfileInfo.MergeFrom(other.UpdateUserProfileInfo);
          break;
        case CommOneofCase.Ping:
          if (Ping == null) {
            Ping = new global::Velletra.Comm.Comm.LiveTypes.Ping();
          }
          Ping.MergeFrom(other.Ping);
          break;
        case CommOneofCase.ServerMessage:
          if (ServerMessage == null) {
            ServerMessage = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
          }
          ServerMessage.MergeFrom(other.ServerMessage);
          break;
        case CommOneofCase.PeerMessage:
          if (PeerMessage == null) {
            PeerMessage = new global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest();
          }
          PeerMessage.MergeFrom(other.PeerMessage);
          break;
        case CommOneofCase.Batch:
          if (Batch == null) {
            Batch = new global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch();
          }
          Batch.MergeFrom(other.Batch);
          break;
      }

      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
      input.ReadRawMessage(this);
    #else
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 18: {
            global::Velletra.Comm.Comm.LiveTypes.UserInfo subBuilder = new global::Velletra.Comm.Comm.LiveTypes.UserInfo();
            if (commCase_ == CommOneofCase.UserInfo) {
              subBuilder.MergeFrom(UserInfo);
            }
            input.ReadMessage(subBuilder);
            UserInfo = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal();
            if (commCase_ == CommOneofCase.BeginReceiveJournal) {
              subBuilder.MergeFrom(BeginReceiveJournal);
            }
            input.ReadMessage(subBuilder);
            BeginReceiveJournal = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization subBuilder = new global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization();
            if (commCase_ == CommOneofCase.RtcAuth) {
              subBuilder.MergeFrom(RtcAuth);
            }
            input.ReadMessage(subBuilder);
            RtcAuth = subBuilder;
            break;
          }
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal();
            if (commCase_ == CommOneofCase.ContinueReceiveJournal) {
              subBuilder.MergeFrom(ContinueReceiveJournal);
            }
            input.ReadMessage(subBuilder);
            ContinueReceiveJournal = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo subBuilder = new global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo();
            if (commCase_ == CommOneofCase.UpdateUserProfileInfo) {
              subBuilder.MergeFrom(UpdateUserProfileInfo);
            }
            input.ReadMessage(subBuilder);
            UpdateUserProfileInfo = subBuilder;
            break;
          }
          case 114: {
            global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch();
            if (commCase_ == CommOneofCase.Batch) {
              subBuilder.MergeFrom(Batch);
            }
            input.ReadMessage(subBuilder);
            Batch = subBuilder;
            break;
          }
          case 122: {
            global::Velletra.Comm.Comm.LiveTypes.JournalEntry subBuilder = new global::Velletra.Comm.Comm.LiveTypes.JournalEntry();
            if (commCase_ == CommOneofCase.JournalEntry) {
              subBuilder.MergeFrom(JournalEntry);
            }
            input.ReadMessage(subBuilder);
            JournalEntry = subBuilder;
            break;
          }
          case 130: {
            global::Velletra.Comm.Comm.LiveTypes.TransientEntry subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransientEntry();
            if (commCase_ == CommOneofCase.TransientEvent) {
              subBuilder.MergeFrom(TransientEvent);
            }
            input.ReadMessage(subBuilder);
            TransientEvent = subBuilder;
            break;
          }
          case 136: {
            JournalClear = input.ReadBool();
            break;
          }
          case 162: {
            global::Velletra.Comm.Comm.LiveTypes.Ping subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Ping();
            if (commCase_ == CommOneofCase.Ping) {
              subBuilder.MergeFrom(Ping);
            }
            input.ReadMessage(subBuilder);
            Ping = subBuilder;
            break;
          }
          case 170: {
            global::Velletra.Comm.Comm.LiveTypes.GenericMessage subBuilder = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
            if (commCase_ == CommOneofCase.ServerMessage) {
              subBuilder.MergeFrom(ServerMessage);
            }
            input.ReadMessage(subBuilder);
            ServerMessage = subBuilder;
            break;
          }
          case 194: {
            global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest subBuilder = new global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest();
            if (commCase_ == CommOneofCase.PeerMessage) {
              subBuilder.MergeFrom(PeerMessage);
            }
            input.ReadMessage(subBuilder);
            PeerMessage = subBuilder;
            break;
          }
          case 242: {
            global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability();
            if (commCase_ == CommOneofCase.SupportedVersionData) {
              subBuilder.MergeFrom(SupportedVersionData);
            }
            input.ReadMessage(subBuilder);
            SupportedVersionData = subBuilder;
            break;
          }
        }
      }
    #endif
    }

    #if !GOOGLE_PROTOBUF_REFSTRUCT_COMPATIBILITY_MODE
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            global::Velletra.Comm.Comm.LiveTypes.UserInfo subBuilder = new global::Velletra.Comm.Comm.LiveTypes.UserInfo();
            if (commCase_ == CommOneofCase.UserInfo) {
              subBuilder.MergeFrom(UserInfo);
            }
            input.ReadMessage(subBuilder);
            UserInfo = subBuilder;
            break;
          }
          case 42: {
            global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal subBuilder = new global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal();
            if (commCase_ == CommOneofCase.BeginReceiveJournal) {
              subBuilder.MergeFrom(BeginReceiveJournal);
            }
            input.ReadMessage(subBuilder);
            BeginReceiveJournal = subBuilder;
            break;
          }
          case 50: {
            global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization subBuilder = new global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization();
            if (commCase_ == CommOneofCase.RtcAuth) {
              subBuilder.MergeFrom(RtcAuth);
            }
            input.ReadMessage(subBuilder);
            RtcAuth = subBuilder;
            break;
          }
          case 74: {
            global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal();
            if (commCase_ == CommOneofCase.ContinueReceiveJournal) {
              subBuilder.MergeFrom(ContinueReceiveJournal);
            }
            input.ReadMessage(subBuilder);
            ContinueReceiveJournal = subBuilder;
            break;
          }
          case 82: {
            global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo subBuilder = new global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo();
            if (commCase_ == CommOneofCase.UpdateUserProfileInfo) {
              subBuilder.MergeFrom(UpdateUserProfileInfo);
            }
            input.ReadMessage(subBuilder);
            UpdateUserProfileInfo = subBuilder;
            break;
          }
          case 114: {
            global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch subBuilder = new global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch();
            if (commCase_ == CommOneofCase.Batch) {
              subBuilder.MergeFrom(Batch);
            }
            input.ReadMessage(subBuilder);
            Batch = subBuilder;
            break;
          }
          case 122: {
            global::Velletra.Comm.Comm.LiveTypes.JournalEntry subBuilder = new global::Velletra.Comm.Comm.LiveTypes.JournalEntry();
            if (commCase_ == CommOneofCase.JournalEntry) {
              subBuilder.MergeFrom(JournalEntry);
            }
            input.ReadMessage(subBuilder);
            JournalEntry = subBuilder;
            break;
          }
          case 130: {
            global::Velletra.Comm.Comm.LiveTypes.TransientEntry subBuilder = new global::Velletra.Comm.Comm.LiveTypes.TransientEntry();
            if (commCase_ == CommOneofCase.TransientEvent) {
              subBuilder.MergeFrom(TransientEvent);
            }
            input.ReadMessage(subBuilder);
            TransientEvent = subBuilder;
            break;
          }
          case 136: {
            JournalClear = input.ReadBool();
            break;
          }
          case 162: {
            global::Velletra.Comm.Comm.LiveTypes.Ping subBuilder = new global::Velletra.Comm.Comm.LiveTypes.Ping();
            if (commCase_ == CommOneofCase.Ping) {
              subBuilder.MergeFrom(Ping);
            }
            input.ReadMessage(subBuilder);
            Ping = subBuilder;
            break;
          }
          case 170: {
            global::Velletra.Comm.Comm.LiveTypes.GenericMessage subBuilder = new global::Velletra.Comm.Comm.LiveTypes.GenericMessage();
            if (commCase_ == CommOneofCase.ServerMessage) {
              subBuilder.MergeFrom(ServerMessage);
            }
            input.ReadMessage(subBuilder);
            ServerMessage = subBuilder;
            break;
          }
          case 194: {
            global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest subBuilder = new global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest();
            if (commCase_ == CommOneofCase.PeerMessage) {
              subBuilder.MergeFrom(PeerMessage);
            }
            input.ReadMessage(subBuilder);
            PeerMessage = subBuilder;
            break;
          }
          case 242: {
            global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability subBuilder = new global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability();
            if (commCase_ == CommOneofCase.SupportedVersionData) {
              subBuilder.MergeFrom(SupportedVersionData);
            }
            input.ReadMessage(subBuilder);
            SupportedVersionData = subBuilder;
            break;
          }
        }
      }
    }
    #endif

  }
  #endregion
}
