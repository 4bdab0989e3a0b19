/*
 * Describes a keyset pagination request and response, an empty query-string type and a category
 * enum to System.Text.Json, so they serialize from prebuilt metadata instead of runtime reflection
 * over members. Each public accessor asks Options for its type's metadata once and caches it in a
 * backing field. Each Create_ method first lets a converter registered at runtime in the options
 * take over, and otherwise describes the object or value itself. Object metadata hands its member
 * list to a PropInit method that the serializer calls when it needs the members. Every created
 * info records this context as its originating resolver.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;

namespace Velletra.Comm.Comm {
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver {
        /// <summary>
        /// Builds descriptors for the two public fields of the request, nextToken and limit; the
        /// array length must match the number of slots filled below. IsProperty is false because
        /// both members are fields. The getter and setter cast the boxed object back to the request
        /// type.
        /// </summary>
        private static JsonPropertyInfo[] KeysetPaginatedRequestPropInit(JsonSerializerOptions options) {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            // JsonPropertyName is null, so the JSON key comes from PropertyName, "nextToken",
            // unless a naming policy in the options renames it. IgnoreCondition null defers
            // null-skipping to the options' default ignore condition.
            var info0 = new JsonPropertyInfoValues<string> {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest)obj).nextToken,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest)obj).nextToken = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "nextToken",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest).GetField("nextToken", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // limit is an int?, so a missing or JSON null value leaves it null rather than 0. For
            // example, nextToken "abc" with limit 25 writes {"nextToken":"abc","limit":25}. With
            // limit null, it writes "limit":null unless the options ignore null values.
            var info1 = new JsonPropertyInfoValues<int?> {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest)obj).limit,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest)obj).limit = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "limit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedRequest).GetField("limit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);
            return properties;
        }
        /// <summary>
        /// On first read the metadata is fetched from Options and cast to the typed info, then
        /// stored. Later reads return the cached field without another lookup.
        /// </summary>
        public JsonTypeInfo<KeysetPaginatedResponse> KeysetPaginatedResponse => _KeysetPaginatedResponse ??= (JsonTypeInfo<KeysetPaginatedResponse>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse));
        private JsonTypeInfo<KeysetPaginatedResponse> Create_KeysetPaginatedResponse(JsonSerializerOptions options) {
            // If the options carry a converter for this type, the helper returns metadata built
            // around it and the object description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse> jsonTypeInfo)) {
                var objectInfo = new JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse> {
                    // Deserialization creates the object with the parameterless constructor and
                    // then assigns fields one by one, because no parameterized creator is
                    // supplied.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => KeysetPaginatedResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, global::System.Array.Empty<Type>(), null),
                    SerializeHandler = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse>(options, objectInfo);
                // A null NumberHandling falls back to whatever number handling the options define.
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set after both branches, so metadata taken from a runtime converter also
            // reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] KeysetPaginatedResponsePropInit(JsonSerializerOptions options) {
            // The response exposes only nextToken, the cursor a caller sends back as the request's
            // nextToken to get the next page.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<string> {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse)obj).nextToken,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse)obj).nextToken = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "nextToken",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.KeysetPaginatedResponse).GetField("nextToken", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            return properties;
        }
        public JsonTypeInfo<NilQueryString> NilQueryString => _NilQueryString ??= (JsonTypeInfo<NilQueryString>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString));
        /// <summary>
        /// Follows the same runtime-converter check and object description as the response, but for
        /// a type with no serialized members.
        /// </summary>
        private JsonTypeInfo<NilQueryString> Create_NilQueryString(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.NilQueryString>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.NilQueryString> jsonTypeInfo)) {
                var objectInfo = new JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.NilQueryString> {
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.NilQueryString(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => NilQueryStringPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.NilQueryString).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, global::System.Array.Empty<Type>(), null),
                    SerializeHandler = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.NilQueryString>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// An empty member list means an instance serializes as {}.
        /// </summary>
        private static JsonPropertyInfo[] NilQueryStringPropInit(JsonSerializerOptions options) {
            return new JsonPropertyInfo[0];
        }
        public JsonTypeInfo<ObjectAssetCategoryEnum> ObjectAssetCategoryEnum => _ObjectAssetCategoryEnum ??= (JsonTypeInfo<ObjectAssetCategoryEnum>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum));
        private JsonTypeInfo<ObjectAssetCategoryEnum> Create_ObjectAssetCategoryEnum(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum> jsonTypeInfo)) {
                // Wraps a string enum converter so values are written as their member names rather
                // than as numbers. ExpandConverter adapts the converter to these options before it
                // becomes value metadata. The converter is given no naming policy, so names appear
                // as declared.
                JsonConverter converter = ExpandConverter(typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum), new JsonStringEnumConverter<global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum>(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Uses the same cached lookup through Options for ObjectAssetDataInfo, cast to its typed
        /// metadata.
        /// </summary>
        public JsonTypeInfo<ObjectAssetDataInfo> ObjectAssetDataInfo => _ObjectAssetDataInfo ??= (JsonTypeInfo<ObjectAssetDataInfo>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo));
    }
}
