/*
 * A handler drives one live operation through local rendering, throttled transient updates and a
 * final journal post, or cancels it. Callers build it with a connection, journal and permission
 * system, then assign OpBase. Repeated PostAsTransient calls are rate-limited: a call inside the
 * send window renders locally and schedules a retry on the journal's scheduler, and a later send
 * or cancel replaces that retry. PostAndComplete or Cancel ends the operation. The State setting
 * lets observers such as LiveOpsSystem react to the end states. Every network send is gated by the
 * permission system and the connection status. Every local render is gated by the local
 * permission.
 */
using Velletra.Base;
using Velletra.Base.Core;
using Velletra.Base.Math;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using System;

namespace Velletra.Comm.LiveJournal
{
    public class LiveOpHandler
    {
        /// <summary>
        /// Unposted moves to PostedLocal through RenderLocallyButDoNotPost, or to PostedTrans
        /// through PostAsTransient. PostedOp and Cancelled are terminal: IsFinishedOrCancelled is
        /// true for them, and later posts throw.
        /// </summary>
        public enum OperationState
        {
            Unposted,
            PostedLocal,
            PostedTrans,
            PostedOp,
            Cancelled,
        }
        protected readonly ISessionCommunication conn;
        protected readonly LiveJournal journal;
        protected readonly IOperationsPermissionSystem ops;

        /// <summary>
        /// The value is kept in a Setting so that outside code can bind to changes through State
        /// without being able to write it.
        /// </summary>
        private Setting<OperationState> state = new Setting<OperationState>(OperationState.Unposted);

        public IReadonlySetting<OperationState> State => state;
        public string UniqueTransientId { get; protected set; }

        private OpLive opBase;
        public OpLive OpBase
        {
            get
            {
                return opBase;
            }
            set
            {
                opBase = value;
            }
        }

        /// <summary>
        /// When true, every transient send and the final post also feed the local journal directly.
        /// When false, only the connection is used.
        /// </summary>
        bool useImmediateLocalHandling = true;

        /// <summary>
        /// When true, each local property-update transient is raised one priority level and tagged
        /// as a local override before the journal receives it.
        /// </summary>
        bool useUpPrioritizationForLocalPropertyUpdates = false;

        /// <summary>
        /// All three times are in seconds since start. The two last-times begin at 0, so the first
        /// PostAsTransient normally sends and stores at once.
        /// </summary>
        double operationStartTime;
        double lastSendTime;
        double lastStoreTime;

        public LiveOpHandler(ISessionCommunication conn, LiveJournal lj, IOperationsPermissionSystem ops, string optionalUniqueId = null)
        {
            this.conn = conn;
            this.journal = lj;
            this.ops = ops;
            this.UniqueTransientId = optionalUniqueId;

            this.operationStartTime = DateTimeCache.MsSinceStart / 1000.0;
        }

        /// <summary>
        /// Only the Closed status counts as disconnected; any other status is treated as still
        /// connected.
        /// </summary>
        protected bool IsStillConnected() 
            => this.conn.ServerConnectionStatus.Value != ConnectionStatusEnum.Closed;

        public void SetDoNotUseImmediateLocalHandling() 
            => this.useImmediateLocalHandling = false;

        public void SetUseUpPrioritizationForLocalPropertyUpdates(bool useit) 
            => this.useUpPrioritizationForLocalPropertyUpdates = useit;

        bool enableTransientStorage = true;
        public void SetDisableTransientStorage()
            => this.enableTransientStorage = false;

        double sendTimeLimiterMultiplier = 1.0;

        /// <summary>
        /// A multiplier of 0 makes timeBetweenSends zero, so every call sends unless the clock has
        /// not advanced since the last send.
        /// </summary>
        public void SetDoNotConstrainSendRate_PleaseBeCarefulWithThis()
            => this.sendTimeLimiterMultiplier = 0.0;

        public void SetSendRateTimeMultiplier(double timemult) 
            => this.sendTimeLimiterMultiplier = timemult;

        double storeTimeLimiterMultiplier = 1.0;
        public void SetTransientStoreRateTimeMultiplier(double timemult) 
            => this.storeTimeLimiterMultiplier = timemult;

