/*
 * Supplies System.Text.Json contract metadata for ErrorInfoSerializable and its ErrorIssue
 * entries, so the serializer knows how to create, read and write them. Each Create_ method first
 * lets a converter registered in the options take over. Otherwise it builds object metadata around
 * a parameterless constructor and a property list that is built on demand.
 * ErrorInfoSerializablePropInit maps the five public fields of ErrorInfoSerializable one by one.
 * The ErrorIssue property asks the shared Options once and keeps what it gets, so later reads skip
 * the lookup.
 */
#pragma warning disable CS8669 // Ignore warning regarding nullability in generated code
namespace Velletra.Comm.Comm;


internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns the metadata for ErrorInfoSerializable that these options use, stamped with this
    /// context as its origin.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable> Create_ErrorInfoSerializable(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options hold a custom converter for this type, that converter's metadata is
        // used as it is, and the object description below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable>
            {
                // Deserialization calls the public parameterless constructor first and then fills
                // each field through the setters below. Because no parameterized creator is given,
                // constructor arguments are never bound from the JSON.
                ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ErrorInfoSerializablePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // Set in both branches, so metadata from a custom converter is also tagged as coming from
        // this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds one metadata entry per public field of ErrorInfoSerializable, five in all. The array
    /// has exactly five slots, so adding a field means growing it and adding an entry.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ErrorInfoSerializablePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            // IsProperty is false because httpStatus is a field. The getter and setter read and
            // write it directly through a cast, and a wrong object type fails with
            // InvalidCastException.
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable),
            Converter = null,
            Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).httpStatus,
            Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).httpStatus = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "httpStatus",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable).GetField("httpStatus", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
        };

        // Each entry is created against the same options as the containing type, so converters and
        // policies stay consistent.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

        // code and the two string fields after it have no per-field ignore condition. Whether a
        // null string is written or skipped therefore follows the options' default ignore setting.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable),
            Converter = null,
            Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).code,
            Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).code = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "code",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable).GetField("code", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        // message is mapped the same way as code, as a plain string field read and written through
        // direct field access.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable),
            Converter = null,
            Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).message,
            Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).message = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "message",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable).GetField("message", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
        };

        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

        // additionalData is a string field, so any structured data must already be text before it
        // is written.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable),
            Converter = null,
            Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).additionalData,
            Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).additionalData = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "additionalData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable).GetField("additionalData", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
        };

        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

        // issues is an array of ErrorIssue. Its element metadata is resolved through the options
        // for ErrorIssue, the type handled further down.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.ErrorIssue[]>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable),
            Converter = null,
            Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).issues,
            Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)obj).issues = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "issues",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ErrorInfoSerializable).GetField("issues", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
        };

        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

        // The finished array is handed back to the object metadata above, which calls this method
        // through PropertyMetadataInitializer.
        return properties;
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.ErrorIssue> ErrorIssue
    {
        // The first read asks Options for the ErrorIssue metadata and stores the cast result in
        // the backing field. Later reads return the stored value. If two threads read at once,
        // both may fetch it, and the last assignment remains.
        get => _ErrorIssue ?? (_ErrorIssue = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.ErrorIssue>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.ErrorIssue)));
    }

    /// <summary>
    /// Same pattern as Create_ErrorInfoSerializable: a registered converter wins, or else object
    /// metadata with a parameterless constructor and a lazily built field list.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.ErrorIssue> Create_ErrorIssue(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.ErrorIssue>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.ErrorIssue> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.ErrorIssue>
            {
                // ErrorIssue instances are created empty, and their members are then assigned from
                // the JSON through the metadata from ErrorIssuePropInit.
                ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.ErrorIssue(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ErrorIssuePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.ErrorIssue).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }

        // The context marks itself as the origin even when the converter branch supplied the
        // metadata.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
