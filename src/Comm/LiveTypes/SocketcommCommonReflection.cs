/*
 * Builds the protobuf file descriptor for socketcomm_common.proto once and publishes it through
 * Descriptor, which message types and reflection use to look up field layouts. The static
 * constructor decodes an embedded Base64 blob, a serialized description of the whole schema file.
 * It passes that blob to FileDescriptor.FromGeneratedCode together with the descriptors of the
 * files this schema imports and a tree of GeneratedClrTypeInfo entries. Each entry pairs a
 * message's CLR type with its parser, property names and oneof names. The runtime matches that
 * tree to the messages in the decoded description, so any change to one has to be reflected in the
 * other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>Holder for reflection information generated from socketcomm_common.proto</summary>
  public static class SocketcommCommonReflection {

    #region Descriptor
    /// <summary>File descriptor for socketcomm_common.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first read of this property runs the static constructor, so callers only ever see a
      // descriptor that has been fully built. If building throws, the class cannot be used, and
      // every later access raises TypeInitializationException.
      get { return descriptor; }
    }
    /// <summary>
    /// This is assigned only once, in the static constructor, and nothing in this class replaces it
    /// afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this constructor once before the class is first used and makes sure that run
    /// happens on only one thread, so concurrent first reads of Descriptor cannot build two
    /// descriptors. Reading the imported files' Descriptor properties inside it runs their static
    /// constructors first, so every dependency is built before this file's descriptor needs it.
    /// </summary>
    static SocketcommCommonReflection() {
      // The Base64 text is split into quoted pieces that string.Concat joins before decoding. The
      // decoded bytes describe every message in the schema file, so an edit here must still match
      // the type tree passed below. FromBase64String throws FormatException if the joined text is
      // not valid Base64, and that failure would surface as a type-initialization error.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdzb2NrZXRjb21tX2NvbW1vbi5wcm90bxIHU2Vzc2lvbhofZ29vZ2xlL3By",
            "b3RvYnVmL3RpbWVzdGFtcC5wcm90bxoQc2VydmVyZGF0YS5wcm90bxofam91",
            "cm5hbF9vcGVyYXRpb25zX2NvbW1vbi5wcm90bxoQdXNlcnRvdXNlci5wcm90",
            "byLjAgorU2VydmVyU3VwcG9ydGVkUHJvdG9idWZWZXJzaW9uQ29tcGF0YWJp",
            "bGl0eRJFCgJ2MRgBIAEoCzI3LlNlc3Npb24uU2VydmVyU3VwcG9ydGVkUHJv",
            "dG9idWZWZXJzaW9uQ29tcGF0YWJpbGl0eS5WMUgAGucBCgJWMRIPCgdqb3Vy",
            "bmFsGAEgASgFEhAKCHVzZXJJbmZvGAIgASgFEg8KB3J0Y0F1dGgYBiABKAUS",
            "HQoVdXBkYXRlVXNlclByb2ZpbGVJbmZvGAogASgFEgwKBHBpbmcYFCABKAUS",
            "FQoNc2VydmVyTWVzc2FnZRgVIAEoBRIYChByZXF1ZXN0VHJhbnNsYXRlGBYg",
            "ASgFEhIKCnVzZXJUb1VzZXIYFyABKAUSIwobdXBzdHJlYW1Eb3duc3RyZWFt",
            "U2VsZWN0aW9uGB4gASgFSgQIBxAISgQICBAJSgQICxAMSgQIDBANQgMKAVYi",
            "2wQKCENvbm5Jbml0EiIKAnYxGAEgASgLMhQuU2Vzc2lvbi5Db25uSW5pdC5W",
            "MUgAGqUECgJWMRJgChtkb3duU3RyZWFtVmVyc2lvbkNhcGFiaWxpdHkYASAB",
            "KAsyOy5TZXNzaW9uLkNvbm5Jbml0LlYxLkRvd25TdHJlYW1Qcm90b2J1ZlZl",
            "cnNpb25Db21wYXRhYmlsaXR5EjoKEmpvdXJuYWxSZXF1ZXN0SW5mbxgDIAEo",
            "CzIeLlNlcnZlckRhdGEuSm91cm5hbFJlcXVlc3RJbmZvEkAKFWNsaWVudElu",
            "dGVncmF0aW9uSW5mbxgEIAEoCzIhLlNlcnZlckRhdGEuQ2xpZW50SW50ZWdy",
            "YXRpb25JbmZvGrgCCiZEb3duU3RyZWFtUHJvdG9idWZWZXJzaW9uQ29tcGF0",
            "YWJpbGl0eRIPCgdqb3VybmFsGAEgASgFEhAKCHVzZXJJbmZvGAIgASgFEg8K",
            "B3J0Y0F1dGgYBiABKAUSEQoJdXNlckVudGVyGAcgASgFEhAKCHVzZXJFeGl0",
            "GAggASgFEh0KFXVwZGF0ZVVzZXJQcm9maWxlSW5mbxgKIAEoBRIMCgRwaW5n",
            "GBQgASgFEhUKDXNlcnZlck1lc3NhZ2UYFSABKAUSEgoKdXNlclRvVXNlchgX",
            "IAEoBRIWCg51c2VyRGV2aWNlSW5mbxgYIAEoBRIUCgxqb3VybmFsQ2xlYXIY",
            "GSABKAUSIwobdXBzdHJlYW1Eb3duc3RyZWFtU2VsZWN0aW9uGB4gASgFSgQI",
            "CxAMSgQIDBANSgQIAhADQgMKAVYipQEKCFVzZXJJbmZvEiIKAnYxGAEgASgL",
            "MhQuU2Vzc2lvbi5Vc2VySW5mby5WMUgAGnAKAlYxEg4KBnVzZXJJZBgBIAEo",
            "CRIUCgxjb25uZWN0aW9uSWQYAiABKAkSEgoKcGVybWlzc2lvbhgDIAEoCRIw",
            "Cgt1c2VyUHJvZmlsZRgEIAEoCzIbLlNlcnZlckRhdGEuVXNlclByb2ZpbGVJ",
            "bmZvQgMKAVYi8AEKF1JlcXVlc3RSdGNBdXRob3JpemF0aW9uEjEKAnYxGAEg",
            "ASgLMiMuU2Vzc2lvbi5SZXF1ZXN0UnRjQXV0aG9yaXphdGlvbi5WMUgAEjEK",
            "AnYyGAIgASgLMiMuU2Vzc2lvbi5SZXF1ZXN0UnRjQXV0aG9yaXphdGlvbi5W",
            "MkgAGisKAlYxEhIKCmRldmljZVR5cGUYASABKAkSEQoJcmVxdWVzdElkGAIg",
            "ASgJGj0KAlYyEhIKCmRldmljZVR5cGUYASABKAkSEQoJcmVxdWVzdElkGAIg",
            "ASgJEhAKCGNsaWVudElkGAMgASgJQgMKAVYiqAIKEFJ0Y0F1dGhvcml6YXRp",
            "b24SKgoCdjIYAiABKAsyHC5TZXNzaW9uLlJ0Y0F1dGhvcml6YXRpb24uVjJI",
            "ABriAQoCVjISGAoLcnRjRW5kUG9pbnQYASABKAlIAIgBARIZCgxydGNBdXRo",
            "VG9rZW4YAyABKAlIAYgBARIWCglyZXF1ZXN0SWQYBCABKAlIAogBARIVCghj",
            "bGllbnRJZBgFIAEoCUgDiAEBEh8KEnJ0Y0FwcGxpY2F0aW9uTmFtZRgGIAEo",
            "CUgEiAEBQg4KDF9ydGNFbmRQb2ludEIPCg1fcnRjQXV0aFRva2VuQgwKCl9y",
            "ZXF1ZXN0SWRCCwoJX2NsaWVudElkQhUKE19ydGNBcHBsaWNhdGlvbk5hbWVK",
            "BAgCEANCAwoBViKVAQoVVXBkYXRlVXNlclByb2ZpbGVJbmZvEi8KAnYxGAEg",
            "ASgLMiEuU2Vzc2lvbi5VcGRhdGVVc2VyUHJvZmlsZUluZm8uVjFIABpGCgJW",
            "MRI0Cg91c2VyUHJvZmlsZUluZm8YAyABKAsyGy5TZXJ2ZXJEYXRhLlVzZXJQ",
            "cm9maWxlSW5mb0oECAEQAkoECAIQA0IDCgFWIucBChdCZWdpblJlY2VpdmVG",
            "dWxsSm91cm5hbBIxCgJ2MRgBIAEoCzIjLlNlc3Npb24uQmVnaW5SZWNlaXZl",
            "RnVsbEpvdXJuYWwuVjFIABqTAQoCVjESFgoOam91cm5hbENhY2hlSWQYASAB",
            "KAkSLAoIc2VudFRpbWUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wEi4KDHJvb21NZXRhZGF0YRgDIAEoCzIYLlNlcnZlckRhdGEuUm9vbU1l",
            "dGFkYXRhEhcKD2Nvbm5lY3Rpb25TdGF0ZRgEIAEoCUIDCgFWIrUDChJSZXF1",
            "ZXN0VHJhbnNsYXRpb24SLAoCdjEYASABKAsyHi5TZXNzaW9uLlJlcXVlc3RU",
            "cmFuc2xhdGlvbi5WMUgAGusCCgJWMRI3ChR0ZXh0MmRNb2RpZmljYXRpb25P",
            "cBgCIAEoCzIXLkpvdXJuYWwuT3BUZXh0MmRNb2RpZnlIABI3ChR0ZXh0M2RN",
            "b2RpZmljYXRpb25PcBgDIAEoCzIXLkpvdXJuYWwuT3BUZXh0M2RNb2RpZnlI",
            "ABI6ChBwcm9wZXJ0eVVwZGF0ZU9wGAUgASgLMh4uSm91cm5hbC5PcFVwZGF0",
            "ZVByb3BlcnR5VmFsdWVIABIZCgxvcmlnaW5hbFRleHQYCiABKAlIAYgBARId",
            "ChBvcmlnaW5hbExhbmd1YWdlGAsgASgJSAKIAQESIAoTZGVzdGluYXRpb25M",
            "YW5ndWFnZRgMIAEoCUgDiAEBQhEKD1N1YmplY3RUZXh0VHlwZUIPCg1fb3Jp",
            "Z2luYWxUZXh0QhMKEV9vcmlnaW5hbExhbmd1YWdlQhYKFF9kZXN0aW5hdGlv",
            "bkxhbmd1YWdlSgQIARACSgQIBBAFQgMKAVYiqgEKEVVzZXJUb1VzZXJSZXF1",
            "ZXN0EisKAnYxGAEgASgLMh0uU2Vzc2lvbi5Vc2VyVG9Vc2VyUmVxdWVzdC5W",
            "MUgAGmMKAlYxEhYKDnRvQ29ubmVjdGlvbklkGAIgASgJEhgKEGZyb21Db25u",
            "ZWN0aW9uSWQYAyABKAkSKwoHbWVzc2FnZRgEIAEoCzIaLlNlc3Npb24uVXNl",
            "clRvVXNlck1lc3NhZ2VCAwoBVkIeqgIbQ2F2cm51cy5Db21tLkNvbW0uTGl2",
            "ZVR5cGVzYgZwcm90bzM="));
      // The first array lists the imported files: the Timestamp well-known type and three
      // descriptors from this namespace. The two leading nulls in the outer GeneratedClrTypeInfo
      // mean the file itself adds no enums or extensions here. Each message entry gives its
      // property names and then its oneof names. Every top-level message has one oneof, V, around
      // its version properties, so RequestRtcAuthorization holds V1 or V2 but never both.
      // RtcAuthorization.V2 repeats all five of its field names as oneof names, and
      // RequestTranslation.V1 has SubjectTextType plus three single-field oneofs.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.JournalOperationsCommonReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.UsertouserReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability), global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Types.V1), global::Velletra.Comm.Comm.LiveTypes.ServerSupportedProtobufVersionCompatability.Types.V1.Parser, new[]{ "Journal", "UserInfo", "RtcAuth", "UpdateUserProfileInfo", "Ping", "ServerMessage", "RequestTranslate", "UserToUser", "UpstreamDownstreamSelection" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ConnInit), global::Velletra.Comm.Comm.LiveTypes.ConnInit.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1), global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Parser, new[]{ "DownStreamVersionCapability", "JournalRequestInfo", "ClientIntegrationInfo" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability), global::Velletra.Comm.Comm.LiveTypes.ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability.Parser, new[]{ "Journal", "UserInfo", "RtcAuth", "UserEnter", "UserExit", "UpdateUserProfileInfo", "Ping", "ServerMessage", "UserToUser", "UserDeviceInfo", "JournalClear", "UpstreamDownstreamSelection" }, null, null, null, null)})}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UserInfo), global::Velletra.Comm.Comm.LiveTypes.UserInfo.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UserInfo.Types.V1), global::Velletra.Comm.Comm.LiveTypes.UserInfo.Types.V1.Parser, new[]{ "UserId", "ConnectionId", "Permission", "UserProfile" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.RequestRtcAuthorization), global::Velletra.Comm.Comm.LiveTypes.RequestRtcAuthorization.Parser, new[]{ "V1", "V2" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.RequestRtcAuthorization.Types.V1), global::Velletra.Comm.Comm.LiveTypes.RequestRtcAuthorization.Types.V1.Parser, new[]{ "DeviceType", "RequestId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.RequestRtcAuthorization.Types.V2), global::Velletra.Comm.Comm.LiveTypes.RequestRtcAuthorization.Types.V2.Parser, new[]{ "DeviceType", "RequestId", "ClientId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization), global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization.Parser, new[]{ "V2" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization.Types.V2), global::Velletra.Comm.Comm.LiveTypes.RtcAuthorization.Types.V2.Parser, new[]{ "RtcEndPoint", "RtcAuthToken", "RequestId", "ClientId", "RtcApplicationName" }, new[]{ "RtcEndPoint", "RtcAuthToken", "RequestId", "ClientId", "RtcApplicationName" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo), global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo.Types.V1), global::Velletra.Comm.Comm.LiveTypes.UpdateUserProfileInfo.Types.V1.Parser, new[]{ "UserProfileInfo" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal), global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Types.V1), global::Velletra.Comm.Comm.LiveTypes.BeginReceiveFullJournal.Types.V1.Parser, new[]{ "JournalCacheId", "SentTime", "RoomMetadata", "ConnectionState" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.RequestTranslation), global::Velletra.Comm.Comm.LiveTypes.RequestTranslation.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.RequestTranslation.Types.V1), global::Velletra.Comm.Comm.LiveTypes.RequestTranslation.Types.V1.Parser, new[]{ "Text2DModificationOp", "Text3DModificationOp", "PropertyUpdateOp", "OriginalText", "OriginalLanguage", "DestinationLanguage" }, new[]{ "SubjectTextType", "OriginalText", "OriginalLanguage", "DestinationLanguage" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest), global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest.Types.V1), global::Velletra.Comm.Comm.LiveTypes.UserToUserRequest.Types.V1.Parser, new[]{ "ToConnectionId", "FromConnectionId", "Message" }, null, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
