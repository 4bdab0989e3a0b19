/*
 * Splits the live ops of a journal receiver into per-category watchers, one for each value the
 * category function returns, and keeps that split current as ops are added, changed or removed.
 * Setup groups the ops already present, builds a watcher for each group and only then subscribes
 * to the receiver's add, change and remove events. The handlers send each entry to its category's
 * watcher and create that watcher when the category is first seen. The default(K) category is held
 * in its own field rather than in the map, and every watcher is also listed in
 * PerCategorySingleWatchers. Shutdown detaches from the receiver's events and clears all watchers.
 */
using Velletra.Base.Collections;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.LiveJournal
{
    public class LiveJournalObjectCategorizedSingleEntryWatcher<K, T> : ILiveJournalObjectEntryWatcher<T> where T: OpLive
    {
        /// <summary>
        /// Holds every category watcher, the default-category one included; a watcher is appended
        /// when its category is first seen, and the list is cleared only by Shutdown.
        /// </summary>
        public NotifyList<LiveJournalObjectSingleCategoryEntryWatcher<K, T>> PerCategorySingleWatchers = new NotifyList<LiveJournalObjectSingleCategoryEntryWatcher<K, T>>();

        /// <summary>
        /// Holds the watchers for every category except default(K). For a reference type K that
        /// value is null, which a Dictionary rejects as a key, so it is kept in a separate field
        /// and every lookup checks for default(K) first.
        /// </summary>
        Dictionary<K, LiveJournalObjectSingleCategoryEntryWatcher<K, T>> watchersByCategoryMap = new Dictionary<K, LiveJournalObjectSingleCategoryEntryWatcher<K, T>>();
        /// <summary>
        /// Watcher for the default(K) category; it stays null until an op in that category is seen.
        /// </summary>
        LiveJournalObjectSingleCategoryEntryWatcher<K, T> defaultKeyWatcher;

        LiveJournalOpReceiver journalObject;
        /// <summary>
        /// Must give the same category for the same op every time, because the remove and change
        /// handlers find the watcher by calling it again.
        /// </summary>
        System.Func<T, K> categoryFinder;

        public void Setup(LiveJournalOpReceiver ljo, System.Func<T, K> categoryFinder)
        {
            this.categoryFinder = categoryFinder;

            journalObject = ljo;

            // Entries whose op is not a T are grouped under default(K), and the watcher's
            // AddOpRange skips them. Example with string categories: ops in categories "a", "a"
            // and null, plus one non-T entry, make two groups; "a" goes into the map, and null,
            // holding the non-T entry, becomes defaultKeyWatcher.
            foreach (var group in journalObject.LiveOps.Values.GroupBy(item => item.Op is T op ? categoryFinder(op) : default(K)))
            {
                LiveJournalObjectSingleCategoryEntryWatcher<K, T> watcher = new LiveJournalObjectSingleCategoryEntryWatcher<K, T>();
                watcher.Setup(group.Key);
                watcher.AddOpRange(group);

                if (object.Equals(group.Key, default(K)))
                {
                    defaultKeyWatcher = watcher;
                }
                else
                {
                    watchersByCategoryMap.Add(group.Key, watcher);
                }

                PerCategorySingleWatchers.Add(watcher);
            }

            // Subscribing after the existing ops are grouped places each op present at Setup
            // exactly once; ops added later arrive through these events.
            journalObject.LiveOps.ItemAddedEvent += LiveOps_ItemAddedEvent;
            journalObject.LiveOps.ItemChangedEvent += LiveOps_ItemChangedEvent;
            journalObject.LiveOps.ItemRemovedEvent += LiveOps_ItemRemovedEvent;
        }

        private void LiveOps_ItemAddedEvent(LiveTime key, LiveJournalEntry item)
        {
            // Entries that are not T ops are ignored, in the same way that AddOpRange skips them.
            if (!(item.Op is T op))
                return;

            K cat = categoryFinder(op);

            if (object.Equals(cat, default(K)))
            {
                if (defaultKeyWatcher == null)
                {
                    defaultKeyWatcher = new LiveJournalObjectSingleCategoryEntryWatcher<K, T>();
                    defaultKeyWatcher.Setup(cat);
                    PerCategorySingleWatchers.Add(defaultKeyWatcher);
                }
                defaultKeyWatcher.AddOp(item);
            }
            else if (watchersByCategoryMap.TryGetValue(cat, out var existingWatcher))
            {
                existingWatcher.AddOp(item);
            }
            else
            {
                var watcher = new LiveJournalObjectSingleCategoryEntryWatcher<K, T>();
                watcher.Setup(cat);
                watchersByCategoryMap.Add(cat, watcher);
                PerCategorySingleWatchers.Add(watcher);
                watcher.AddOp(item);
            }
        }

        private void LiveOps_ItemChangedEvent(LiveTime key, LiveJournalEntry replacement, LiveJournalEntry prev)
        {
            // A change from a T op to something else is handled as removing prev, and a change
            // from something else to a T op is handled as adding replacement, so watchers only
            // ever receive T ops.
            if (!(replacement.Op is T op))
            {
                LiveOps_ItemRemovedEvent(key, prev);
                return;
            }
            if (!(prev.Op is T))
            {
                LiveOps_ItemAddedEvent(key, replacement);
                return;
            }

            //When the item has changed, we may have to move it between categories

            K prevCat = categoryFinder(prev.Op as T);
            K repCat = categoryFinder(replacement.Op as T);


            // prev is a T, so it was put in the watcher of its category when it was added.
            LiveJournalObjectSingleCategoryEntryWatcher<K, T> prevWatcher = object.Equals(prevCat, default(K)) ? defaultKeyWatcher : watchersByCategoryMap.LookupC(prevCat);

            // In the same category, the watcher swaps the entry in place. In a new category,
            // replacement goes into that category's watcher, which is created if it is missing,
            // and prev is then removed from the old watcher.
            if (object.Equals(prevCat, repCat))
            {
                //  The watcher will need to be told to swap out the op for this new one
                prevWatcher.SwapOp(replacement, prev);
            }
            else
            {
                LiveJournalObjectSingleCategoryEntryWatcher<K, T> watcher = object.Equals(repCat, default(K)) ? defaultKeyWatcher : watchersByCategoryMap.LookupC(repCat);

                //  Entry is not in the same category, we now need to remove it from the previous category and add it into the next
                if (watcher != null)
                {
                    watcher.AddOp(replacement);
                }
                else if (object.Equals(repCat, default(K)))
                {
                    defaultKeyWatcher = new LiveJournalObjectSingleCategoryEntryWatcher<K, T>();
                    defaultKeyWatcher.Setup(repCat);
                    PerCategorySingleWatchers.Add(defaultKeyWatcher);

                    defaultKeyWatcher.AddOp(replacement);
                }
                else
                {
                    watcher = new LiveJournalObjectSingleCategoryEntryWatcher<K, T>();
                    watcher.Setup(repCat);
                    watchersByCategoryMap.Add(repCat, watcher);
                    PerCategorySingleWatchers.Add(watcher);
                    watcher.AddOp(replacement);
                }
                prevWatcher.RemoveOp(prev);
            }
        }

        private void LiveOps_ItemRemovedEvent(LiveTime key, LiveJournalEntry item)
        {
            if (!(item.Op is T op))
                return;

            K cat = categoryFinder(op);

            if (object.Equals(cat, default(K)))
            {
                // The default watcher is absent if no default-category op was ever added; an
                // unknown category is likewise ignored.
                defaultKeyWatcher?.RemoveOp(item);
            }
            else if (watchersByCategoryMap.TryGetValue(cat, out var watcher))
            {
                watcher.RemoveOp(item);
            }
        }

        /// <summary>
        /// Returns null if no op of that category has been seen; default(K) is answered from the
        /// separate field.
        /// </summary>
        public LiveJournalObjectSingleCategoryEntryWatcher<K, T> FindCategoryWatcher(K category)
        {
            if (object.Equals(category, default(K)))
                return defaultKeyWatcher;
            if (watchersByCategoryMap.TryGetValue(category, out var watcher))
                return watcher;
            return null;
        }

        public void Shutdown()
        {
            // Handlers are detached first so that no journal event reaches the watchers while they
            // are being shut down and cleared.
            journalObject.LiveOps.ItemAddedEvent -= LiveOps_ItemAddedEvent;
            journalObject.LiveOps.ItemChangedEvent -= LiveOps_ItemChangedEvent;
            journalObject.LiveOps.ItemRemovedEvent -= LiveOps_ItemRemovedEvent;


            foreach (var catwatch in PerCategorySingleWatchers)
                catwatch.Shutdown();
            defaultKeyWatcher?.Shutdown();

            watchersByCategoryMap.Clear();
            defaultKeyWatcher = null;
            PerCategorySingleWatchers.Clear();
        }

    }
}
