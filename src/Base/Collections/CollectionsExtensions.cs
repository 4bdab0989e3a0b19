using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Base.Collections
{
    public static class CollectionsExtensions
    {
        #region Sequences

        /// <summary>
        /// The items followed by one more.
        /// </summary>
        public static IEnumerable<T> And<T>(this IEnumerable<T> items, T item) => items.EmptyIfNull().Append(item);

        /// <summary>
        /// Both sequences in turn; a null sequence counts as empty.
        /// </summary>
        public static IEnumerable<T> And<T>(this IEnumerable<T> items, IEnumerable<T> more) => items.EmptyIfNull().Concat(more.EmptyIfNull());

        /// <summary>
        /// One item followed by the items.
        /// </summary>
        public static IEnumerable<T> And<T>(T item, IEnumerable<T> items) => items.EmptyIfNull().Prepend(item);

        /// <summary>
        /// All the sequences in turn, skipping null ones.
        /// </summary>
        public static IEnumerable<T> Concat<T>(IEnumerable<IEnumerable<T>> sequences) => sequences.Where(s => s != null).SelectMany(s => s);

        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> items) => items ?? Enumerable.Empty<T>();

        public static IEnumerable<T> ReverseEnumerate<T>(this IList<T> list)
        {
            for (int i = list.Count - 1; i >= 0; --i)
                yield return list[i];
        }

        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
                action(item);
        }

        /// <summary>
        /// The root, then each child's subtree in order (pre-order). A null child list counts as none.
        /// </summary>
        public static IEnumerable<T> AsDepthFirstEnumerable<T>(this T root, Func<T, IEnumerable<T>> children)
        {
            yield return root;
            foreach (var child in children(root).EmptyIfNull())
                foreach (var sub in child.AsDepthFirstEnumerable(children))
                    yield return sub;
        }

        /// <summary>
        /// The first item with the highest score, or default when there are none.
        /// </summary>
        public static T FindBest<T>(this IEnumerable<T> items, Func<T, double> score)
        {
            T best = default;
            double bestScore = double.NegativeInfinity;
            foreach (var item in items)
            {
                var s = score(item);
                if (s > bestScore)
                {
                    best = item;
                    bestScore = s;
                }
            }
            return best;
        }

        /// <summary>
        /// "[a, b, c]".
        /// </summary>
        public static string ToElementsString<T>(this IEnumerable<T> items) => "[" + string.Join(", ", items) + "]";

        public static int SequenceHashCode<T>(this IEnumerable<T> items)
        {
            var hash = new HashCode();
            foreach (var item in items)
                hash.Add(item);
            return hash.ToHashCode();
        }

        #endregion

        #region Dictionaries

        /// <summary>
        /// The value for the key, or default when it is absent.
        /// </summary>
        public static V LookupC<K, V>(this IDictionary<K, V> dict, K key) => dict.TryGetValue(key, out var v) ? v : default;

        public static void AddOrSet<K, V>(this IDictionary<K, V> dict, K key, V value) => dict[key] = value;

        #endregion

        /// <summary>
        /// Orders by the first comparison that does not call the two equal.
        /// </summary>
        public static Comparison<T> MultiComparison<T>(params Comparison<T>[] comparisons)
            => (a, b) => comparisons.Select(c => c(a, b)).FirstOrDefault(r => r != 0);
    }
}
