/*
 * Builds and exposes the protobuf FileDescriptor for a family of notification messages, so the
 * library can reflect over, parse and format those message classes. The static constructor decodes
 * an embedded serialized descriptor and links it to three dependency descriptors from the
 * LiveTypes reflection classes. It then registers each message class with its parser and property
 * names. Every top-level message registered here has one property, V1, inside a oneof named V. The
 * actual payload fields live on a nested V1 type, and only NsRequestResponseStatus also carries a
 * nested enum.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velletra.Comm.Comm.NotifyTypes {

  /// <summary>Holder for reflection information generated from notify_events.proto</summary>
  public static partial class NotifyEventsReflection {
    #region Descriptor
    /// <summary>File descriptor for notify_events.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first makes the runtime run the static constructor, so callers never
      // see the field before it is assigned. If that constructor threw, every later access throws
      // a TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, inside the static constructor. The runtime runs a static constructor
    /// once per type and guards it against concurrent threads, so every reader sees the same fully
    /// built descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor. The three dependency Descriptor properties
    /// are evaluated as arguments before FromGeneratedCode runs, so their own static constructors
    /// finish first and this descriptor is built on top of complete dependencies.
    /// </summary>
    static NotifyEventsReflection() {
      // string.Concat joins the pieces in order before decoding, so where the text is split has no
      // effect on the bytes. The result is a serialized file descriptor that FromGeneratedCode
      // parses below. Any edit must keep the text valid Base64, or FromBase64String throws a
      // FormatException. The decoded contents must also stay consistent with the type
      // registrations that follow, or building the descriptor fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNub3RpZnlfZXZlbnRzLnByb3RvEgZOb3RpZnkaEHNlcnZlcmRhdGEucHJv",
            "dG8aDnBvbGljaWVzLnByb3RvGg5wcm9kdWN0cy5wcm90byKIAQoWTnNTZXJ2",
            "ZXJNZXRhZGF0YVVwZGF0ZRIvCgJ2MRgBIAEoCzIhLk5vdGlmeS5Oc1NlcnZl",
            "ck1ldGFkYXRhVXBkYXRlLlYxSAAaOAoCVjESMgoOc2VydmVyTWV0YWRhdGEY",
            "ASABKAsyGi5TZXJ2ZXJEYXRhLlNlcnZlck1ldGFkYXRhQgMKAVYiiwEKGE5z",
            "Q3VzdG9tZXJNZXRhZGF0YVVwZGF0ZRIxCgJ2MRgBIAEoCzIjLk5vdGlmeS5O",
            "c0N1c3RvbWVyTWV0YWRhdGFVcGRhdGUuVjFIABo3CgJWMRIxCghjdXN0b21l",
            "chgFIAEoCzIfLlNlcnZlckRhdGEuQ3VzdG9tZXJQcm9maWxlSW5mb0IDCgFW",
            "InoKF05zUHJvZHVjdE1ldGFkYXRhVXBkYXRlEjAKAnYxGAEgASgLMiIuTm90",
            "aWZ5Lk5zUHJvZHVjdE1ldGFkYXRhVXBkYXRlLlYxSAAaKAoCVjESIgoHcHJv",
            "ZHVjdBgBIAEoCzIRLlByb2R1Y3RzLlByb2R1Y3RCAwoBViJbChBOY0dlbmVy",
            "aWNSZXF1ZXN0EikKAnYxGAEgASgLMhsuTm90aWZ5Lk5jR2VuZXJpY1JlcXVl",
            "c3QuVjFIABoXCgJWMRIRCglyZXF1ZXN0SWQYASABKAVCAwoBViJIChBOY0dl",
            "bmVyaWNSZWxlYXNlEikKAnYxGAEgASgLMhsuTm90aWZ5Lk5jR2VuZXJpY1Jl",
            "bGVhc2UuVjFIABoECgJWMUIDCgFWIsgCChdOc1JlcXVlc3RSZXNwb25zZVN0",
            "YXR1cxIwCgJ2MRgBIAEoCzIiLk5vdGlmeS5Oc1JlcXVlc3RSZXNwb25zZVN0",
            "YXR1cy5WMUgAGnUKAlYxEhEKCXJlcXVlc3RJZBgBIAEoBRJGCgpzdGF0dXND",
            "b2RlGAIgASgOMjIuTm90aWZ5Lk5zUmVxdWVzdFJlc3BvbnNlU3RhdHVzLlJl",
            "c3BvbnNlU3RhdHVzRW51bRIUCgxlcnJvck1lc3NhZ2UYAyABKAkifwoSUmVz",
            "cG9uc2VTdGF0dXNFbnVtEhEKDVByb3RvY29sRXJyb3IQABIMCgdTdWNjZXNz",
            "EMgBEg8KCkJhZFJlcXVlc3QQkAMSDQoITm90Rm91bmQQlAMSDgoJRm9yYmlk",
            "ZGVuEJMDEhgKE0ludGVybmFsU2VydmVyRXJyb3IQ9ANCAwoBViJ1ChVOY1Vz",
            "ZXJSZXF1ZXN0U3BlY2lmaWMSLgoCdjEYASABKAsyIC5Ob3RpZnkuTmNVc2Vy",
            "UmVxdWVzdFNwZWNpZmljLlYxSAAaJwoCVjESDgoGdXNlcklkGAEgASgJEhEK",
            "CXJlcXVlc3RJZBgCIAEoBUIDCgFWInYKEk5jVXBkYXRlU2VsZlN0YXR1cxIr",
            "CgJ2MRgBIAEoCzIdLk5vdGlmeS5OY1VwZGF0ZVNlbGZTdGF0dXMuVjFIABou",
            "CgJWMRIoCgZzdGF0dXMYAiABKAsyGC5TZXJ2ZXJEYXRhLkNsaWVudFN0YXR1",
            "c0IDCgFWInIKDE5zVXNlclVwZGF0ZRIlCgJ2MRgBIAEoCzIXLk5vdGlmeS5O",
            "c1VzZXJVcGRhdGUuVjFIABo2CgJWMRIwCgt1c2VyUHJvZmlsZRgCIAEoCzIb",
            "LlNlcnZlckRhdGEuVXNlclByb2ZpbGVJbmZvQgMKAVYicAoLTnNVc2VyQWRk",
            "ZWQSJAoCdjEYASABKAsyFi5Ob3RpZnkuTnNVc2VyQWRkZWQuVjFIABo2CgJW",
            "MRIwCgt1c2VyUHJvZmlsZRgCIAEoCzIbLlNlcnZlckRhdGEuVXNlclByb2Zp",
            "bGVJbmZvQgMKAVYiUgoNTnNVc2VyUmVtb3ZlZBImCgJ2MRgBIAEoCzIYLk5v",
            "dGlmeS5Oc1VzZXJSZW1vdmVkLlYxSAAaFAoCVjESDgoGdXNlcklkGAIgASgJ",
            "QgMKAVYihgEKFk5zVXNlckNvbm5lY3Rpb25TdGF0dXMSLwoCdjEYASABKAsy",
            "IS5Ob3RpZnkuTnNVc2VyQ29ubmVjdGlvblN0YXR1cy5WMUgAGjYKAlYxEjAK",
            "BnN0YXR1cxgCIAEoCzIgLlNlcnZlckRhdGEuVXNlckNvbm5lY3Rpb25TdGF0",
            "dXNCAwoBViJ1ChVOY1Jvb21SZXF1ZXN0U3BlY2lmaWMSLgoCdjEYASABKAsy",
            "IC5Ob3RpZnkuTmNSb29tUmVxdWVzdFNwZWNpZmljLlYxSAAaJwoCVjESDgoG",
            "cm9vbUlkGAEgASgJEhEKCXJlcXVlc3RJZBgCIAEoBUIDCgFWImgKDE5zUm9v",
            "bVVwZGF0ZRIlCgJ2MRgBIAEoCzIXLk5vdGlmeS5Oc1Jvb21VcGRhdGUuVjFI",
            "ABosCgJWMRImCgRyb29tGAEgASgLMhguU2VydmVyRGF0YS5Sb29tTWV0YWRh",
            "dGFCAwoBViKMAQoSTnNSb29tTWVtYmVyVXBkYXRlEisKAnYxGAEgASgLMh0u",
            "Tm90aWZ5Lk5zUm9vbU1lbWJlclVwZGF0ZS5WMUgAGkQKAlYxEg4KBnJvb21J",
            "ZBgBIAEoCRIuCgZtZW1iZXIYAiABKAsyHi5TZXJ2ZXJEYXRhLlJvb21NZW1i",
            "ZXJNZXRhZGF0YUIDCgFWIlIKDU5zUm9vbVJlbW92ZWQSJgoCdjEYASABKAsy",
            "GC5Ob3RpZnkuTnNSb29tUmVtb3ZlZC5WMUgAGhQKAlYxEg4KBnJvb21JZBgB",
            "IAEoCUIDCgFWIoEBChNOc1Jvb21NZW1iZXJSZW1vdmVkEiwKAnYxGAEgASgL",
            "Mh4uTm90aWZ5Lk5zUm9vbU1lbWJlclJlbW92ZWQuVjFIABo3CgJWMRIOCgZy",
            "b29tSWQYASABKAkSDgoGdXNlcklkGAIgASgJEhEKCXVzZXJFbWFpbBgDIAEo",
            "CUIDCgFWInwKF05jT2JqZWN0UmVxdWVzdFNwZWNpZmljEjAKAnYxGAEgASgL",
            "MiIuTm90aWZ5Lk5jT2JqZWN0UmVxdWVzdFNwZWNpZmljLlYxSAAaKgoCVjES",
            "EQoJY29udGVudElkGAEgASgJEhEKCXJlcXVlc3RJZBgCIAEoBUIDCgFWImwK",
            "Ek5jT2JqZWN0UmVxdWVzdFNldBIrCgJ2MRgBIAEoCzIdLk5vdGlmeS5OY09i",
            "amVjdFJlcXVlc3RTZXQuVjFIABokCgJWMRILCgNzZXQYASABKAkSEQoJcmVx",
            "dWVzdElkGAIgASgFQgMKAVYicQoOTnNPYmplY3RVcGRhdGUSJwoCdjEYASAB",
            "KAsyGS5Ob3RpZnkuTnNPYmplY3RVcGRhdGUuVjFIABoxCgJWMRIrCgtjb250",
            "ZW50RGF0YRgBIAEoCzIWLlNlcnZlckRhdGEuT2JqZWN0RGF0YUIDCgFWIpAB",
            "ChROc09iamVjdE1lbWJlclVwZGF0ZRItCgJ2MRgBIAEoCzIfLk5vdGlmeS5O",
            "c09iamVjdE1lbWJlclVwZGF0ZS5WMUgAGkQKAlYxEhAKCG9iamVjdElkGAEg",
            "ASgJEiwKCm1lbWJlckRhdGEYAiABKAsyGC5TZXJ2ZXJEYXRhLk9iamVjdE1l",
            "bWJlckIDCgFWIlYKDk5zT2JqZWN0RGVsZXRlEicKAnYxGAEgASgLMhkuTm90",
            "aWZ5Lk5zT2JqZWN0RGVsZXRlLlYxSAAaFgoCVjESEAoIb2JqZWN0SWQYASAB",
            "KAlCAwoBViKsAQoUTnNPYmplY3RNZW1iZXJEZWxldGUSLQoCdjEYASABKAsy",
            "Hy5Ob3RpZnkuTnNPYmplY3RNZW1iZXJEZWxldGUuVjFIABpgCgJWMRIQCghv",
            "YmplY3RJZBgBIAEoCRIQCghlbnRpdHlJZBgCIAEoCRI2CgplbnRpdHlUeXBl",
            "GAMgASgOMiIuU2VydmVyRGF0YS5PYmplY3RNZW1iZXJFbnRpdHlUeXBlQgMK",
            "AVYiawoOTnNQb2xpY3lVcGRhdGUSJwoCdjEYASABKAsyGS5Ob3RpZnkuTnNQ",
            "b2xpY3lVcGRhdGUuVjFIABorCgJWMRIlCgtjb250ZW50RGF0YRgBIAEoCzIQ",
            "LlBvbGljaWVzLlBvbGljeUIDCgFWIlYKDk5zUG9saWN5RGVsZXRlEicKAnYx",
            "GAEgASgLMhkuTm90aWZ5Lk5zUG9saWN5RGVsZXRlLlYxSAAaFgoCVjESEAoI",
            "cG9saWN5SWQYASABKAlCAwoBViJlCgxOc1JvbGVVcGRhdGUSJQoCdjEYASAB",
            "KAsyFy5Ob3RpZnkuTnNSb2xlVXBkYXRlLlYxSAAaKQoCVjESIwoLY29udGVu",
            "dERhdGEYASABKAsyDi5Qb2xpY2llcy5Sb2xlQgMKAVYiUAoMTnNSb2xlRGVs",
            "ZXRlEiUKAnYxGAEgASgLMhcuTm90aWZ5Lk5zUm9sZURlbGV0ZS5WMUgAGhQK",
            "AlYxEg4KBnJvbGVJZBgBIAEoCUIDCgFWIo8BChROY1Jvb21Kb3VybmFsUmVx",
            "dWVzdBItCgJ2MRgBIAEoCzIfLk5vdGlmeS5OY1Jvb21Kb3VybmFsUmVxdWVz",
            "dC5WMUgAGkMKAlYxEg4KBnJvb21JZBgBIAEoCRIRCglyZXF1ZXN0SWQYAiAB",
            "KAUSFAoMY29udGV4dFBhdGhzGAQgAygJSgQIAxAEQgMKAVYijwEKFE5jUm9v",
            "bUpvdXJuYWxSZWxlYXNlEi0KAnYxGAEgASgLMh8uTm90aWZ5Lk5jUm9vbUpv",
            "dXJuYWxSZWxlYXNlLlYxSAAaQwoCVjESDgoGcm9vbUlkGAEgASgJEhEKCXJl",
            "cXVlc3RJZBgCIAEoBRIUCgxjb250ZXh0UGF0aHMYBCADKAlKBAgDEARCAwoB",
            "VkIgqgIdQ2F2cm51cy5Db21tLkNvbW0uTm90aWZ5VHlwZXNiBnByb3RvMw=="));
      // The outer GeneratedClrTypeInfo passes null for top-level enums and extensions, then one
      // entry per message. Entries match the serialized message types by position, as do their
      // property names to fields, so the order must not change. Each entry gives the class, its
      // parser, property names ({"V1"}), oneof names ({"V"}), nested enums, extensions, and nested
      // types. For example, NsRequestResponseStatus registers ResponseStatusEnum, and its V1 maps
      // three fields in order to RequestId, StatusCode and ErrorMessage. NcGenericRelease's V1
      // passes null, registering no properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.PoliciesReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.ProductsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsServerMetadataUpdate.Types.V1.Parser, new[]{ "ServerMetadata" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsCustomerMetadataUpdate.Types.V1.Parser, new[]{ "Customer" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsProductMetadataUpdate.Types.V1.Parser, new[]{ "Product" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest), global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcGenericRequest.Types.V1.Parser, new[]{ "RequestId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease), global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcGenericRelease.Types.V1.Parser, null, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus), global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus.Parser, new[]{ "V1" }, new[]{ "V" }, new[]{ typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus.Types.ResponseStatusEnum) }, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsRequestResponseStatus.Types.V1.Parser, new[]{ "RequestId", "StatusCode", "ErrorMessage" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific), global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcUserRequestSpecific.Types.V1.Parser, new[]{ "UserId", "RequestId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus), global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcUpdateSelfStatus.Types.V1.Parser, new[]{ "Status" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsUserUpdate.Types.V1.Parser, new[]{ "UserProfile" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded), global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsUserAdded.Types.V1.Parser, new[]{ "UserProfile" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved), global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsUserRemoved.Types.V1.Parser, new[]{ "UserId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus), global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsUserConnectionStatus.Types.V1.Parser, new[]{ "Status" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific), global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcRoomRequestSpecific.Types.V1.Parser, new[]{ "RoomId", "RequestId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsRoomUpdate.Types.V1.Parser, new[]{ "Room" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberUpdate.Types.V1.Parser, new[]{ "RoomId", "Member" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved), global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsRoomRemoved.Types.V1.Parser, new[]{ "RoomId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved), global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsRoomMemberRemoved.Types.V1.Parser, new[]{ "RoomId", "UserId", "UserEmail" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific), global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSpecific.Types.V1.Parser, new[]{ "ContentId", "RequestId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet), global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcObjectRequestSet.Types.V1.Parser, new[]{ "Set", "RequestId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsObjectUpdate.Types.V1.Parser, new[]{ "ContentData" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberUpdate.Types.V1.Parser, new[]{ "ObjectId", "MemberData" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete), global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsObjectDelete.Types.V1.Parser, new[]{ "ObjectId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete), global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsObjectMemberDelete.Types.V1.Parser, new[]{ "ObjectId", "EntityId", "EntityType" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsPolicyUpdate.Types.V1.Parser, new[]{ "ContentData" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete), global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsPolicyDelete.Types.V1.Parser, new[]{ "PolicyId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate), global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsRoleUpdate.Types.V1.Parser, new[]{ "ContentData" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete), global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NsRoleDelete.Types.V1.Parser, new[]{ "RoleId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest), global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRequest.Types.V1.Parser, new[]{ "RoomId", "RequestId", "ContextPaths" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease), global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease.Types.V1), global::Velletra.Comm.Comm.NotifyTypes.NcRoomJournalRelease.Types.V1.Parser, new[]{ "RoomId", "RequestId", "ContextPaths" }, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
