/*
 * Supplies System.Text.Json metadata for CollabSessionFileInfo, AvatarControllerV3 and
 * AvatarPositionV3, with getters, setters and constructors given as delegates instead of being
 * found by reflection. Each Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter for
 * a converter registered at runtime, and otherwise builds object metadata. That object metadata
 * takes its property list from the matching PropInit method, built only when the serializer first
 * needs it. The public properties cache whatever Options resolves for their type in backing
 * fields. Both Create_ methods stamp their result with this context as the originating resolver.
 */
namespace Velletra.Comm.Comm
{
  internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
  {
    /// <summary>
    /// Builds metadata for the two public fields of CollabSessionFileInfo, server then session. The
    /// array order is the order in which they are written to JSON. IsProperty is false on both
    /// because they are fields, which is also why their attribute lookups use GetField rather than
    /// GetProperty.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CollabSessionFileInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

      // With JsonPropertyName null, the JSON name comes from PropertyName "server", passed through
      // any naming policy set on options. A camel-case policy, for example, leaves it as server.
      var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
      {
        IsProperty = false,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::CollabSessionFileInfo),
        Converter = null,
        Getter = static (obj) => ((global::CollabSessionFileInfo)obj).server,
        Setter = static (obj, value) => ((global::CollabSessionFileInfo)obj).server = value,
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "server",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::CollabSessionFileInfo).GetField("server", (global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance) | global::System.Reflection.BindingFlags.NonPublic),
      };

      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

      var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
      {
        IsProperty = false,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::CollabSessionFileInfo),
        Converter = null,
        Getter = static (obj) => ((global::CollabSessionFileInfo)obj).session,
        Setter = static (obj, value) => ((global::CollabSessionFileInfo)obj).session = value,
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "session",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::CollabSessionFileInfo).GetField("session", (global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance) | global::System.Reflection.BindingFlags.NonPublic),
      };

      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

      return properties;
    }
    /// <summary>
    /// Caches the result of Options.GetTypeInfo in _AvatarControllerV3 so later reads skip the
    /// lookup. The cast requires the options to resolve this type to a JsonTypeInfo of
    /// AvatarControllerV3.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3> AvatarControllerV3
    {
      get => _AvatarControllerV3 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3));
    }

    /// <summary>
    /// Produces the metadata for AvatarControllerV3 from the given options. When
    /// TryGetTypeInfoForRuntimeCustomConverter supplies a type info, that one is kept as is, apart
    /// from the resolver stamp below. Otherwise object metadata is assembled here.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3> Create_AvatarControllerV3(global::System.Text.Json.JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3> jsonTypeInfo))
      {
        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3>
        {
          // Instances are made with the parameterless constructor and then filled through property
          // setters, which is why no constructor parameter metadata is given.
          ObjectCreator = static () => new global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => AvatarControllerV3PropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
          SerializeHandler = null
        };

        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3>(options, objectInfo);
        // Null number handling means the setting on options applies to this type.
        jsonTypeInfo.NumberHandling = null;
      }

      // Set after both branches, so a type info from a runtime converter also records this context
      // as its source.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    /// <summary>
    /// Describes two public instance properties: Location of type AvatarPositionV3, then BeamTarget
    /// of type Float3. Their values are serialized through metadata that options resolves for those
    /// types, in this array order.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AvatarControllerV3PropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

      var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3),
        Converter = null,
        Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3)obj).Location,
        Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3)obj).Location = value,
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Location",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3).GetProperty("Location", (global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance)| global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3), global::System.Array.Empty<global::System.Type>(), null),
      };

      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3>(options, info0);

      var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.Float3>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3),
        Converter = null,
        Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3)obj).BeamTarget,
        Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3)obj).BeamTarget = value,
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "BeamTarget",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarControllerV3).GetProperty("BeamTarget", (global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance)| global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Velletra.Comm.Comm.LiveTypes.Float3), global::System.Array.Empty<global::System.Type>(), null),
      };

      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.LiveTypes.Float3>(options, info1);

      return properties;
    }
    /// <summary>
    /// Caches the AvatarPositionV3 metadata resolved by Options in _AvatarPositionV3 after the
    /// first read.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3> AvatarPositionV3
    {
      get => _AvatarPositionV3 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3));
    }

    /// <summary>
    /// Follows the same steps as Create_AvatarControllerV3, with AvatarPositionV3PropInit supplying
    /// the property list.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3> Create_AvatarPositionV3(global::System.Text.Json.JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3> jsonTypeInfo))
      {
        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3>
        {
          // Needs a parameterless constructor on AvatarPositionV3, since no constructor parameter
          // metadata is supplied.
          ObjectCreator = static () => new global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => AvatarPositionV3PropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
          SerializeHandler = null
        };

        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.LiveTypes.AvatarPositionV3>(options, objectInfo);
        // Left null so number handling for this type follows options.
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
  }
}
