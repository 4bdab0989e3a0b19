/*
 * Supplies System.Text.Json contract metadata for UserAvatarSelectionData and a typed accessor for
 * its nested SelectionSourceEnum. The public properties fetch type info lazily through
 * Options.GetTypeInfo and keep the first result for later reads. Create_UserAvatarSelectionData
 * builds the object contract unless a runtime converter already supplies one. It gives the library
 * a deferred initializer that calls UserAvatarSelectionDataPropInit to describe seven properties:
 * an enum and three strings that are read and written, and three booleans that are only read. Each
 * contract it returns is marked with this context as its originating resolver.
 */
#nullable enable
#pragma warning disable CS0162, CS0219, CS0612, CS0618, CS1591, CS8600, CS8601, CS8602, CS8603, CS8604, CS8618, CS9113, SYSLIB1220, SYSLIB1224, SYSLIB1227
namespace Velletra.Comm.Comm
{
    #region AllTypesJsonSerializationContext
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData> UserAvatarSelectionData
        {
            // The ??= runs GetTypeInfo only while the cached member is still null, so every later
            // read returns the same instance. The cast assumes the options' resolver hands back a
            // JsonTypeInfo<UserAvatarSelectionData> for this type, and it throws an
            // InvalidCastException if some other kind of info comes back.
            get => _UserAvatarSelectionData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData));
        }

        /// <summary>
        /// Builds the contract from the options passed in rather than from Options, so the metadata
        /// it returns is bound to that options instance.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData> Create_UserAvatarSelectionData(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper reports true, jsonTypeInfo already comes from a converter registered
            // at run time, and the object description below is skipped entirely. The
            // OriginatingResolver assignment after the if still runs on that path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData> jsonTypeInfo))
            {
                // These values only describe the object. Construction and property reading happen
                // later, when the library first needs them.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData>()
                {
                    // Deserialization creates instances through the parameterless constructor, and
                    // then assigns each property through its Setter. Because no parameterized
                    // creator or constructor-parameter metadata is given, a JSON payload can never
                    // feed constructor arguments.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UserAvatarSelectionDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    
            SerializeHandler = null
                };

                // SerializeHandler was left null, so no fast-path writer exists. Serialization
                // goes through the property metadata produced by the initializer above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData>(options, objectInfo);
                // A null here sets no type-level number handling, so numbers follow whatever the
                // options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, the converter-backed one included. As a result, every
            // contract this method produces identifies this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            // The returned info is not yet cached here. Caching happens in the public property,
            // which obtains it through Options.GetTypeInfo.
            return jsonTypeInfo;
        }
        /// <summary>
        /// Called through the PropertyMetadataInitializer lambda, which ignores the library's
        /// argument and uses the captured options instead. The array holds exactly seven entries,
        /// and slot order follows the order of the infoN blocks below.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UserAvatarSelectionDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must match the number of slots filled below. Adding a property without
            // raising it throws an IndexOutOfRangeException, and raising it without filling the
            // new slot leaves a null entry in the array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // Converter is null, so the enum uses whatever converter the options provide. With the
            // defaults an enum is written as its underlying number, and a JsonStringEnumConverter
            // registered in the options switches it to names.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData.Types.SelectionSourceEnum>()
            {
                // JsonPropertyName is null, so the JSON key is PropertyName passed through the
                // options' naming policy. With a camel-case policy, "SelectedType" becomes
                // "selectedType", and with no policy it stays "SelectedType".
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).SelectedType,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).SelectedType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SelectedType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetProperty("SelectedType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData.Types.SelectionSourceEnum), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo merges these values with the options, applying the naming policy,
            // the default ignore condition and converter lookup, to produce the entry for slot 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData.Types.SelectionSourceEnum>(options, info0);

            // The ! on value only silences the nullable warning. A JSON null is still handed to
            // the VelletraContentId setter as null.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                // AttributeProviderFactory looks the property up by the literal name and a return
                // type of string. Renaming the property or changing its type without updating that
                // string makes the lookup return null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).VelletraContentId,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).VelletraContentId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VelletraContentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetProperty("VelletraContentId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 1 holds the string VelletraContentId.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>()
            {
                // Setter is null, so a HasVelletraContentId key in incoming JSON is not written
                // back; the flag is output-only and reflects whatever the getter computes from the
                // object's state.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).HasVelletraContentId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasVelletraContentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetProperty("HasVelletraContentId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Boolean), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 2 holds the read-only HasVelletraContentId flag. It is still written on
            // serialization, because a Getter is present.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info2);

            // The entry follows the same reflection lookup pattern as the others, here keyed on
            // "ReadyPlayerMeId".
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                // Same shape as VelletraContentId: read and written through the setter, a null in
                // JSON reaches the property unchanged.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).ReadyPlayerMeId,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).ReadyPlayerMeId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReadyPlayerMeId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetProperty("ReadyPlayerMeId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 3 holds the string ReadyPlayerMeId.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info3);

            // Like HasVelletraContentId, HasReadyPlayerMeId is output only, and any value it has
            // in the input payload is not written back.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>()
            {
                // IgnoreCondition is null, so whether a value is skipped depends only on the
                // options' DefaultIgnoreCondition. A false flag is written unless that condition
                // is set to skip default values.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).HasReadyPlayerMeId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasReadyPlayerMeId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetProperty("HasReadyPlayerMeId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Boolean), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 4 holds the read-only HasReadyPlayerMeId flag.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info4);

            // CustomContentId follows the same read-write string pattern as the other two content
            // ids.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>()
            {
                // HasJsonInclude is false and IsPublic is true, so the property is included
                // because it is public, not because of an attribute.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).CustomContentId,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).CustomContentId = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CustomContentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetProperty("CustomContentId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 5 holds the string CustomContentId.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info5);

            // HasCustomContentId is the third output-only boolean, and it has no Setter.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>()
            {
                // IsExtensionData is false for every entry in this method. Unknown JSON keys
                // therefore have no property here to collect them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData),
                Converter = null,
                Getter = static (obj) => ((global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData)obj).HasCustomContentId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HasCustomContentId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData).GetProperty("HasCustomContentId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Boolean), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 6 is the last index of the seven-element array.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info6);

            // The array goes back to the library through the PropertyMetadataInitializer lambda.
            // Its contents are only built when that lambda is invoked.
            return properties;
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData.Types.SelectionSourceEnum> SelectionSourceEnum
        {
            // Uses the same lazy pattern as UserAvatarSelectionData. The enum's info comes
            // entirely from Options.GetTypeInfo, and no Create_ method for it appears in this part
            // of the class.
            get => _SelectionSourceEnum ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData.Types.SelectionSourceEnum>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.LiveTypes.UserAvatarSelectionData.Types.SelectionSourceEnum));
        }
    }
    #endregion
}