        /// <summary>
        /// Extra milliseconds passed to the journal when timestamping entries this handler delivers
        /// locally.
        /// </summary>
        int transientOffsetExtraMs =  1000;
        public void SetTransientOffsetDuration(int extraMs) 
            => this.transientOffsetExtraMs = extraMs;

        /// <summary>
        /// The gap between sends starts at 0.05 s, is held there for the first 4 s of sending, and
        /// then grows toward the 0.25 s cap.
        /// </summary>
        const double SLOWESTALLOWEDTRANSIENTSENDTIME = 0.25;
        const double INITIALTRANSIENTSENDTIME = 0.05;
        const double DURATIONOFINITIALTRANSIENTSENDTIME = 4.0;

        /// <summary>
        /// The elapsed time is lastSendTime minus the start time, scaled by the multiplier. For
        /// example, 2 s gives 0.05; 5 s gives 0.05 + 0.10 × 1 = 0.15; 6 s or more gives min(0.25,
        /// 0.25) = 0.25. Before any send, lastSendTime is 0, so the elapsed value is at most zero
        /// and the fast 0.05 rate applies.
        /// </summary>
        private double timeBetweenSends
            => (lastSendTime - operationStartTime) < DURATIONOFINITIALTRANSIENTSENDTIME ? this.sendTimeLimiterMultiplier * INITIALTRANSIENTSENDTIME
                : this.sendTimeLimiterMultiplier 
                    * Math.Min(SLOWESTALLOWEDTRANSIENTSENDTIME, INITIALTRANSIENTSENDTIME 
                        + 0.10f * ((lastSendTime - operationStartTime) - DURATIONOFINITIALTRANSIENTSENDTIME));

        /// <summary>
        /// Stores are spaced at least 0.8 s further apart than sends. With both multipliers at 1,
        /// early stores are at least 0.85 s apart and later ones 1.05 s.
        /// </summary>
        private double timeBetweenStores => storeTimeLimiterMultiplier * (this.timeBetweenSends + 0.8f);

        /// <summary>
        /// Builds a transient from OpBase and hands it only to the local journal. It is also the
        /// re-render path used by PostTransient and PostAndComplete.
        /// </summary>
        public void RenderLocallyButDoNotPost()
        {
            if (OpBase.CanBeTransientOp() == false)
                throw new ArgumentException("RenderLocallyButDoNotPost may only be transient. " +
                    $"Op type '{OpBase.GetType().Name}' can not be transient.");

            // With no local user there is no connection id to attach, so the method returns before
            // it changes state.
            if (this.conn.LocalCommUser.Value == null)
                return;

            // Only Unposted is promoted. A handler already in PostedTrans keeps that state, so a
            // later Cancel still notifies the server.
            if (this.state.Value == OperationState.Unposted)
                this.state.Value = OperationState.PostedLocal;

            // Generate a random string if we don't have one
            this.UniqueTransientId = this.UniqueTransientId ?? Rand.RandomString(8);

            // The state change and id assignment above still happen when local rendering is
            // refused.
            if (this.ops.IsOpLocalAllowed(OpBase, out var reason) == false)
                return;

            var transEv = new TransientEntry
            {
                ConnectionId = this.conn.LocalCommUser.Value.ConnectionId,
                Time = journal.GetLocalOffsetTransientTime(this.transientOffsetExtraMs),
                Ev = this.OpBase.ToTransientOp(this.UniqueTransientId),
            };

            // Optionally overwrite it if it's a property update
            // We need to ensure that while we're dragging locally
            // that the local system actually accepts the updates
            // versus other remote updates...

            // (1) Local transient updates should have a higher weight
            //     than remote transient updates

            // (2) For dragging locally, the local transient updates
            //     should override any authored property update.

            // Given this, on the local machine, whenever we do a
            //  local property update we raise its priority by one
            //  and mark it as a local override.

            if (this.useUpPrioritizationForLocalPropertyUpdates
                && transEv.Ev.EvCase == TransientEvent.EvOneofCase.TransientJournalUpdate
                && transEv.Ev.TransientJournalUpdate.V1.OpCase == EvTransientJournalUpdate.Types.V1.OpOneofCase.UpdatePropertyValue)
            {
                // The priority and tag changes are made on a clone, which then replaces the event,
                // so the object returned by ToTransientOp is left untouched.
                TransientEvent copy = transEv.Ev.Clone();

                switch (copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.ValueTypeCase)
                {
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Scalar:
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Scalar.OverridingPriority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Scalar.AssignmentId = "localoverride";
                        break;
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.String:
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.String.Priority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.String.AssignmentId = "localoverride";
                        break;
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Link:
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Link.Priority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Link.AssignmentId = "localoverride";
                        break;
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Vector:
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Vector.Priority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Vector.AssignmentId = "localoverride";
                        break;
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Color:
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Color.Priority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Color.AssignmentId = "localoverride";
                        break;
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Boolean:
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Boolean.Priority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Boolean.AssignmentId = "localoverride";
                        break;
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Transform:
                        // Transform is the only value type whose priority field is SetPriority
                        // rather than Priority or OverridingPriority.
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Transform.SetPriority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Transform.AssignmentId = "localoverride";
                        break;
                    case OpUpdatePropertyValue.Types.V1.ValueTypeOneofCase.Json:
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Json.Priority += 1;
                        copy.TransientJournalUpdate.V1.UpdatePropertyValue.V1.Json.AssignmentId = "localoverride";
                        break;
                    // Any other value type goes through as an unmodified clone.
                    default:
                        break;
                }

                transEv.Ev = copy;
            }

            this.journal.RecvTransient(transEv);
        }

