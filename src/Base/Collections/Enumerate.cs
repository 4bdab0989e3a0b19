/*
 * Lazy builders of an inclusive integer range and of a one-item sequence.
 */
using System.Collections.Generic;

namespace Velletra.Base.Collections
{
    public static class Enumerate
    {
        /// <summary>
        /// Both ends included: Range(0, 2) gives 0, 1, 2.
        /// </summary>
        public static IEnumerable<int> Range(int first, int last)
        {
            // When first exceeds last the loop never runs, so the sequence is empty.
            for (int i = first; i <= last; ++i)
                yield return i;
        }

        public static IEnumerable<T> Single<T>(T item)
        {
            yield return item;
        }
    }
}
