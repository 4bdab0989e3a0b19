/*
 * Keeps a client-side copy of a server journal of operations. Persisted entries come in through
 * RecvOperation and provisional ones through RecvTransient. Each is wrapped in a LiveJournalEntry,
 * indexed by operation id or transient unique id, and routed by op type into the LiveOps of a
 * receiver: a per-id object, a per-key object, the creation handler, or one of the property
 * connectors. Removal ops are recorded but not routed. When relevancy is enabled, relevancyMap
 * counts how many active entries provide each relevance key, and entries needing keys stay
 * inactive until every count is positive. Loading is bracketed: BeginReceivingJournalSections sets
 * the server time offset, the sections are fed in, then ConcludeReceivingJournalSections sets up
 * the connectors.
 */
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using Velletra.Comm.Prop.JournalInterop;
using Google.Protobuf.WellKnownTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Velletra.Comm.LiveJournal
{
    public class LiveJournal
    {
        public const string ImportTransformComponentId = "importTransform";
        public const string HoloRootComponentId = "holoRoot";
        public const string ContentComponentId = "content";
        public const string FrameComponentId = "frame";

        //configuration
        private float ServerTimeOffsetMs = 0; //the raw value of the DateTTimeNow - Journal entry timestamp
        /// <summary>
        /// When set, every received operation and transient is recorded, and SaveOutRecord writes
        /// the record; null turns recording off.
        /// </summary>
        public LiveJournalRecord debugRecordRecorder = null;

        /// <summary>
        /// Off until EnableRelevancyProcessing sets it; while off, every entry's relevance is
        /// constant true and relevancyMap is left untouched.
        /// </summary>
        private bool implementRelevancy = false;

        /// <summary>
        /// Both connectors exist only when a PropertySetManager was passed to the constructor;
        /// otherwise they stay null, and property update and declaration ops find no receiver and
        /// are dropped.
        /// </summary>
        public JournalledPropertiesConnector PropertiesBinding { get; private set; }
        public JournalledPropertyDeclarationsConnector PropertyDeclsBinding { get; private set; }

        public PropertySetManager PropertiesRoot { get; private set; }

        /// <summary>
        /// May be null, in which case RecvTransient skips its thread assertion.
        /// </summary>
        public IScheduler Scheduler { get; private set; } //used to ensure that bindings are all updated on the correct thread, does not convery information

        //this is the server's approximate timestamp in UTC or our clients last estimation of it.
        private DateTime? lastEstimatedServerTimestamp = null;
        /// <summary>
        /// Subtracts the offset from the cached UTC now, then forces the result above the previous
        /// one. Example: if the last estimate was 12:00:00.500 and the computed value is at or
        /// before it, 12:00:00.501 is returned and stored.
        /// </summary>
        public DateTime EstimateCurrServerTimestamp()
        {
            var ret = DateTimeCache.UtcNow.AddMilliseconds(-1f * ServerTimeOffsetMs);

            //we must return strictly increasing values as we will use this to note the last local instance of us sending data, if it's the same or backtracks (as can happen if ServerTimeOffsetMs causes a large enough skew to lose time precision)
            if (lastEstimatedServerTimestamp.HasValue && DateTime.Compare(ret, lastEstimatedServerTimestamp.Value) <= 0)
            {
                ret = lastEstimatedServerTimestamp.Value.AddMilliseconds(1);
            }

            lastEstimatedServerTimestamp = ret;
            return ret;
        }
        /// <summary>
        /// Adds the offset instead of subtracting it and never updates
        /// lastEstimatedServerTimestamp, so successive results are not forced to increase.
        /// </summary>
        public DateTime EstimateServerReplyTimestamp()
        {
            return DateTimeCache.UtcNow.AddMilliseconds(ServerTimeOffsetMs);
        }

        /// <summary>
        /// Last value handed out by GetLocalOffsetTransientTime; read and written only under the
        /// lock on this instance.
        /// </summary>
        private Timestamp lastTransientTime = null;
        /// <summary>
        /// Obtains the appropriate offset time for our local time for use with transients or other time offset sensitive entities.<br />
        /// Our local offset is intended to help the system match transient and regular values to be in the same active time range.
        /// </summary>
        /// <param name="extraOffsetMs"></param>
        /// <returns></returns>
        public Timestamp GetLocalOffsetTransientTime(int extraOffsetMs = 1000)
        {
            Timestamp ret;
            // The lock makes the compare-and-store of lastTransientTime atomic, so two callers
            // cannot receive the same timestamp.
            lock (this)
            {
                ret = Timestamp.FromDateTime(DateTimeCache.UtcNow.AddMilliseconds(extraOffsetMs));
                if (lastTransientTime != null && ret <= lastTransientTime)
                {
                    // Bumps by 1000 nanoseconds, one microsecond. Example: two calls within the
                    // same cached tick both compute now+1000 ms; the second gets now+1000 ms+1 µs.
                    ret = lastTransientTime + new Duration() { Nanos = 1000 };
                }
                lastTransientTime = ret;
            }

            return ret;
        }

        /// <summary>
        /// Every persisted op accepted so far, removal ops included, keyed by operation id; used to
        /// skip duplicates and to resolve the ids named by removal ops.
        /// </summary>
        private Dictionary<OperationIdLive, LiveJournalEntry> opLookup = new Dictionary<OperationIdLive, LiveJournalEntry>();
        /// <summary>
        /// For each entry that provides relevance, the hook on its Active setting that keeps
        /// relevancyMap in step; disposed when the entry is superseded or on ClearAll.
        /// </summary>
        private Dictionary<LiveJournalEntry, IDisposable> visForRelevanceBindingMap = new Dictionary<LiveJournalEntry, IDisposable>();
        /// <summary>
        /// Current transient per unique id; overwritten by newer transients with the same id and
        /// removed when a persisted op consumes it.
        /// </summary>
        private Dictionary<string, LiveJournalEntry> transientLookup = new Dictionary<string, LiveJournalEntry>();
        /// <summary>
        /// Per relevance key, the number of active entries currently providing it; entries
        /// requiring the key treat it as met while the count is above zero.
        /// </summary>
        private NotifyDictionary<string, int> relevancyMap = new NotifyDictionary<string, int>();

        /// <summary>
        /// Receivers created lazily on first use; see GetMyJournalObject and GetJournalKeyObject.
        /// </summary>
        private Dictionary<PropertyId, LiveJournalObject> objectLookup = new Dictionary<PropertyId, LiveJournalObject>();
        private Dictionary<string, LiveJournalKey> keyedLookup = new Dictionary<string, LiveJournalKey>();

        /// <summary>
        /// Shared receiver for modify and create-new ops that carry no target id.
        /// </summary>
        private LiveJournalCreationHandler handlerCreationHandler = new LiveJournalCreationHandler();


        public LiveJournal(PropertySetManager propertiesRoot, IScheduler updateScheduler = null)
        {
            Scheduler = updateScheduler;
            PropertiesRoot = propertiesRoot;
            if (propertiesRoot != null)
            {
                PropertiesBinding = new JournalledPropertiesConnector(propertiesRoot);
                PropertyDeclsBinding = new JournalledPropertyDeclarationsConnector(propertiesRoot);
            }
        }

        /// <summary>
        /// Affects only entries received after the call; earlier entries keep their constant
        /// relevance.
        /// </summary>
        public void EnableRelevancyProcessing()
        {
            implementRelevancy = true;
        }

        //full load version. for when the full load cannot be split up into discrete frames. ignores server durations.
        public void ReceiveEntireJournal(Journal journal, DateTime? receiveTime)
        {
            // Same order as the sectioned path: the offset is set before any entry is handled, and
            // the connectors are set up only after all entries are in.
            BeginReceivingJournalSections(receiveTime);
            ReceiveJournalSection(journal);
            ConcludeReceivingJournalSections();

        }

        public void BeginReceivingJournalSections(DateTime? receiveTime)
        {
            if (receiveTime.HasValue)
            {
                // Offset is local now minus the server's send time, so it covers both clock skew
                // and transit delay. Example: local 12:00:02.000 and receiveTime 12:00:00.500 give
                // 1500 ms. Without a receiveTime the previous offset is kept.
                ServerTimeOffsetMs = (float)(DateTimeCache.UtcNow.Subtract(receiveTime.Value)).TotalMilliseconds;
            }
            if (PropertiesBinding != null)
            {
                // The connector holds its own copy of the offset, so it is pushed again on every
                // begin.
                PropertiesBinding.ServerTimeOffsetMs = ServerTimeOffsetMs;
            }
        }

        public void ReceiveJournalSection(Journal section)
        {
            ReceiveJournalSection(section.Entries);
        }

        public Task ReceiveJournalSectionWithAsyncBreaks(Journal section)
        {
            return ReceiveJournalSectionWithAsyncBreaks(section.Entries);
        }

        /// <summary>
        /// A null entry list is treated as an empty section.
        /// </summary>
        public void ReceiveJournalSection(IEnumerable<JournalEntry> entries)
        {
            if (entries == null)
            {
                return;
            }

            foreach (JournalEntry je in entries)
            {
                RecvOperation(je);
            }
        }

        /// <summary>
        /// Entries are handled in the same order as the synchronous version. After more than 16 ms
        /// of work since the last pause, it waits 16 ms, which spreads a long section over several
        /// frames.
        /// </summary>
        public async Task ReceiveJournalSectionWithAsyncBreaks(IEnumerable<JournalEntry> entries)
        {
            if (entries == null)
            {
                return;
            }

            var lasttime = DateTimeCache.MsSinceStart;
            foreach (JournalEntry je in entries)
            {
                RecvOperation(je);
                if (lasttime < DateTimeCache.MsSinceStart - 16)
                {
                    await Task.Delay(16);
                    lasttime = DateTimeCache.MsSinceStart;
                }
            }
        }


        /// <summary>
        /// Call once after the last section; a null connector is skipped.
        /// </summary>
        public void ConcludeReceivingJournalSections()
        {
            PropertiesBinding?.Setup();
            PropertyDeclsBinding?.Setup();
        }

        /// <summary>
        /// Start-up path with no journal: zero offset, then connector setup. It does nothing when
        /// there is no properties root.
        /// </summary>
        public void SetupWithoutFullJournal()
        {
            if (PropertiesBinding != null)
            {
                ServerTimeOffsetMs = 0F;
                PropertiesBinding.ServerTimeOffsetMs = ServerTimeOffsetMs;

                PropertiesBinding.Setup();
                PropertyDeclsBinding.Setup();
            }
        }

        /// <summary>
        /// Parses the entry and ignores it if parsing fails or its id is already known. Removal ops
        /// are recorded but not routed. Anything else becomes a LiveJournalEntry with its relevance
        /// condition, is registered, takes over any transient it consumes, and is routed.
        /// </summary>
        public void RecvOperation(JournalEntry entry)
        {
            debugRecordRecorder?.RecordOp(entry);
            OpLive op = OpLive.FromOp(entry.Op);
            if (op == null)
            {
                return; //we couldn't parse it - out of date client?
            }
            var oidl = new OperationIdLive(entry.Id);

            if (opLookup.ContainsKey(oidl))
            {
                return; //if we already know about this op, skip
            }
            // Returns null for ops that are not removals and also for the V1 removal format, so
            // such an entry continues down the normal path; a V2 removal returns a list.
            var removals = FindRemovals(entry.Op);
            if (removals != null)
            {
                //this was a removal opp.
                if (removals.Count > 0) //this is a removing op.
                    opLookup.Add(new OperationIdLive(entry.Id), HandleRemovalObjectMod(removals, entry, op));
                return;
            }

            // Each key becomes a setting that is true while relevancyMap holds a count above 0,
            // and these are ANDed. Example: keys A and B with counts 2 and 0 keep the entry
            // inactive until B's count rises.
            IReadonlySetting<bool> relevancy = ConstantSettings.True;
            if (implementRelevancy && op.RelevancyKeys?.Length > 0)
            {
                relevancy = CombiningSettingsHelpers.CombiningAnd(op.RelevancyKeys.Select(k => 
                new NotifyDictionaryValueSetting<string, int>(relevancyMap, k, 1).Translating(r => r > 0)).ToArray());
            }
            var opn = new LiveJournalEntry(op, entry, relevancy);
            opLookup.Add(oidl, opn);
            //this is a normal mod
            LiveJournalEntry oldEn = null;
            // When this persisted op confirms a transient, that transient becomes the old entry,
            // so the receiver replaces it instead of holding both.
            if (!string.IsNullOrEmpty(entry.ConsumedTransientUniqueId))
            {
                if (transientLookup.ContainsKey(entry.ConsumedTransientUniqueId))
                {
                    oldEn = transientLookup[entry.ConsumedTransientUniqueId];
                    transientLookup.Remove(entry.ConsumedTransientUniqueId);
                }
            }
            //handle op
            HandleLiveJournalOp(opn, oldEn);

        }

        /// <summary>
        /// Active means not undone and relevant. Removal ops are excluded, and ops that fail to
        /// convert back are left out; order follows dictionary enumeration.
        /// </summary>
        public OperationCollection FetchAllActiveOperations()
        {
            var ops = opLookup.Where(o => o.Value.Active.Value && !(o.Value.Op is OpRemoveOpsLive)).ToList() as
                IEnumerable<KeyValuePair<OperationIdLive, LiveJournalEntry>>;

            OperationCollection ret = new OperationCollection();
            var opsList = ops.Select(o => o.Value.Op.ToOp()).Where(o => o != null).ToList() as IEnumerable<Operation>;

            ret.Operations.AddRange(opsList);

            return ret;
        }
        /// <summary>
        /// Same filter as FetchAllActiveOperations, but returns the entries sorted by time.
        /// </summary>
        public List<LiveJournalEntry> FetchAllActiveEntries()
        {
            return opLookup
                .Where(o => o.Value.Active.Value && !(o.Value.Op is OpRemoveOpsLive))
                .Select(kvp => kvp.Value)
                .OrderBy(e => e.Time)
                .ToList();
        }

        /// <summary>
        /// Gathers the already-known entries named by a V2 removal; unknown ids are logged and
        /// skipped.
        /// </summary>
        private List<LiveJournalEntry> FindRemovals(Operation op)
        {
            if (op.OpCase == Operation.OpOneofCase.RemoveOps)
            {
                if (op.RemoveOps.VCase == OpRemoveOps.VOneofCase.V1)
                {
                    DebugOutput.Warning("Journal Parsing: Old style RemoveOps found. Are you on the correct server?");
                    return null;
                }
                if (op.RemoveOps.VCase == OpRemoveOps.VOneofCase.V2)
                {
                    var ret = new List<LiveJournalEntry>();

                    foreach (string potrem in op.RemoveOps.V2.OpIds)
                    {
                        var potid = new OperationIdLive(potrem);

                        if (opLookup.ContainsKey(potid))
                        {
                            ret.Add(opLookup[potid]);
                        }
                        else
                        {
                            DebugOutput.Log($"Could not find OpId: {potid} in Live Journal.");
                        }
                    }

                    return ret;
                }
            }

            return null;
        }


        /// <summary>
        /// The removal entry gets constant true relevance and holds the entries it removes.
        /// </summary>
        LiveJournalEntryRemoval HandleRemovalObjectMod(List<LiveJournalEntry> removals, JournalEntry entry, OpLive opLive)
        {
            return new LiveJournalEntryRemoval(opLive, entry, removals, ConstantSettings.True);
        }


        /// <summary>
        /// Resets the baseline of EstimateCurrServerTimestamp, which then keeps returning values
        /// above ts until the estimate passes it; a null ts is ignored.
        /// </summary>
        public void NoteCurrentServerTimestamp(Timestamp ts)
        {
            if (ts != null)
                lastEstimatedServerTimestamp = ts.ToDateTime();
        }

        /// <summary>
        /// A cancellation sets ActiveUndos on the matching transient, which turns its Visible and
        /// Active false. An update replaces the entry stored under its unique id and routes it with
        /// the previous one as the old entry.
        /// </summary>
        public void RecvTransient(TransientEntry entry)
        {
            debugRecordRecorder?.RecordTransient(entry);
            Scheduler?.AssertIsInSchedulerThread();

            if (entry.Ev.EvCase == TransientEvent.EvOneofCase.TransientJournalUpdateCancellation)
                if (transientLookup.ContainsKey(entry.Ev.TransientJournalUpdateCancellation.V1.UniqueId))
                {
                    transientLookup[entry.Ev.TransientJournalUpdateCancellation.V1.UniqueId].ActiveUndos.Set();
                }

            if (entry.Ev.EvCase == TransientEvent.EvOneofCase.TransientJournalUpdate)
            {
                OpLive op = OpLive.FromTransient(entry.Ev.TransientJournalUpdate);
                if (op == null)
                    return; //we couldn't parse it - out of date client?
                string upid = entry.Ev.TransientJournalUpdate.V1.UniqueId;
                IReadonlySetting<bool> relevancy = ConstantSettings.True;
                if (implementRelevancy && op.RelevancyKeys?.Length > 0)
                {
                    relevancy = CombiningSettingsHelpers.CombiningAnd(op.RelevancyKeys.Select(k => new NotifyDictionaryValueSetting<string, int>(relevancyMap, k, 1).Translating(r => r > 0)).ToArray());
                }

                LiveJournalEntry oldEn = null;
                if (transientLookup.ContainsKey(upid))
                    oldEn = transientLookup[upid];
                // Stored before routing, so a later persisted op or update with this unique id
                // finds it.
                transientLookup[upid] = new LiveJournalEntry(op, entry, relevancy);

                //handle op
                HandleLiveJournalOp(transientLookup[upid], oldEn);

            }
        }



        /// <summary>
        /// Adjusts relevance counts first, then picks the receiver by op type and places the entry
        /// in its LiveOps keyed by time, replacing the old entry when one is given.
        /// </summary>
        private void HandleLiveJournalOp(LiveJournalEntry lje, LiveJournalEntry oldEntry)
        {
            if (implementRelevancy)
            {
                // Only an active entry contributes its key. Example: an active entry providing X
                // replaced by an active one providing Y lowers X's count by one and raises Y's by
                // one; if both provide X, the counts stay unchanged.
                var oldRelevance = oldEntry?.Active?.Value == true ? oldEntry?.Op?.ProvidesRelevance : null;
                var newRelevance = lje?.Active?.Value == true ? lje?.Op?.ProvidesRelevance : null;

                if (oldRelevance != newRelevance) // Handle changing Ops - no need if they're the same
                {
                    if (!string.IsNullOrWhiteSpace(newRelevance))
                    {
                        if (relevancyMap.TryGetValue(newRelevance, out int res))
                            relevancyMap[newRelevance] = res + 1;
                        else
                            relevancyMap[newRelevance] = 1;
                    }

                    if (!string.IsNullOrWhiteSpace(oldRelevance))
                    {
                        if (relevancyMap.TryGetValue(oldRelevance, out int res))
                            relevancyMap[oldRelevance] = res - 1;
                        else
                            relevancyMap[oldRelevance] = 0;
                    }
                }

                // The old entry's hook is disposed so that later flips of its Active no longer
                // move the counts.
                if(oldEntry != null && visForRelevanceBindingMap.TryGetValue(oldEntry, out var vfrb))
                {
                    vfrb?.Dispose();
                    visForRelevanceBindingMap.Remove(oldEntry);
                }

                if(lje != null && !string.IsNullOrWhiteSpace(newRelevance))
                {
                    // Keeps the count in step when this entry's Active flips later; for example,
                    // an undo lowers it by one and, once undone entries become visible again, it
                    // rises again.
                    var hook = lje.Active.Hook((actv, prevactv) =>
                    {
                        if (actv && !prevactv && !string.IsNullOrWhiteSpace(newRelevance))
                        {
                            if (relevancyMap.TryGetValue(newRelevance, out int res))
                                relevancyMap[newRelevance] = res + 1;
                            else
                                relevancyMap[newRelevance] = 1;
                        }
                        if (!actv && prevactv && !string.IsNullOrWhiteSpace(newRelevance))
                        {
                            if (relevancyMap.TryGetValue(newRelevance, out int res))
                                relevancyMap[newRelevance] = res - 1;
                            else
                                relevancyMap[newRelevance] = 0;
                        }
                    });

                    visForRelevanceBindingMap.Add(lje, hook);
                }
            }



            // Modify and create-new ops with no id go to the shared creation handler; keyed ops go
            // to the receiver for their key.
            LiveJournalOpReceiver targetScreen = null;

            if (lje.Op is OpModifyIdLive)
            {
                PropertyId targ = (lje.Op as OpModifyIdLive).ModifiedId;

                if (targ != null)
                {
                    targetScreen = GetMyJournalObject(targ);
                }
                else
                {
                    targetScreen = GetObjectCreationReciever();
                }
            }
            else if (lje.Op is OpCreateNewThingLive)
            {
                PropertyId targ = (lje.Op as OpCreateNewThingLive).ContextualId; //for createnew ops the targ is our parent
                if (targ != null)
                {
                    targetScreen = GetMyJournalObject(targ);
                }
                else
                {
                    targetScreen = GetObjectCreationReciever();
                }
            }
            else if (lje.Op is OpKeyedOpLive)
            {
                var key = (lje.Op as OpKeyedOpLive).Key;

                targetScreen = GetJournalKeyObject(key);
            }
            else if (lje.Op is OpPropertyUpdateLive)
            {
                targetScreen = PropertiesBinding;
            }
            else if (lje.Op is OpDeclarePropertyLive)
            {
                targetScreen = PropertyDeclsBinding;
            }


            // Reached after the relevance bookkeeping, so counts are updated even for ops no
            // receiver takes.
            if (targetScreen == null) return; //we don't know how to handle this op

            if (oldEntry != null)
            {
                // Same time: overwrite that slot. Different time: add under the new time, then
                // remove the old slot, so only the newer entry stays.
                if (oldEntry.Time.Equals(lje.Time))
                {
                    targetScreen.LiveOps[lje.Time] = lje; //this is a replacement of an old op
                }
                else
                {
                    targetScreen.LiveOps.Add(lje.Time, lje);
                    targetScreen.LiveOps.Remove(oldEntry.Time);
                }
            }
            else
            {
                targetScreen.LiveOps.Add(lje.Time, lje);
            }
        }

        /// <summary>
        /// Disposes the relevance hooks before clearing the counts. The server offset, the
        /// timestamp baselines and the relevancy flag are kept; object and key receivers are only
        /// dropped from the lookups.
        /// </summary>
        public void ClearAll()
        {
            handlerCreationHandler.LiveOps.Clear();
            PropertiesBinding?.LiveOps.Clear();
            PropertyDeclsBinding?.LiveOps.Clear();
            opLookup.Clear();
            keyedLookup.Clear();
            objectLookup.Clear();
            transientLookup.Clear();
            foreach (var binding in visForRelevanceBindingMap.Values)
            {
                binding?.Dispose();
            }
            visForRelevanceBindingMap.Clear();
            relevancyMap.Clear();
            DebugOutput.Log("LiveJournal Cleared.");
        }

        /// <summary>
        /// Returns the same receiver for an id on every call until ClearAll, creating it on first
        /// use; a null id gives null.
        /// </summary>
        public LiveJournalObject GetMyJournalObject(PropertyId id)
        {
            if (id == null) return null;

            if (objectLookup.ContainsKey(id)) return objectLookup[id];

            var ret = new LiveJournalObject(id, this);
            objectLookup[id] = ret; //intentionally not an add so that if we get an internal set call after a parent mod we don't freak
            return ret;
        }

        /// <summary>
        /// Same lazy creation as GetMyJournalObject, but keyed by string.
        /// </summary>
        public LiveJournalKey GetJournalKeyObject(string key)
        {
            if (key == null) return null;

            if (keyedLookup.TryGetValue(key, out var ret)) return ret;

            ret = new LiveJournalKey(key, this);
            keyedLookup.Add(key, ret); //this is an add because there's no risk of setting circuits
            return ret;
        }

        public LiveJournalCreationHandler GetObjectCreationReciever()
        {
            return handlerCreationHandler;
        }

        /// <summary>
        /// Returns already-created objects whose ids pass PropertyId.IsChildOfOrEqual(root, id); a
        /// null root gives an empty list.
        /// </summary>
        public List<LiveJournalObject> GetAllJournalObjectsUnderRoot(PropertyId root)
        {
            var ret = new List<LiveJournalObject>();
            if (root == null)
            {
                return ret;
            }

            foreach (var objectItem in objectLookup.Where(p => PropertyId.IsChildOfOrEqual(root, p.Key)))
            {
                ret.Add(objectItem.Value);
            }

            return ret;
        }

        /// <summary>
        /// Matches the key exactly, so the list holds at most one receiver.
        /// </summary>
        public List<LiveJournalKey> GetAllJournalKeysUnderRoot(string key)
        {
            var ret = new List<LiveJournalKey>();
            if (key == null)
            {
                return ret;
            }

            foreach (var @pair in keyedLookup.Where(p => p.Key == key))
            {
                ret.Add(@pair.Value);
            }

            return ret;
        }

        /// <summary>
        /// Does nothing unless a recorder is set.
        /// </summary>
        public void SaveOutRecord(string dest)
        {
            debugRecordRecorder?.SaveTo(dest);
        }
    }
}
