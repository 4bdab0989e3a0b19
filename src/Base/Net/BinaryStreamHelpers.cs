/*
 * Writes lists and dictionaries as an int count followed by each entry, and reads them back in the
 * same order. List items save and load themselves; dictionaries take caller-given delegates for
 * keys and values, so the reading delegates must consume exactly what the writing ones produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Base.Net
{
    /// <summary>
    /// Collections as an int count followed by the entries.
    /// </summary>
    public static class BinaryStreamHelpers
    {
        public static void WriteList<T>(List<T> list, IBinaryWriter writer) where T : IBinaryStreamSerializable
        {
            writer.Write(list.Count);
            foreach (var item in list)
                item.Write(writer);
        }

        public static void ReadList<T>(out List<T> list, IBinaryReader reader) where T : IBinaryStreamSerializable, new()
        {
            int count = reader.ReadInt32();
            // The count read from the stream sets the capacity, so a negative count throws here.
            list = new List<T>(count);
            for (int i = 0; i < count; ++i)
            {
                var item = new T();
                item.Read(reader);
                list.Add(item);
            }
        }

        public static void WriteDictionary<K, V>(IEnumerable<KeyValuePair<K, V>> dict, IBinaryWriter writer, Action<K, IBinaryWriter> writeKey, Action<V, IBinaryWriter> writeValue)
        {
            // Copying once makes the written count match the entries written, even for a lazy
            // sequence.
            var entries = dict.ToList();
            writer.Write(entries.Count);
            foreach (var kv in entries)
            {
                writeKey(kv.Key, writer);
                writeValue(kv.Value, writer);
            }
        }

        public static void ReadDictionary<K, V>(out Dictionary<K, V> dict, IBinaryReader reader, Func<IBinaryReader, K> readKey, Func<IBinaryReader, V> readValue)
        {
            int count = reader.ReadInt32();
            dict = new Dictionary<K, V>(count);
            for (int i = 0; i < count; ++i)
            {
                var key = readKey(reader);
                // A repeated key keeps its last value instead of throwing, leaving fewer entries
                // than count.
                dict[key] = readValue(reader);
            }
        }
    }
}
