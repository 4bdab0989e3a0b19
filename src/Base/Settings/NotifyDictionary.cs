using System;
using System.Collections;
using System.Collections.Generic;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// Read-only view of a NotifyDictionary.
    /// </summary>
    public interface IReadonlyNotifyDictionary<K, V> : IReadOnlyDictionary<K, V>
    {
        /// <summary>
        /// Raised after a key was added, with its value.
        /// </summary>
        event Action<K, V> ItemAddedEvent;

        /// <summary>
        /// Raised after a key's value was replaced, with the new and the old value.
        /// </summary>
        event Action<K, V, V> ItemChangedEvent;

        /// <summary>
        /// Raised after a key was removed, with the value it had.
        /// </summary>
        event Action<K, V> ItemRemovedEvent;
    }

    /// <summary>
    /// A dictionary that raises events as keys are added, changed or removed.
    /// </summary>
    public class NotifyDictionary<K, V> : IReadonlyNotifyDictionary<K, V>, IDictionary<K, V>
    {
        private readonly Dictionary<K, V> items = new Dictionary<K, V>();

        public event Action<K, V> ItemAddedEvent;
        public event Action<K, V, V> ItemChangedEvent;
        public event Action<K, V> ItemRemovedEvent;

        public int Count => items.Count;
        public ICollection<K> Keys => items.Keys;
        public ICollection<V> Values => items.Values;
        IEnumerable<K> IReadOnlyDictionary<K, V>.Keys => items.Keys;
        IEnumerable<V> IReadOnlyDictionary<K, V>.Values => items.Values;
        bool ICollection<KeyValuePair<K, V>>.IsReadOnly => false;

        /// <summary>
        /// Setting adds a missing key, or replaces a value that differs (raising ItemChangedEvent).
        /// </summary>
        public V this[K key]
        {
            get => items[key];
            set
            {
                if (!items.TryGetValue(key, out var old))
                {
                    Add(key, value);
                    return;
                }
                if (EqualityComparer<V>.Default.Equals(old, value))
                    return;
                items[key] = value;
                ItemChangedEvent?.Invoke(key, value, old);
            }
        }

        public bool ContainsKey(K key) => items.ContainsKey(key);

        public bool TryGetValue(K key, out V value) => items.TryGetValue(key, out value);

        public void Add(K key, V value)
        {
            items.Add(key, value);
            ItemAddedEvent?.Invoke(key, value);
        }

        public bool Remove(K key)
        {
            if (!items.Remove(key, out var old))
                return false;
            ItemRemovedEvent?.Invoke(key, old);
            return true;
        }

        /// <summary>
        /// Removes every key, raising ItemRemovedEvent for each.
        /// </summary>
        public void Clear()
        {
            foreach (var key in new List<K>(items.Keys))
                Remove(key);
        }

        void ICollection<KeyValuePair<K, V>>.Add(KeyValuePair<K, V> item) => Add(item.Key, item.Value);

        bool ICollection<KeyValuePair<K, V>>.Contains(KeyValuePair<K, V> item) => ((ICollection<KeyValuePair<K, V>>)items).Contains(item);

        void ICollection<KeyValuePair<K, V>>.CopyTo(KeyValuePair<K, V>[] array, int index) => ((ICollection<KeyValuePair<K, V>>)items).CopyTo(array, index);

        bool ICollection<KeyValuePair<K, V>>.Remove(KeyValuePair<K, V> item) =>
            ((ICollection<KeyValuePair<K, V>>)this).Contains(item) && Remove(item.Key);

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
