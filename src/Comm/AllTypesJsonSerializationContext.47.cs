/*
 * Supplies System.Text.Json metadata so three REST room option and response types can be
 * serialized without reflection-based discovery. Each public property caches a typed JsonTypeInfo
 * in a backing field, filled on first read by asking Options for that type.
 * Create_JoinConfigInstanceOptions builds the object contract: a parameterless creator plus a
 * deferred property initializer. The two PropInit methods return one JsonPropertyInfo per public
 * field, wiring a casting getter and setter to each JSON name. All members read and write public
 * instance fields, not properties, which is why IsProperty is false throughout.
 */
#nullable disable
#pragma warning disable CS0162
#pragma warning disable CS8669
#pragma warning disable CA1861
#pragma warning disable SYSLIB0020, SYSLIB0050, SYSLIB0051
namespace Velletra.Comm.Comm
{
    using global::Velletra.Comm.Comm.RestApi;
    using global::Velletra.Comm.Content;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Collections.Immutable;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Globalization;
    using global::System.IO;
    using global::System.Numerics;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Text;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class AllTypesJsonSerializationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the two member descriptors for JoinConfigGuestOptions, the fields enabled and
        /// roles, against the given options. It is static and keeps no state, so each call returns
        /// a new array.
        /// </summary>
        private static JsonPropertyInfo[] JoinConfigGuestOptionsPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of slots filled below; the slot order is the order
            // the members are listed in the contract.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // IsProperty false with IsPublic true marks a public field. The getter and setter cast
            // the untyped obj to the declaring type, so they must only receive
            // JoinConfigGuestOptions instances.
            JsonPropertyInfoValues<bool> info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions)obj).enabled,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions)obj).enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions).GetField("enabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // CreatePropertyInfo binds the descriptor to these options. A null Converter means the
            // options supply the bool converter, and a null JsonPropertyName with this
            // PropertyName keeps the JSON key "enabled" as written.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            // roles is a string array, so a JSON array of strings fills it and a JSON null leaves
            // the field null.
            JsonPropertyInfoValues<string[]> info1 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions)obj).roles,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions)obj).roles = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "roles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigGuestOptions).GetField("roles", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // The second and last slot; a field added here also needs the array length raised.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, info1);

            return properties;
        }

        /// <summary>
        /// The first read stores the result of Options.GetTypeInfo in _JoinConfigInstanceOptions,
        /// and later reads return that cached instance. The cast assumes the options resolve this
        /// type to the generic JsonTypeInfo of the same type.
        /// </summary>
        public JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions> JoinConfigInstanceOptions =>
            _JoinConfigInstanceOptions ??= (JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions));
        /// <summary>
        /// Returns the contract for JoinConfigInstanceOptions. It either takes the info from the
        /// runtime-converter check or builds an object contract, and sets this context as the
        /// originating resolver in both cases.
        /// </summary>
        private JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions> Create_JoinConfigInstanceOptions(JsonSerializerOptions options)
        {
            // When this call succeeds, the jsonTypeInfo it returns is used unchanged apart from
            // OriginatingResolver. The object metadata below is built only when it fails.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions>(options, out JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions> jsonTypeInfo))
            {
                // ObjectWithParameterizedConstructorCreator and
                // ConstructorParameterMetadataInitializer are null, so deserialization creates the
                // object first and then sets fields one by one. SerializeHandler is null, so
                // writing goes through the property metadata and not through a fast-path method.
                JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions> objectInfo = new JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions>
                {
                    // The constructor is called with no arguments.
                    // ConstructorAttributeProviderFactory looks up the same parameterless
                    // constructor with an empty Type array, including non-public ones.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => JoinConfigInstanceOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, global::System.Array.Empty<Type>(), modifiers: null),
                    SerializeHandler = null,
                };

                // The property list is not built here. PropertyMetadataInitializer runs
                // JoinConfigInstanceOptionsPropInit with the captured options only when the
                // metadata is needed.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions>(options, objectInfo);
                // A null value sets no number handling for this type, so the setting from the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, so the returned info always reports this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds four field descriptors for JoinConfigInstanceOptions: enabled, maxActiveUsers,
        /// strategy and ttl, in that slot order.
        /// </summary>
        private static JsonPropertyInfo[] JoinConfigInstanceOptionsPropInit(JsonSerializerOptions options)
        {
            // Four slots, one for each descriptor created below.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

            // Same pattern as the guest enabled field, but the getter and setter cast to
            // JoinConfigInstanceOptions.
            JsonPropertyInfoValues<bool> info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).enabled,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).enabled = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "enabled",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions).GetField("enabled", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Slot 0 holds enabled, so it is listed first.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info0);

            // maxActiveUsers is a non-nullable int. It has no per-field NumberHandling, so the
            // options decide whether quoted numbers are accepted.
            JsonPropertyInfoValues<int> info1 = new JsonPropertyInfoValues<int>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).maxActiveUsers,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).maxActiveUsers = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "maxActiveUsers",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions).GetField("maxActiveUsers", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Slot 1 holds maxActiveUsers.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            // strategy is a plain string with no converter or name override, mapped under the JSON
            // key "strategy".
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).strategy,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).strategy = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "strategy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions).GetField("strategy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Slot 2 holds strategy.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            // ttl is int?, so a JSON null or an absent key leaves it without a value, whereas
            // maxActiveUsers always holds a number. For example, a null ttl deserializes as null,
            // but 30 becomes 30.
            JsonPropertyInfoValues<int?> info3 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).ttl,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions)obj).ttl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ttl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigInstanceOptions).GetField("ttl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
            };
            // Slot 3, the last, holds ttl.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info3);

            // The returned array becomes the member list of the contract built in
            // Create_JoinConfigInstanceOptions.
            return properties;
        }

        /// <summary>
        /// Follows the same lazy pattern as JoinConfigInstanceOptions. The first read caches the
        /// info from Options.GetTypeInfo in _JoinConfigResponseData.
        /// </summary>
        public JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData> JoinConfigResponseData =>
            _JoinConfigResponseData ??= (JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestRoomCommunication.JoinConfigResponseData));
    }
}
