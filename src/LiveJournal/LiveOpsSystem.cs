/*
 * Tracks every live operation handler created through Create until it reaches PostedOp or
 * Cancelled. Whenever a remote user joins the session, each tracked handler in the PostedTrans
 * state re-sends its current transient. The connected-users binding made in the constructor drives
 * that re-send, and Dispose releases it. The handler list is shared, so every access to it locks
 * it.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LocalTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velletra.Comm.LiveJournal
{


    public class LiveOpsSystem : IDisposable
    {
        private readonly ISessionCommunication conn;
        private readonly LiveJournal lj;
        private readonly IOperationsPermissionSystem ops;
        private readonly ILiveOpsSystemOptions options;

        private IDisposable resendBinding;
        public readonly List<LiveOpHandler> LiveHandlers = new List<LiveOpHandler>();

        public LiveOpsSystem(ISessionCommunication conn, LiveJournal lj, IOperationsPermissionSystem ops, ILiveOpsSystemOptions options)
        {
            this.conn = conn;
            this.lj = lj;
            this.ops = ops;
            this.options = options;
            this.resendBinding = this.conn.ConnectedUsers.BindAll(this.OnRemoteUserEntered, this.OnRemoteUserExited);
        }

        /// <summary>
        /// Applies the optional up-prioritization setting before returning the handler. The handler
        /// stays in LiveHandlers until its state reaches PostedOp or Cancelled.
        /// </summary>
        public LiveOpHandler<T> Create<T>(T op, string optionalUniqueId = null) where T : OpLive
        {
            var nh = new LiveOpHandler<T>(this.conn, this.lj, this.ops, optionalUniqueId);

            if (this.options?.UseUpPrioritizationForLocalPropertyUpdates ?? false)
                nh.SetUseUpPrioritizationForLocalPropertyUpdates(true);

            nh.OpData = op;

            lock (this.LiveHandlers)
                this.LiveHandlers.Add(nh);

            // The callback reports true once it has removed the handler, and false for every other
            // state.
            nh.State.BindUntilTrue(s =>
            {
                if (s == LiveOpHandler.OperationState.PostedOp || s == LiveOpHandler.OperationState.Cancelled)
                {
                    lock (this.LiveHandlers)
                        this.LiveHandlers.Remove(nh);
                    return true;
                }
                return false;
            });

            return nh;
        }

        private void OnRemoteUserEntered(ISessionCommunicationRemoteUser u)
        {
            List<LiveOpHandler> thd;
            // The list is copied under the lock and iterated outside it. A re-send can cancel a
            // handler on disconnect, and the removal callback would otherwise modify the list
            // during the loop.
            lock (this.LiveHandlers)
                thd = this.LiveHandlers.ToList<LiveOpHandler>();

            foreach (var op in thd)
                op.ForcePostAsTransientIfTransient();
        }

        private void OnRemoteUserExited(ISessionCommunicationRemoteUser u)
        {

        }

        /// <summary>
        /// Only the user binding is released. Tracked handlers remain in the list, and no pending
        /// operation is cancelled.
        /// </summary>
        public void Dispose()
        {
            this.resendBinding?.Dispose();
        }
    }
}
