/*
 * Supplies System.Text.Json metadata for bool, float, their nullable forms, AxisAlignedBoundingBox
 * and Float2, with each type's shape spelled out in code. Each public property asks
 * Options.GetTypeInfo for its type and keeps the cast result in a backing field, so later reads
 * skip the lookup. Each Create_ method first lets a converter registered at runtime in the options
 * take over, and builds value or object metadata itself only when none applies. Every JsonTypeInfo
 * returned by a Create_ method names this context as its originating resolver.
 */
namespace Velletra.Comm.Comm
{
    using System;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using System.CodeDom.Compiler;
    using Velletra.Comm.Comm.RestApi;

    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// The cast holds because GetTypeInfo is asked for exactly typeof(bool); ??= stores the
        /// first result, so only the first read goes through the options.
        /// </summary>
        public JsonTypeInfo<bool> Boolean => _Boolean ??= (JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));

        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            // The helper fills jsonTypeInfo and returns true when the options carry a runtime
            // converter for bool, so the built-in converter below is used only when none is found.
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                // BooleanConverter maps the value to and from the JSON literals true and false.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }
        
            // Set on both branches, so metadata taken from a runtime converter also records this
            // context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter wraps the bool converter resolved from the options: null
                // is written as JSON null and a value goes to the inner converter, so true becomes
                // true and null becomes null.
                JsonConverter<bool?> converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }
        
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<float> Single => _Single ??= (JsonTypeInfo<float>)Options.GetTypeInfo(typeof(float));

        private JsonTypeInfo<float> Create_Single(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<float>(options, out JsonTypeInfo<float> jsonTypeInfo))
            {
                // SingleConverter writes a float as a JSON number; whether NaN or infinity are
                // read or written as named literals depends on the options' number handling.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<float>(options, JsonMetadataServices.SingleConverter);
            }
        
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<float?> NullableSingle => _NullableSingle ??= (JsonTypeInfo<float?>)Options.GetTypeInfo(typeof(float?));

        private JsonTypeInfo<float?> Create_NullableSingle(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<float?>(options, out JsonTypeInfo<float?> jsonTypeInfo))
            {
                // Same pattern as the nullable bool, wrapping whatever float converter the options
                // resolve.
                JsonConverter<float?> converter = JsonMetadataServices.GetNullableConverter<float>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<float?>(options, converter);
            }
        
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::Velletra.Base.Math.AxisAlignedBoundingBox> AxisAlignedBoundingBox => _AxisAlignedBoundingBox ??= (JsonTypeInfo<global::Velletra.Base.Math.AxisAlignedBoundingBox>)Options.GetTypeInfo(typeof(global::Velletra.Base.Math.AxisAlignedBoundingBox)); 

        private JsonTypeInfo<global::Velletra.Base.Math.AxisAlignedBoundingBox> Create_AxisAlignedBoundingBox(JsonSerializerOptions options)
        {
            // A runtime converter for the box replaces all of the member metadata built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Base.Math.AxisAlignedBoundingBox>(options, out JsonTypeInfo<global::Velletra.Base.Math.AxisAlignedBoundingBox> jsonTypeInfo))
            {
                // Instances come from the parameterless constructor and are then filled through
                // the member setters; no constructor parameters are bound, so min and max must
                // stay settable.
                JsonObjectInfoValues<global::Velletra.Base.Math.AxisAlignedBoundingBox> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Velletra.Base.Math.AxisAlignedBoundingBox(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AxisAlignedBoundingBoxPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Base.Math.AxisAlignedBoundingBox).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };
        
                // With SerializeHandler null there is no fast path, so serialization walks the
                // member metadata from AxisAlignedBoundingBoxPropInit.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Velletra.Base.Math.AxisAlignedBoundingBox>(options, objectInfo);
                // Null means the number handling set on the options applies to this type.
                jsonTypeInfo.NumberHandling = null;
            }
        
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Builds metadata for the two public fields; array order is the order members are written,
        /// e.g. {"min":...,"max":...}.
        /// </summary>
        private static JsonPropertyInfo[] AxisAlignedBoundingBoxPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
        
            // IsProperty false marks min as a field; the getter and setter cast the object passed
            // in, and with Converter null the Float3 converter comes from the options.
            JsonPropertyInfoValues<global::Velletra.Base.Math.Float3> propertyInfo0 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Base.Math.AxisAlignedBoundingBox),
                Converter = null,
                Getter = static obj => ((global::Velletra.Base.Math.AxisAlignedBoundingBox)obj).min,
                Setter = static (obj, value) => ((global::Velletra.Base.Math.AxisAlignedBoundingBox)obj).min = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "min",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Base.Math.AxisAlignedBoundingBox).GetField("min", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            
            // PropertyName is the C# name and JsonPropertyName is null, so the options' naming
            // policy decides the JSON name; the attribute lookup finds the field by the string
            // "max" and returns null if the field is renamed.
            JsonPropertyInfoValues<global::Velletra.Base.Math.Float3> propertyInfo1 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Base.Math.AxisAlignedBoundingBox),
                Converter = null,
                Getter = static obj => ((global::Velletra.Base.Math.AxisAlignedBoundingBox)obj).max,
                Setter = static (obj, value) => ((global::Velletra.Base.Math.AxisAlignedBoundingBox)obj).max = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "max",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Base.Math.AxisAlignedBoundingBox).GetField("max", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            
            // CreatePropertyInfo resolves Float3 metadata through the same options, so a Float3
            // converter registered there is used for both corners.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Velletra.Base.Math.Float3>(options, propertyInfo0);
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Velletra.Base.Math.Float3>(options, propertyInfo1);
            return properties;
        }

        /// <summary>
        /// Same caching pattern as the other properties: ??= keeps the first result from
        /// Options.GetTypeInfo.
        /// </summary>
        public JsonTypeInfo<global::Velletra.Base.Math.Float2> Float2 => _Float2 ??= (JsonTypeInfo<global::Velletra.Base.Math.Float2>)Options.GetTypeInfo(typeof(global::Velletra.Base.Math.Float2)); 

        private JsonTypeInfo<global::Velletra.Base.Math.Float2> Create_Float2(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Base.Math.Float2>(options, out JsonTypeInfo<global::Velletra.Base.Math.Float2> jsonTypeInfo))
            {
                // Float2 follows the box's layout: parameterless construction, setters for
                // members, and no fast-path serializer.
                JsonObjectInfoValues<global::Velletra.Base.Math.Float2> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Velletra.Base.Math.Float2(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Float2PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Base.Math.Float2).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null
                };
        
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Velletra.Base.Math.Float2>(options, objectInfo);
                // Leaves number handling to the options, as for the box.
                jsonTypeInfo.NumberHandling = null;
            }
        
            // Applied after either branch, matching every other Create_ method here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
