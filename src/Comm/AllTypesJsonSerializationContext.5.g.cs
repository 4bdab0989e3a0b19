#pragma warning disable CS8618, CS9113
#nullable enable annotations

namespace Velletra.Comm.Comm
{
    #nullable disable annotations // Nullability info is embedded in the type annotation strings
    internal partial class AllTypesJsonSerializationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Metadata for type <see cref="global::Google.Protobuf.Collections.RepeatedField{Velletra.Comm.Comm.LiveTypes.MetadataEntry}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>> RepeatedFieldMetadataEntry
        {
            get => _RepeatedFieldMetadataEntry ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>>)Options.GetTypeInfo(typeof(global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>> Create_RepeatedFieldMetadataEntry(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>(),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::Google.Protobuf.Collections.RepeatedField<global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>, global::Velletra.Comm.Comm.LiveTypes.MetadataEntry>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::Google.Protobuf.Collections.RepeatedField{String}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<string>> RepeatedFieldString
        {
            get => _RepeatedFieldString ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<string>>)Options.GetTypeInfo(typeof(global::Google.Protobuf.Collections.RepeatedField<string>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<string>> Create_RepeatedFieldString(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.Protobuf.Collections.RepeatedField<string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.Protobuf.Collections.RepeatedField<string>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Google.Protobuf.Collections.RepeatedField<string>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Google.Protobuf.Collections.RepeatedField<string>(),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::Google.Protobuf.Collections.RepeatedField<string>, string>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::System.Collections.Generic.Dictionary{String, Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>> DictionaryStringProvider
        {
            get => _DictionaryStringProvider ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>> Create_DictionaryStringProvider(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>(),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>, string, global::Velletra.Comm.Comm.RestApi.RestMetaCommunication.Provider>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::System.Collections.Generic.Dictionary{String, String}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> DictionaryStringString
        {
            get => _DictionaryStringString ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, string>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> Create_DictionaryStringString(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, string>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, string>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, string>(),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, string>, string, string>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::System.Collections.Generic.List{Velletra.Comm.Content.CoPresenceRecordEntry}"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>> ListCoPresenceRecordEntry
        {
            get => _ListCoPresenceRecordEntry ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>> Create_ListCoPresenceRecordEntry(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>(),
                    SerializeHandler = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Velletra.Comm.Content.CoPresenceRecordEntry>, global::Velletra.Comm.Content.CoPresenceRecordEntry>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::System.DateTime"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> DateTime
        {
            get => _DateTime ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime>)Options.GetTypeInfo(typeof(global::System.DateTime));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="global::System.DateTime?"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> NullableDateTime
        {
            get => _NullableDateTime ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?>)Options.GetTypeInfo(typeof(global::System.DateTime?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> Create_NullableDateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="int"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32
        {
            get => _Int32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Metadata for type <see cref="int?"/>.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> NullableInt32
        {
            get => _NullableInt32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> Create_NullableInt32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
