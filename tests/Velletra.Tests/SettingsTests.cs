/*
 * Checks the change-notification types: settings with bind and hook callbacks, translated, sub-
 * and AND-combined settings, and the event-raising list and dictionary. Each test logs callbacks
 * in the order they fire while driving the source, then compares that log or the derived value
 * with the expected trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Settings;
using Xunit;

namespace Velletra.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Bind fires at once with 1 and again on the change to 2, while Hook fires only on that
        /// change, as (new, old) = (2, 1). Reassigning the equal value 2 raises nothing, and after
        /// both disposals the write of 3 reaches neither list.
        /// </summary>
        [Fact]
        public void BindCallsNowAndOnChangeHookOnlyOnChangeAndDisposeUnhooks()
        {
            var s = new Setting<int>(1);
            var bound = new List<int>();
            var hooked = new List<(int, int)>();
            var bind = s.Bind(v => bound.Add(v));
            var hook = s.Hook((n, o) => hooked.Add((n, o)));

            s.Value = 2;
            s.Value = 2;
            bind.Dispose();
            hook.Dispose();
            s.Value = 3;

            Assert.Equal(new[] { 1, 2 }, bound);
            Assert.Equal(new[] { (2, 1) }, hooked);
        }

        /// <summary>
        /// Once src goes back to null, sub shows "none" again, so len becomes 4 and writes to the
        /// detached inner setting no longer count.
        /// </summary>
        [Fact]
        public void TranslatingAndSubSettingFollowTheirSources()
        {
            var inner = new Setting<string>("a");
            var src = new Setting<Setting<string>>(null);
            var sub = src.SubSettingReadonly(s => s, "none");
            var len = sub.Translating(v => v.Length);

            Assert.Equal("none", sub.Value);
            src.Value = inner;
            inner.Value = "abc";
            Assert.Equal("abc", sub.Value);
            Assert.Equal(3, len.Value);
            src.Value = null;
            inner.Value = "ignored";
            Assert.Equal(4, len.Value);
        }

        /// <summary>
        /// An absent key reads as the default 1, so removing a after setting it to 0 makes the AND
        /// true again.
        /// </summary>
        [Fact]
        public void RelevancyIsTrueOnlyWhileEveryKeyCountsAboveZero()
        {
            var map = new NotifyDictionary<string, int>();
            var relevant = CombiningSettingsHelpers.CombiningAnd(new[] { "a", "b" }
                .Select(k => new NotifyDictionaryValueSetting<string, int>(map, k, 1).Translating(r => r > 0)).ToArray());

            Assert.True(relevant.Value);
            map["a"] = 0;
            Assert.False(relevant.Value);
            map.Remove("a");
            Assert.True(relevant.Value);
        }

        /// <summary>
        /// AddSorted puts b at index 1, and the write at index 0 replaces a with z, so no event
        /// names a. UpdateToMatch on [z, b, c] only removes z, and Clear removes from the end: c at
        /// 1, then b at 0.
        /// </summary>
        [Fact]
        public void NotifyListRaisesEventsWithIndicesAndClearRemovesEachItem()
        {
            var list = new NotifyList<string>(new[] { "a", "c" });
            var log = new List<string>();
            list.ItemAddedEvent += (l, item, i) => log.Add($"+{item}@{i}");
            list.ItemRemovingEvent += (l, item, i) => log.Add($"-{item}@{i}");
            list.ItemChangedEvent += (l, i) => log.Add($"~{l[i]}@{i}");

            list.AddSorted("b", string.CompareOrdinal);
            list[0] = "z";
            list.UpdateToMatch(new[] { "b", "c" });
            list.Clear();

            Assert.Equal(new[] { "+b@1", "~z@0", "-z@0", "-c@1", "-b@0" }, log);
        }

        /// <summary>
        /// Align raises only the differences, in the order removals, changes, additions. The
        /// translator was attached before the log handlers and still follows all three.
        /// </summary>
        [Fact]
        public void NotifyDictionaryAlignRaisesOnlyDifferencesAndTranslatorFollows()
        {
            var dict = new NotifyDictionary<string, string> { { "keep", "1" }, { "change", "1" }, { "drop", "1" } };
            var translated = new NotifyDictionaryTranslator<string, string, int>(dict, (k, v) => int.Parse(v)).Result;
            var log = new List<string>();
            dict.ItemAddedEvent += (k, v) => log.Add($"+{k}");
            dict.ItemChangedEvent += (k, v, o) => log.Add($"~{k}:{o}>{v}");
            dict.ItemRemovedEvent += (k, v) => log.Add($"-{k}");

            dict.AlignNotifyDictionaryWithList(new List<Tuple<string, string>>
            {
                Tuple.Create("keep", "1"), Tuple.Create("change", "2"), Tuple.Create("new", "3"),
            });

            Assert.Equal(new[] { "-drop", "~change:1>2", "+new" }, log);
            Assert.Equal(new Dictionary<string, int> { { "keep", 1 }, { "change", 2 }, { "new", 3 } }, translated.ToStaticDictionary());
        }
    }
}
