/*
 * Supplies System.Text.Json metadata for RoomMetadataRest arrays and single RoomMetadataRestAdmin
 * objects as part of a serializer context. Each public property reads Options.GetTypeInfo once and
 * keeps the result in its backing field for later reads. Each Create_ method uses a custom
 * converter's metadata when the options supply one. Otherwise it builds array or object metadata,
 * and in both cases it marks this context as the metadata's originating resolver.
 */
#pragma warning disable CS0618

#nullable enable annotations
#nullable disable warnings

// Suppress warnings about [Obsolete] member usage in generated code.

namespace Velletra.Comm.Comm {
  using global::Velletra.Comm.Comm.RestApi;
  using global::Velletra.Comm.Content;
  using global::System;
  using global::System.Runtime.CompilerServices;
  using global::System.Text.Json;
  using global::System.Text.Json.Serialization;
  using global::System.Text.Json.Serialization.Metadata;
  
  /// <summary>
  /// Provides type information required by the System.Text.Json source generator.
  /// </summary>
  /// <remarks>
  /// The source generator produces this type using Roslyn component
  /// System.Text.Json.SourceGeneration, version 9.0.12.21509.
  ///
  /// For more information, visit https://github.com/dotnet/runtime/issues/52247.
  /// </remarks>
  internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
  {
    public JsonTypeInfo<RoomMetadataRest[]> RoomMetadataRestArray
    {
      // The cast requires Options to return metadata typed exactly for RoomMetadataRest[]; any
      // other result throws InvalidCastException.
      get => _RoomMetadataRestArray ?? (_RoomMetadataRestArray = (JsonTypeInfo<RoomMetadataRest[]>)Options.GetTypeInfo(typeof(RoomMetadataRest[])));
    }

    private JsonTypeInfo<RoomMetadataRest[]> Create_RoomMetadataRestArray(JsonSerializerOptions options)
    {
      // When the options register a converter for this type, its metadata is returned and the
      // array construction below is skipped.
      if (!TryGetTypeInfoForRuntimeCustomConverter<RoomMetadataRest[]>(options, out JsonTypeInfo<RoomMetadataRest[]> info))
      {
        JsonCollectionInfoValues<RoomMetadataRest[]> objectInfo = new JsonCollectionInfoValues<RoomMetadataRest[]>()
        {
          ObjectCreator = null,
          SerializeHandler = null
        };

        // Element handling comes from the RoomMetadataRest metadata, since no creator or serialize
        // handler is given here.
        info = JsonMetadataServices.CreateArrayInfo<RoomMetadataRest>(options, objectInfo);
        // Null leaves number handling to the setting in the options.
        info.NumberHandling = null;
      }

      // Set on both paths, so converter-based metadata also records this context as its source.
      info.OriginatingResolver = this;
      return info;
    }

    public JsonTypeInfo<RoomMetadataRestAdmin> RoomMetadataRestAdmin
    {
      get => _RoomMetadataRestAdmin ?? (_RoomMetadataRestAdmin = (JsonTypeInfo<RoomMetadataRestAdmin>)Options.GetTypeInfo(typeof(RoomMetadataRestAdmin)));
    }

    private JsonTypeInfo<RoomMetadataRestAdmin> Create_RoomMetadataRestAdmin(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<RoomMetadataRestAdmin>(options, out JsonTypeInfo<RoomMetadataRestAdmin> info))
      {
        JsonObjectInfoValues<RoomMetadataRestAdmin> objectInfo = new JsonObjectInfoValues<RoomMetadataRestAdmin>()
        {
          ObjectCreator = static() => new RoomMetadataRestAdmin(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = (JsonSerializerContext _) => RoomMetadataRestAdminPropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = static() => typeof(RoomMetadataRestAdmin).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
          SerializeHandler = null
        };

        info = JsonMetadataServices.CreateObjectInfo<RoomMetadataRestAdmin>(options, objectInfo);
        info.NumberHandling = null;
      }

      info.OriginatingResolver = this;
      return info;
    }
  }
}
#pragma warning restore CS0618
