#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.LiveTypes {

  /// <summary>Holder for reflection information generated from serverdata.proto</summary>
  public static class ServerdataReflection {

    #region Descriptor
    /// <summary>File descriptor for serverdata.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, so callers get the built descriptor.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before any static member is used, even when several threads
    /// touch the class at the same time.
    /// </summary>
    static ServerdataReflection() {
      // These bytes are a serialized descriptor; they must stay in step with the property names
      // passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBzZXJ2ZXJkYXRhLnByb3RvEhRDb21tLkxpdmVUeXBlcy5TY2hlbWEimgsK",
            "DlNlcnZlck1ldGFkYXRhEhcKD2ltcG9ydGVyVmVyc2lvbhgCIAEoCRIUCgxp",
            "bXBvcnRlclVybBgDIAEoCRIfChdpbXBvcnRlclNlY29uZGFyeVZlcnNpb24Y",
            "BCABKAkSHAoUaW1wb3J0ZXJTZWNvbmRhcnlVcmwYBSABKAkSHAoUYXBwbGlj",
            "YXRpb25WZXJzaW9uGAogASgJEhkKEWFwcGxpY2F0aW9uVXJsGAsgASgJEiMK",
            "G2FwcGxpY2F0aW9uVmVyc2lvbkFuZHJvaWQYDCABKAkSIAoYYXBwbGljYXRp",
            "b25VcmxBbmRyb2lkGA0gASgJEigKIGFwcGxpY2F0aW9uVmVyc2lvbk9jdWx1",
            "c1F1ZXN0GBAgASgJEiUKHWFwcGxpY2F0aW9uVXJsT2N1bHVzUXVlc3QYESAB",
            "KAkSIAoYYXBwbGljYXRpb25WZXJzaW9uTWFjT1MYEiABKAkSHQoVYXBwbGlj",
            "YXRpb25VcmxNYWNPUxgTIAEoCRIfChdhcHBsaWNhdGlvblZlcnNpb25JT1MY",
            "FCABKAkSGgoSYXBwbGljYXRpb25VcmxJT1MYFSABKAkSJwofYXBwbGljYXRp",
            "b25WZXJzaW9uTWFnaWNMZWFwGBYgASgJEiQKHGFwcGxpY2F0aW9uVXJsTWFn",
            "aWNMZWFwGBcgASgJEhwKFGFwcGxpY2F0aW9uVmVyc2lvblBpY28YGCABKAkS",
            "GQoRYXBwbGljYXRpb25VcmxQaWNvGBkgASgJEh0KFWFwcGxpY2F0aW9uVmVy",
            "c2lvbkZvY3VzGBogASgJEhoKEmFwcGxpY2F0aW9uVXJsRm9jdXMYGyABKAkS",
            "HgoWYXBwbGljYXRpb25WZXJzaW9uTGVub3ZvGBwgASgJEhsKE2FwcGxpY2F0",
            "aW9uVXJsTGVub3ZvGB0gASgJEhMKC3VzZXJNZXNzYWdlGCggASgJEhUKDXVw",
            "ZGF0ZU1lc3NhZ2UYKSABKAkSDgoGcmVnaW9uGCogASgJEhwKFGRlZmF1bHRS",
            "b29tVGVtcGxhdGVzGDMgAygJEh8KF21pbmltdW1SZXF1aXJlZENsaWVudFZl",
            "cnNpb24YNCABKAliBnByb3RvMw=="));
      // The empty array means the file imports no other descriptors. The outer type info lists no
      // enums or extensions and a single message, ServerMetadata. Its names must follow the
      // descriptor's field order, and the trailing nulls mean it has no oneofs, nested enums or
      // nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.ServerMetadata), global::Velletra.Comm.Comm.LiveTypes.ServerMetadata.Parser, new[]{ "ImporterVersion", "ImporterUrl", "ImporterSecondaryVersion", "ImporterSecondaryUrl", "ApplicationVersion", "ApplicationUrl", "ApplicationVersionAndroid", "ApplicationUrlAndroid", "ApplicationVersionOculusQuest", "ApplicationUrlOculusQuest", "ApplicationVersionMacOS", "ApplicationUrlMacOS", "ApplicationVersionIOS", "ApplicationUrlIOS", "ApplicationVersionMagicLeap", "ApplicationUrlMagicLeap", "ApplicationVersionPico", "ApplicationUrlPico", "ApplicationVersionFocus", "ApplicationUrlFocus", "ApplicationVersionLenovo", "ApplicationUrlLenovo", "UserMessage", "UpdateMessage", "Region", "DefaultRoomTemplates", "MinimumRequiredClientVersion" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
