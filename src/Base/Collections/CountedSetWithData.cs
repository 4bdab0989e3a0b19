using System.Collections.Generic;
using System.Linq;

namespace Velletra.Base.Collections
{
    /// <summary>
    /// Counts references per key and keeps the data given with the first insert, handing it back
    /// when the last reference is removed.
    /// </summary>
    public class CountedSetWithData<K, V>
    {
        private readonly Dictionary<K, (int count, V data)> entries = new Dictionary<K, (int, V)>();

        /// <summary>
        /// The data is kept only when the key is new; later inserts only count.
        /// </summary>
        public void Insert(K key, V data)
        {
            entries[key] = entries.TryGetValue(key, out var e) ? (e.count + 1, e.data) : (1, data);
        }

        /// <summary>
        /// True, with the data, when this removed the last reference to the key.
        /// </summary>
        public bool Remove(K key, out V data)
        {
            data = default;
            if (!entries.TryGetValue(key, out var e))
                return false;

            if (e.count > 1)
            {
                entries[key] = (e.count - 1, e.data);
                return false;
            }

            entries.Remove(key);
            data = e.data;
            return true;
        }

        public bool Contains(K key) => entries.ContainsKey(key);

        public List<Pair<K, V>> Contents => entries.Select(kv => Pair.Make(kv.Key, kv.Value.data)).ToList();
    }
}
