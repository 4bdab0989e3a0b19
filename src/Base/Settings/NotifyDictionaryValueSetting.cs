using System;

namespace Velletra.Base.Settings
{
    /// <summary>
    /// The value that a dictionary holds under the key a setting gives; def while there is none.
    /// </summary>
    public class NotifyDictionaryValueSettingDynamic<K, V> : ASetting<V>
    {
        private readonly IReadonlyNotifyDictionary<K, V> dict;
        private readonly IReadonlySetting<K> key;
        private readonly V def;

        public NotifyDictionaryValueSettingDynamic(IReadonlyNotifyDictionary<K, V> dict, IReadonlySetting<K> key, V def = default)
        {
            this.dict = dict;
            this.key = key;
            this.def = def;
            Refresh();
            dict.HookAnyChange(Refresh);
            key.ChangedEvent += (n, o) => Refresh();
        }

        private void Refresh() => SetValue(key.Value != null && dict.TryGetValue(key.Value, out var v) ? v : def);
    }

    /// <summary>
    /// The value that a dictionary holds under a key; def while there is none.
    /// </summary>
    public class NotifyDictionaryValueSetting<K, V> : NotifyDictionaryValueSettingDynamic<K, V>
    {
        public NotifyDictionaryValueSetting(IReadonlyNotifyDictionary<K, V> dict, K key, V def = default) : base(dict, new Setting<K>(key), def)
        {
        }
    }

    /// <summary>
    /// A NotifyDictionaryValueSetting that writes the dictionary's entry when set.
    /// </summary>
    public class NotifyDictionaryValueSettingWritable<K, V> : NotifyDictionaryValueSetting<K, V>, ISetting<V>
    {
        private readonly NotifyDictionary<K, V> dict;
        private readonly K key;

        public NotifyDictionaryValueSettingWritable(NotifyDictionary<K, V> dict, K key, V def = default) : base(dict, key, def)
        {
            this.dict = dict;
            this.key = key;
        }

        public new V Value
        {
            get => base.Value;
            set => dict[key] = value;
        }
    }

    /// <summary>
    /// The dictionary value that score rates highest for the selector setting's value; values
    /// scored null or below zero are never picked, and default stands while none is left.
    /// </summary>
    public class NotifyDictionarySelectorSettingDynamic<TSel, K, V> : ASetting<V>
    {
        private readonly IReadonlyNotifyDictionary<K, V> dict;
        private readonly IReadonlySetting<TSel> selector;
        private readonly Func<TSel, K, V, float?> score;

        public NotifyDictionarySelectorSettingDynamic(IReadonlyNotifyDictionary<K, V> dict, IReadonlySetting<TSel> selector, Func<TSel, K, V, float?> score)
        {
            this.dict = dict;
            this.selector = selector;
            this.score = score;
            Refresh();
            dict.HookAnyChange(Refresh);
            selector.ChangedEvent += (n, o) => Refresh();
        }

        private void Refresh()
        {
            V best = default;
            float bestScore = -1;
            foreach (var kv in dict)
            {
                var s = score(selector.Value, kv.Key, kv.Value);
                if (s >= 0 && s > bestScore)
                {
                    best = kv.Value;
                    bestScore = s.Value;
                }
            }
            SetValue(best);
        }
    }
}
