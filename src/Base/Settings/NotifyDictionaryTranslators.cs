using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// Keeps Result holding fn of each entry of a source dictionary.
    /// </summary>
    public class NotifyDictionaryTranslator<K, VIn, VOut>
    {
        private readonly NotifyDictionary<K, VOut> result = new NotifyDictionary<K, VOut>();

        public NotifyDictionaryTranslator(IReadonlyNotifyDictionary<K, VIn> src, Func<K, VIn, VOut> fn)
        {
            src.BindAllAndChanges((k, v) => result[k] = fn(k, v), (k, v) => result.Remove(k));
        }

        public IReadonlyNotifyDictionary<K, VOut> Result => result;
    }

    /// <summary>
    /// Keeps Result holding the outcome of fn for each entry of a source dictionary, added once
    /// the task completes if the entry is still the same; an entry whose task fails stays out.
    /// </summary>
    public class NotifyDictionaryAsyncTranslator<K, VIn, VOut>
    {
        private readonly NotifyDictionary<K, VOut> result = new NotifyDictionary<K, VOut>();
        private readonly IReadonlyNotifyDictionary<K, VIn> src;
        private readonly Func<K, VIn, Task<VOut>> fn;

        public NotifyDictionaryAsyncTranslator(IReadonlyNotifyDictionary<K, VIn> src, Func<K, VIn, Task<VOut>> fn)
        {
            this.src = src;
            this.fn = fn;
            src.BindAllAndChanges(Translate, (k, v) => result.Remove(k));
        }

        public IReadonlyNotifyDictionary<K, VOut> Result => result;

        private async void Translate(K k, VIn v)
        {
            VOut r;
            try
            {
                r = await fn(k, v);
            }
            catch (Exception)
            {
                return;
            }
            if (src.TryGetValue(k, out var cur) && EqualityComparer<VIn>.Default.Equals(cur, v))
                result[k] = r;
        }
    }

    /// <summary>
    /// Keeps Result holding the entries of a source dictionary that pred accepts.
    /// </summary>
    public class NotifyDictionaryFilterer<K, V>
    {
        private readonly NotifyDictionary<K, V> result = new NotifyDictionary<K, V>();

        public NotifyDictionaryFilterer(IReadonlyNotifyDictionary<K, V> src, Func<K, V, bool> pred)
        {
            src.BindAllAndChanges((k, v) => Apply(result, pred, k, v), (k, v) => result.Remove(k));
        }

        public IReadonlyNotifyDictionary<K, V> Result => result;

        internal static void Apply(NotifyDictionary<K, V> result, Func<K, V, bool> pred, K k, V v)
        {
            if (pred(k, v))
                result[k] = v;
            else
                result.Remove(k);
        }
    }

    /// <summary>
    /// A NotifyDictionaryFilterer that tests an entry again whenever one of the hooks that
    /// hooks(key, value, retest) returns for it calls retest.
    /// </summary>
    public class NotifyDictionaryFiltererDynamic<K, V>
    {
        private readonly NotifyDictionary<K, V> result = new NotifyDictionary<K, V>();
        private readonly Dictionary<K, List<IDisposable>> entryHooks = new Dictionary<K, List<IDisposable>>();

        public NotifyDictionaryFiltererDynamic(IReadonlyNotifyDictionary<K, V> src, Func<K, V, bool> pred, Func<K, V, Action, IEnumerable<IDisposable>> hooks)
        {
            src.BindAllAndChanges((k, v) =>
            {
                Unhook(k);
                NotifyDictionaryFilterer<K, V>.Apply(result, pred, k, v);
                entryHooks[k] = hooks(k, v, () => NotifyDictionaryFilterer<K, V>.Apply(result, pred, k, v)).ToList();
            }, (k, v) =>
            {
                Unhook(k);
                result.Remove(k);
            });
        }

        public IReadonlyNotifyDictionary<K, V> Result => result;

        private void Unhook(K k)
        {
            if (!entryHooks.Remove(k, out var old))
                return;
            foreach (var h in old)
                h.Dispose();
        }
    }

    /// <summary>
    /// Keeps Result holding each item of the list that a setting gives, as key and value.
    /// </summary>
    public class NotifyDictionaryHooker<T>
    {
        private readonly NotifyDictionary<T, T> result = new NotifyDictionary<T, T>();
        private IHook listHook;

        public NotifyDictionaryHooker(IReadonlySetting<IReadonlyNotifyList<T>> src)
        {
            src.Bind(list =>
            {
                listHook?.Dispose();
                result.AlignNotifyDictionaryWithList(list.Select(t => Tuple.Create(t, t)).ToList());
                listHook = list.BindAll(t => result[t] = t, t => result.Remove(t));
            });
        }

        public IReadonlyNotifyDictionary<T, T> Result => result;
    }

    /// <summary>
    /// Keeps Result holding map of each entry of a source dictionary, in the order compare gives.
    /// </summary>
    public class NotifyDictionaryListMapper<K, V, TOut>
    {
        private readonly NotifyList<TOut> result = new NotifyList<TOut>();
        private readonly Dictionary<K, TOut> mapped = new Dictionary<K, TOut>();

        public NotifyDictionaryListMapper(IReadonlyNotifyDictionary<K, V> src, Func<K, V, TOut> map, Comparison<TOut> compare)
        {
            src.BindAll((k, v) =>
            {
                mapped[k] = map(k, v);
                result.AddSorted(mapped[k], compare);
            }, (k, v) =>
            {
                if (mapped.Remove(k, out var old))
                    result.Remove(old);
            });
        }

        public IReadonlyNotifyList<TOut> Result => result;
    }
}
