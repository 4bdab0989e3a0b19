using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// Binding to, watching and aligning notify lists and dictionaries.
    /// </summary>
    public static class SettingCollectionHelpers
    {
        /// <summary>
        /// Calls added for each item now and for each item added later, removed for each item
        /// removed; the returned hook unhooks both.
        /// </summary>
        public static IHook BindAll<T>(this IReadonlyNotifyList<T> list, Action<T> added, Action<T> removed)
        {
            Action<IReadonlyNotifyList<T>, T, int> onAdded = (l, item, i) => added(item);
            Action<IReadonlyNotifyList<T>, T> onRemoved = (l, item) => removed(item);
            list.ItemAddedEvent += onAdded;
            list.ItemRemovedEvent += onRemoved;
            foreach (var item in list.ToList())
                added(item);
            return new SettingHook(() =>
            {
                list.ItemAddedEvent -= onAdded;
                list.ItemRemovedEvent -= onRemoved;
            });
        }

        /// <summary>
        /// A live setting of the first item that pred accepts (default while there is none).
        /// </summary>
        public static IReadonlySetting<T> GetFirstSetting<T>(this IReadonlyNotifyList<T> list, Func<T, bool> pred)
        {
            var first = new Setting<T>(list.FirstOrDefault(pred));
            Action refresh = () => first.Value = list.FirstOrDefault(pred);
            list.ItemAddedEvent += (l, item, i) => refresh();
            list.ItemRemovedEvent += (l, item) => refresh();
            list.ItemChangedEvent += (l, i) => refresh();
            return first;
        }

        /// <summary>
        /// Makes the list equal to items, removing, inserting and appending only where it differs.
        /// </summary>
        public static void UpdateToMatch<T>(this IReadonlyNotifyList<T> list, IEnumerable<T> items)
        {
            var nl = (NotifyList<T>)list;
            var target = items.ToList();
            for (int i = nl.Count - 1; i >= 0; i--)
                if (!target.Contains(nl[i]))
                    nl.RemoveAt(i);
            for (int i = 0; i < target.Count; i++)
                if (i >= nl.Count || !EqualityComparer<T>.Default.Equals(nl[i], target[i]))
                    nl.Insert(i, target[i]);
            while (nl.Count > target.Count)
                nl.RemoveAt(nl.Count - 1);
        }

        /// <summary>
        /// Calls act after every addition, change or removal; the returned hook unhooks it.
        /// </summary>
        internal static IHook HookAnyChange<K, V>(this IReadonlyNotifyDictionary<K, V> dict, Action act)
        {
            Action<K, V> onAddedOrRemoved = (k, v) => act();
            Action<K, V, V> onChanged = (k, v, o) => act();
            dict.ItemAddedEvent += onAddedOrRemoved;
            dict.ItemChangedEvent += onChanged;
            dict.ItemRemovedEvent += onAddedOrRemoved;
            return new SettingHook(() =>
            {
                dict.ItemAddedEvent -= onAddedOrRemoved;
                dict.ItemChangedEvent -= onChanged;
                dict.ItemRemovedEvent -= onAddedOrRemoved;
            });
        }

        /// <summary>
        /// Calls act now and after every addition, change or removal.
        /// </summary>
        public static IHook BindAllCompletedChanges<K, V>(this IReadonlyNotifyDictionary<K, V> dict, Action act)
        {
            var hook = dict.HookAnyChange(act);
            act();
            return hook;
        }

        /// <summary>
        /// Calls added for each entry now and for each entry added later, removed for each entry
        /// removed; a changed value counts as the old one removed and the new one added.
        /// </summary>
        public static IHook BindAll<K, V>(this IReadonlyNotifyDictionary<K, V> dict, Action<K, V> added, Action<K, V> removed) =>
            Bind(dict, added, removed, (k, v, o) =>
            {
                removed(k, o);
                added(k, v);
            }, null);

        /// <summary>
        /// As BindAll, but a changed value is passed to added without a removal first.
        /// </summary>
        public static IHook BindAllAndChanges<K, V>(this IReadonlyNotifyDictionary<K, V> dict, Action<K, V> added, Action<K, V> removed) =>
            Bind(dict, added, removed, (k, v, o) => added(k, v), null);

        /// <summary>
        /// As BindAll; disposing the returned hook also calls disposal for each entry then present.
        /// </summary>
        public static IHook BindAllWithDisposal<K, V>(this IReadonlyNotifyDictionary<K, V> dict, Action<K, V> added, Action<K, V> removed, Action<K, V> disposal) =>
            Bind(dict, added, removed, (k, v, o) =>
            {
                removed(k, o);
                added(k, v);
            }, disposal);

        private static IHook Bind<K, V>(IReadonlyNotifyDictionary<K, V> dict, Action<K, V> added, Action<K, V> removed, Action<K, V, V> changed, Action<K, V> disposal)
        {
            dict.ItemAddedEvent += added;
            dict.ItemChangedEvent += changed;
            dict.ItemRemovedEvent += removed;
            foreach (var kv in dict.ToList())
                added(kv.Key, kv.Value);
            return new SettingHook(() =>
            {
                dict.ItemAddedEvent -= added;
                dict.ItemChangedEvent -= changed;
                dict.ItemRemovedEvent -= removed;
                if (disposal != null)
                    foreach (var kv in dict.ToList())
                        disposal(kv.Key, kv.Value);
            });
        }

        /// <summary>
        /// Makes the dictionary hold exactly the given keys and values, changing only what differs.
        /// </summary>
        public static void AlignNotifyDictionaryWithList<K, V>(this IReadonlyNotifyDictionary<K, V> dict, List<Tuple<K, V>> entries)
        {
            var nd = (NotifyDictionary<K, V>)dict;
            foreach (var key in nd.Keys.Except(entries.Select(e => e.Item1)).ToList())
                nd.Remove(key);
            foreach (var e in entries)
                nd[e.Item1] = e.Item2;
        }

        /// <summary>
        /// Makes the dictionary hold exactly the given names, each as key and value.
        /// </summary>
        public static void AlignNotifyDictionaryWithList(this IReadonlyNotifyDictionary<string, string> dict, List<string> names) =>
            dict.AlignNotifyDictionaryWithList(names.Select(n => Tuple.Create(n, n)).ToList());

        /// <summary>
        /// A plain copy of the dictionary's current entries.
        /// </summary>
        public static Dictionary<K, V> ToStaticDictionary<K, V>(this IReadonlyNotifyDictionary<K, V> dict) => new Dictionary<K, V>(dict);
    }

    public static class NotifyDictionaryAnyUpdateWatcher
    {
        /// <summary>
        /// Calls act after every addition, change or removal in dict.
        /// </summary>
        public static IHook WatchAny<K, V>(IReadonlyNotifyDictionary<K, V> dict, Action act) => dict.HookAnyChange(act);
    }
}
