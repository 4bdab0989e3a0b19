/*
 * Supplies System.Text.Json metadata for three REST message types, a RoleRest array, SignupRequest
 * and SsoLoginRequest, so they can be serialized without reflection-based discovery. Each public
 * property lazily fetches its type info through Options.GetTypeInfo and keeps it in a backing
 * field. The Create_ methods build the metadata itself, first giving any converter registered on
 * the options a chance to take over, and then stamping the result with this context as its
 * originating resolver. SignupRequestPropInit describes the SignupRequest fields and runs only
 * when that type's member list is first needed.
 */
#pragma warning disable
namespace Velletra.Comm.Comm {
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver {
        /// <summary>
        /// Typed metadata for RoleRest arrays, for passing to JsonSerializer overloads that take a
        /// JsonTypeInfo.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]> RoleRestArray {
            // The first read asks the options for the type info and stores it in the backing
            // field, and later reads return the stored value without another lookup. The cast
            // succeeds because GetTypeInfo is asked for exactly RoleRest[], so it hands back a
            // JsonTypeInfo<RoleRest[]>.
            get => _RoleRestArray ??
            (_RoleRestArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[])));
        }

        /// <summary>
        /// Builds the metadata for RoleRest arrays from the given options, either from a runtime
        /// converter or as a standard array description.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]> Create_RoleRestArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a custom converter for RoleRest[], the library builds the type
            // info around it, returns true, and the generated array description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]> jsonTypeInfo))
            {
                // Neither a creator nor a fast-path handler is given, so arrays are built and
                // written by the library's array converter through metadata.
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null
                };

                // The element type is passed as RoleRest rather than RoleRest[], and the metadata
                // for each element is resolved from the same options when an element is met.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.RoleRest>(
                    options, collectionInfo);
                // A null value leaves number handling to the options instead of overriding it for
                // this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // This runs on both branches, so even a converter-backed type info is marked as coming
            // from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Typed metadata for SignupRequest, cached on first read in the same way as RoleRestArray.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest> SignupRequest {
            // The lookup goes through Options, so metadata built for this context's options is
            // shared rather than rebuilt on each read.
            get => _SignupRequest ??
            (_SignupRequest = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)));
        }

        /// <summary>
        /// Describes SignupRequest as a plain object that is created empty and then filled field by
        /// field. The one exception is when the options hold a converter for it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest> Create_SignupRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As with the array, a converter registered at runtime for SignupRequest takes
            // precedence over the description built here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest>
                {
                    // Deserialization calls the parameterless constructor and then assigns each
                    // JSON member through the setters from SignupRequestPropInit. No parameterized
                    // constructor is described, so the type must keep a usable parameterless one.
                    ObjectCreator = static () => new global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SignupRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = null
                };

                // CreateObjectInfo combines the creator, the lazy member list and the options into
                // the object's type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest>(options, objectInfo);
                // A null value inherits the number handling set on the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // This marks the result, including a converter-backed one, as produced by this
            // context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one entry per SignupRequest member, six strings in all. The array index gives
        /// the order in which the members are written when no explicit order is set.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SignupRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must match the highest index assigned below plus one. A member added
            // without raising the length would throw when it is assigned.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            // Describes email. With JsonPropertyName null, the JSON name comes from "email" after
            // any naming policy on the options is applied.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    // email is a public field rather than a property, which is why the attribute
                    // lookup uses GetField. Turning the field into a property would require
                    // changing both IsProperty and that lookup.
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest),
                    Converter = null,
                    Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).email,
                    Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).email = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "email",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest).GetField("email", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                });

            // password is mapped like every other member, with no ignore condition and no
            // converter, so it is read and written whenever a SignupRequest passes through this
            // metadata.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    // As with email, the getter and setter cast the boxed object straight to
                    // SignupRequest, so they rely on the library calling them only for that type.
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest),
                    Converter = null,
                    Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).password,
                    Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).password = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "password",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest).GetField("password", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                });

            // Describes screenName, which is read and written through direct field access with no
            // reflection at serialization time.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    // IgnoreCondition is null, so whether a null screenName is skipped or written
                    // as null follows the options' DefaultIgnoreCondition.
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest),
                    Converter = null,
                    Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).screenName,
                    Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).screenName = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "screenName",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest).GetField("screenName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                });

            // Describes firstName, the fourth entry, so it is written after email, password and
            // screenName.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    // HasJsonInclude is false because no attribute is needed to include the field,
                    // which the library accepts since IsPublic is true.
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest),
                    Converter = null,
                    Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).firstName,
                    Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).firstName = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "firstName",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest).GetField("firstName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                });

            // Describes lastName in the same way as firstName, using the default converter for
            // strings since Converter is null.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    // The attribute provider for lastName is created only when attribute data is
                    // requested, just as for the other fields.
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest),
                    Converter = null,
                    Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).lastName,
                    Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).lastName = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "lastName",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest).GetField("lastName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                });

            // Describes position, the last of the six entries, so it sits at index 5 and is
            // written last.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(
                options,
                new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
                {
                    // position is a string field, so numeric JSON for it is not coerced unless the
                    // options' number handling says so, since NumberHandling here is null.
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest),
                    Converter = null,
                    Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).position,
                    Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest)obj).position = value,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "position",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SignupRequest).GetField("position", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
                });

            // Each call builds a new array, and the type info that invoked the initializer is the
            // one that keeps it.
            return properties;
        }

        /// <summary>
        /// Typed metadata for SsoLoginRequest, fetched once and cached like the other two
        /// properties.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest> SsoLoginRequest {
            // The lookup goes through Options.GetTypeInfo, so a converter for SsoLoginRequest
            // registered on those options is honoured in the same way.
            get => _SsoLoginRequest ??
            (_SsoLoginRequest = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest>)Options.GetTypeInfo(typeof(global::Velletra.Comm.Comm.RestApi.RestUserCommunication.SsoLoginRequest)));
        }
    }
}
#pragma warning restore
