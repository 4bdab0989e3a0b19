/*
 * Supplies System.Text.Json metadata for two request types as static getter and setter lambdas
 * over their public fields, so serialization reads and writes members through those lambdas.
 * DeleteUserMetadataRequest is exposed through a cached typed accessor that asks Options for its
 * JsonTypeInfo. Create_DeleteUserMetadataRequest builds that info, or takes a runtime custom
 * converter's info if one is registered, and hands the property array from
 * DeleteUserMetadataRequestPropInit over as a deferred initializer. ActualLoginRequestPropInit
 * builds the matching property array for the login request in the same shape.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;


namespace Velletra.Comm
{
	namespace Comm
	{
		internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
		{
			/// <summary>
			/// Returns one JsonPropertyInfo per public field of ActualLoginRequest, built in the
			/// fixed order method, email, password, mfaToken, accessKey, accessToken, tokenTtl,
			/// which is the order the fields appear in the array.
			/// </summary>
			private static JsonPropertyInfo[] ActualLoginRequestPropInit(JsonSerializerOptions options)
			{
				// The length must equal the number of slots filled below; adding an eighth field
				// without growing this to 8 throws IndexOutOfRangeException at properties[7].
				var properties = new JsonPropertyInfo[7];
				// IsProperty is false because each member is a field, and with JsonPropertyName
				// null the JSON key comes from PropertyName, here "method"; a naming policy on the
				// options may still rewrite it. Converter null lets the options supply the string
				// converter.
				var info0 = new JsonPropertyInfoValues<string>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.ActualLoginRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).method,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).method = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "method",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.ActualLoginRequest).GetField("method", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				// Binds the description to these options; the AttributeProviderFactory above finds
				// the field by its name string, so renaming the field without this string makes
				// that lookup return null.
				properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
				// Same shape as the method entry, for the email field.
				var info1 = new JsonPropertyInfoValues<string>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.ActualLoginRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).email,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).email = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "email",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.ActualLoginRequest).GetField("email", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
				// Same shape for password, which is written out as plain JSON text like the other
				// strings.
				var info2 = new JsonPropertyInfoValues<string>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.ActualLoginRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).password,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).password = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "password",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.ActualLoginRequest).GetField("password", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
				// Same shape for mfaToken.
				var info3 = new JsonPropertyInfoValues<string>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.ActualLoginRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).mfaToken,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).mfaToken = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "mfaToken",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.ActualLoginRequest).GetField("mfaToken", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
				// Same shape for accessKey.
				var info4 = new JsonPropertyInfoValues<string>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.ActualLoginRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).accessKey,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).accessKey = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "accessKey",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.ActualLoginRequest).GetField("accessKey", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
				// Same shape for accessToken.
				var info5 = new JsonPropertyInfoValues<string>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.ActualLoginRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).accessToken,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).accessToken = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "accessToken",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.ActualLoginRequest).GetField("accessToken", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
				// Declared as int? so a JSON null for tokenTtl reads back as null; with a plain
				// int the same input would fail to deserialize.
				var info6 = new JsonPropertyInfoValues<int?>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.ActualLoginRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).tokenTtl,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.ActualLoginRequest)obj).tokenTtl = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "tokenTtl",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.ActualLoginRequest).GetField("tokenTtl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				// Last slot; index 6 is the seventh of seven, so the array is fully filled before
				// it is returned.
				properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
				return properties;
			}

			/// <summary>
			/// The first read resolves the info through Options and stores it; later reads return
			/// the stored value. The check and store are not locked, so concurrent first reads may
			/// each call GetTypeInfo.
			/// </summary>
			public JsonTypeInfo<RestApi.RestUserCommunication.DeleteUserMetadataRequest> DeleteUserMetadataRequest
			{
				// The cast assumes Options returns a JsonTypeInfo typed for
				// DeleteUserMetadataRequest; any other type throws InvalidCastException.
				get => _DeleteUserMetadataRequest ?? (_DeleteUserMetadataRequest = (JsonTypeInfo<RestApi.RestUserCommunication.DeleteUserMetadataRequest>)Options.GetTypeInfo(typeof(RestApi.RestUserCommunication.DeleteUserMetadataRequest)));
			}

			/// <summary>
			/// Builds the type info for DeleteUserMetadataRequest against the given options.
			/// </summary>
			private JsonTypeInfo<RestApi.RestUserCommunication.DeleteUserMetadataRequest> Create_DeleteUserMetadataRequest(JsonSerializerOptions options)
			{
				// When the options carry a custom converter for this type, the helper returns an
				// info built around it and the field metadata below is skipped entirely.
				if (!TryGetTypeInfoForRuntimeCustomConverter<RestApi.RestUserCommunication.DeleteUserMetadataRequest>(options, out JsonTypeInfo<RestApi.RestUserCommunication.DeleteUserMetadataRequest> jsonTypeInfo))
				{
					// Objects are created through the parameterless constructor. The property
					// initializer ignores its argument and captures options, so the field array is
					// only built when the serializer first asks for it.
					var objectInfo = new JsonObjectInfoValues<RestApi.RestUserCommunication.DeleteUserMetadataRequest>
					{
						ObjectCreator = static () => new RestApi.RestUserCommunication.DeleteUserMetadataRequest(),
						ObjectWithParameterizedConstructorCreator = null,
						PropertyMetadataInitializer = (_) => DeleteUserMetadataRequestPropInit(options),
						ConstructorParameterMetadataInitializer = null,
						ConstructorAttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.DeleteUserMetadataRequest).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
						SerializeHandler = null,
					};
					// CreateObjectInfo combines the creator and the deferred property list into
					// the typed info.
					jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<RestApi.RestUserCommunication.DeleteUserMetadataRequest>(options, objectInfo);
					// Leaving NumberHandling at its default null defers to the number handling set
					// on the options.
					jsonTypeInfo.NumberHandling = default;
				}
				// Set on both paths, including the custom-converter one, so the returned info
				// records this context as its source.
				jsonTypeInfo.OriginatingResolver = this;
				return jsonTypeInfo;
			}

			/// <summary>
			/// Builds the single-entry property array for DeleteUserMetadataRequest.
			/// </summary>
			private static JsonPropertyInfo[] DeleteUserMetadataRequestPropInit(JsonSerializerOptions options)
			{
				// One slot for the keys field; a second field needs length 2 and a second
				// assignment.
				var properties = new JsonPropertyInfo[1];
				// keys is a string array read and written as a JSON array of strings under the key
				// "keys"; a JSON null leaves the field null.
				var info0 = new JsonPropertyInfoValues<string[]>
				{
					IsProperty = false,
					IsPublic = true,
					IsVirtual = false,
					DeclaringType = typeof(RestApi.RestUserCommunication.DeleteUserMetadataRequest),
					Converter = null,
					Getter = static obj => ((RestApi.RestUserCommunication.DeleteUserMetadataRequest)obj).keys,
					Setter = static (obj, value) => ((RestApi.RestUserCommunication.DeleteUserMetadataRequest)obj).keys = value,
					IgnoreCondition = default,
					HasJsonInclude = false,
					IsExtensionData = false,
					NumberHandling = default,
					PropertyName = "keys",
					JsonPropertyName = null,
					AttributeProviderFactory = static () => typeof(RestApi.RestUserCommunication.DeleteUserMetadataRequest).GetField("keys", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				};
				// Binds the keys description to the same options captured by the initializer
				// lambda in Create_DeleteUserMetadataRequest.
				properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
				return properties;
			}
		}
	}
}