        // NOTE: this function posts as transient first.  The reason for this
        // function is to force a post *if* we're transient
        // (i.e. so we don't immediately post to the server; rather we post as transient only)
        public void ForcePostAsTransientIfTransient()
        {
            if (this.State == null)
                return; // this may not have been constructed yet

            // Only a handler whose last post was transient is re-sent. Local-only, unposted and
            // terminal handlers are skipped.
            if (this.State.Value != OperationState.PostedTrans)
                return;

            PostAsTransient();
        }

        /// <summary>
        /// Each call either sends now, when the send window has passed, or renders locally and
        /// schedules one deferred retry for the remaining time. A pending retry from an earlier
        /// call is always dropped first.
        /// </summary>
        public void PostAsTransient()
        {
            if (OpBase.CanBeTransientOp() == false)
                throw new ArgumentException("RenderLocallyButDoNotPost may only be transient. " +
                    $"Op type '{OpBase.GetType().Name}' can not be transient.");

            // Losing the connection silently cancels the operation instead of throwing, which
            // reaches any State listeners.
            if (this.IsStillConnected() == false)
            {
                this.state.Value = OperationState.Cancelled;
                return;
            }


            if (this.IsFinishedOrCancelled())
                throw new ApplicationException($"Cannot Post transient event because we are already complete. LiveOpHandler state is {this.State}.");


            // The retry from an earlier call is removed before the state is set, so at most one
            // deferred send is pending.
            if (this.deferredSendTaskCancel != null && journal.Scheduler != null)
            {
                journal.Scheduler?.RemoveTask(this.deferredSendTaskCancel);
                this.deferredSendTaskCancel = null;
            }

            this.state.Value = OperationState.PostedTrans;

            var currTime = DateTimeCache.MsSinceStart / 1000.0;

            // Storing is decided separately from sending. A send inside the store window goes out
            // with store=false.
            bool actuallyStore = enableTransientStorage && currTime > (this.lastStoreTime + this.timeBetweenStores);

            // Positive means time remains in the window. For example, last send 10.00, gap 0.25,
            // now 10.10 gives 0.15 s to wait.
            var sendDelta = this.lastSendTime + this.timeBetweenSends - currTime;

            if (sendDelta < 0.0)
            {
                // Generate a random string if we don't have one
                this.UniqueTransientId = this.UniqueTransientId ?? Rand.RandomString(8);

                this.PostTransient(this.OpBase.ToTransientOp(this.UniqueTransientId), actuallyStore);

                // lastSendTime changes only on an actual send, so it also drives the widening gap
                // in timeBetweenSends.
                this.lastSendTime = currTime;

                if (actuallyStore)
                    this.lastStoreTime = currTime;

                return;
            }

            //the UI can lag while we are throttling the output
            if (useImmediateLocalHandling)
                RenderLocallyButDoNotPost();

            // With no scheduler the throttled update is dropped; only the local render above
            // happened.
            if (journal.Scheduler == null)
                return;

            // Each closure keeps its own handle, so a retry that fires after being replaced by a
            // newer one recognises itself as stale.
            IScheduledHandle thisDeferredSendTaskCancel = null;
            thisDeferredSendTaskCancel = deferredSendTaskCancel = journal.Scheduler.InsertTask(sendDelta,
                () =>
                {
                    // Cancel, PostAndComplete and a newer PostAsTransient null or replace the
                    // field, which turns this callback into a no-op.
                    if (deferredSendTaskCancel == null)
                        return; // we've been cancelled; don't continue

                    //This was not captured during cancellation. Someone cancelled the task, then created another task.
                    if (deferredSendTaskCancel != thisDeferredSendTaskCancel)
                        return;

                    // The field is cleared before the recursive call, so that call does not try to
                    // remove a task that is already running.
                    deferredSendTaskCancel = null;

                    // if we've already posted, then don't post again
                    if (IsFinishedOrCancelled())
                        return;

                    // Otherwise, recurse and try again
                    PostAsTransient();
                }, "PostAsTransient");
        }

