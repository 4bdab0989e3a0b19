/*
 * Describes to the System.Text.Json serializer how two types map to JSON, with no reflection-based
 * discovery at run time. ImportContentInfoPropInit builds getter and setter metadata for eight
 * public fields of ImportContentInfo. The KeysetPaginatedRequest property asks Options.GetTypeInfo
 * for that type's metadata once and caches it in _KeysetPaginatedRequest.
 * Create_KeysetPaginatedRequest builds that metadata: it uses a runtime custom converter if the
 * options have one, and otherwise builds object metadata around a parameterless constructor. In
 * both cases the result is stamped with this context as its originating resolver.
 */
#nullable disable

using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Reflection;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Schema;
using Velletra.Comm.Comm.RestApi;
using static Velletra.Comm.Comm.RestApi.RestAdminCommunication;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomDataCommunicationV2;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Comm.Comm.RestApi.RestWorkCommunication;
using Velletra.Comm.Comm.RestApi.Work;
using CollabSessionFileInfo = Velletra.Comm.Comm.Collab.CollabFileDataV2.CollabSessionFileInfo;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one descriptor per serialized field of ImportContentInfo. Each descriptor is
        /// bound to the given options, so a different options instance needs its own call.
        /// </summary>
        private static JsonPropertyInfo[] ImportContentInfoPropInit(JsonSerializerOptions options)
        {
            // The length 8 must match the number of slots filled below. Adding a field means
            // growing this array and adding a new index, or the extra slot stays null.
            var properties = new JsonPropertyInfo[8];
            // IsProperty false marks a field rather than a property. JsonPropertyName is null, so
            // the JSON key comes from PropertyName, subject to any naming policy in the options.
            // The value! in the setter only silences nullability warnings, so a JSON null is still
            // stored as null.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).uploadContentUrl,
                Setter = static (obj, value) => ((ImportContentInfo)obj).uploadContentUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "uploadContentUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("uploadContentUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // A null Converter here means the string converter is resolved from the options when
            // the property info is created.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // The int field has no per-field number handling set here, so whether quoted numbers
            // are accepted depends on the options, not on this descriptor.
            var info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).uploadContentLength,
                Setter = static (obj, value) => ((ImportContentInfo)obj).uploadContentLength = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "uploadContentLength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("uploadContentLength", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Each getter and setter casts the object to ImportContentInfo, so these descriptors
            // only work on that type. This matches the DeclaringType set on each one.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).uploadContentMd5Hash,
                Setter = static (obj, value) => ((ImportContentInfo)obj).uploadContentMd5Hash = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "uploadContentMd5Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("uploadContentMd5Hash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // AttributeProviderFactory looks the field up by name through reflection only when
            // attributes are requested. Renaming the field without updating this string makes the
            // lookup return null.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).primaryFile,
                Setter = static (obj, value) => ((ImportContentInfo)obj).primaryFile = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "primaryFile",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("primaryFile", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Slot order follows the order the fields are listed in, and the serializer receives
            // them in this array order.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).importWorkId,
                Setter = static (obj, value) => ((ImportContentInfo)obj).importWorkId = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "importWorkId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("importWorkId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Every string field repeats the same pattern, differing only in the field name and
            // the getter and setter target.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // lastProgress is a float. By default System.Text.Json will not write NaN or Infinity
            // as a JSON number, so such a value fails unless the options allow named
            // floating-point literals.
            var info5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).lastProgress,
                Setter = static (obj, value) => ((ImportContentInfo)obj).lastProgress = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "lastProgress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("lastProgress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Slot 5 holds the only float field, stored between the string fields for the work id
            // and the progress message.
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).lastProgressMessage,
                Setter = static (obj, value) => ((ImportContentInfo)obj).lastProgressMessage = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "lastProgressMessage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("lastProgressMessage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // lastProgressMessage is a plain string with the same null behaviour as the other
            // string fields.
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImportContentInfo),
                Converter = null,
                Getter = static obj => ((ImportContentInfo)obj).primaryFileMd5Hash,
                Setter = static (obj, value) => ((ImportContentInfo)obj).primaryFileMd5Hash = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "primaryFileMd5Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(ImportContentInfo).GetField("primaryFileMd5Hash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // The last index is 7, one less than the array length, so every slot is filled before
            // the array is returned.
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            return properties;
        }
        /// <summary>
        /// Caches the metadata on first read; later reads return the cached field. If two threads
        /// race on the first read, both may call GetTypeInfo, and the later assignment is kept.
        /// </summary>
        public JsonTypeInfo<KeysetPaginatedRequest> KeysetPaginatedRequest => _KeysetPaginatedRequest ?? (_KeysetPaginatedRequest = (JsonTypeInfo<KeysetPaginatedRequest>)Options.GetTypeInfo(typeof(KeysetPaginatedRequest)));

        /// <summary>
        /// Builds the metadata for KeysetPaginatedRequest against the given options. Property
        /// descriptors are produced lazily through KeysetPaginatedRequestPropInit, not here.
        /// </summary>
        private JsonTypeInfo<KeysetPaginatedRequest> Create_KeysetPaginatedRequest(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for this type, the converter-backed info
            // from that call is used, and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<KeysetPaginatedRequest>(options, out JsonTypeInfo<KeysetPaginatedRequest> jsonTypeInfo))
            {
                // Deserialization creates the object with the parameterless constructor and then
                // fills it through property setters. No constructor-parameter metadata is
                // supplied.
                var objectInfo = new JsonObjectInfoValues<KeysetPaginatedRequest>
                {
                    ObjectCreator = static () => new KeysetPaginatedRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => KeysetPaginatedRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(KeysetPaginatedRequest).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = null
                };
                // The info returned here pairs the object description with the options. It is
                // created only on the path without a runtime converter.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Clears number handling on the type itself for this path. The converter path
                // keeps whatever the converter's info carries.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both paths, so any info this method returns reports this context as the
            // resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
