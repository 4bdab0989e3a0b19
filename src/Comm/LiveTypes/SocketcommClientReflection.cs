#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>Holder for reflection information generated from socketcomm_client.proto</summary>
  public static partial class SocketcommClientReflection {

    #region Descriptor
    /// <summary>File descriptor for socketcomm_client.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor; the runtime runs that constructor before
      // the first access, so callers see the finished descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and shared by every message class below through
    /// their Descriptor properties.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any member of this holder, including the first
    /// Descriptor lookup made by a message class.
    /// </summary>
    static SocketcommClientReflection() {
      // The schema is embedded as base64 text split across string literals; Concat joins them and
      // FromBase64String restores the serialized file descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdzb2NrZXRjb21tX2NsaWVudC5wcm90bxIHU2Vzc2lvbhoMY29tbW9uLnBy",
            "b3RvGhZ0cmFuc2llbnRfY2xpZW50LnByb3RvGhRqb3VybmFsX2NvbW1vbi5w",
            "cm90bxoUam91cm5hbF9jbGllbnQucHJvdG8aH2pvdXJuYWxfb3BlcmF0aW9u",
            "c19jbGllbnQucHJvdG8aF3NvY2tldGNvbW1fY29tbW9uLnByb3RvIrkBCg5X",
            "cml0ZU9wZXJhdGlvbhIoCgJ2MhgCIAEoCzIaLlNlc3Npb24uV3JpdGVPcGVy",
            "YXRpb24uVjJIABp4CgJWMhIsChBqb3VybmFsT3BlcmF0aW9uGAEgASgLMhIu",
            "Sm91cm5hbC5PcGVyYXRpb24SJgoZY29uc3VtZWRUcmFuc2llbnRVbmlxdWVJ",
            "ZBgCIAEoCUgAiAEBQhwKGl9jb25zdW1lZFRyYW5zaWVudFVuaXF1ZUlkQgMK",
            "AVYi4gEKFlRyYW5zaWVudFNlbmRPcGVyYXRpb24SMAoCdjEYASABKAsyIi5T",
            "ZXNzaW9uLlRyYW5zaWVudFNlbmRPcGVyYXRpb24uVjFIABqQAQoCVjESHAoP",
            "c3RvcmVJbkRhdGFiYXNlGAEgASgISACIAQESGwoOcmV0dXJuVG9TZW5kZXIY",
            "AiABKAhIAYgBARIoCgVldmVudBgDIAEoCzIZLlRyYW5zaWVudC5UcmFuc2ll",
            "bnRFdmVudEISChBfc3RvcmVJbkRhdGFiYXNlQhEKD19yZXR1cm5Ub1NlbmRl",
            "ckIDCgFWIrgBChpDb250aW51ZVJlY2VpdmVGdWxsSm91cm5hbBI0CgJ2MRgB",
            "IAEoCzImLlNlc3Npb24uQ29udGludWVSZWNlaXZlRnVsbEpvdXJuYWwuVjFI",
            "ABpfCgJWMRIQCghjb21wbGV0ZRgBIAEoCBIpCgdlbnRyaWVzGAIgAygLMhgu",
            "Sm91cm5hbC5Kb3VybmFsRW50cnlSYXcSHAoUcmVtb3ZlZENhY2hlZEVudHJp",
            "ZXMYAyADKAlCAwoBViK5AwoMQ29tbVVwc3RyZWFtEjEKDndyaXRlT3BlcmF0",
            "aW9uGAEgASgLMhcuU2Vzc2lvbi5Xcml0ZU9wZXJhdGlvbkgAEjkKDnRyYW5z",
            "aWVudEV2ZW50GAkgASgLMh8uU2Vzc2lvbi5UcmFuc2llbnRTZW5kT3BlcmF0",
            "aW9uSAASIQoEaW5pdBgEIAEoCzIRLlNlc3Npb24uQ29ubkluaXRIABIzCgdy",
            "dGNBdXRoGAUgASgLMiAuU2Vzc2lvbi5SZXF1ZXN0UnRjQXV0aG9yaXphdGlv",
            "bkgAEhwKBHBpbmcYCCABKAsyDC5Db21tb24uUGluZ0gAEjkKEnJlcXVlc3RU",
            "cmFuc2xhdGlvbhgUIAEoCzIbLlNlc3Npb24uUmVxdWVzdFRyYW5zbGF0aW9u",
            "SAASMQoLcGVlck1lc3NhZ2UYGCABKAsyGi5TZXNzaW9uLlVzZXJUb1VzZXJS",
            "ZXF1ZXN0SAASKwoFYmF0Y2gYDiABKAsyGi5TZXNzaW9uLkNvbW1VcHN0cmVh",
            "bUJhdGNoSABCBgoEQ29tbUoECAcQCEoECAYQB0oECAIQA0oECAMQBEoECAoQ",
            "C0oECAsQDCI5ChFDb21tVXBzdHJlYW1CYXRjaBIkCgVjb21tcxgBIAMoCzIV",
            "LlNlc3Npb24uQ29tbVVwc3RyZWFtItcFCg5Db21tRG93bnN0cmVhbRJUChRz",
            "dXBwb3J0ZWRWZXJzaW9uRGF0YRgeIAEoCzI0LlNlc3Npb24uU2VydmVyU3Vw",
            "cG9ydGVkUHJvdG9idWZWZXJzaW9uQ29tcGF0YWJpbGl0eUgAEj8KE2JlZ2lu",
            "UmVjZWl2ZUpvdXJuYWwYBSABKAsyIC5TZXNzaW9uLkJlZ2luUmVjZWl2ZUZ1",
            "bGxKb3VybmFsSAASRQoWY29udGludWVSZWNlaXZlSm91cm5hbBgJIAEoCzIj",
            "LlNlc3Npb24uQ29udGludWVSZWNlaXZlRnVsbEpvdXJuYWxIABIlCgh1c2Vy",
            "SW5mbxgCIAEoCzIRLlNlc3Npb24uVXNlckluZm9IABItCgxqb3VybmFsRW50",
            "cnkYDyABKAsyFS5Kb3VybmFsLkpvdXJuYWxFbnRyeUgAEjMKDnRyYW5zaWVu",
            "dEV2ZW50GBAgASgLMhkuVHJhbnNpZW50LlRyYW5zaWVudEVudHJ5SAASFgoM",
            "am91cm5hbENsZWFyGBEgASgISAASLAoHcnRjQXV0aBgGIAEoCzIZLlNlc3Np",
            "b24uUnRjQXV0aG9yaXphdGlvbkgAEj8KFXVwZGF0ZVVzZXJQcm9maWxlSW5m",
            "bxgKIAEoCzIeLlNlc3Npb24uVXBkYXRlVXNlclByb2ZpbGVJbmZvSAASHAoE",
            "cGluZxgUIAEoCzIMLkNvbW1vbi5QaW5nSAASLwoNc2VydmVyTWVzc2FnZRgV",
            "IAEoCzIWLkNvbW1vbi5HZW5lcmljTWVzc2FnZUgAEjEKC3BlZXJNZXNzYWdl",
            "GBggASgLMhouU2Vzc2lvbi5Vc2VyVG9Vc2VyUmVxdWVzdEgAEi0KBWJhdGNo",
            "GA4gASgLMhwuU2Vzc2lvbi5Db21tRG93bnN0cmVhbUJhdGNoSABCBgoEQ29t",
            "bUoECAwQDUoECAsQDEoECAEQAkoECAcQCEoECAgQCSI9ChNDb21tRG93bnN0",
            "cmVhbUJhdGNoEiYKBWNvbW1zGAEgAygLMhcuU2Vzc2lvbi5Db21tRG93bnN0",
            "cmVhbUIeqgIbQ2F2cm51cy5Db21tLkNvbW0uTGl2ZVR5cGVzYgZwcm90bzM="));
      // FromGeneratedCode parses those bytes and links the file to its imported files; reading
      // each dependency's Descriptor here makes those holders initialize first. The
      // GeneratedClrTypeInfo tree maps each message to its CLR type, parser, property names and
      // oneof names. Its order must match the message order in the descriptor, because message
      // classes look themselves up by index; WriteOperation, for example, uses index 0.
      // ConsumedTransientUniqueId, StoreInDatabase and ReturnToSender appear again as oneof names
      // because each sits in its own single-field oneof, which gives it presence tracking.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Velletra.Comm.Comm.LiveTypes.CommonReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.TransientClientReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.JournalCommonReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.JournalClientReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.JournalOperationsClientReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.SocketcommCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.WriteOperation), global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Parser, new[]{ "V2" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Types.V2), global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Types.V2.Parser, new[]{ "JournalOperation", "ConsumedTransientUniqueId" }, new[]{ "ConsumedTransientUniqueId" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.TransientSendOperation), global::Velletra.Comm.Comm.LiveTypes.TransientSendOperation.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.TransientSendOperation.Types.V1), global::Velletra.Comm.Comm.LiveTypes.TransientSendOperation.Types.V1.Parser, new[]{ "StoreInDatabase", "ReturnToSender", "Event" }, new[]{ "StoreInDatabase", "ReturnToSender" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal), global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal.Types.V1), global::Velletra.Comm.Comm.LiveTypes.ContinueReceiveFullJournal.Types.V1.Parser, new[]{ "Complete", "Entries", "RemovedCachedEntries" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.CommUpstream), global::Velletra.Comm.Comm.LiveTypes.CommUpstream.Parser, new[]{ "WriteOperation", "TransientEvent", "Init", "RtcAuth", "Ping", "RequestTranslation", "PeerMessage", "Batch" }, new[]{ "Comm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.CommUpstreamBatch), global::Velletra.Comm.Comm.LiveTypes.CommUpstreamBatch.Parser, new[]{ "Comms" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.CommDownstream), global::Velletra.Comm.Comm.LiveTypes.CommDownstream.Parser, new[]{ "SupportedVersionData", "BeginReceiveJournal", "ContinueReceiveJournal", "UserInfo", "JournalEntry", "TransientEvent", "JournalClear", "RtcAuth", "UpdateUserProfileInfo", "Ping", "ServerMessage", "PeerMessage", "Batch" }, new[]{ "Comm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch), global::Velletra.Comm.Comm.LiveTypes.CommDownstreamBatch.Parser, new[]{ "Comms" }, null, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class WriteOperation : pb::IMessage<WriteOperation>, pb::IBufferMessage {
    /// <summary>
    /// Shared parser; its factory supplies an empty WriteOperation, which parsing then fills
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<WriteOperation> _parser = new pb::MessageParser<WriteOperation>(() => new WriteOperation());
    /// <summary>Field number for the "v2" field.</summary>
    public const int V2FieldNumber = 2;
    /// <summary>
    /// Holds the value of whichever oneof member is set; vCase_ records which one, so v_ only has
    /// meaning together with vCase_.
    /// </summary>
    private object v_;
    /// <summary>Enum of possible cases for the "v" oneof.</summary>
    public enum VOneofCase {
      None = 0,
      /// <summary>
      /// Equals field number 2 on the wire, so the case value matches V2FieldNumber.
      /// </summary>
      V2 = 2,
    }
    /// <summary>
    /// None means no member of v is set; the case starts here and returns here through ClearV or by
    /// assigning null to V2.
    /// </summary>
    private VOneofCase vCase_ = VOneofCase.None;
    /// <summary>
    /// DebuggerNonUserCode makes the debugger step over these members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WriteOperation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message in the file descriptor; reordering the
      // messages would hand back the wrong descriptor.
      get { return global::Velletra.Comm.Comm.LiveTypes.SocketcommClientReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteOperation() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteOperation(WriteOperation other) : this() {
      // Makes a deep copy: the set oneof member is cloned rather than shared, and assigning
      // through the V2 setter also restores vCase_. When other has no case set, nothing is copied
      // and the new instance stays at None.
      switch (other.VCase) {
        case VOneofCase.V2:
          V2 = other.V2.Clone();
          break;
      }

      // Unknown fields are copied too, so a clone keeps the fields this class does not define.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WriteOperation Clone() {
      return new WriteOperation(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Types.V2 V2 {
      // Returns null whenever another case, or no case, is active, so a leftover v_ is never
      // exposed.
      get { return vCase_ == VOneofCase.V2 ? (global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Types.V2) v_ : null; }
      set {
        v_ = value;
        // Assigning null clears the oneof instead of storing a null V2; any non-null value makes
        // V2 the active case.
        vCase_ = value == null ? VOneofCase.None : VOneofCase.V2;
      }
    }

    /// <summary>
    /// Stays null until a parse or merge meets a tag this class does not handle; while it is null,
    /// nothing extra is written or counted.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VOneofCase VCase {
      get { return vCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void ClearV() {
      // Resets both fields, so the getter returns null and the old value is no longer referenced.
      vCase_ = VOneofCase.None;
      v_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WriteOperation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WriteOperation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the member value first, then the active case, then any kept unknown fields; all
      // three must match.
      if (!object.Equals(V2, other.V2)) return false;
      if (VCase != other.VCase) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, XORs in the member's hash only when V2 is set, then XORs in the case
      // number. For example, an empty message with no unknown fields hashes to 1 ^ 0 = 1.
      if (vCase_ == VOneofCase.V2) hash ^= V2.GetHashCode();
      hash ^= (int) vCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage drives the buffer-based InternalWriteTo below, which is an explicit
      // interface member and so is not called directly.
      output.WriteRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (vCase_ == VOneofCase.V2) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18. WriteMessage
        // then writes the length prefix and V2's bytes.
        output.WriteRawTag(18);
        output.WriteMessage(V2);
      }
      if (_unknownFields != null) {
        // Kept unknown fields are written after the known ones, so fields this class does not
        // define survive a parse-and-rewrite.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vCase_ == VOneofCase.V2) {
        // Counts one byte for tag 18, since any value under 128 fits in a single varint byte, plus
        // ComputeMessageSize, which covers V2's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(V2);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WriteOperation other) {
      // A null source does nothing rather than throwing.
      if (other == null) {
        return;
      }
      switch (other.VCase) {
        case VOneofCase.V2:
          // The getter returns null unless V2 is already the active case, so an unset case gets a
          // fresh V2; the source is merged into it, and V2 becomes active.
          if (V2 == null) {
            V2 = new global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Types.V2();
          }
          // Merges rather than replaces: fields set in other.V2 are merged into those already
          // present.
          V2.MergeFrom(other.V2);
          break;
      }

      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom with a parse context over the stream.
      input.ReadRawMessage(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of this message's bytes, which ends the loop; each nonzero
      // tag goes to a field reader or is kept as unknown.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is copied into _unknownFields, so it can be written back later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 18: {
            // The builder is seeded with the current V2 when that case is active, so a repeated
            // field 2 in the input merges into the earlier value instead of dropping it; otherwise
            // the builder starts empty.
            global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Types.V2 subBuilder = new global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Types.V2();
            if (vCase_ == VOneofCase.V2) {
              subBuilder.MergeFrom(V2);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter makes V2 the active case.
            V2 = subBuilder;
            break;
          }
        }
      }
    }
    #region Nested types
    /// <summary>Container for nested types declared in the WriteOperation message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      public sealed partial class V2 : pb::IMessage<V2>, pb::IBufferMessage {
        /// <summary>
        /// Shared parser; its factory supplies an empty V2 for parsing to fill.
        /// </summary>
        private static readonly pb::MessageParser<V2> _parser = new pb::MessageParser<V2>(() => new V2());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<V2> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // NestedTypes[0] is V2's slot inside WriteOperation's descriptor, so it depends on the
          // outer Descriptor and therefore on the file holder being initialized.
          get { return global::Velletra.Comm.Comm.LiveTypes.WriteOperation.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V2() {
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V2(V2 other) : this() {
          // The Operation is deep-cloned when present. The string is immutable and is copied as a
          // reference, null included, so the field's presence carries over.
          journalOperation_ = other.journalOperation_ != null ? other.journalOperation_.Clone() : null;
          consumedTransientUniqueId_ = other.consumedTransientUniqueId_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public V2 Clone() {
          return new V2(this);
        }

        /// <summary>Field number for the "journalOperation" field.</summary>
        public const int JournalOperationFieldNumber = 1;
        /// <summary>
        /// Null means the journalOperation field is absent; the setter accepts null, which clears
        /// the field.
        /// </summary>
        private global::Velletra.Comm.Comm.LiveTypes.Operation journalOperation_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velletra.Comm.Comm.LiveTypes.Operation JournalOperation {
          get { return journalOperation_; }
          set {
            journalOperation_ = value;
          }
        }

        /// <summary>Field number for the "consumedTransientUniqueId" field.</summary>
        public const int ConsumedTransientUniqueIdFieldNumber = 2;
        /// <summary>
        /// Null means the field is not set, which is kept apart from any string value; this is what
        /// HasConsumedTransientUniqueId reports.
        /// </summary>
        private string consumedTransientUniqueId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ConsumedTransientUniqueId {
          // Reading an unset field yields an empty string, so use HasConsumedTransientUniqueId to
          // tell an unset field from a set one.
          get { return consumedTransientUniqueId_ ?? ""; }
          set {
            // CheckNotNull throws on null; ClearConsumedTransientUniqueId is the way to unset the
            // field.
            consumedTransientUniqueId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }
        /// <summary>Gets whether the "consumedTransientUniqueId" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasConsumedTransientUniqueId {
          get { return consumedTransientUniqueId_ != null; }
        }
        /// <summary>Clears the value of the "consumedTransientUniqueId" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearConsumedTransientUniqueId() {
          consumedTransientUniqueId_ = null;
        }

        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as V2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(V2 other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!object.Equals(JournalOperation, other.JournalOperation)) return false;
          if (ConsumedTransientUniqueId != other.ConsumedTransientUniqueId) return false;
          return object.Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only present fields contribute; the string's hash is included only when its presence
          // is set.
          if (journalOperation_ != null) hash ^= JournalOperation.GetHashCode();
          if (HasConsumedTransientUniqueId) hash ^= ConsumedTransientUniqueId.GetHashCode();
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
          if (journalOperation_ != null) {
            // Tag 10 is field 1 with wire type 2: (1 << 3) | 2 = 10.
            output.WriteRawTag(10);
            output.WriteMessage(JournalOperation);
          }
          // Presence, not content, decides whether the id is written, so a set field is written
          // even when its text has zero length.
          if (HasConsumedTransientUniqueId) {
            output.WriteRawTag(18);
            // Writes under tag 18, which is field 2 as a length-delimited string; WriteString adds
            // the length prefix before the UTF-8 bytes.
            output.WriteString(ConsumedTransientUniqueId);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (journalOperation_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(JournalOperation);
          }
          if (HasConsumedTransientUniqueId) {
            // Counts one tag byte plus the string's length prefix and UTF-8 byte count, as
            // returned by ComputeStringSize.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(ConsumedTransientUniqueId);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(V2 other) {
          if (other == null) {
            return;
          }
          // The Operation from other is merged into the existing one, which is created empty first
          // if absent, rather than replacing it.
          if (other.journalOperation_ != null) {
            if (journalOperation_ == null) {
              JournalOperation = new global::Velletra.Comm.Comm.LiveTypes.Operation();
            }
            JournalOperation.MergeFrom(other.JournalOperation);
          }
          if (other.HasConsumedTransientUniqueId) {
            // A set id in other overwrites this one; an unset id in other leaves this value
            // unchanged.
            ConsumedTransientUniqueId = other.ConsumedTransientUniqueId;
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
                // A repeated field 1 merges into the Operation already read instead of starting a
                // new one.
                if (journalOperation_ == null) {
                  JournalOperation = new global::Velletra.Comm.Comm.LiveTypes.Operation();
                }
                input.ReadMessage(JournalOperation);
                break;
              }
              case 18: {
                // The last occurrence of field 2 wins; ReadString decodes the length-prefixed
                // UTF-8 bytes, and the setter marks the field as present.
                ConsumedTransientUniqueId = input.ReadString();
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
