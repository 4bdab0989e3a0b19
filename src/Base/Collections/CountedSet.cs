using System.Collections;
using System.Collections.Generic;

namespace Velletra.Base.Collections
{
    /// <summary>
    /// A set that counts how often each item was inserted; enumerates each item once.
    /// </summary>
    public class CountedSet<T> : IEnumerable<T>
    {
        private readonly Dictionary<T, int> counts = new Dictionary<T, int>();

        public void Insert(T item) => counts[item] = counts.GetValueOrDefault(item) + 1;

        public void Clear() => counts.Clear();

        public IEnumerator<T> GetEnumerator() => counts.Keys.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