        /// <summary>
        /// Delivers one transient event locally and then to the server. Each step has its own
        /// permission check, and a refused permission is logged rather than thrown.
        /// </summary>
        void PostTransient(TransientEvent ev, bool store)
        {
            if (this.conn == null || this.conn.LocalCommUser.Value == null)
                return;

            // Generate a random string if we don't have one
            this.UniqueTransientId = this.UniqueTransientId ?? Rand.RandomString(8);

            if (this.useImmediateLocalHandling)
            {
                if (this.ops.IsOpLocalAllowed(OpBase, out var reasonL))
                {
                    // A cancellation event goes into the journal as-is. Any other event is rebuilt
                    // from OpBase by RenderLocallyButDoNotPost, so the ev argument is used only
                    // for sending.
                    if (ev.EvCase == TransientEvent.EvOneofCase.TransientJournalUpdateCancellation)
                        this.journal.RecvTransient(new TransientEntry
                        {
                            ConnectionId = this.conn.LocalCommUser.Value.ConnectionId,
                            Time = this.journal.GetLocalOffsetTransientTime(this.transientOffsetExtraMs),
                            Ev = ev,
                        });
                    else
                        RenderLocallyButDoNotPost();
                }
                else
                    DebugOutput.Info("Failed to render local transient due to lack of permissions.\n" + reasonL);
            }

            if (this.ops.IsOpTransientAllowed(OpBase, out var reason))
            {
                if (this.conn != null && this.conn.ServerConnectionStatus.Value != ConnectionStatusEnum.Closed)
                {
                    // The third argument is true only when immediate local handling is off.
                    this.conn.SendTransientEvent(ev, store, !useImmediateLocalHandling);
                }
            }
            else
                DebugOutput.Info("Failed to post transient due to lack of permissions.\n" + reason);
        }

        /// <summary>
        /// Ends the operation with a journal post. It either returns after cancelling on disconnect
        /// or throws if the handler is already terminal. An Unposted handler is posted without any
        /// local render.
        /// </summary>
        public void PostAndComplete()
        {
            if (this.IsStillConnected() == false)
            {
                this.state.Value = OperationState.Cancelled;
                return;
            }


            // The pending retry is removed before the terminal check, so it is dropped even when
            // this call throws.
            if (this.deferredSendTaskCancel != null && journal.Scheduler != null)
            {
                journal.Scheduler?.RemoveTask(this.deferredSendTaskCancel);
                this.deferredSendTaskCancel = null;
            }

            if (this.IsFinishedOrCancelled())
                throw new ApplicationException($"Cannot Post operation because we are already complete. LiveOpHandler state is {this.State}.");

            if (this.useImmediateLocalHandling)
            {
                // if we didn't call RenderLocally() beforehand, then render locally now
                if (this.state.Value == OperationState.PostedTrans || this.state.Value == OperationState.PostedLocal)
                {
                    if (this.ops.IsOpLocalAllowed(OpBase, out var reason))
                        RenderLocallyButDoNotPost();
                    else
                        DebugOutput.Info("Failed to render local transient due to lack of permissions.\n" + reason);
                }
            }

            // A refused post is not logged, and the state below still becomes PostedOp, so the
            // handler ends either way.
            if (this.ops.IsOpPostAllowed(OpBase, out var reasonPost))
            {
                if (this.conn != null && this.conn.ServerConnectionStatus.Value != ConnectionStatusEnum.Closed)
                {
                    // Post to the server
                    this.conn.SendJournalEntry(this.OpBase.ToOp(), this.UniqueTransientId);
                }
            }

            this.state.Value = OperationState.PostedOp;
        }


