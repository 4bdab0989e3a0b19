using System;
using System.Collections;
using System.Collections.Generic;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// Read-only view of a NotifyList.
    /// </summary>
    public interface IReadonlyNotifyList<T> : IReadOnlyList<T>
    {
        /// <summary>
        /// Raised after an item was inserted, with its index.
        /// </summary>
        event Action<IReadonlyNotifyList<T>, T, int> ItemAddedEvent;

        /// <summary>
        /// Raised before an item is removed, with its index.
        /// </summary>
        event Action<IReadonlyNotifyList<T>, T, int> ItemRemovingEvent;

        /// <summary>
        /// Raised after an item was removed.
        /// </summary>
        event Action<IReadonlyNotifyList<T>, T> ItemRemovedEvent;

        /// <summary>
        /// Raised after the item at an index was replaced.
        /// </summary>
        event Action<IReadonlyNotifyList<T>, int> ItemChangedEvent;
    }

    /// <summary>
    /// A list that raises events as items are added, removed or replaced.
    /// </summary>
    public class NotifyList<T> : IReadonlyNotifyList<T>, IList<T>
    {
        private readonly List<T> items = new List<T>();

        public NotifyList()
        {
        }

        public NotifyList(IEnumerable<T> items)
        {
            this.items.AddRange(items);
        }

        public event Action<IReadonlyNotifyList<T>, T, int> ItemAddedEvent;
        public event Action<IReadonlyNotifyList<T>, T, int> ItemRemovingEvent;
        public event Action<IReadonlyNotifyList<T>, T> ItemRemovedEvent;
        public event Action<IReadonlyNotifyList<T>, int> ItemChangedEvent;

        public int Count => items.Count;

        public T this[int index]
        {
            get => items[index];
            set
            {
                items[index] = value;
                ItemChangedEvent?.Invoke(this, index);
            }
        }

        bool ICollection<T>.IsReadOnly => false;

        public bool Contains(T item) => items.Contains(item);

        public int IndexOf(T item) => items.IndexOf(item);

        void ICollection<T>.CopyTo(T[] array, int index) => items.CopyTo(array, index);

        public void Add(T item) => Insert(items.Count, item);

        public void AddRange(IEnumerable<T> newItems)
        {
            foreach (var item in newItems)
                Add(item);
        }

        /// <summary>
        /// Inserts item after every item that compare does not order after it.
        /// </summary>
        public void AddSorted(T item, Comparison<T> compare)
        {
            int i = items.Count;
            while (i > 0 && compare(items[i - 1], item) > 0)
                i--;
            Insert(i, item);
        }

        public void Insert(int index, T item)
        {
            items.Insert(index, item);
            ItemAddedEvent?.Invoke(this, item, index);
        }

        public bool Remove(T item)
        {
            int i = IndexOf(item);
            if (i < 0)
                return false;
            RemoveAt(i);
            return true;
        }

        public void RemoveAt(int index)
        {
            var item = items[index];
            ItemRemovingEvent?.Invoke(this, item, index);
            items.RemoveAt(index);
            ItemRemovedEvent?.Invoke(this, item);
        }

        /// <summary>
        /// Removes every item, last first, raising the removal events for each.
        /// </summary>
        public void Clear()
        {
            while (items.Count > 0)
                RemoveAt(items.Count - 1);
        }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// Keeps one NotifyList a mapped copy of another.
    /// </summary>
    public class NotifyListMapper<TIn, TOut> : IDisposable
    {
        private readonly NotifyList<TIn> src;
        private readonly NotifyList<TOut> dst;
        private Func<TIn, TOut> map;

        public NotifyListMapper(NotifyList<TIn> src, NotifyList<TOut> dst)
        {
            this.src = src;
            this.dst = dst;
        }

        /// <summary>
        /// Fills dst with the mapped items of src and keeps it so until Dispose.
        /// </summary>
        public void BeginMapping(Func<TIn, TOut> map)
        {
            this.map = map;
            dst.Clear();
            foreach (var item in src)
                dst.Add(map(item));
            src.ItemAddedEvent += Added;
            src.ItemRemovingEvent += Removing;
            src.ItemChangedEvent += Changed;
        }

        private void Added(IReadonlyNotifyList<TIn> list, TIn item, int index) => dst.Insert(index, map(item));

        private void Removing(IReadonlyNotifyList<TIn> list, TIn item, int index) => dst.RemoveAt(index);

        private void Changed(IReadonlyNotifyList<TIn> list, int index) => dst[index] = map(list[index]);

        public void Dispose()
        {
            src.ItemAddedEvent -= Added;
            src.ItemRemovingEvent -= Removing;
            src.ItemChangedEvent -= Changed;
        }
    }
}
