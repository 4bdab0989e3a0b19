/*
 * Supplies System.Text.Json metadata for the CustomerProfileInfoRest type from a serializer
 * context. The public property builds that metadata from the context's Options on first read and
 * returns the cached copy afterwards. Building it either reuses a custom converter registered in
 * the options or describes the type as a plain object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Velletra.Comm.Proto;
using Velletra.Holo;
using Velletra.Base;
using Velletra.Comm;
using Velletra.Comm.Comm;
using Velletra.Comm.Content;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Mechanics.Allocation;
using Velletra.Comm.Comm.RTC;
using Velletra.Comm.Comm.Store;
using Velletra.Comm.Mechanics;
using Velletra.Comm.Mechanics.Chat;
using Velletra.Comm.Mechanics.Miscellaneous;

#pragma warning disable
namespace Velletra.Comm.Comm
{
    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext
    {
        /// <summary>
        /// Null until the CustomerProfileInfoRest property is first read; it then holds the built
        /// metadata.
        /// </summary>
        private JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest> _CustomerProfileInfoRest;

        /// <summary>Type information for "CustomerProfileInfoRest"</summary>
        public JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest> CustomerProfileInfoRest =>
            _CustomerProfileInfoRest ??= Create_CustomerProfileInfoRest(Options);

        private JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest> Create_CustomerProfileInfoRest(JsonSerializerOptions options)
        {
            // When the options carry a converter for this type, the converter's metadata is
            // returned and none of the object description below is used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest> objectInfo = new JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest>
                {
                    // Deserialization creates the instance with the parameterless constructor and
                    // then sets its properties, since no parameterized creator is given.
                    ObjectCreator = () => new global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CustomerProfileInfoRestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest>(options, objectInfo);
                // Null means the number-handling setting in the options applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set in both branches, so either kind of metadata reports this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
