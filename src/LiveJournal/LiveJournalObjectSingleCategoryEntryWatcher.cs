using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.LiveTypes;
using System.Collections.Generic;

namespace Velletra.Comm.LiveJournal
{
    /// <summary>
    /// Holds every op of one category keyed by its LiveTime, and publishes the latest active one as
    /// VisibleOperation, or null when none is active.
    /// </summary>
    public class LiveJournalObjectSingleCategoryEntryWatcher<K, T> : ILiveJournalObjectEntryWatcher<T> where T : OpLive
    {
        public K Category { get; private set; }

        /// <summary>
        /// A null value means that no op in this category is currently active.
        /// </summary>
        ISetting<OpInfo<T>> visibleOperation = new Setting<OpInfo<T>>(null);
        Dictionary<LiveTime, OpInfo<T>> ops = new Dictionary<LiveTime, OpInfo<T>>();

        public IReadonlySetting<OpInfo<T>> VisibleOperation => visibleOperation;
        public IEnumerable<OpInfo<T>> AllLiveOps => ops.Values;

        public void Setup(K category)
        {
            Category = category;
        }

        internal void AddOp(LiveJournalEntry item)
        {
            if (!(item.Op is T op))
                return;

            var iteminfo = OpInfo<T>.FromJournalEntry(item);
            // Dictionary.Add throws if two ops share the same Time, so Time must be unique within
            // a category.
            ops.Add(iteminfo.Time, iteminfo);

            // The Active hook is kept in cleanup, so that removal or shutdown stops any more
            // visibility updates for this op.
            iteminfo.cleanup = iteminfo.cleanup.AlsoDispose(item.Active.Hook((actv, oldactv) => HandleItemActiveChanged(actv, iteminfo)));

            //In the case where the newly added op is active, and it is the latest...
            if (iteminfo.Active.Value)
            {
                // "Latest" is decided only by Time.After. For example, an active op at time 5
                // replaces a visible one at time 3, but an op at time 2 does not.
                if (visibleOperation.Value == null || iteminfo.Time.After(visibleOperation.Value.Time))
                {
                    visibleOperation.Value = iteminfo;
                }
            }
        }

        private void HandleItemActiveChanged(bool actv, OpInfo<T> iteminfo)
        {
            //In the case where the op became active, and it is the latest...
            if (actv)
            {
                if (visibleOperation.Value == null || iteminfo.Time.After(visibleOperation.Value.Time))
                {
                    visibleOperation.Value = iteminfo;
                }
            }
            //In the case where this was the existing op, but its not active anymore, we may have to pick a new active op
            else if (visibleOperation.Value == iteminfo)
            {
                OpInfo<T> lastVisible = null;
                foreach (var op in ops)
                {
                    if (op.Value.Active.Value)
                    {
                        if (lastVisible == null || op.Value.Time.After(lastVisible.Time))
                        {
                            lastVisible = op.Value;
                        }
                    }
                }
                visibleOperation.Value = lastVisible;
            }
        }

        internal void AddOpRange(IEnumerable<LiveJournalEntry> items)
        {
            foreach (var item in items)
            {
                // An entry that is not a T is skipped. The entries after it are still added, and
                // the visible op is computed from what was added.
                if (!(item.Op is T op))
                    continue;

                var iteminfo = OpInfo<T>.FromJournalEntry(item);
                ops.Add(iteminfo.Time, iteminfo);

                iteminfo.cleanup = iteminfo.cleanup.AlsoDispose(item.Active.Hook((actv, oldactv) => HandleItemActiveChanged(actv, iteminfo)));
            }

            // A full scan is used instead of comparing each item, because the range may be added
            // on top of ops that were already there.
            OpInfo<T> lastVisible = null;
            foreach (var op in ops)
            {
                if (op.Value.Active.Value)
                {
                    if (lastVisible == null || op.Value.Time.After(lastVisible.Time))
                    {
                        lastVisible = op.Value;
                    }
                }
            }
            visibleOperation.Value = lastVisible;


        }

        internal void SwapOp(LiveJournalEntry replacement, LiveJournalEntry prev)
        {
            if (!(replacement.Op is T op))
                return;

            //  We need to remove the old entry in the operations map before we swap in the new active one
            bool removeAndReset = false;
            // The old entry is removed before the replacement is added. A replacement that keeps
            // the same Time would otherwise make Dictionary.Add throw.
            if (ops.TryGetValue(prev.Time, out var previtm))
            {
                previtm.cleanup?.Dispose();
                previtm.cleanup = null;
                ops.Remove(prev.Time);

                // The visible op is only reset when the entry being replaced was the visible one.
                // In that case the replacement is judged in the full scan below.
                removeAndReset = visibleOperation.Value == previtm;
            }

            var replace = OpInfo<T>.FromJournalEntry(replacement);
            ops.Add(replace.Time, replace);

            replace.cleanup = replace.cleanup.AlsoDispose(replacement.Active.Hook((actv, oldactv) => HandleItemActiveChanged(actv, replace)));


            //  If the removed op was the visible one, pick the latest active op again
            if (removeAndReset)
            {
                OpInfo<T> lastVisible = null;
                foreach (var op2 in ops)
                {
                    if (op2.Value.Active.Value)
                    {
                        if (lastVisible == null || op2.Value.Time.After(lastVisible.Time))
                        {
                            lastVisible = op2.Value;
                        }
                    }
                }
                visibleOperation.Value = lastVisible;
            }
            //  If the replacement is valid, add it in as active
            else if (replace.Active.Value)
            {
                //In the case where the replacement is active, and it is the latest...
                if (visibleOperation.Value == null || replace.Time.After(visibleOperation.Value.Time))
                {
                    visibleOperation.Value = replace;
                }
            }
        }

        internal void RemoveOp(LiveJournalEntry item)
        {
            if (!(item.Op is T op))
                return;

            // Removing an op that was never added is ignored.
            if (ops.TryGetValue(item.Time, out var itm))
            {
                itm.cleanup?.Dispose();
                itm.cleanup = null;

                ops.Remove(item.Time);


                if (visibleOperation.Value == itm)
                {
                    OpInfo<T> lastVisible = null;
                    foreach (var op2 in ops)
                    {
                        if (op2.Value.Active.Value)
                        {
                            if (lastVisible == null || op2.Value.Time.After(lastVisible.Time))
                            {
                                lastVisible = op2.Value;
                            }
                        }
                    }
                    visibleOperation.Value = lastVisible;
                }
            }

        }

        /// <summary>
        /// Only disposes the hooks and empties the map. VisibleOperation keeps its last value.
        /// </summary>
        public void Shutdown()
        {
            foreach (var op in ops)
            {
                op.Value.cleanup?.Dispose();
            }
            ops.Clear();
        }

    }
}