        IScheduledHandle deferredSendTaskCancel;

        /// <summary>
        /// Drops any pending retry first, then branches on state. Cancelled returns quietly,
        /// Unposted becomes Cancelled with no messages, and the two posted states send a
        /// cancellation. PostedOp throws.
        /// </summary>
        public void Cancel()
        {
            if (this.deferredSendTaskCancel != null && journal.Scheduler != null)
            {
                journal.Scheduler?.RemoveTask(this.deferredSendTaskCancel);
                deferredSendTaskCancel = null;
            }

            if (this.state.Value == OperationState.Cancelled)
                return;

            if (this.state.Value == OperationState.Unposted)
            {
                this.state.Value = OperationState.Cancelled;
                return;
            }

            //It's only worth telling the server if we are transient
            if (this.state.Value == OperationState.PostedTrans || this.state.Value == OperationState.PostedLocal)
            {
                var transCancelEv = new TransientEvent
                {
                    TransientJournalUpdateCancellation = new EvTransientJournalUpdateCancellation
                    {
                        V1 = new EvTransientJournalUpdateCancellation.Types.V1
                        {
                            UniqueId = this.UniqueTransientId,
                        },
                    },
                };

                // For PostedTrans, PostTransient stores the cancellation on the server and also
                // feeds it into the local journal when local handling is on.
                if (this.state.Value == OperationState.PostedTrans)
                {
                    //This will take care of the re-render
                    this.PostTransient(transCancelEv, true);
                }
                else
                {
                    //if posted local we need to send a transient cancel locally
                    if (this.state.Value == OperationState.PostedLocal
                        && this.conn.LocalCommUser.Value != null
                        && this.ops.IsOpLocalAllowed(OpBase, out var reason))
                    {
                        var transEv = new TransientEntry
                        {
                            ConnectionId = this.conn.LocalCommUser.Value.ConnectionId,
                            Time = this.journal.GetLocalOffsetTransientTime(this.transientOffsetExtraMs),
                            Ev = transCancelEv,
                        };

                        this.journal.RecvTransient(transEv);
                    }
                }

                // The state becomes Cancelled even if the local cancellation was skipped.
                this.state.Value = OperationState.Cancelled;
                return;
            }

            throw new ApplicationException($"Cannot Cancel operation because we are already complete. LiveOpHandler state is {this.State}.");
        }

        public bool IsFinishedOrCancelled()
            => this.state.Value == OperationState.PostedOp
                || this.state.Value == OperationState.Cancelled;

        public bool IsFinished()
            => this.state.Value == OperationState.PostedOp;

        /// <summary>
        /// Unlike IsFinishedOrCancelled, a closed connection also counts here, even while State has
        /// not been updated.
        /// </summary>
        public bool IsCancelled()
            => this.state.Value == OperationState.Cancelled || this.IsStillConnected() == false;

        public bool IsOpLocalAllowed(out string reason)
            => this.ops.IsOpLocalAllowed(OpBase, out reason);

        public bool IsOpTransientAllowed(out string reason)
            => this.ops.IsOpTransientAllowed(OpBase, out reason);

        public bool IsOpPostAllowed(out string reason)
            => this.ops.IsOpPostAllowed(OpBase, out reason);
    }

    public class LiveOpHandler<T> : LiveOpHandler where T : OpLive
    {
        /// <summary>
        /// The getter uses "as", so it returns null if OpBase was set to an op that is not a T.
        /// </summary>
        public T OpData { get => this.OpBase as T; set => this.OpBase = value; }

        public LiveOpHandler(ISessionCommunication conn, LiveJournal lj, IOperationsPermissionSystem ops, string optionalUniqueId = null)
            : base(conn, lj, ops, optionalUniqueId)
        {}
    }
}
