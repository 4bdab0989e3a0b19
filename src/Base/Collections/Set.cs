/*
 * HashSet with Insert, which calls Add and discards whether the item was new.
 */
using System.Collections.Generic;

namespace Velletra.Base.Collections
{
    public class Set<T> : HashSet<T>
    {
        public Set() { }

        public Set(IEnumerable<T> items) : base(items) { }

        public void Insert(T item) => Add(item);
    }
}
