/*
 * Describes, for the System.Text.Json serializer, the 24 fields it reads and writes on an
 * UploadObjectRequest, so that field access runs through typed static delegates instead of
 * reflection. Each entry pairs a JSON name with a getter and a setter, and CreatePropertyInfo
 * binds it to the options passed in. The result is one array whose index order is the member order
 * the serializer works with. Entries 0 to 10 are declared on UploadObjectRequest and entries 11 to
 * 23 on UploadAssetRequest, and each delegate casts obj to its own declaring type. Every entry
 * leaves converter, ignore condition, number handling and JSON name unset, so the options supply
 * them; reflection appears only in AttributeProviderFactory, which looks up the field so its
 * attributes can be read.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

#nullable disable annotations // Nullable types are not yet supported.

namespace Velletra.Comm.Comm
{
    internal  partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// The options argument is passed unchanged to every CreatePropertyInfo call below, so
        /// converters, naming policy, ignore rules and number handling for all 24 entries are
        /// resolved against this one instance. The method is private, so only code inside this
        /// partial class can ask for the array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UploadObjectRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size 24 has to equal the number of assignments that follow, with indices 0 to 23
            // each filled exactly once. Adding a field means growing this length and using the
            // next free index; any slot left unassigned stays null in the returned array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[24];

            // Entry 0 is filename, a string. Because JsonPropertyName is null, PropertyName
            // becomes the JSON key, changed only if the options set a naming policy. A null string
            // is written as JSON null unless the options' default ignore condition drops nulls.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // IsProperty false marks a field, not a property. The getter and setter below are
                // static lambdas with no captures, so each delegate is created once. Their cast
                // throws InvalidCastException if they receive anything that is not an
                // UploadObjectRequest.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).filename,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).filename = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "filename",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("filename", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // CreatePropertyInfo turns the plain value bag into a JsonPropertyInfo bound to
            // options. The index it is stored at fixes its place among the type's members.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Entry 1 is name, a second string field. Placing it at index 1 keeps it directly
            // after filename in member order.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The setter writes straight to the field with no checks, so whatever string the
                // JSON holds, including an empty one, is stored as it is.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).name,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Stored at index 1, so filename and name take the first two slots.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Entry 2 is usage, typed ObjectUsageEnumRest. Converter is null, so its converter
            // comes from the options. By default System.Text.Json writes an enum as its number,
            // unless a string enum converter is registered on the options or on the enum type.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.ObjectUsageEnumRest>
            {
                // AttributeProviderFactory finds the field by the literal name "usage", searching
                // Public, NonPublic and Instance members. If the field is renamed but this string
                // is not, GetField returns null and attributes on the field are no longer found.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).usage,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).usage = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "usage",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("usage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 2 finishes the three identity fields: filename, name and usage.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Entry 3 is objectMetadata, a Dictionary<string, string>. It is written as a JSON
            // object whose member names are the dictionary keys, so a dictionary holding "a" ->
            // "b" becomes {"a":"b"}. An empty dictionary becomes {} and a null one becomes JSON
            // null.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                // Under the default object creation handling, the serializer builds a new
                // dictionary on read and assigns it through this setter, replacing any instance
                // the object already held rather than adding to it.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).objectMetadata,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).objectMetadata = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "objectMetadata",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("objectMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 3 holds the dictionary. Its key and value types are resolved through options
            // when the entry is created.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Entries 4 to 6 hold keyword1, keyword2 and keyword3 as three separate string fields.
            // Each has its own JSON key, so they are not read or written as an array.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // HasJsonInclude false with IsPublic true means the field is serialized because it
                // is public, not because of an include attribute. IsExtensionData false means
                // unknown JSON keys are not collected into it.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).keyword1,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).keyword1 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "keyword1",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("keyword1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 4 begins the run of keyword slots.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // Entry 5 is keyword2. Apart from its name it has the same shape as keyword1, and the
            // index order keeps the three keywords next to each other in output.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // IgnoreCondition null leaves the choice of whether to skip keyword2 when it is
                // null to the options' DefaultIgnoreCondition.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).keyword2,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).keyword2 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "keyword2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("keyword2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 5.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Entry 6 is keyword3, the last of the three keyword strings.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The getter returns the current field value as it is. Reading a null keyword3
                // does not throw; the null goes to the serializer's string handling.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).keyword3,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).keyword3 = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "keyword3",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("keyword3", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 6 closes the keyword group.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Entry 7 is userSet, a string stored directly with no parsing or conversion here.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The Converter null here and in every other entry means no per-field converter is
                // set in this method, so the string converter resolved from the options is used.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).userSet,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).userSet = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "userSet",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("userSet", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 7.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            // Entry 8 is userCategory, another plain string field on UploadObjectRequest.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // The setter assigns without comparing against the old value, so reading the same
                // key twice in one JSON object leaves the last value in the field, unless the
                // options reject duplicate properties.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).userCategory,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).userCategory = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "userCategory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("userCategory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 8.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

            // Entry 9 is userSort, an int. If its key is missing from the JSON, the field keeps
            // the value the newly built object already held. A JSON number outside the int range,
            // such as 3000000000, makes deserialization fail with a JsonException.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                // NumberHandling null lets the options decide whether userSort may be read from a
                // quoted string. Under the default, 5 is accepted and "5" is rejected.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).userSort,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).userSort = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "userSort",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("userSort", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 9.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

            // Entry 10 is quickaccess, a bool, so the JSON must hold the literal true or false.
            // Because it is a value type with no ignore condition of its own, false is still
            // written unless the options ignore default values.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // The cast to UploadObjectRequest in these delegates is the last one; every later
                // entry casts to UploadAssetRequest instead.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).quickaccess,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest)obj).quickaccess = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "quickaccess",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadObjectRequest).GetField("quickaccess", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 10 is the last field declared on UploadObjectRequest. The thirteen entries
            // that follow are declared on UploadAssetRequest.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

            // Entry 11 is md5Hash, the first field declared on UploadAssetRequest. The string
            // passes through unchanged, and this layer checks neither its length nor its format.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // DeclaringType, the cast inside the delegates and the type searched by
                // AttributeProviderFactory must all name UploadAssetRequest. If they disagree,
                // field access and attribute lookup aim at different types.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).md5Hash,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).md5Hash = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "md5Hash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("md5Hash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 11 is where the UploadAssetRequest block begins.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

            // Entry 12 is category, typed UploadObjectInfoCategory. With Converter null, its JSON
            // form is whatever the options resolve for that type, so this entry depends on
            // metadata for UploadObjectInfoCategory being available through the options.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.UploadObjectInfoCategory>
            {
                // AttributeProviderFactory looks up "category" only as an instance field, so a
                // static member of that name is never returned.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).category,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).category = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "category",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 12.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

            // Entry 13 is filelength, a long, so a size such as 5000000000, which is larger than
            // int can hold, is read without overflow. A fractional number such as 12.5 cannot be
            // read into this field and causes a JsonException.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long>
            {
                // Number handling for filelength comes from the options. Reading a quoted value
                // like "1024" works only if they allow numbers in strings.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).filelength,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).filelength = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "filelength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("filelength", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 13.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);

            // Entry 14 is aabb, typed AxisAlignedBoundingBox from Velletra.Base.Math. It is nested
            // in the JSON as one value whose layout comes from the metadata the options resolve
            // for that type, not from anything in this method.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Base.Math.AxisAlignedBoundingBox>
            {
                // The getter hands the serializer the aabb field's current value, and the setter
                // assigns the value built on read back to the field.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).aabb,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).aabb = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "aabb",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("aabb", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 14.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);

            // Entry 15 is holoVersion, kept as a string, so any version text passes through
            // without numeric parsing.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // As for every string field here, an empty string and null stay different: "" is
                // written as "" and null as null, unless the ignore settings drop the null.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoVersion,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoVersion = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "holoVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("holoVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 15.
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);

            // Entry 16 is holoMetadata, a second Dictionary<string, string>, kept separate from
            // objectMetadata in slot 3. Both dictionaries appear in one JSON object under their
            // own keys.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
            {
                // The setter replaces the holoMetadata reference as a whole. Code holding the old
                // dictionary keeps its contents after a read, and the field points to the newly
                // built dictionary.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoMetadata,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).holoMetadata = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "holoMetadata",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("holoMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 16.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);

            // Entry 17 is moduleName, and entry 18, moduleVersion, follows it, so the two appear
            // together in member order.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Neither delegate trims or normalises the value; the moduleName string from the
                // JSON is kept byte for byte as decoded text.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleName,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "moduleName",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("moduleName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 17.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info17);

            // Entry 18 is moduleVersion, stored as a string like holoVersion, with no numeric or
            // format check here.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // IsVirtual false applies to every entry here, which fits fields because they
                // cannot be virtual.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleVersion,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).moduleVersion = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "moduleVersion",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("moduleVersion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 18.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info18);

            // Entries 19 and 20, nothumbnailgen and nolodgen, are bools. When their keys are
            // absent on read, the fields keep whatever value the new object already holds.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // The bool getter returns the raw field. Under the default ignore condition, false
                // is written as false rather than left out.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nothumbnailgen,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nothumbnailgen = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "nothumbnailgen",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("nothumbnailgen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 19.
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info19);

            // Entry 20 is nolodgen, the second bool flag. It takes the same true or false literals
            // as nothumbnailgen.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                // A JSON value for nolodgen that is not a boolean, such as 1 or "true", fails to
                // read under default handling.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nolodgen,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).nolodgen = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "nolodgen",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("nolodgen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 20.
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info20);

            // Entry 21 is assetCategory, typed ObjectAssetCategoryEnum. Like usage in slot 2, its
            // enum form, number or name, depends on the converters the options or the enum type
            // supply.
            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Velletra.Comm.Comm.RestApi.ObjectAssetCategoryEnum>
            {
                // The setter accepts any value the enum converter yields. Under the default
                // numeric handling, a number with no named member in ObjectAssetCategoryEnum is
                // still stored.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategory,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategory = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "assetCategory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("assetCategory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 21.
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info21);

            // Entries 22 and 23 are two string fields, assetParameter and assetCategoryParameter.
            // Each is stored as it arrives, with no structure imposed at this layer.
            var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // PropertyName "assetParameter" is both the default JSON key and the name
                // AttributeProviderFactory searches for, so renaming the field means changing both
                // strings.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetParameter,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetParameter = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "assetParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("assetParameter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 22.
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info22);

            // Entry 23 is assetCategoryParameter, the last field. It occupies the final slot of
            // the 24-element array.
            var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Its AttributeProviderFactory, like the others, runs only when the factory
                // delegate is called, so the reflection lookup does not happen while this array is
                // built.
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest),
                Converter = null,
                Getter = static obj => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategoryParameter,
                Setter = static (obj, value) => ((global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest)obj).assetCategoryParameter = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "assetCategoryParameter",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Velletra.Comm.Comm.RestApi.RestContentCommunication.UploadAssetRequest).GetField("assetCategoryParameter", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
            };
            // Index 23 is the last valid index; a further entry would need the array length raised
            // to 25 first.
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info23);

            // Returns the array with all 24 slots assigned, fields of UploadObjectRequest first
            // and fields of UploadAssetRequest after them.
            return properties;
        }
    }
}
