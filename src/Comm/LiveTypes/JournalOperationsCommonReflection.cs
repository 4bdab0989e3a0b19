#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>Holder for reflection information generated from journal_operations_common.proto</summary>
  public static class JournalOperationsCommonReflection {

    #region Descriptor
    /// <summary>File descriptor for journal_operations_common.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Needs no null check. C# runs the static constructor before the first access to any static
      // member, so the first read of Descriptor triggers the build and every later read returns
      // the same instance. If the constructor threw, this getter throws
      // TypeInitializationException on every access instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never reset, so it holds a single shared
    /// descriptor for the life of the AppDomain. Reads after initialization need no locking because
    /// the field does not change.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor at most once per type and blocks other threads until it
    /// finishes, so concurrent first callers of Descriptor all see the completed descriptor. If
    /// decoding or linking fails here, the type stays unusable for the rest of the process, and any
    /// later access fails the same way. The work also runs the static constructors of the four
    /// referenced reflection classes.
    /// </summary>
    static JournalOperationsCommonReflection() {
      // The serialized descriptor is kept as a Base64 literal split into chunks, and string.Concat
      // joins them back into one string before decoding. Changing or reordering a chunk corrupts
      // the bytes. A bad Base64 character makes Convert.FromBase64String throw FormatException.
      // Bytes that decode but describe a different schema fail later, when FromGeneratedCode
      // checks them against the type info below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9qb3VybmFsX29wZXJhdGlvbnNfY29tbW9uLnByb3RvEgdKb3VybmFsGh9n",
            "b29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvGgxjb21tb24ucHJvdG8a",
            "EWpvdXJuYWxkYXRhLnByb3RvGhBwcm9wZXJ0aWVzLnByb3RvIk0KC09wZXJh",
            "dGlvbklkEigKBHRpbWUYASABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wEhQKDGNvbm5lY3Rpb25JZBgCIAEoCSKWAwocT3BlcmF0aW9uUmVmZXJl",
            "bmNlQ29sbGVjdGlvbhJGCgVzcGFucxgBIAMoCzI3LkpvdXJuYWwuT3BlcmF0",
            "aW9uUmVmZXJlbmNlQ29sbGVjdGlvbi5SZWZlcmVuY2VUaW1lU3BhbhJTCgdz",
            "aW5nbGVzGAIgAygLMkIuSm91cm5hbC5PcGVyYXRpb25SZWZlcmVuY2VDb2xs",
            "ZWN0aW9uLlJlZmVyZW5jZVNpbmdsZXNCeUNvbm5lY3Rpb24acAoRUmVmZXJl",
            "bmNlVGltZVNwYW4SKQoFYmVnaW4YASABKAsyGi5nb29nbGUucHJvdG9idWYu",
            "VGltZXN0YW1wEjAKDGVuZEluY2x1c2l2ZRgCIAEoCzIaLmdvb2dsZS5wcm90",
            "b2J1Zi5UaW1lc3RhbXAaZwocUmVmZXJlbmNlU2luZ2xlc0J5Q29ubmVjdGlv",
            "bhIYChBmcm9tQ29ubmVjdGlvbklkGAEgASgJEi0KCWF0VGltZVNldBgCIAMo",
            "CzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXAiggMKC09wUmVtb3ZlT3Bz",
            "EiUKAnYxGAEgASgLMhcuSm91cm5hbC5PcFJlbW92ZU9wcy5WMUgAEiUKAnYy",
            "GAIgASgLMhcuSm91cm5hbC5PcFJlbW92ZU9wcy5WMkgAGqEBCgJWMRIyCgNp",
            "ZHMYASABKAsyJS5Kb3VybmFsLk9wZXJhdGlvblJlZmVyZW5jZUNvbGxlY3Rp",
            "b24SOQoLcmVtb3ZhbFR5cGUYAiABKA4yJC5Kb3VybmFsLk9wUmVtb3ZlT3Bz",
            "LlYxLlVuZG9SZWRvVHlwZSIsCgxVbmRvUmVkb1R5cGUSCAoETm9uZRAAEggK",
            "BFVuZG8QARIICgRSZWRvEAIafAoCVjISDQoFb3BJZHMYASADKAkSOQoLcmVt",
            "b3ZhbFR5cGUYAiABKA4yJC5Kb3VybmFsLk9wUmVtb3ZlT3BzLlYyLlVuZG9S",
            "ZWRvVHlwZSIsCgxVbmRvUmVkb1R5cGUSCAoETm9uZRAAEggKBFVuZG8QARII",
            "CgRSZWRvEAJCAwoBViKAAgoIT3BMaW5lMmQSIgoCdjEYASABKAsyFC5Kb3Vy",
            "bmFsLk9wTGluZTJkLlYxSAAaygEKAlYxEhMKC25ld09iamVjdElkGAogASgJ",
            "EicKCG9iamVjdElkGAEgASgLMhUuSm91cm5hbERhdGEuT2JqZWN0SWQSMwoS",
            "dmlzaWJsZVdpdGhpblN0YXRlGAIgASgLMhcuSm91cm5hbERhdGEuQm9hcmRT",
            "dGF0ZRIjCgZwb2ludHMYAyABKAsyEy5Db21tb24uRmxvYXQyQXJyYXkSDQoF",
            "d2lkdGgYBCABKAISHQoFY29sb3IYBSABKAsyDi5Db21tb24uQ29sb3I0QgMK",
            "AVYimQIKCE9wVGV4dDJkEiIKAnYxGAEgASgLMhQuSm91cm5hbC5PcFRleHQy",
            "ZC5WMUgAGuMBCgJWMRITCgtuZXdPYmplY3RJZBgKIAEoCRInCghvYmplY3RJ",
            "ZBgBIAEoCzIVLkpvdXJuYWxEYXRhLk9iamVjdElkEjMKEnZpc2libGVXaXRo",
            "aW5TdGF0ZRgCIAEoCzIXLkpvdXJuYWxEYXRhLkJvYXJkU3RhdGUSHQoFcG9p",
            "bnQYAyABKAsyDi5Db21tb24uRmxvYXQyEgwKBHRleHQYBCABKAkSEAoIbGFu",
            "Z3VhZ2UYBSABKAkSHQoFY29sb3IYBiABKAsyDi5Db21tb24uQ29sb3I0EgwK",
            "BHNpemUYByABKAJCAwoBViLLAQoOT3BUZXh0MmRNb2RpZnkSKAoCdjEYASAB",
            "KAsyGi5Kb3VybmFsLk9wVGV4dDJkTW9kaWZ5LlYxSAAaiQEKAlYxEicKCG9i",
            "amVjdElkGAEgASgLMhUuSm91cm5hbERhdGEuT2JqZWN0SWQSDAoEdGV4dBgE",
            "IAEoCRIQCghsYW5ndWFnZRgFIAEoCRIaChJ0cmFuc2xhdGVkRnJvbVRleHQY",
            "BiABKAkSHgoWdHJhbnNsYXRlZEZyb21MYW5ndWFnZRgHIAEoCUIDCgFWIr0B",
            "CglPcEltYWdlMmQSIwoCdjEYASABKAsyFS5Kb3VybmFsLk9wSW1hZ2UyZC5W",
            "MUgAGoUBCgJWMRITCgtuZXdPYmplY3RJZBgKIAEoCRI4Cg1wbGFjZW1lbnRE",
            "YXRhGAEgASgLMiEuSm91cm5hbERhdGEuSW1hZ2UyZFBsYWNlbWVudERhdGES",
            "MAoJY29udGVudElkGAIgASgLMh0uSm91cm5hbERhdGEuSW1hZ2VDb250ZW50",
            "VHlwZUIDCgFWIvEBCghPcExpbmUzZBIiCgJ2MRgBIAEoCzIULkpvdXJuYWwu",
            "T3BMaW5lM2QuVjFIABq7AQoCVjESEwoLbmV3T2JqZWN0SWQYCiABKAkSJwoI",
            "b2JqZWN0SWQYASABKAsyFS5Kb3VybmFsRGF0YS5PYmplY3RJZBIjCgZwb2lu",
            "dHMYAiABKAsyEy5Db21tb24uRmxvYXQzQXJyYXkSJAoHbm9ybWFscxgDIAEo",
            "CzITLkNvbW1vbi5GbG9hdDNBcnJheRINCgV3aWR0aBgEIAEoAhIdCgVjb2xv",
            "chgFIAEoCzIOLkNvbW1vbi5Db2xvcjRCAwoBViLEAQoIT3BUZXh0M2QSIgoC",
            "djEYASABKAsyFC5Kb3VybmFsLk9wVGV4dDNkLlYxSAAajgEKAlYxEhMKC25l",
            "d09iamVjdElkGAEgASgJEjQKDXBsYWNlbWVudERhdGEYAiABKAsyHS5Kb3Vy",
            "bmFsRGF0YS5UYWdQbGFjZW1lbnREYXRhEgwKBHRleHQYAyABKAkSEAoIbGFu",
            "Z3VhZ2UYBCABKAkSHQoFY29sb3IYBSABKAsyDi5Db21tb24uQ29sb3I0QgMK",
            "AVYi6gEKDk9wVGV4dDNkTW9kaWZ5EigKAnYxGAEgASgLMhouSm91cm5hbC5P",
            "cFRleHQzZE1vZGlmeS5WMUgAGqgBCgJWMRInCghvYmplY3RJZBgBIAEoCzIV",
            "LkpvdXJuYWxEYXRhLk9iamVjdElkEgwKBHRleHQYAyABKAkSEAoIbGFuZ3Vh",
            "Z2UYBCABKAkSHQoFY29sb3IYBSABKAsyDi5Db21tb24uQ29sb3I0EhoKEnRy",
            "YW5zbGF0ZWRGcm9tVGV4dBgGIAEoCRIeChZ0cmFuc2xhdGVkRnJvbUxhbmd1",
            "YWdlGAcgASgJQgMKAVYiuQEKCU9wSW1hZ2UzZBIjCgJ2MRgBIAEoCzIVLkpv",
            "dXJuYWwuT3BJbWFnZTNkLlYxSAAagQEKAlYxEhMKC25ld09iamVjdElkGAEg",
            "ASgJEjQKDXBsYWNlbWVudERhdGEYAiABKAsyHS5Kb3VybmFsRGF0YS5UYWdQ",
            "bGFjZW1lbnREYXRhEjAKCWNvbnRlbnRJZBgDIAEoCzIdLkpvdXJuYWxEYXRh",
            "LkltYWdlQ29udGVudFR5cGVCAwoBViK9BAoVT3BVcGRhdGVQcm9wZXJ0eVZh",
            "bHVlEi8KAnYxGAEgASgLMiEuSm91cm5hbC5PcFVwZGF0ZVByb3BlcnR5VmFs",
            "dWUuVjFIABrtAwoCVjESLAoGcHJvcElkGAEgASgLMhwuUHJvcGVydHkuUHJv",
            "cGVydHlJZGVudGlmaWVyEjQKBnNjYWxhchgCIAEoCzIiLlByb3BlcnR5LlNj",
            "YWxhclByb3BlcnR5QXNzaWdubWVudEgAEjQKBnN0cmluZxgDIAEoCzIiLlBy",
            "b3BlcnR5LlN0cmluZ1Byb3BlcnR5QXNzaWdubWVudEgAEjQKBnZlY3RvchgE",
            "IAEoCzIiLlByb3BlcnR5LlZlY3RvclByb3BlcnR5QXNzaWdubWVudEgAEjIK",
            "BWNvbG9yGAUgASgLMiEuUHJvcGVydHkuQ29sb3JQcm9wZXJ0eUFzc2lnbm1l",
            "bnRIABI6Cgl0cmFuc2Zvcm0YBiABKAsyJS5Qcm9wZXJ0eS5UcmFuc2Zvcm1Q",
            "cm9wZXJ0eUFzc2lnbm1lbnRIABI2Cgdib29sZWFuGAcgASgLMiMuUHJvcGVy",
            "dHkuQm9vbGVhblByb3BlcnR5QXNzaWdubWVudEgAEjAKBGpzb24YCSABKAsy",
            "IC5Qcm9wZXJ0eS5Kc29uUHJvcGVydHlBc3NpZ25tZW50SAASMAoEbGluaxgK",
            "IAEoCzIgLlByb3BlcnR5LkxpbmtQcm9wZXJ0eUFzc2lnbm1lbnRIAEILCglW",
            "YWx1ZVR5cGVCAwoBViKpAQoRT3BEZWNsYXJlUHJvcGVydHkSKwoCdjEYASAB",
            "KAsyHS5Kb3VybmFsLk9wRGVjbGFyZVByb3BlcnR5LlYxSAAaYgoCVjESLAoG",
            "cHJvcElkGAEgASgLMhwuUHJvcGVydHkuUHJvcGVydHlJZGVudGlmaWVyEi4K",
            "BGRlY2wYAiABKAsyIC5Qcm9wZXJ0eS5BbnlQcm9wZXJ0eURlY2xhcmF0aW9u",
            "QgMKAVYiOgoNT3BCbGluZERhdGFPcBIbChNibGluZERhdGFJZGVudGlmaWVy",
            "GAEgASgJEgwKBGRhdGEYAiABKAwiUAoUVXNlckF1dGhvcml0eVBheWxvYWQS",
            "EQoHbWVzc2FnZRgKIAEoCUgAEg4KBGpzb24YCyABKAlIAEIVChNGaW5hbGl6",
            "YXRpb25QYXlsb2FkIvICChNPcFVzZXJBdXRob3JpdHlEYXRhEi0KAnYxGAEg",
            "ASgLMh8uSm91cm5hbC5PcFVzZXJBdXRob3JpdHlEYXRhLlYxSAAapgIKAlYx",
            "Eh0KFWF1dGhvcml0eVJlcXVlc3RlZEtleRgBIAEoCRJdChVjb29yZGluYXRp",
            "b25FdmVudFR5cGUYAiABKA4yPi5Kb3VybmFsLk9wVXNlckF1dGhvcml0eURh",
            "dGEuVjEuQXV0aG9yaXR5Q29vcmRpbmF0aW9uRXZlbnRFbnVtEh0KFXJlcXVl",
            "c3RvckNvbm5lY3Rpb25JZBgDIAEoCRIPCgdvcmRpbmFsGAUgASgFEi4KB3Bh",
            "eWxvYWQYBCABKAsyHS5Kb3VybmFsLlVzZXJBdXRob3JpdHlQYXlsb2FkIkIK",
            "HkF1dGhvcml0eUNvb3JkaW5hdGlvbkV2ZW50RW51bRIOCgpGaW5hbGl6aW5n",
            "EAASEAoMQ29vcmRpbmF0aW5nEAFCAwoBViK6AQoST3BTZXRQYXJ0SGlnaGxp",
            "Z2h0EiwKAnYxGAEgASgLMh4uSm91cm5hbC5PcFNldFBhcnRIaWdobGlnaHQu",
            "VjFIABpxCgJWMRInCghvYmplY3RJZBgBIAEoCzIVLkpvdXJuYWxEYXRhLk9i",
            "amVjdElkEgsKA3NldBgCIAEoCBI1Cg1oaWdobGlnaHREYXRhGAogASgLMh4u",
            "Sm91cm5hbERhdGEuUGFydEhpZ2hsaWdodERhdGFCAwoBVkIeqgIbQ2F2cm51",
            "cy5Db21tLkNvbW0uTGl2ZVR5cGVzYgZwcm90bzM="));
      // The second argument lists the dependency descriptors: Timestamp plus three sibling
      // reflection classes. The outer GeneratedClrTypeInfo takes null, null for file-level enums
      // and extensions, and its array is matched by position to the messages in the decoded bytes,
      // so entries must stay in that order. In each inner entry, the arguments run: type, parser,
      // property names, oneof names, nested enums, extensions, nested types. For example,
      // OpRemoveOps lists V1 and V2 under oneof V, so a message holds one version, and each
      // version nests its own UndoRedoType enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.CommonReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.JournaldataReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.PropertiesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OperationId), global::Velletra.Comm.Comm.LiveTypes.OperationId.Parser, new[]{ "Time", "ConnectionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OperationReferenceCollection), global::Velletra.Comm.Comm.LiveTypes.OperationReferenceCollection.Parser, new[]{ "Spans", "Singles" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OperationReferenceCollection.Types.ReferenceTimeSpan), global::Velletra.Comm.Comm.LiveTypes.OperationReferenceCollection.Types.ReferenceTimeSpan.Parser, new[]{ "Begin", "EndInclusive" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OperationReferenceCollection.Types.ReferenceSinglesByConnection), global::Velletra.Comm.Comm.LiveTypes.OperationReferenceCollection.Types.ReferenceSinglesByConnection.Parser, new[]{ "FromConnectionId", "AtTimeSet" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps), global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps.Parser, new[]{ "V1", "V2" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps.Types.V1.Parser, new[]{ "Ids", "RemovalType" }, null, new[]{ typeof(global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps.Types.V1.Types.UndoRedoType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps.Types.V2), global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps.Types.V2.Parser, new[]{ "OpIds", "RemovalType" }, null, new[]{ typeof(global::Velletra.Comm.Comm.LiveTypes.OpRemoveOps.Types.V2.Types.UndoRedoType) }, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpLine2d), global::Velletra.Comm.Comm.LiveTypes.OpLine2d.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpLine2d.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpLine2d.Types.V1.Parser, new[]{ "NewObjectId", "ObjectId", "VisibleWithinState", "Points", "Width", "Color" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText2d), global::Velletra.Comm.Comm.LiveTypes.OpText2d.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText2d.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpText2d.Types.V1.Parser, new[]{ "NewObjectId", "ObjectId", "VisibleWithinState", "Point", "Text", "Language", "Color", "Size" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText2dModify), global::Velletra.Comm.Comm.LiveTypes.OpText2dModify.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText2dModify.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpText2dModify.Types.V1.Parser, new[]{ "ObjectId", "Text", "Language", "TranslatedFromText", "TranslatedFromLanguage" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpImage2d), global::Velletra.Comm.Comm.LiveTypes.OpImage2d.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpImage2d.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpImage2d.Types.V1.Parser, new[]{ "NewObjectId", "PlacementData", "ContentId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpLine3d), global::Velletra.Comm.Comm.LiveTypes.OpLine3d.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpLine3d.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpLine3d.Types.V1.Parser, new[]{ "NewObjectId", "ObjectId", "Points", "Normals", "Width", "Color" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText3d), global::Velletra.Comm.Comm.LiveTypes.OpText3d.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText3d.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpText3d.Types.V1.Parser, new[]{ "NewObjectId", "PlacementData", "Text", "Language", "Color" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText3dModify), global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpText3dModify.Types.V1.Parser, new[]{ "ObjectId", "Text", "Language", "Color", "TranslatedFromText", "TranslatedFromLanguage" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpImage3d), global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpImage3d.Types.V1.Parser, new[]{ "NewObjectId", "PlacementData", "ContentId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue), global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpUpdatePropertyValue.Types.V1.Parser, new[]{ "PropId", "Scalar", "String", "Vector", "Color", "Transform", "Boolean", "Json", "Link" }, new[]{ "ValueType" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty), global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpDeclareProperty.Types.V1.Parser, new[]{ "PropId", "Decl" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpBlindDataOp), global::Velletra.Comm.Comm.LiveTypes.OpBlindDataOp.Parser, new[]{ "BlindDataIdentifier", "Data" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UserAuthorityPayload), global::Velletra.Comm.Comm.LiveTypes.UserAuthorityPayload.Parser, new[]{ "Message", "Json" }, new[]{ "FinalizationPayload" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData), global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData.Types.V1.Parser, new[]{ "AuthorityRequestedKey", "CoordinationEventType", "RequestorConnectionId", "Ordinal", "Payload" }, null, new[]{ typeof(global::Velletra.Comm.Comm.LiveTypes.OpUserAuthorityData.Types.V1.Types.AuthorityCoordinationEventEnum) }, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight), global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight.Types.V1), global::Velletra.Comm.Comm.LiveTypes.OpSetPartHighlight.Types.V1.Parser, new[]{ "ObjectId", "Set", "HighlightData" }, null, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
