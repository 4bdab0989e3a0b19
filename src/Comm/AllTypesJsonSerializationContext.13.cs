/*
 * Supplies System.Text.Json contract metadata for two REST data types. A property hands out type
 * info for ErrorInfoSerializable, fetched once from the context's Options and then reused. A
 * static method builds the per-member metadata for CustomerProfileInfoRest. It covers ten public
 * fields, each described by a JsonPropertyInfoValues record with typed getter and setter delegates
 * and then turned into a JsonPropertyInfo under the options passed in. Reflection appears only in
 * the attribute lookups, so reading and writing values goes through the delegates. Every created
 * property info is tied to that single options object.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using static Velletra.Comm.Comm.RestApi.RestMetaCommunication;
using static Velletra.Comm.Comm.RestApi.RestRoomCommunication;
using static Velletra.Comm.Comm.RestApi.RestUserCommunication;
using static Velletra.Comm.Comm.RestApi.RestContentCommunication;

namespace Velletra.Comm.Comm {
    internal partial class AllTypesJsonSerializationContext
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<Velletra.Comm.Comm.RestApi.ErrorInfoSerializable> ErrorInfoSerializable
        {
            // The first read finds the backing field null, asks Options.GetTypeInfo for the type
            // and stores the result. Later reads return the stored instance without another
            // lookup. The cast throws InvalidCastException if the options return type info that is
            // not the generic JsonTypeInfo of ErrorInfoSerializable.
            get => _ErrorInfoSerializable ?? (_ErrorInfoSerializable = (JsonTypeInfo<Velletra.Comm.Comm.RestApi.ErrorInfoSerializable>)Options.GetTypeInfo(typeof(Velletra.Comm.Comm.RestApi.ErrorInfoSerializable)));
        }

        /// <summary>
        /// Builds one JsonPropertyInfo per serialized field of CustomerProfileInfoRest. Array
        /// position n holds the metadata from infoN, so the order here is the order the fields are
        /// listed in the contract. Each entry is created against the same options instance, which
        /// supplies converters, naming and defaults.
        /// </summary>
        private static JsonPropertyInfo[] CustomerProfileInfoRestPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of entries filled below. Adding a field without
            // raising it throws IndexOutOfRangeException, and raising it without filling the slot
            // leaves a null entry in the returned array.
            var properties = new JsonPropertyInfo[10];
            
            // IsProperty false marks a field rather than a property. Converter, IgnoreCondition
            // and NumberHandling left at default defer to whatever the options resolve for string.
            // JsonPropertyName left at default means the JSON name comes from PropertyName "_id"
            // after the options' naming policy, if one is set. The getter and setter cast the
            // boxed object to CustomerProfileInfoRest, so any other instance type throws
            // InvalidCastException. AttributeProviderFactory looks the field up by its literal
            // name, and GetField returns null if that name no longer matches a field.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj)._id,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj)._id = (string)value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "_id",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("_id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            // CreatePropertyInfo binds the described field to the options. This is the step that
            // turns the plain values record into metadata the serializer can use.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Same shape as the "_id" entry, for the string field "name". Only the accessor
            // target, PropertyName and reflected field name differ.
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).name,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).name = (string)value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "name",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // String field "customerId". The setter's value! only silences the nullable warning,
            // so a null read from JSON is stored as null in the field.
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).customerId,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).customerId = (string)value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "customerId",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("customerId", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // String field "domain", described the same way as the other string entries and placed
            // at index 3.
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).domain,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).domain = (string)value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "domain",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("domain", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // First of three string[] entries. With Converter at default, the array converter is
            // taken from the options, and the setter casts the deserialized object back to
            // string[].
            var info4 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).allowedLoginMethods,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).allowedLoginMethods = (string[])value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "allowedLoginMethods",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("allowedLoginMethods", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // String array field "allowedFeatures", stored at index 5. It follows the same pattern
            // as allowedLoginMethods.
            var info5 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).allowedFeatures,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).allowedFeatures = (string[])value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "allowedFeatures",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("allowedFeatures", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // String array field "defaultRoomTemplates", stored at index 6. Its getter returns the
            // field's array reference directly.
            var info6 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).defaultRoomTemplates,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).defaultRoomTemplates = (string[])value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "defaultRoomTemplates",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("defaultRoomTemplates", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // String field "pictureUrl". It goes back to the JsonPropertyInfoValues of string form
            // used for the first four entries.
            var info7 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).pictureUrl,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).pictureUrl = (string)value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "pictureUrl",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("pictureUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            // String field "watermarkUrl", at index 8. Its companion flag watermarkEnabled follows
            // as the last entry.
            var info8 = new JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).watermarkUrl,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).watermarkUrl = (string)value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "watermarkUrl",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("watermarkUrl", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            // The only value-type entry. The getter returns the bool field, which is boxed when
            // read through an object-typed delegate, and the setter unboxes value with (bool).
            // Unboxing a null object reference would throw NullReferenceException. NumberHandling
            // has no bearing on a bool.
            var info9 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest),
                Converter = default,
                Getter = static (obj) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).watermarkEnabled,
                Setter = static (obj, value) => ((Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest)obj).watermarkEnabled = (bool)value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "watermarkEnabled",
                JsonPropertyName = default,
                AttributeProviderFactory = static () => typeof(Velletra.Comm.Comm.RestApi.CustomerProfileInfoRest).GetField("watermarkEnabled", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            };

            // Filling index 9 completes all ten slots sized at the start, so the returned array
            // has no null gaps.
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            // The array is returned as built, without copying. Its order and contents are exactly
            // those assigned above.
            return properties;
        }

    }
}
