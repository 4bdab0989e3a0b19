/*
 * Describes three wire types to System.Text.Json ahead of time, so they can be serialized and read
 * without the serializer scanning them by reflection. Each public accessor hands out one cached
 * JsonTypeInfo. On first access it asks the context's options for that metadata. Each Create_
 * method builds the metadata for one type, and a PropInit method supplies the per-field accessors
 * it needs. All the metadata is tied to the JsonSerializerOptions passed in, so converters, naming
 * policy and number handling come from those options.
 */
using Velletra.Base;
using Velletra.RtcCommon;
using Velletra.Comm.Collab;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Comm.QuickConnect;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.Comm.E2EE;
using Velletra.Comm.Files;

namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext
    {
	    /// <summary>
	    /// Builds the four field descriptors for UpdateRoomMemberMetadataRequest. Their order in
	    /// the array is the order the fields are written in JSON: hidden, userCategory, userSort,
	    /// then lastAccess.
	    /// </summary>
	    private static JsonPropertyInfo[] UpdateRoomMemberMetadataRequestPropInit(JsonSerializerOptions options)
	    {
		    // The array size must match the four assignments below; a smaller size throws at
		    // array[3], and a larger one leaves a null slot.
		    JsonPropertyInfo[] array = new JsonPropertyInfo[4];
		    // hidden is a nullable bool, so a request can carry true, false or no value at all.
		    JsonPropertyInfoValues<bool?> jsonPropertyInfoValues = new JsonPropertyInfoValues<bool?>();
		    jsonPropertyInfoValues.IsProperty = false;
		    jsonPropertyInfoValues.IsPublic = true;
		    jsonPropertyInfoValues.IsVirtual = false;
		    jsonPropertyInfoValues.DeclaringType = typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest);
		    // A null Converter means the converter is looked up from the options by the field's
		    // declared type.
		    jsonPropertyInfoValues.Converter = null;
		    // The getter and setter cast the untyped instance, so metadata used with any other
		    // object type fails with an InvalidCastException.
		    jsonPropertyInfoValues.Getter = (object obj) => ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).hidden;
		    jsonPropertyInfoValues.Setter = delegate(object obj, bool? value)
		    {
			    ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).hidden = value;
		    };
		    // With no per-field ignore condition, the options' default ignore setting decides
		    // whether a null hidden is written or left out.
		    jsonPropertyInfoValues.IgnoreCondition = null;
		    jsonPropertyInfoValues.HasJsonInclude = false;
		    jsonPropertyInfoValues.IsExtensionData = false;
		    jsonPropertyInfoValues.NumberHandling = null;
		    // JsonPropertyName is null, so the JSON key comes from "hidden" after the options'
		    // naming policy is applied; with no policy the key stays "hidden".
		    jsonPropertyInfoValues.PropertyName = "hidden";
		    jsonPropertyInfoValues.JsonPropertyName = null;
		    // Attributes on the field are fetched by reflection only when something asks for them,
		    // and the lookup includes non-public members.
		    jsonPropertyInfoValues.AttributeProviderFactory = () => typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest).GetField("hidden", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
		    array[0] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues);
		    // userCategory is a reference-typed string; null is a possible value and follows the
		    // same ignore rules as the nullable fields.
		    JsonPropertyInfoValues<string> jsonPropertyInfoValues2 = new JsonPropertyInfoValues<string>();
		    jsonPropertyInfoValues2.IsProperty = false;
		    jsonPropertyInfoValues2.IsPublic = true;
		    jsonPropertyInfoValues2.IsVirtual = false;
		    jsonPropertyInfoValues2.DeclaringType = typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest);
		    jsonPropertyInfoValues2.Converter = null;
		    jsonPropertyInfoValues2.Getter = (object obj) => ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).userCategory;
		    jsonPropertyInfoValues2.Setter = delegate(object obj, string value)
		    {
			    ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).userCategory = value;
		    };
		    jsonPropertyInfoValues2.IgnoreCondition = null;
		    jsonPropertyInfoValues2.HasJsonInclude = false;
		    jsonPropertyInfoValues2.IsExtensionData = false;
		    jsonPropertyInfoValues2.NumberHandling = null;
		    jsonPropertyInfoValues2.PropertyName = "userCategory";
		    jsonPropertyInfoValues2.JsonPropertyName = null;
		    jsonPropertyInfoValues2.AttributeProviderFactory = () => typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest).GetField("userCategory", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
		    array[1] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues2);
		    // userSort is a nullable int. Because NumberHandling is null here, whether a quoted
		    // value such as "5" is accepted depends on the options.
		    JsonPropertyInfoValues<int?> jsonPropertyInfoValues3 = new JsonPropertyInfoValues<int?>();
		    jsonPropertyInfoValues3.IsProperty = false;
		    jsonPropertyInfoValues3.IsPublic = true;
		    jsonPropertyInfoValues3.IsVirtual = false;
		    jsonPropertyInfoValues3.DeclaringType = typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest);
		    jsonPropertyInfoValues3.Converter = null;
		    jsonPropertyInfoValues3.Getter = (object obj) => ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).userSort;
		    jsonPropertyInfoValues3.Setter = delegate(object obj, int? value)
		    {
			    ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).userSort = value;
		    };
		    jsonPropertyInfoValues3.IgnoreCondition = null;
		    jsonPropertyInfoValues3.HasJsonInclude = false;
		    jsonPropertyInfoValues3.IsExtensionData = false;
		    jsonPropertyInfoValues3.NumberHandling = null;
		    jsonPropertyInfoValues3.PropertyName = "userSort";
		    jsonPropertyInfoValues3.JsonPropertyName = null;
		    jsonPropertyInfoValues3.AttributeProviderFactory = () => typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest).GetField("userSort", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
		    array[2] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues3);
		    // lastAccess is read and written by the options' DateTime converter; the built-in
		    // converter uses ISO 8601 text.
		    JsonPropertyInfoValues<DateTime?> jsonPropertyInfoValues4 = new JsonPropertyInfoValues<DateTime?>();
		    jsonPropertyInfoValues4.IsProperty = false;
		    jsonPropertyInfoValues4.IsPublic = true;
		    jsonPropertyInfoValues4.IsVirtual = false;
		    jsonPropertyInfoValues4.DeclaringType = typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest);
		    jsonPropertyInfoValues4.Converter = null;
		    jsonPropertyInfoValues4.Getter = (object obj) => ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).lastAccess;
		    jsonPropertyInfoValues4.Setter = delegate(object obj, DateTime? value)
		    {
			    ((RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest)obj).lastAccess = value;
		    };
		    jsonPropertyInfoValues4.IgnoreCondition = null;
		    jsonPropertyInfoValues4.HasJsonInclude = false;
		    jsonPropertyInfoValues4.IsExtensionData = false;
		    jsonPropertyInfoValues4.NumberHandling = null;
		    jsonPropertyInfoValues4.PropertyName = "lastAccess";
		    jsonPropertyInfoValues4.JsonPropertyName = null;
		    jsonPropertyInfoValues4.AttributeProviderFactory = () => typeof(RestApi.RestRoomCommunication.UpdateRoomMemberMetadataRequest).GetField("lastAccess", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
		    array[3] = JsonMetadataServices.CreatePropertyInfo(options, jsonPropertyInfoValues4);
		    // Each entry was created against the same options instance, so the descriptors cannot
		    // be shared with a different options object.
		    return array;
	    }


	    /// <summary>
	    /// Caches the metadata in a backing field after the first call. Two threads racing here may
	    /// both resolve it, and whichever assigns last wins; the cast assumes the options return
	    /// metadata for exactly this type.
	    /// </summary>
	    public JsonTypeInfo<RestApi.RestRoomCommunication.UploadRoomThumbnailRequest> UploadRoomThumbnailRequest => _UploadRoomThumbnailRequest  ?? (_UploadRoomThumbnailRequest = (JsonTypeInfo<RestRoomCommunication.UploadRoomThumbnailRequest>)base.Options.GetTypeInfo(typeof(RestRoomCommunication.UploadRoomThumbnailRequest)));

		/// <summary>
		/// Creates the metadata for UploadRoomThumbnailRequest, which is built with its
		/// parameterless constructor and has one string field.
		/// </summary>
		private JsonTypeInfo<RestRoomCommunication.UploadRoomThumbnailRequest> Create_UploadRoomThumbnailRequest(JsonSerializerOptions options)
		{
			// When this helper yields metadata, it is used as is and no object metadata is built
			// here.
			if (!TryGetTypeInfoForRuntimeCustomConverter<RestApi.RestRoomCommunication.UploadRoomThumbnailRequest>(options, out var jsonTypeInfo))
			{
				// The creator calls the parameterless constructor, so on reading, the object is
				// created first and then each field is set. Field metadata is deferred until the
				// serializer asks for it.
				JsonObjectInfoValues<RestApi.RestRoomCommunication.UploadRoomThumbnailRequest> objectInfo = new JsonObjectInfoValues<RestApi.RestRoomCommunication.UploadRoomThumbnailRequest>
				{
					ObjectCreator = () => new RestApi.RestRoomCommunication.UploadRoomThumbnailRequest(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = (JsonSerializerContext _) => UploadRoomThumbnailRequestPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = () => typeof(RestApi.RestRoomCommunication.UploadRoomThumbnailRequest).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
					SerializeHandler = null
				};
				// NumberHandling null on the type means the options' setting applies to any
				// numeric members.
				jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}

			// Set on both paths, so metadata produced either way is marked as coming from this
			// context.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <summary>
		/// A single descriptor maps the public filename field to the JSON key derived from
		/// "filename"; IsProperty false records that it is a field, matching the GetField lookup.
		/// </summary>
		private static JsonPropertyInfo[] UploadRoomThumbnailRequestPropInit(JsonSerializerOptions options)
		{
			JsonPropertyInfo[] properties = new JsonPropertyInfo[1]
			{
				JsonMetadataServices.CreatePropertyInfo(
					options,
					new JsonPropertyInfoValues<string>
					{
						IsProperty = false,
						IsPublic = true,
						IsVirtual = false,
						DeclaringType = typeof(RestApi.RestRoomCommunication.UploadRoomThumbnailRequest),
						Converter = null,
						Getter = (object obj) => ((RestApi.RestRoomCommunication.UploadRoomThumbnailRequest)obj).filename,
						Setter = delegate(object obj, string value)
						{
							((RestApi.RestRoomCommunication.UploadRoomThumbnailRequest)obj).filename = value;
						},
						IgnoreCondition = null,
						HasJsonInclude = false,
						IsExtensionData = false,
						NumberHandling = null,
						PropertyName = "filename",
						JsonPropertyName = null,
						AttributeProviderFactory = () => typeof(RestApi.RestRoomCommunication.UploadRoomThumbnailRequest).GetField("filename", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
					}),
			};
			return properties;
		}

		/// <summary>
		/// Same lazy, cached pattern as the thumbnail request accessor, applied to
		/// JournalCacheDataRaw.
		/// </summary>
		public JsonTypeInfo<RestRoomDataCommunicationV2.JournalCacheDataRaw> JournalCacheDataRaw => _JournalCacheDataRaw ?? (_JournalCacheDataRaw = (JsonTypeInfo<RestRoomDataCommunicationV2.JournalCacheDataRaw>)base.Options.GetTypeInfo(typeof(RestRoomDataCommunicationV2.JournalCacheDataRaw)));
	    
		/// <summary>
		/// Mirrors the thumbnail request path: the object is created with a parameterless
		/// constructor and its fields are described by JournalCacheDataRawPropInit, with the
		/// options passed through.
		/// </summary>
		private JsonTypeInfo<RestRoomDataCommunicationV2.JournalCacheDataRaw> Create_JournalCacheDataRaw(JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw>(options, out var jsonTypeInfo))
			{
				JsonObjectInfoValues<RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw> objectInfo = new JsonObjectInfoValues<RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw>
				{
					ObjectCreator = () => new RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = (JsonSerializerContext _) => JournalCacheDataRawPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = () => typeof(RestApi.RestRoomDataCommunicationV2.JournalCacheDataRaw).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
					SerializeHandler = null
				};
				jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}

			// Tagged the same way as the other types so every metadata object from this context
			// carries the same originating resolver.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
    }
}
