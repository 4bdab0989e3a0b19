/*
 * Supplies System.Text.Json metadata for ObjectAssetDataInfo and for arrays of it, within a
 * partial serializer context. Create_ObjectAssetDataInfo first defers to any custom converter
 * registered on the options. Otherwise it assembles object metadata from two sources:
 * ObjectAssetDataInfoPropInit, which describes six public fields, and
 * ObjectAssetDataInfoCtorParamInit, which describes the six constructor parameters that
 * deserialization fills. Create_ObjectAssetDataInfoArray builds array metadata the same way. The
 * ObjectAssetDataInfoArray property resolves that array metadata through Options once and caches
 * it. Both create methods stamp their result with this context as its originating resolver.
 */
namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata that drives reading and writing ObjectAssetDataInfo under the given
        /// options. The options are captured by the property initializer lambda, so every field's
        /// description is resolved against these same options.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo> Create_ObjectAssetDataInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for ObjectAssetDataInfo, that converter's
            // type info is used as is and the whole metadata block below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo> jsonTypeInfo))
            {
                // SerializeHandler is null, so writing goes through the per-field getters rather
                // than a dedicated fast path. The constructor lookup asks for exactly these six
                // parameter types in this order, so it must stay in step with both the creator
                // lambda and the parameter list.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo>
                {
                    // ObjectCreator is null, so deserialization collects values into an argument
                    // array and calls the six-argument constructor. The casts fix the slot order:
                    // category, url, length, md5Hash, assetParameter, assetCategoryParameter. This
                    // matches the Position values in ObjectAssetDataInfoCtorParamInit, so reading
                    // {"url":"a","length":7} puts "a" in args[1] and 7L in args[2].
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo((Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum)args[0], (System.String)args[1], (System.Int64)args[2], (System.String)args[3], (System.String)args[4], (System.String)args[5]),
                    PropertyMetadataInitializer = _ => ObjectAssetDataInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = ObjectAssetDataInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[]{typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum), typeof(global::System.String), typeof(global::System.Int64), typeof(global::System.String), typeof(global::System.String), typeof(global::System.String)}, null)!,
                    SerializeHandler = null
                };
                // The property and parameter initializers are passed in as delegates here rather
                // than being invoked at this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo>(options, objectInfo);
                // Null number handling sets nothing on the type itself, so number handling for its
                // fields comes from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, so even a converter-backed type info reports this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes each member as a field (IsProperty false) with static getter and setter
        /// delegates that reach the field by a plain cast. The order here (url, length, md5Hash,
        /// then the three identifier fields) differs from the constructor parameter order. The two
        /// lists are linked by name, not by index.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ObjectAssetDataInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of info blocks below, because each block fills one
            // slot.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // PropertyName doubles as the JSON name because JsonPropertyName is null. So this
            // field appears as "url" unless the options apply a naming policy.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // A null IgnoreCondition means the field is written even when null, unless the
                // options' default ignore condition says otherwise.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo)obj).url,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo)obj).url = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "url",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo).GetField("url", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // length is an Int64 field. With no per-field number handling, whether it may be read
            // from a quoted string depends on the options.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int64>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo)obj).length,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo)obj).length = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "length",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo).GetField("length", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // md5Hash is carried as a plain string, and nothing here checks its format or length.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo)obj).md5Hash,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo)obj).md5Hash = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "md5Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo).GetField("md5Hash", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // From here on the declaring type is ObjectAssetIdentifier. The getters and setters
            // cast the instance to that type, so these three fields are reached through it while
            // still being serialized as members of ObjectAssetDataInfo.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier)obj).assetCategory,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier)obj).assetCategory = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "assetCategory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier).GetField("assetCategory", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // assetParameter is marked nullable in the constructor list, so a JSON null for it is
            // accepted and passed through to the constructor.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier)obj).assetParameter,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier)obj).assetParameter = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "assetParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier).GetField("assetParameter", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // assetCategoryParameter has the same shape as assetParameter, and both are written
            // under their field names.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier)obj).assetCategoryParameter,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier)obj).assetCategoryParameter = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "assetCategoryParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetIdentifier).GetField("assetCategoryParameter", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // The object metadata uses this array both to write the fields and to map incoming
            // JSON members onto constructor arguments.
            return properties;
        }

        /// <summary>
        /// Position gives each parameter's index in the args array that the creator lambda reads,
        /// and Name is what a JSON member is matched against. IsNullable is false only for the enum
        /// and Int64 parameters, the two value types; the four strings accept null. HasDefaultValue
        /// is false throughout, so no parameter supplies a declared default.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ObjectAssetDataInfoCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // assetCategory comes first here, although it is the fourth field described above,
                // because the constructor takes it first.
                Name = "assetCategory",
                ParameterType = typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "url",
                ParameterType = typeof(global::System.String),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "length",
                ParameterType = typeof(global::System.Int64),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "md5Hash",
                ParameterType = typeof(global::System.String),
                Position = 3,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "assetParameter",
                ParameterType = typeof(global::System.String),
                Position = 4,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "assetCategoryParameter",
                ParameterType = typeof(global::System.String),
                Position = 5,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
        };

        /// <summary>
        /// Entry point for callers that need the array metadata, for example to pass it to a
        /// JsonSerializer call.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]> ObjectAssetDataInfoArray
        {
            // The first access resolves the info through Options and caches it in the backing
            // field. Later accesses return the cached instance, so the lookup and cast run once.
            get => _ObjectAssetDataInfoArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]));
        }

        /// <summary>
        /// Builds metadata for ObjectAssetDataInfo[]. Element handling comes from the type info
        /// that the options give for ObjectAssetDataInfo.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]> Create_ObjectAssetDataInfoArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // This is the same converter check as for the element type: a converter registered for
            // the array type wins over the metadata below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]> jsonTypeInfo))
            {
                // No creator or serialize handler is supplied, so the array metadata itself builds
                // the array from the elements read and writes them one by one.
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<Velletra.Comm.Comm.RestApi.ObjectAssetDataInfo>(options, collectionInfo);
                // As with the element type, number handling is left to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // This stamps the array info with this context on both branches, just as for the
            // element type.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
