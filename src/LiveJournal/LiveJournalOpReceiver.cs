/*
 * Lets callers follow the live operations of one operation type that a receiver holds in LiveOps,
 * keyed by live time. The multi and single watchers subscribe to LiveOps' add, change and remove
 * events, replay the entries already present, and hook each matching entry's Active setting so
 * that toggling it updates their output. The multi watcher lists every active operation, while the
 * single watcher exposes only the active one with the latest time. The categorized multi watcher
 * builds on a categorized single watcher and maps each category to that category's visible
 * operation. Shutdown detaches the subscriptions and disposes the hooks.
 */
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Prop;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.LiveJournal
{
    public class LiveJournalOpReceiver
    {
        /// <summary>
        /// Operations applied to this receiver, keyed by their live time; every watcher built below
        /// reacts to this dictionary's add, change and remove events.
        /// </summary>
        public NotifyDictionary<LiveTime, LiveJournalEntry> LiveOps { get; } = 
            new NotifyDictionary<LiveTime, LiveJournalEntry>();

        /// <summary>
        /// Returns a watcher that is already set up, mapping each key the categorizer yields to
        /// that key's visible operation.
        /// </summary>
        public LiveJournalObjectMultiEntryWatcherCategorized<K,T> GetMultiEntryWatcher<K,T>(Func<T,K> categorizer) where T : OpLive
        {
            var ret = new LiveJournalObjectMultiEntryWatcherCategorized<K,T>();
            ret.Setup(this, categorizer);
            return ret;
        }
        /// <summary>
        /// Returns a watcher already subscribed to LiveOps and filled from its current entries,
        /// listing every active T operation.
        /// </summary>
        public LiveJournalObjectMultiEntryWatcher<T> GetOriginalMultiEntryWatcher<T>() where T : OpLive
        {
            var ret = new LiveJournalObjectMultiEntryWatcher<T>();
            ret.Setup(this);
            return ret;
        }
        /// <summary>
        /// Returns a watcher whose VisibleOperation is the active T operation with the latest time,
        /// or null when none is active.
        /// </summary>
        public LiveJournalObjectSingleEntryWatcher<T> GetSingleEntryWatcher<T>() where T : OpLive
        {
            var ret = new LiveJournalObjectSingleEntryWatcher<T>();
            ret.Setup(this);
            return ret;
        }
        public LiveJournalObjectCategorizedSingleEntryWatcher<K, T> GetCategorizedSingleEntryWatcher<K, T>
            (Func<T,K> categoryFinder) where T : OpLive
        {
            var ret = new LiveJournalObjectCategorizedSingleEntryWatcher<K, T>();
            ret.Setup(this, categoryFinder);
            return ret;
        }
        /// <summary>
        /// OptionalFilter is set in the initializer, before Setup, because Setup already applies it
        /// while scanning existing entries; a filter assigned after Setup would not apply to those
        /// entries.
        /// </summary>
        public LiveJournalObjectSingleEntryWatcher<T> GetFilteredSingleEntryWatcher<T>(Func<T, bool> filter) 
            where T : OpLive
        {
            var ret = new LiveJournalObjectSingleEntryWatcher<T>() { OptionalFilter = filter };
            ret.Setup(this);
            return ret;
        }
    }

    public class LiveJournalCreationHandler : LiveJournalOpReceiver
    {
    }

    public class LiveJournalObject : LiveJournalOpReceiver
    {
        public PropertyId Id;
        public LiveJournal Journal;
        public LiveJournalObject(PropertyId id, LiveJournal wholeJournal)
        {
            Id = id;
            Journal = wholeJournal;
        }
	}
    public class LiveJournalKey : LiveJournalOpReceiver
    {
        public string Id;
        public LiveJournal Journal;
        public LiveJournalKey(string id, LiveJournal wholeJournal)
        {
            Id = id;
            Journal = wholeJournal;
        }
    }

    /// <summary>
    /// Snapshot of one journal entry's details, with the operation typed as T, plus the disposable
    /// that releases hooks a watcher placed on the entry.
    /// </summary>
    public class OpInfo<T> where T : OpLive
    {
        public T Op;

        public string Id;
        public string ConnId;
        public LiveTime Time;
        public bool IsTransient;
        public IReadonlySetting<bool> Active;

        /// <summary>
        /// Watchers chain the entry's Active hook onto this with AlsoDispose and dispose it when
        /// they stop tracking the entry.
        /// </summary>
        public IDisposable cleanup;

        public OpInfo(T op, string id, string connId, LiveTime time, bool isTransient, IReadonlySetting<bool> active)
        {
            Id = id;
            Op = op;
            ConnId = connId;
            Time = time;
            IsTransient = isTransient;
            Active = active;
        }

        /// <summary>
        /// IsTransient, Active and cleanup are not compared, so two snapshots built from the same
        /// entry compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is OpInfo<T> info &&
                   Id == info.Id &&
                   EqualityComparer<T>.Default.Equals(Op, info.Op) &&
                   ConnId == info.ConnId &&
                   EqualityComparer<LiveTime>.Default.Equals(Time, info.Time);
        }

        /// <summary>
        /// Hashes the four fields Equals compares, so equal snapshots hash alike; multiplication
        /// overflow wraps in the default unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = -885898000;
            hashCode = hashCode * -1521134295 + EqualityComparer<T>.Default.GetHashCode(Op);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ConnId);
            hashCode = hashCode * -1521134295 + EqualityComparer<LiveTime>.Default.GetHashCode(Time);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Id);
            return hashCode;
        }
        public OperationIdLive GetOpId()
        {
            return new OperationIdLive(Id);
        }

        public override string ToString()
        {
            return $"ID: {Id}, Time: {Time.ToString()}, ConnId: {ConnId}, Op: {Op.ToOp()}";
        }
        
        /// <summary>
        /// A null entry gives null, and an entry whose Op is not a T gives a snapshot with a null
        /// Op, because the as cast does not throw.
        /// </summary>
        public static OpInfo<T> FromJournalEntry(LiveJournalEntry item)
        {
            if (item == null) return null;
            return new OpInfo<T>(item.Op as T, item.Id, item.ConnId, item.Time, item.Transient, item.Active);
        }
    }

    /// <summary>
    /// Copies each category's visible operation from a categorized single watcher into ActiveOps,
    /// one entry per category. catBindings keeps each category's binding so it can be disposed when
    /// that category's watcher is removed.
    /// </summary>
    public class LiveJournalObjectMultiEntryWatcherCategorized<K,T> : ILiveJournalObjectEntryWatcher<T> where T : OpLive
    {
        public NotifyDictionary<K, OpInfo<T>> ActiveOps = new NotifyDictionary<K, OpInfo<T>>();

        LiveJournalObjectCategorizedSingleEntryWatcher<K,T> cats;

        Dictionary<K, IDisposable> catBindings = new Dictionary<K, IDisposable>();

        LiveJournalOpReceiver journalObject;

        internal void Setup(LiveJournalOpReceiver ljo, Func<T,K> categorizer)
        {
            journalObject = ljo;
            cats = ljo.GetCategorizedSingleEntryWatcher(categorizer);
            cats.PerCategorySingleWatchers.ItemAddedEvent += PerCategorySingleWatchersOnItemAddedEvent;
            cats.PerCategorySingleWatchers.ItemRemovedEvent += PerCategorySingleWatchersOnItemRemovedEvent;

            // Replays the categories that existed before the handlers were attached, so they are
            // bound as well.
            foreach(var catold in cats.PerCategorySingleWatchers) 
                PerCategorySingleWatchersOnItemAddedEvent(cats.PerCategorySingleWatchers, catold, 0);
        }

        private void PerCategorySingleWatchersOnItemAddedEvent(IReadonlyNotifyList<LiveJournalObjectSingleCategoryEntryWatcher<K, T>> list, LiveJournalObjectSingleCategoryEntryWatcher<K, T> item, int index)
        {
            // Watchers without a category are skipped, since catBindings is a Dictionary and
            // rejects null keys.
            if (item.Category == null) return;

            // The callback writes the category's operation into ActiveOps, or drops the category
            // when the operation is null, so ActiveOps only holds categories that currently have
            // an operation.
            var mhook = item.VisibleOperation.Bind(op =>
           {
               if (op != null)
                   ActiveOps[item.Category] = op;
               else
                   ActiveOps.Remove(item.Category);
           });

            // Add throws on a key that is already present, so a category must be removed before it
            // is reported again.
            catBindings.Add(item.Category, mhook);
        }
        private void PerCategorySingleWatchersOnItemRemovedEvent(IReadonlyNotifyList<LiveJournalObjectSingleCategoryEntryWatcher<K, T>> list, LiveJournalObjectSingleCategoryEntryWatcher<K, T> item)
        {
            if (item.Category == null) return;
            // Both the binding and the ActiveOps entry are dropped, and each step tolerates a
            // category that was never bound.
            if (catBindings.TryGetValue(item.Category, out var bind))
            {
                bind.Dispose();
            }
            catBindings.Remove(item.Category);
            if (ActiveOps.ContainsKey(item.Category))
                ActiveOps.Remove(item.Category);

        }

        /// <summary>
        /// ActiveOps keeps its last contents after shutdown, and the inner categorized watcher is
        /// shut down last.
        /// </summary>
        public void Shutdown()
        {
            foreach (var c in catBindings)
                c.Value.Dispose();
            catBindings.Clear();

            cats.PerCategorySingleWatchers.ItemAddedEvent -= PerCategorySingleWatchersOnItemAddedEvent;
            cats.PerCategorySingleWatchers.ItemRemovedEvent -= PerCategorySingleWatchersOnItemRemovedEvent;

            cats.Shutdown();
        }
    }

    /// <summary>
    /// Keeps ActiveOps as the snapshots of tracked T entries that are currently active. New ones
    /// are appended when they become active, and replacements keep their slot. ops maps each
    /// tracked entry to its snapshot, whose cleanup holds the Active hook.
    /// </summary>
    public class LiveJournalObjectMultiEntryWatcher<T> : ILiveJournalObjectEntryWatcher<T> where T : OpLive
    {
        public NotifyList<OpInfo<T>> ActiveOps = new NotifyList<OpInfo<T>>();

        LiveJournalOpReceiver journalObject;

        internal void Setup(LiveJournalOpReceiver ljo)
        {
            journalObject = ljo;
            journalObject.LiveOps.ItemAddedEvent += LiveOps_ItemAddedEvent;
            journalObject.LiveOps.ItemChangedEvent += LiveOps_ItemChangedEvent;
            journalObject.LiveOps.ItemRemovedEvent += LiveOps_ItemRemovedEvent;

            // Replays existing entries so ActiveOps starts out with the ones that are already
            // active.
            foreach (var item in journalObject.LiveOps)
                LiveOps_ItemAddedEvent(item.Key, item.Value);
        }

        Dictionary<LiveJournalEntry, OpInfo<T>> ops = new Dictionary<LiveJournalEntry, OpInfo<T>>();

        private void LiveOps_ItemAddedEvent(LiveTime key, LiveJournalEntry item)
        {
            // Entries that are not T are never put in ops, so later remove events for them find
            // nothing.
            if (item.Op is T == false) return;

            ops[item] = GetOpInfo(item);
            // The hook applies later Active toggles; the call after it applies the current state
            // once, with false as the old state.
            ops[item].cleanup = ops[item].cleanup.AlsoDispose(item.Active.Hook((actv, oldactv) =>
            ItemActiveChanged(item, actv, oldactv)
            ));
            ItemActiveChanged(item, item.Active.Value, false);
        }
        private void LiveOps_ItemChangedEvent(LiveTime key, LiveJournalEntry replacement, LiveJournalEntry prev)
        {
            // A replacement at the same key that is not a T is handled as removal of the previous
            // entry.
            if (replacement.Op is T == false)
            {
                LiveOps_ItemRemovedEvent(key, prev);
                return;
            }

            // The previous entry's hook is disposed before the replacement is hooked, so toggles
            // of the old entry no longer reach ActiveOps.
            if (ops.TryGetValue(prev, out var info))
            {
                info.cleanup?.Dispose();
                info.cleanup = null;
            }
            ops.Remove(prev);
            ops[replacement] = GetOpInfo(replacement);
            ops[replacement].cleanup = ops[replacement].cleanup.AlsoDispose(replacement.Active.Hook((actv, oldactv) =>
            {
                ItemActiveChanged(replacement, actv, oldactv);
            }));

            // Any ActiveOps slot whose Op equals the previous entry's operation (compared with ==)
            // is overwritten with the replacement's snapshot, so the replacement keeps the old
            // position in the list.
            SwapItems(replacement, prev);
        }
        private void LiveOps_ItemRemovedEvent(LiveTime key, LiveJournalEntry item)
        {
            if (ops.TryGetValue(item, out var val))
            {
                val.cleanup?.Dispose();
                val.cleanup = null;

                // Only an entry whose Active value is true is looked for in ActiveOps.
                if (val.Active.Value)
                    ActiveOps.Remove(val);

                ops.Remove(item);
            }
        }

        private void SwapItems(ILiveJournalMod newItem, ILiveJournalMod oldItem)
        {
            var currentOp = GetOpInfo(oldItem);
            for (int i = 0; i < ActiveOps.Count; i++)
                if (ActiveOps[i].Op == currentOp.Op)
                    ActiveOps[i] = GetOpInfo(newItem);
        }

        /// <summary>
        /// Finds the listed snapshot by operation. Deactivation removes that snapshot, while
        /// activation adds a fresh snapshot only when the operation is not yet listed, so repeated
        /// true notifications add no duplicates.
        /// </summary>
        private void ItemActiveChanged(ILiveJournalMod liveJournalMod, bool newActive, bool oldActive)
        {
            var currentOp = GetOpInfo(liveJournalMod);

            var opInfo = GetOpInfoFromActiveOps(currentOp.Op);

            if (!newActive)
            {
                ActiveOps.Remove(opInfo);
            }
            else if (opInfo == null)
            {
                ActiveOps.Add(currentOp);
            }
        }

        private OpInfo<T> GetOpInfo(ILiveJournalMod liveJournalMod)
        {
            return OpInfo<T>.FromJournalEntry(liveJournalMod as LiveJournalEntry);
        }
        /// <summary>
        /// Linear scan comparing Op with ==; returns null when the operation is not listed.
        /// </summary>
        private OpInfo<T> GetOpInfoFromActiveOps(T op)
        {
            foreach(var a in ActiveOps)
            {
                if (a.Op == op)
                    return a;
            }
            return null;
        }

        /// <summary>
        /// Only unsubscribes and disposes the hooks; ops and ActiveOps stay filled.
        /// </summary>
        public void Shutdown()
        {
            journalObject.LiveOps.ItemAddedEvent -= LiveOps_ItemAddedEvent;
            journalObject.LiveOps.ItemChangedEvent -= LiveOps_ItemChangedEvent;
            journalObject.LiveOps.ItemRemovedEvent -= LiveOps_ItemRemovedEvent;

            foreach (var op in ops)
                op.Value.cleanup?.Dispose();
        }
    }
    /// <summary>
    /// Publishes through VisibleOperation the snapshot of the active, filter-passing T entry with
    /// the latest Time. The value is recomputed over all tracked entries when one is added,
    /// replaced, removed or toggled.
    /// </summary>
    public class LiveJournalObjectSingleEntryWatcher<T> : ILiveJournalObjectEntryWatcher<T> where T : OpLive
    {
        private ISetting<OpInfo<T>> visibleOperation = new Setting<OpInfo<T>>(null);

		public IReadonlySetting<OpInfo<T>> VisibleOperation { get { return visibleOperation; } }

        private Dictionary<LiveJournalEntry, OpInfo<T>> ops = new Dictionary<LiveJournalEntry, OpInfo<T>>();

        LiveJournalOpReceiver journalObject;

        /// <summary>
        /// Checked by Setup, the add handler and the change handler; when it is null, every T
        /// passes.
        /// </summary>
        public Func<T, bool> OptionalFilter;

        public void Setup(LiveJournalOpReceiver ljo)
        {
            journalObject = ljo;
            journalObject.LiveOps.ItemAddedEvent += LiveOpsOnItemAddedEvent;
            journalObject.LiveOps.ItemChangedEvent += LiveOpsOnItemChangedEvent;
            journalObject.LiveOps.ItemRemovedEvent += LiveOpsOnItemRemovedEvent;

            LiveJournalEntry latestItem = null;
            OpInfo<T> latestInfo = null;
            // Existing entries get the same type and filter test as the add handler, and the
            // latest active entry is picked inline in the same pass.
            var keys = journalObject.LiveOps.Where(item => item.Value.Op is T && (OptionalFilter == null || OptionalFilter(item.Value.Op as T)));
            foreach (var item in keys)
            {
                ops[item.Value] = OpInfo<T>.FromJournalEntry(item.Value);
                ops[item.Value].cleanup = ops[item.Value].cleanup.AlsoDispose(item.Value.Active.Hook((actv, oldactv) =>
                    RecalculateActiveMod(item.Value, actv, oldactv)));

                if (item.Value.Active.Value)
                {
                    // Example: given active entries at times 5 and 9, where 9 is After 5, the
                    // entry at 9 ends up visible; an inactive entry at 12 is skipped.
                    if (latestItem == null || item.Value.Time.After(latestItem.Time))
                    {
                        latestItem = item.Value;
                        latestInfo = ops[item.Value];
                    }
                }
            }
            visibleOperation.Value = latestInfo;
        }

        private void LiveOpsOnItemAddedEvent(LiveTime key, LiveJournalEntry item)
        {
            if (item.Op is T == false || (OptionalFilter != null && OptionalFilter(item.Op as T) == false)) return;

            ops[item] = OpInfo<T>.FromJournalEntry(item);
            ops[item].cleanup = ops[item].cleanup.AlsoDispose(item.Active.Hook((actv, oldactv) =>
                RecalculateActiveMod(item, actv, oldactv)));
            // The arguments do not matter here, because RecalculateActiveMod rescans every tracked
            // entry.
            RecalculateActiveMod(item, item.Active.Value, false);
        }
        private void LiveOpsOnItemChangedEvent(LiveTime key, LiveJournalEntry replacement, LiveJournalEntry prev)
        {
            if (replacement.Op is T == false || (OptionalFilter != null && OptionalFilter(replacement.Op as T) == false))
            {
                LiveOpsOnItemRemovedEvent(key, prev);
                return;
            }

            // Disposes the old hook so toggles of prev stop triggering recalculation. The last
            // recalculation runs after the replacement is tracked, so VisibleOperation reflects
            // the swap.
            if (ops.TryGetValue(prev, out var info))
            {
                info.cleanup?.Dispose();
            }
            RecalculateActiveMod(prev, false, prev.Active.Value);
            ops.Remove(prev);
            ops[replacement] = OpInfo<T>.FromJournalEntry(replacement);
            ops[replacement].cleanup = ops[replacement].cleanup.AlsoDispose(replacement.Active.Hook((actv, oldactv) =>
            {
                RecalculateActiveMod(replacement, actv, oldactv);
            }));
            RecalculateActiveMod(replacement, replacement.Active.Value, false);
        }
        /// <summary>
        /// Recalculates only when the entry was tracked, so removing an untracked entry or one that
        /// failed the filter leaves VisibleOperation unchanged.
        /// </summary>
        private void LiveOpsOnItemRemovedEvent(LiveTime key, LiveJournalEntry item)
        {
            if (ops.TryGetValue(item, out var info))
            {
                info.cleanup?.Dispose();
                info.cleanup = null;
                ops.Remove(item);
                RecalculateActiveMod(item, false, false);
            }
        }

        /// <summary>
        /// Ignores its arguments and rescans all tracked entries, so the result does not depend on
        /// which entry changed. It publishes null when no tracked entry is active, and each call is
        /// linear in the number of tracked entries.
        /// </summary>
        private void RecalculateActiveMod(ILiveJournalMod liveJournalMod, bool newVis, bool oldVis)
        {
            LiveJournalEntry latestItem = null;
            OpInfo<T> latestInfo = null;
            foreach (var op in ops.Keys)
            {
                if (op.Active.Value)
                {
                    if (latestItem == null || op.Time.After(latestItem.Time))
                    {
                        latestItem = op;
                        latestInfo = ops[op];
                    }
                }
            }
            visibleOperation.Value = latestInfo;
        }

        /// <summary>
        /// VisibleOperation keeps its last value after shutdown.
        /// </summary>
        public void Shutdown()
        {
            journalObject.LiveOps.ItemAddedEvent -= LiveOpsOnItemAddedEvent;
            journalObject.LiveOps.ItemChangedEvent -= LiveOpsOnItemChangedEvent;
            journalObject.LiveOps.ItemRemovedEvent -= LiveOpsOnItemRemovedEvent;

            foreach(var op in ops)
                op.Value.cleanup?.Dispose();
        }
    }
}
