/*
 * Builds the protobuf file descriptor for the journal operations client schema once per process
 * and exposes it through a static property. The static constructor decodes an embedded base64
 * block into the serialized descriptor. It then links that descriptor with the descriptors of two
 * other schema files and with the CLR types that implement its messages. Because the runtime runs
 * that constructor before any static member is used, Descriptor never returns an unbuilt value.
 * The two imported descriptors are read from their own holder classes, which build them on first
 * access.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace           Velletra.Comm.Comm.LiveTypes{
  /// <summary>Holder for reflection information generated from journal_operations_client.proto</summary>
  public static class JournalOperationsClientReflection {

    #region Descriptor
    /// <summary>File descriptor for journal_operations_client.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field and does no work here, because the static constructor has already
      // filled it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs exactly once, before the first access to any static member of this class.
    /// </summary>
    static JournalOperationsClientReflection() {
      // The pieces are joined and base64-decoded into the serialized descriptor bytes. They must
      // stay byte-for-byte as they are, since the message parsers and property mappings are built
      // from them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9qb3VybmFsX29wZXJhdGlvbnNfY2xpZW50LnByb3RvEgdKb3VybmFsGhFq",
            "b3VybmFsZGF0YS5wcm90bxofam91cm5hbF9vcGVyYXRpb25zX2NvbW1vbi5w",
            "cm90byKnCAoJT3BlcmF0aW9uElIKFk9wZXJhdGlvbkV4ZWN1dGlvbk1vZGUY",
            "ZCABKA4yLS5Kb3VybmFsLk9wZXJhdGlvbi5PcGVyYXRpb25FeGVjdXRpb25N",
            "b2RlRW51bUgBiAEBEhsKDk9wZXJhdGlvbkJhdGNoGGUgASgJSAKIAQESKQoJ",
            "cmVtb3ZlT3BzGAEgASgLMhQuSm91cm5hbC5PcFJlbW92ZU9wc0gAEiMKBmxp",
            "bmUyZBgFIAEoCzIRLkpvdXJuYWwuT3BMaW5lMmRIABIjCgZ0ZXh0MmQYBiAB",
            "KAsyES5Kb3VybmFsLk9wVGV4dDJkSAASLwoMdGV4dDJkTW9kaWZ5GFsgASgL",
            "MhcuSm91cm5hbC5PcFRleHQyZE1vZGlmeUgAEiUKB2ltYWdlMmQYByABKAsy",
            "Ei5Kb3VybmFsLk9wSW1hZ2UyZEgAEiMKBmxpbmUzZBgKIAEoCzIRLkpvdXJu",
            "YWwuT3BMaW5lM2RIABIjCgZ0ZXh0M2QYCyABKAsyES5Kb3VybmFsLk9wVGV4",
            "dDNkSAASLwoMdGV4dDNkTW9kaWZ5GFwgASgLMhcuSm91cm5hbC5PcFRleHQz",
            "ZE1vZGlmeUgAEiUKB2ltYWdlM2QYDCABKAsyEi5Kb3VybmFsLk9wSW1hZ2Uz",
            "ZEgAEi8KDGNyZWF0ZU9iamVjdBgUIAEoCzIXLkpvdXJuYWwuT3BDcmVhdGVP",
            "YmplY3RIABI3ChBzZXRQYXJ0SGlnaGxpZ2h0GD0gASgLMhsuSm91cm5hbC5P",
            "cFNldFBhcnRIaWdobGlnaHRIABI9ChN1cGRhdGVQcm9wZXJ0eVZhbHVlGA0g",
            "ASgLMh4uSm91cm5hbC5PcFVwZGF0ZVByb3BlcnR5VmFsdWVIABI1Cg9kZWNs",
            "YXJlUHJvcGVydHkYDiABKAsyGi5Kb3VybmFsLk9wRGVjbGFyZVByb3BlcnR5",
            "SAASOQoRdXNlckF1dGhvcml0eURhdGEYECABKAsyHC5Kb3VybmFsLk9wVXNl",
            "ckF1dGhvcml0eURhdGFIABIpCgdibGluZE9wGEYgASgLMhYuSm91cm5hbC5P",
            "cEJsaW5kRGF0YU9wSAAiSAoaT3BlcmF0aW9uRXhlY3V0aW9uTW9kZUVudW0S",
            "DAoIU3RhbmRhcmQQABINCglCbG9ja1VuZG8QARINCglBdXRvbWF0aWMQAkIE",
            "CgJPcEIZChdfT3BlcmF0aW9uRXhlY3V0aW9uTW9kZUIRCg9fT3BlcmF0aW9u",
            "QmF0Y2hKBAgVEBZKBAgWEBdKBAgoEClKBAgpECpKBAgqECtKBAgrECxKBAgs",
            "EC1KBAgyEDNKBAgzEDRKBAg0EDVKBAg1EDZKBAg3EDhKBAhVEFZKBAgPEBBK",
            "BAgREBJKBAhdEF5KBAgeEB9KBAgfECBKBAg8ED1KBAhaEFsiowIKDk9wQ3Jl",
            "YXRlT2JqZWN0EigKAnYyGAIgASgLMhouSm91cm5hbC5PcENyZWF0ZU9iamVj",
            "dC5WMkgAEigKAnYzGAMgASgLMhouSm91cm5hbC5PcENyZWF0ZU9iamVjdC5W",
            "M0gAGlgKAlYyEhMKC25ld09iamVjdElkGAEgASgJEioKCWNvbnRlbnRJZBgC",
            "IAEoCzIXLkpvdXJuYWxEYXRhLk9iamVjdFR5cGUSEQoJY3JlYXRvcklkGAcg",
            "ASgJGlgKAlYzEhMKC2NvbnRleHRQYXRoGAEgASgJEioKCWNvbnRlbnRJZBgC",
            "IAEoCzIXLkpvdXJuYWxEYXRhLk9iamVjdFR5cGUSEQoJY3JlYXRvcklkGAcg",
            "ASgJQgMKAVZKBAgBEAJCHqoCG0NhdnJudXMuQ29tbS5Db21tLkxpdmVUeXBl",
            "c2IGcHJvdG8z"));
      // FromGeneratedCode takes the raw bytes, the descriptors of the files this schema depends
      // on, and a tree of CLR type info. For Operation the arrays give its field property names,
      // its oneof names (Op plus entries named after OperationExecutionMode and OperationBatch)
      // and its nested enum type. OpCreateObject lists its V oneof and two nested message types,
      // V2 and V3, each with its own field names. These names must match the generated properties,
      // or reflection-based access fails.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Velletra.Comm.Comm.LiveTypes.JournaldataReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.JournalOperationsCommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.Operation), global::Velletra.Comm.Comm.LiveTypes.Operation.Parser, new[]{ "OperationExecutionMode", "OperationBatch", "RemoveOps", "Line2D", "Text2D", "Text2DModify", "Image2D", "Line3D", "Text3D", "Text3DModify", "Image3D", "CreateObject", "SetPartHighlight", "UpdatePropertyValue", "DeclareProperty", "UserAuthorityData", "BlindOp" }, new[]{ "Op", "OperationExecutionMode", "OperationBatch" }, new[]{ typeof(global::Velletra.Comm.Comm.LiveTypes.Operation.Types.OperationExecutionModeEnum) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpCreateObject), global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Parser, new[]{ "V2", "V3" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V2), global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V2.Parser, new[]{ "NewObjectId", "ContentId", "CreatorId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V3), global::Velletra.Comm.Comm.LiveTypes.OpCreateObject.Types.V3.Parser, new[]{ "ContextPath", "ContentId", "CreatorId" }, null, null, null, null)})
          }));
    }
    #endregion

  }
}
