/*
 * Builds the protobuf reflection descriptor for the broadcast message set once and exposes it
 * through a static read-only property. A static constructor decodes an embedded serialized
 * descriptor, links it against five imported file descriptors, and attaches CLR type information
 * for each message, which lets the Google.Protobuf runtime map descriptor fields to generated
 * properties and parsers. Nearly every message has one shape: an outer type whose only member is a
 * oneof V holding a nested V1 type that carries the real fields. UserToUserBroadcast alone keeps
 * its fields flat. The class sends nothing itself and only supplies metadata.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Broadcast {

  /// <summary>Holder for reflection information generated from broadcast.proto</summary>
  public static class BroadcastReflection {

    #region Descriptor
    /// <summary>File descriptor for broadcast.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor, so the first read anywhere pays for
      // base64 decoding, descriptor parsing and linking, and every later read returns that same
      // FileDescriptor instance with no further work. The constructor also reads Descriptor on
      // each of the five dependency holders, so the first access here initializes any of them that
      // are not yet initialized, in the order they appear in the dependency array. If
      // initialization failed, this getter throws TypeInitializationException rather than
      // returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor. The CLR runs that constructor once and blocks other
    /// threads until it completes, so any thread reading through Descriptor sees the fully built
    /// value and no locking is needed around it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Each GeneratedClrTypeInfo entry gives, in order: the CLR type, its static parser, property
    /// names in the same order as the fields in the serialized descriptor, oneof names, and nested
    /// types. CustomerBroadcast.V1 and SessionBroadcast.V1 each list three oneofs. The real Comm
    /// choice is paired with ToConnectionId and ExceptConnectionId, which protobuf models as
    /// synthetic oneofs for proto3 optional fields. Those two targets therefore carry their own
    /// presence and can be set alongside whichever Comm payload is chosen. GlobalBroadcast.V1 lists
    /// only Comm and has no targeting fields.
    /// </summary>
    static BroadcastReflection() {
      // The concatenated chunks form a single base64 text, which is decoded into the serialized
      // descriptor bytes that FromGeneratedCode expects. These bytes must stay consistent with the
      // type list passed below, so changing a message means regenerating both together. A hand
      // edit to either side would break the positional pairing of messages and fields. A malformed
      // string makes FromBase64String throw FormatException here. The runtime then reports it as
      // TypeInitializationException on this and every later access to the class, leaving
      // Descriptor unreadable for the life of the application domain.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9icm9hZGNhc3QucHJvdG8SCUJyb2FkY2FzdBoMY29tbW9uLnByb3RvGhBz",
            "ZXJ2ZXJkYXRhLnByb3RvGg5wb2xpY2llcy5wcm90bxoOcHJvZHVjdHMucHJv",
            "dG8aEHVzZXJ0b3VzZXIucHJvdG8igQEKEVVzZXJQcm9maWxlQ2hhbmdlEi0K",
            "AnYxGAEgASgLMh8uQnJvYWRjYXN0LlVzZXJQcm9maWxlQ2hhbmdlLlYxSAAa",
            "OAoCVjESMgoNcHJvZmlsZVVwZGF0ZRgBIAEoCzIbLlNlcnZlckRhdGEuVXNl",
            "clByb2ZpbGVJbmZvQgMKAVYiXQoRVXNlclByb2ZpbGVSZW1vdmUSLQoCdjEY",
            "ASABKAsyHy5Ccm9hZGNhc3QuVXNlclByb2ZpbGVSZW1vdmUuVjFIABoUCgJW",
            "MRIOCgZ1c2VySWQYASABKAlCAwoBViKRAQoaVXNlckNvbm5lY3Rpb25TdGF0",
            "dXNDaGFuZ2USNgoCdjEYASABKAsyKC5Ccm9hZGNhc3QuVXNlckNvbm5lY3Rp",
            "b25TdGF0dXNDaGFuZ2UuVjFIABo2CgJWMRIwCgZzdGF0dXMYAyABKAsyIC5T",
            "ZXJ2ZXJEYXRhLlVzZXJDb25uZWN0aW9uU3RhdHVzQgMKAVYidAobVXNlckNv",
            "bm5lY3Rpb25TdGF0dXNSZXF1ZXN0EjcKAnYxGAEgASgLMikuQnJvYWRjYXN0",
            "LlVzZXJDb25uZWN0aW9uU3RhdHVzUmVxdWVzdC5WMUgAGhcKAlYxEhEKCXNl",
            "c3Npb25JZBgBIAEoCUIDCgFWImsKClJvb21VcGRhdGUSJgoCdjEYASABKAsy",
            "GC5Ccm9hZGNhc3QuUm9vbVVwZGF0ZS5WMUgAGjAKAlYxEioKCHJvb21EYXRh",
            "GAEgASgLMhguU2VydmVyRGF0YS5Sb29tTWV0YWRhdGFCAwoBViJRCgtSb29t",
            "RGVsZXRlZBInCgJ2MRgBIAEoCzIZLkJyb2FkY2FzdC5Sb29tRGVsZXRlZC5W",
            "MUgAGhQKAlYxEg4KBnJvb21JZBgBIAEoCUIDCgFWIo8BChBSb29tTWVtYmVy",
            "VXBkYXRlEiwKAnYxGAEgASgLMh4uQnJvYWRjYXN0LlJvb21NZW1iZXJVcGRh",
            "dGUuVjFIABpICgJWMRIOCgZyb29tSWQYASABKAkSMgoKbWVtYmVyRGF0YRgC",
            "IAEoCzIeLlNlcnZlckRhdGEuUm9vbU1lbWJlck1ldGFkYXRhQgMKAVYigAEK",
            "EVJvb21NZW1iZXJSZW1vdmVkEi0KAnYxGAEgASgLMh8uQnJvYWRjYXN0LlJv",
            "b21NZW1iZXJSZW1vdmVkLlYxSAAaNwoCVjESDgoGcm9vbUlkGAEgASgJEg4K",
            "BnVzZXJJZBgCIAEoCRIRCgl1c2VyRW1haWwYAyABKAlCAwoBViJvCgxPYmpl",
            "Y3RVcGRhdGUSKAoCdjEYASABKAsyGi5Ccm9hZGNhc3QuT2JqZWN0VXBkYXRl",
            "LlYxSAAaMAoCVjESKgoKb2JqZWN0RGF0YRgBIAEoCzIWLlNlcnZlckRhdGEu",
            "T2JqZWN0RGF0YUIDCgFWIlUKDE9iamVjdERlbGV0ZRIoCgJ2MRgBIAEoCzIa",
            "LkJyb2FkY2FzdC5PYmplY3REZWxldGUuVjFIABoWCgJWMRIQCghvYmplY3RJ",
            "ZBgBIAEoCUIDCgFWIpEBChJPYmplY3RNZW1iZXJVcGRhdGUSLgoCdjEYASAB",
            "KAsyIC5Ccm9hZGNhc3QuT2JqZWN0TWVtYmVyVXBkYXRlLlYxSAAaRgoCVjES",
            "EAoIb2JqZWN0SWQYASABKAkSLgoMb2JqZWN0TWVtYmVyGAIgASgLMhguU2Vy",
            "dmVyRGF0YS5PYmplY3RNZW1iZXJCAwoBViKrAQoST2JqZWN0TWVtYmVyRGVs",
            "ZXRlEi4KAnYxGAEgASgLMiAuQnJvYWRjYXN0Lk9iamVjdE1lbWJlckRlbGV0",
            "ZS5WMUgAGmAKAlYxEhAKCG9iamVjdElkGAEgASgJEhAKCGVudGl0eUlkGAIg",
            "ASgJEjYKCmVudGl0eVR5cGUYAyABKA4yIi5TZXJ2ZXJEYXRhLk9iamVjdE1l",
            "bWJlckVudGl0eVR5cGVCAwoBViJlCgxQb2xpY3lVcGRhdGUSKAoCdjEYASAB",
            "KAsyGi5Ccm9hZGNhc3QuUG9saWN5VXBkYXRlLlYxSAAaJgoCVjESIAoGcG9s",
            "aWN5GAEgASgLMhAuUG9saWNpZXMuUG9saWN5QgMKAVYiVQoMUG9saWN5RGVs",
            "ZXRlEigKAnYxGAEgASgLMhouQnJvYWRjYXN0LlBvbGljeURlbGV0ZS5WMUgA",
            "GhYKAlYxEhAKCHBvbGljeUlkGAEgASgJQgMKAVYiaQoNUHJvZHVjdFVwZGF0",
            "ZRIpCgJ2MRgBIAEoCzIbLkJyb2FkY2FzdC5Qcm9kdWN0VXBkYXRlLlYxSAAa",
            "KAoCVjESIgoHcHJvZHVjdBgBIAEoCzIRLlByb2R1Y3RzLlByb2R1Y3RCAwoB",
            "ViJdCgpSb2xlVXBkYXRlEiYKAnYxGAEgASgLMhguQnJvYWRjYXN0LlJvbGVV",
            "cGRhdGUuVjFIABoiCgJWMRIcCgRyb2xlGAEgASgLMg4uUG9saWNpZXMuUm9s",
            "ZUIDCgFWIk8KClJvbGVEZWxldGUSJgoCdjEYASABKAsyGC5Ccm9hZGNhc3Qu",
            "Um9sZURlbGV0ZS5WMUgAGhQKAlYxEg4KBnJvbGVJZBgBIAEoCUIDCgFWIpAB",
            "ChZDdXN0b21lck1ldGFkYXRhQ2hhbmdlEjIKAnYxGAEgASgLMiQuQnJvYWRj",
            "YXN0LkN1c3RvbWVyTWV0YWRhdGFDaGFuZ2UuVjFIABo9CgJWMRI3Cg5tZXRh",
            "ZGF0YVVwZGF0ZRgBIAEoCzIfLlNlcnZlckRhdGEuQ3VzdG9tZXJQcm9maWxl",
            "SW5mb0IDCgFWIocBChRTZXJ2ZXJNZXRhZGF0YUNoYW5nZRIwCgJ2MRgBIAEo",
            "CzIiLkJyb2FkY2FzdC5TZXJ2ZXJNZXRhZGF0YUNoYW5nZS5WMUgAGjgKAlYx",
            "EjIKDm1ldGFkYXRhVXBkYXRlGAEgASgLMhouU2VydmVyRGF0YS5TZXJ2ZXJN",
            "ZXRhZGF0YUIDCgFWIvQKChFDdXN0b21lckJyb2FkY2FzdBItCgJ2MRgBIAEo",
            "CzIfLkJyb2FkY2FzdC5DdXN0b21lckJyb2FkY2FzdC5WMUgAGqoKCgJWMRI1",
            "Cg1wcm9maWxlQ2hhbmdlGAEgASgLMhwuQnJvYWRjYXN0LlVzZXJQcm9maWxl",
            "Q2hhbmdlSAASLwoHbmV3VXNlchgCIAEoCzIcLkJyb2FkY2FzdC5Vc2VyUHJv",
            "ZmlsZUNoYW5nZUgAEjIKCnJlbW92ZVVzZXIYAyABKAsyHC5Ccm9hZGNhc3Qu",
            "VXNlclByb2ZpbGVSZW1vdmVIABIpCgdtZXNzYWdlGAQgASgLMhYuQ29tbW9u",
            "LkdlbmVyaWNNZXNzYWdlSAASPwoNc3RhdHVzUmVxdWVzdBgKIAEoCzImLkJy",
            "b2FkY2FzdC5Vc2VyQ29ubmVjdGlvblN0YXR1c1JlcXVlc3RIABI9CgxzdGF0",
            "dXNDaGFuZ2UYCyABKAsyJS5Ccm9hZGNhc3QuVXNlckNvbm5lY3Rpb25TdGF0",
            "dXNDaGFuZ2VIABIrCgpyb29tVXBkYXRlGBQgASgLMhUuQnJvYWRjYXN0LlJv",
            "b21VcGRhdGVIABItCgtyb29tRGVsZXRlZBgVIAEoCzIWLkJyb2FkY2FzdC5S",
            "b29tRGVsZXRlZEgAEjcKEHJvb21NZW1iZXJVcGRhdGUYFiABKAsyGy5Ccm9h",
            "ZGNhc3QuUm9vbU1lbWJlclVwZGF0ZUgAEjkKEXJvb21NZW1iZXJSZW1vdmVk",
            "GBcgASgLMhwuQnJvYWRjYXN0LlJvb21NZW1iZXJSZW1vdmVkSAASLwoMb2Jq",
            "ZWN0Q3JlYXRlGB4gASgLMhcuQnJvYWRjYXN0Lk9iamVjdFVwZGF0ZUgAEi8K",
            "DG9iamVjdFVwZGF0ZRgfIAEoCzIXLkJyb2FkY2FzdC5PYmplY3RVcGRhdGVI",
            "ABIvCgxvYmplY3REZWxldGUYICABKAsyFy5Ccm9hZGNhc3QuT2JqZWN0RGVs",
            "ZXRlSAASOwoSb2JqZWN0TWVtYmVyVXBkYXRlGCEgASgLMh0uQnJvYWRjYXN0",
            "Lk9iamVjdE1lbWJlclVwZGF0ZUgAEjsKEm9iamVjdE1lbWJlckRlbGV0ZRgi",
            "IAEoCzIdLkJyb2FkY2FzdC5PYmplY3RNZW1iZXJEZWxldGVIABJDChZjdXN0",
            "b21lck1ldGFkYXRhQ2hhbmdlGCggASgLMiEuQnJvYWRjYXN0LkN1c3RvbWVy",
            "TWV0YWRhdGFDaGFuZ2VIABIrCgpyb2xlQ3JlYXRlGC0gASgLMhUuQnJvYWRj",
            "YXN0LlJvbGVVcGRhdGVIABIrCgpyb2xlVXBkYXRlGC4gASgLMhUuQnJvYWRj",
            "YXN0LlJvbGVVcGRhdGVIABIrCgpyb2xlRGVsZXRlGC8gASgLMhUuQnJvYWRj",
            "YXN0LlJvbGVEZWxldGVIABIvCgxwb2xpY3lDcmVhdGUYMiABKAsyFy5Ccm9h",
            "ZGNhc3QuUG9saWN5VXBkYXRlSAASLwoMcG9saWN5VXBkYXRlGDMgASgLMhcu",
            "QnJvYWRjYXN0LlBvbGljeVVwZGF0ZUgAEi8KDHBvbGljeURlbGV0ZRg0IAEo",
            "CzIXLkJyb2FkY2FzdC5Qb2xpY3lEZWxldGVIABIxCg1wcm9kdWN0VXBkYXRl",
            "GEcgASgLMhguQnJvYWRjYXN0LlByb2R1Y3RVcGRhdGVIABIbCg50b0Nvbm5l",
            "Y3Rpb25JZBg8IAEoCUgBiAEBEh8KEmV4Y2VwdENvbm5lY3Rpb25JZBg9IAEo",
            "CUgCiAEBQgYKBENvbW1CEQoPX3RvQ29ubmVjdGlvbklkQhUKE19leGNlcHRD",
            "b25uZWN0aW9uSWRCAwoBViJcChNVc2VyVG9Vc2VyQnJvYWRjYXN0EhgKEGZy",
            "b21Db25uZWN0aW9uSWQYASABKAkSKwoHbWVzc2FnZRgCIAEoCzIaLlNlc3Np",
            "b24uVXNlclRvVXNlck1lc3NhZ2UigQMKEFNlc3Npb25Ccm9hZGNhc3QSLAoC",
            "djEYASABKAsyHi5Ccm9hZGNhc3QuU2Vzc2lvbkJyb2FkY2FzdC5WMUgAGrkC",
            "CgJWMRIZCg9qb3VybmFsRW50cnlSYXcYFCABKAxIABIbChF0cmFuc2llbnRF",
            "bnRyeVJhdxgVIAEoDEgAEhYKDGpvdXJuYWxDbGVhchgWIAEoCUgAEjAKDnNl",
            "c3Npb25NZXNzYWdlGB4gASgLMhYuQ29tbW9uLkdlbmVyaWNNZXNzYWdlSAAS",
            "NQoLcGVlclJlcXVlc3QYHyABKAsyHi5Ccm9hZGNhc3QuVXNlclRvVXNlckJy",
            "b2FkY2FzdEgAEhsKDnRvQ29ubmVjdGlvbklkGCggASgJSAGIAQESHwoSZXhj",
            "ZXB0Q29ubmVjdGlvbklkGCkgASgJSAKIAQFCBgoEQ29tbUIRCg9fdG9Db25u",
            "ZWN0aW9uSWRCFQoTX2V4Y2VwdENvbm5lY3Rpb25JZEoECAwQDUoECAsQDEID",
            "CgFWIosECg9HbG9iYWxCcm9hZGNhc3QSKwoCdjEYASABKAsyHS5Ccm9hZGNh",
            "c3QuR2xvYmFsQnJvYWRjYXN0LlYxSAAaxQMKAlYxEi8KDXNlcnZlck1lc3Nh",
            "Z2UYASABKAsyFi5Db21tb24uR2VuZXJpY01lc3NhZ2VIABI5Cg5tZXRhZGF0",
            "YUNoYW5nZRgCIAEoCzIfLkJyb2FkY2FzdC5TZXJ2ZXJNZXRhZGF0YUNoYW5n",
            "ZUgAEisKCnJvbGVDcmVhdGUYLSABKAsyFS5Ccm9hZGNhc3QuUm9sZVVwZGF0",
            "ZUgAEisKCnJvbGVVcGRhdGUYLiABKAsyFS5Ccm9hZGNhc3QuUm9sZVVwZGF0",
            "ZUgAEisKCnJvbGVEZWxldGUYLyABKAsyFS5Ccm9hZGNhc3QuUm9sZURlbGV0",
            "ZUgAEi8KDHBvbGljeUNyZWF0ZRgyIAEoCzIXLkJyb2FkY2FzdC5Qb2xpY3lV",
            "cGRhdGVIABIvCgxwb2xpY3lVcGRhdGUYMyABKAsyFy5Ccm9hZGNhc3QuUG9s",
            "aWN5VXBkYXRlSAASLwoMcG9saWN5RGVsZXRlGDQgASgLMhcuQnJvYWRjYXN0",
            "LlBvbGljeURlbGV0ZUgAEjEKDXByb2R1Y3RVcGRhdGUYPSABKAsyGC5Ccm9h",
            "ZGNhc3QuUHJvZHVjdFVwZGF0ZUgAQgYKBENvbW1CAwoBVmIGcHJvdG8z"));
      // FromGeneratedCode parses the bytes and links type references against the passed dependency
      // descriptors. It pairs the CLR info array with the descriptor's message types by position,
      // so the order here must match the declaration order in the bytes. For example, the first
      // entry binds UserProfileChange, the twentieth binds CustomerBroadcast, and the last binds
      // GlobalBroadcast. Field names pair the same way: for RoomMemberRemoved.V1, RoomId, UserId
      // and UserEmail bind to its first, second and third declared fields. The outer
      // GeneratedClrTypeInfo(null, null, ...) stands for the file itself, which has no CLR type or
      // parser of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Velletra.Comm.Comm.LiveTypes.CommonReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.ServerdataReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.PoliciesReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.ProductsReflection.Descriptor, global::Velletra.Comm.Comm.LiveTypes.UsertouserReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserProfileChange), global::Broadcast.UserProfileChange.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserProfileChange.Types.V1), global::Broadcast.UserProfileChange.Types.V1.Parser, new[]{ "ProfileUpdate" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserProfileRemove), global::Broadcast.UserProfileRemove.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserProfileRemove.Types.V1), global::Broadcast.UserProfileRemove.Types.V1.Parser, new[]{ "UserId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserConnectionStatusChange), global::Broadcast.UserConnectionStatusChange.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserConnectionStatusChange.Types.V1), global::Broadcast.UserConnectionStatusChange.Types.V1.Parser, new[]{ "Status" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserConnectionStatusRequest), global::Broadcast.UserConnectionStatusRequest.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserConnectionStatusRequest.Types.V1), global::Broadcast.UserConnectionStatusRequest.Types.V1.Parser, new[]{ "SessionId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomUpdate), global::Broadcast.RoomUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomUpdate.Types.V1), global::Broadcast.RoomUpdate.Types.V1.Parser, new[]{ "RoomData" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomDeleted), global::Broadcast.RoomDeleted.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomDeleted.Types.V1), global::Broadcast.RoomDeleted.Types.V1.Parser, new[]{ "RoomId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomMemberUpdate), global::Broadcast.RoomMemberUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomMemberUpdate.Types.V1), global::Broadcast.RoomMemberUpdate.Types.V1.Parser, new[]{ "RoomId", "MemberData" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomMemberRemoved), global::Broadcast.RoomMemberRemoved.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoomMemberRemoved.Types.V1), global::Broadcast.RoomMemberRemoved.Types.V1.Parser, new[]{ "RoomId", "UserId", "UserEmail" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectUpdate), global::Broadcast.ObjectUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectUpdate.Types.V1), global::Broadcast.ObjectUpdate.Types.V1.Parser, new[]{ "ObjectData" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectDelete), global::Broadcast.ObjectDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectDelete.Types.V1), global::Broadcast.ObjectDelete.Types.V1.Parser, new[]{ "ObjectId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectMemberUpdate), global::Broadcast.ObjectMemberUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectMemberUpdate.Types.V1), global::Broadcast.ObjectMemberUpdate.Types.V1.Parser, new[]{ "ObjectId", "ObjectMember" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectMemberDelete), global::Broadcast.ObjectMemberDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ObjectMemberDelete.Types.V1), global::Broadcast.ObjectMemberDelete.Types.V1.Parser, new[]{ "ObjectId", "EntityId", "EntityType" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.PolicyUpdate), global::Broadcast.PolicyUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.PolicyUpdate.Types.V1), global::Broadcast.PolicyUpdate.Types.V1.Parser, new[]{ "Policy" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.PolicyDelete), global::Broadcast.PolicyDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.PolicyDelete.Types.V1), global::Broadcast.PolicyDelete.Types.V1.Parser, new[]{ "PolicyId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ProductUpdate), global::Broadcast.ProductUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ProductUpdate.Types.V1), global::Broadcast.ProductUpdate.Types.V1.Parser, new[]{ "Product" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoleUpdate), global::Broadcast.RoleUpdate.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoleUpdate.Types.V1), global::Broadcast.RoleUpdate.Types.V1.Parser, new[]{ "Role" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoleDelete), global::Broadcast.RoleDelete.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.RoleDelete.Types.V1), global::Broadcast.RoleDelete.Types.V1.Parser, new[]{ "RoleId" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.CustomerMetadataChange), global::Broadcast.CustomerMetadataChange.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.CustomerMetadataChange.Types.V1), global::Broadcast.CustomerMetadataChange.Types.V1.Parser, new[]{ "MetadataUpdate" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ServerMetadataChange), global::Broadcast.ServerMetadataChange.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.ServerMetadataChange.Types.V1), global::Broadcast.ServerMetadataChange.Types.V1.Parser, new[]{ "MetadataUpdate" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.CustomerBroadcast), global::Broadcast.CustomerBroadcast.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.CustomerBroadcast.Types.V1), global::Broadcast.CustomerBroadcast.Types.V1.Parser, new[]{ "ProfileChange", "NewUser", "RemoveUser", "Message", "StatusRequest", "StatusChange", "RoomUpdate", "RoomDeleted", "RoomMemberUpdate", "RoomMemberRemoved", "ObjectCreate", "ObjectUpdate", "ObjectDelete", "ObjectMemberUpdate", "ObjectMemberDelete", "CustomerMetadataChange", "RoleCreate", "RoleUpdate", "RoleDelete", "PolicyCreate", "PolicyUpdate", "PolicyDelete", "ProductUpdate", "ToConnectionId", "ExceptConnectionId" }, new[]{ "Comm", "ToConnectionId", "ExceptConnectionId" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.UserToUserBroadcast), global::Broadcast.UserToUserBroadcast.Parser, new[]{ "FromConnectionId", "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.SessionBroadcast), global::Broadcast.SessionBroadcast.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.SessionBroadcast.Types.V1), global::Broadcast.SessionBroadcast.Types.V1.Parser, new[]{ "JournalEntryRaw", "TransientEntryRaw", "JournalClear", "SessionMessage", "PeerRequest", "ToConnectionId", "ExceptConnectionId" }, new[]{ "Comm", "ToConnectionId", "ExceptConnectionId" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.GlobalBroadcast), global::Broadcast.GlobalBroadcast.Parser, new[]{ "V1" }, new[]{ "V" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Broadcast.GlobalBroadcast.Types.V1), global::Broadcast.GlobalBroadcast.Types.V1.Parser, new[]{ "ServerMessage", "MetadataChange", "RoleCreate", "RoleUpdate", "RoleDelete", "PolicyCreate", "PolicyUpdate", "PolicyDelete", "ProductUpdate" }, new[]{ "Comm" }, null, null, null)}),
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
