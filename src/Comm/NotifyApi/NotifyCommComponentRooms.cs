/*
 * Keeps a local cache of rooms and their members in step with a notification stream. Initialize
 * must run first, because it supplies the request-id system, the roles maintainer and the send
 * function that every request uses. StartListeningAsync subscribes to all rooms.
 * StartListeningSpecificAsync asks for one room and queues callers' callbacks until the server
 * answers. Incoming room and member updates or removals reach RoomsInfo only through
 * ProcessMessage. Refresh re-sends the current subscriptions, while StopListening and Shutdown
 * release them and empty the cache.
 */
using Velletra.Base;
using Velletra.Base.Collections;
using Velletra.Base.ProcessSys;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyCommComponentRooms : INotifyCommComponentInternal, INotifyCommComponentRooms
    {
        #region Fields and Properties
        /// <summary>
        /// Supplies request ids with response callbacks, the users system and the live endpoint; it
        /// is unset until Initialize runs.
        /// </summary>
        internal INotifyCommunicationDataRequestSys notifyData;

        /// <summary>
        /// Rooms whose single-room request has been sent but not yet answered, each with the
        /// callbacks waiting on it. An entry here means a request is in flight, so later callers
        /// for that room join its list instead of sending another request.
        /// </summary>
        private Dictionary<string, List<RoomResponseAction>> singularRequestsLive = new Dictionary<string, List<RoomResponseAction>>();
        /// <summary>
        /// Rooms whose single-room request succeeded; Refresh re-requests these and
        /// StopListening/Shutdown clear them.
        /// </summary>
        private CountedSet<string> singularRequestsActive = new CountedSet<string>();

        /// <summary>
        /// Filled and changed only by ProcessMessage; ConstructReleaseAndClear and Shutdown empty
        /// it.
        /// </summary>
        public NotifyDictionary<string, INotifyDataRoom> RoomsInfo { get; private set; } = new NotifyDictionary<string, INotifyDataRoom>();

        private Action<CommUpstream> sendFn; // Set at creation, do not change
        #endregion

        internal void Initialize(INotifyCommunicationDataRequestSys notifyData,
            LiveContextualRolesMaintainer contextualRoles, Action<CommUpstream> sendFn)
        {
            this.notifyData = notifyData;
            this.sendFn = sendFn;
            this.contextualRoles = contextualRoles;
        }

        public void Shutdown()
        {
            // A release is only sent if some subscription, all-rooms or single-room, was made.
            if (startListeningTask != null || singularRequestsActive.Any())
            {
                var toSend = ConstructReleaseAndClear();
                if (toSend != null)
                {
                    sendFn(toSend);
                }
            }

            startListeningTask = null;
            singularRequestsActive.Clear();

            // Also covers the case where no release was built above, so the cache is always empty
            // after shutdown.
            RoomsInfo.Clear();
        }

        #region Refresh & Clear
        Task startListeningTask;
        LiveContextualRolesMaintainer contextualRoles;

        public Task StartListeningAsync()
        {
            // Don't let multiple tasks get through at the same time
            if (startListeningTask != null)
                return startListeningTask;

            // The stored task stays set after it completes, so later calls get the finished task
            // until StopListening, Shutdown or Refresh resets it.
            startListeningTask = Task.Run(DoStartListeningAsync);
            return startListeningTask;
        }

        private Task DoStartListeningAsync()
        {
            // Completed by the response callback, not by the send, so the returned task finishes
            // only when the server answers.
            var tsk = new TaskCompletionSource<bool>();

            var toSend = ConstructRequest(
                notifyData.GetAndRegisterRequestId(
                    (res) =>
                    {
                        if (res.StatusCode == NotifyTypes.NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                        {
                            tsk.SetResult(true);
                        }
                        else
                        {
                            // The failure keeps the numeric status, its enum name and the server's
                            // message; the room data itself is applied separately by
                            // ProcessMessage.
                            tsk.SetException(new ErrorInfo { status = (int)res.StatusCode, code = res.StatusCode.ToString(), message = res.ErrorMessage });
                        }
                    }));

            if (toSend != null)
            {
                sendFn(toSend);
            }
            return tsk.Task;
        }

        /// <summary>
        /// Success and error callbacks of one caller waiting on a single-room request.
        /// </summary>
        private class RoomResponseAction
        {
            internal Action<INotifyDataRoom> cb;
            internal Action<ErrorInfo> errorCb;
        }

        private void StartListeningSpecific(string roomId, Action<INotifyDataRoom> cb, Action<ErrorInfo> errorCb)
        {
            // A cached room answers at once with no request; this check runs outside the lock.
            if (RoomsInfo.TryGetValue(roomId, out var ndr))
            {
                cb?.Invoke(ndr);
                return;
            }

            lock (this)
            {
                // Example: three calls for room "r1" before its answer send one request, and all
                // three callbacks run when it arrives.
                if (singularRequestsLive.TryGetValue(roomId, out var actions))
                {
                    actions.Add(new RoomResponseAction{cb = cb, errorCb = errorCb});
                    return;
                }

                singularRequestsLive.Add(roomId,
                    new List<RoomResponseAction> {new RoomResponseAction { cb = cb, errorCb = errorCb }});

                // The entry is added before the request goes out, so the response callback, which
                // needs the same lock, always finds it.
                DoRequestSpecificObject(roomId);
            }
        }

        public Task<INotifyDataRoom> StartListeningSpecificAsync(string roomId)
        {
            // Adapts the callback pair of StartListeningSpecific into a task for roomId.
            return Taskify<ErrorInfo>.ToTask<string, INotifyDataRoom>(StartListeningSpecific, roomId);
        }

        // Do this without a lock, when we are already holding onto one
        private void DoRequestSpecificObject(string roomId)
        {
            // Registers a response callback under a new request id, then sends the single-room
            // request for roomId.
            var toSend = ConstructRequestFor(roomId,
                notifyData.GetAndRegisterRequestId((res) =>
                {
                    lock (this)
                    {
                        // The cancel probably won, let's make sure everyone stops
                        if (!singularRequestsLive.TryGetValue(roomId, out var actions))
                        {
                            // A second response for the same room, such as one from a request
                            // re-sent by Refresh, finds the entry gone and does nothing.
                            return;
                        }

                        if (res.StatusCode == NotifyTypes.NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                        {
                            // Only successful rooms become active, so Refresh keeps re-requesting
                            // them and StopListening releases them.
                            singularRequestsActive.Insert(roomId);
                        }

                        // The list is copied and the entry removed before any callback runs. A
                        // callback that asks for the same room again then sees a cached room or
                        // starts a new request, rather than joining the list being iterated.
                        var copiedActions = actions.ToList();
                        singularRequestsLive.Remove(roomId);

                        foreach (var cbAction in copiedActions)
                        {
                            if (res.StatusCode == NotifyTypes.NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                            {
                                // Success hands over the cached room, or null if no RoomUpdate for
                                // it has been processed yet.
                                if (RoomsInfo.TryGetValue(roomId, out var a))
                                {
                                    cbAction.cb?.Invoke(a);
                                }
                                else
                                {
                                    cbAction.cb?.Invoke(null);
                                }
                            }
                            else
                            {
                                // Each waiting caller gets its own ErrorInfo built from the
                                // response status and message.
                                cbAction.errorCb?.Invoke(new ErrorInfo
                                {
                                    status = (int)res.StatusCode, code = res.StatusCode.ToString(),
                                    message = res.ErrorMessage
                                });
                            }
                        }
                    }
                }));

            if (toSend != null)
            {
                sendFn(toSend);
            }
        }

        /// <summary>
        /// Re-sends every current subscription: the all-rooms one, active single rooms and
        /// still-pending single rooms.
        /// </summary>
        public void Refresh()
        {
            // Redoing requests takes care of this job
            if (startListeningTask != null)
            {
                // Drop the reference to the old data
                startListeningTask = null;

                // Re-initiate the request
                ConstructReleaseAndClear();

                // The release built just above is discarded; that call only empties RoomsInfo
                // before a new all-rooms request starts.
                startListeningTask = Task.Run(DoStartListeningAsync);
            }

            // Permenant specific requests
            foreach (var roomId in singularRequestsActive)
            {
                // Request id 0 registers no response callback here, so these answers are seen only
                // as updates through ProcessMessage.
                var toSend = ConstructRequestFor(roomId, 0);
                if (toSend != null)
                {
                    sendFn(toSend);
                }
            }

            // Temporary specific requests
            foreach (var kvp in singularRequestsLive)
            {
                // Pending rooms get a fresh request and callback; whichever answer arrives first
                // resolves the waiting callers.
                DoRequestSpecificObject(kvp.Key);
            }
        }

        public void StopListening()
        {
            // StartListening and StartListeningSpecific
            if (startListeningTask != null || singularRequestsActive.Any())
            {
                var toSend = ConstructReleaseAndClear();

                if (toSend != null)
                {
                    sendFn(toSend);
                }
            }

            // Resetting the task lets the next StartListeningAsync send a new all-rooms request.
            startListeningTask = null;
            singularRequestsActive.Clear();
            // Leave singularRequestsLive alone because they'll resolve in to the object we still ask for
        }

        private CommUpstream ConstructRequest(int requestId)
        {
            // The request id ties the server's answer to the callback registered in
            // DoStartListeningAsync.
            return new CommUpstream
            {
                RoomsRequest = new NcGenericRequest
                {
                    V1 = new NcGenericRequest.Types.V1
                    {
                        RequestId = requestId,
                    }
                }
            };
        }

        private CommUpstream ConstructRequestFor(string roomId, int requestId)
        {
            return new CommUpstream
            {
                RoomRequestSingle = new NcRoomRequestSpecific
                {
                    V1 = new NcRoomRequestSpecific.Types.V1
                    {
                        RoomId = roomId,
                        RequestId = requestId,
                    }
                }
            };
        }

        private CommUpstream ConstructReleaseAndClear()
        {
            // Emptying the cache happens on every call, whether or not the returned release is
            // sent.
            RoomsInfo.Clear();

            return new CommUpstream
            {
                RoomsRelease = new NcGenericRelease
                {
                    V1 = new NcGenericRelease.Types.V1
                    {
                    }
                }
            };
        }
        #endregion

        #region Process Response
        public void ProcessMessage(CommDownstream msg)
        {
            // Only V1 payloads are applied; other message kinds and versions are ignored.
            switch (msg.CommCase)
            {
                case CommDownstream.CommOneofCase.RoomUpdate:
                    var ru = msg.RoomUpdate;
                    if (ru.VCase == NsRoomUpdate.VOneofCase.V1)
                    {
                        if (!RoomsInfo.TryGetValue(ru.V1.Room.V1.Id, out var ndr))
                        {
                            // A room is built only on first sight; an existing room keeps the
                            // owner, type and creation time it was made with.
                            ndr = new NotifyDataRoom(notifyData, ru.V1.Room.V1.Id, ru.V1.Room.V1.OwnerId,
                                ru.V1.Room.V1.RoomType, ru.V1.Room.V1.CreatedAt.ToDateTime(), ru.V1.Room.V1.Keywords.ToList(), ru.V1.Room.V1.Tags.ToList());
                        }

                        // Update all the data from the message
                        UpdateNotifyRoomFromPb(ndr, ru.V1.Room);

                        // Add it to our object at the end, so any related notifications make sense
                        if (!RoomsInfo.ContainsKey(ru.V1.Room.V1.Id))
                        {
                            // The room becomes visible in RoomsInfo only after its settings,
                            // members and tags are filled.
                            RoomsInfo.Add(ru.V1.Room.V1.Id, ndr);
                        }
                    }
                    break;
                case CommDownstream.CommOneofCase.RoomRemoved:
                    var rr = msg.RoomRemoved;
                    if (rr.VCase == NsRoomRemoved.VOneofCase.V1)
                    {
                        // Only the room leaves the cache; its pending or active single-room state
                        // is not touched.
                        RoomsInfo.Remove(rr.V1.RoomId);
                    }
                    break;

                case CommDownstream.CommOneofCase.RoomMemberUpdate:
                    var rmu = msg.RoomMemberUpdate;
                    // Member updates for a room that is not cached are dropped; they never create
                    // the room.
                    if (rmu.VCase == NsRoomMemberUpdate.VOneofCase.V1 && RoomsInfo.TryGetValue(rmu.V1.RoomId, out var roomObj))
                    {
                        if (!roomObj.Members.TryGetValue(rmu.V1.Member.MemberUniqueId(), out var ndrmObj))
                        {
                            // A new member's roles are first seeded from the contextual roles for
                            // this room, then aligned with the message below.
                            ndrmObj = new NotifyDataRoomMember(notifyData.UsersSystem, rmu.V1.Member.Email,
                                rmu.V1.Member.Id);

                            // Initialize these if it's new, then update later
                            contextualRoles.UpdateRolesForContext(ndrmObj.Roles, ndrmObj.UserId, rmu.V1.RoomId);
                        }

                        // Update all the data from the message
                        UpdateNotifyRoomMemberFromPb((NotifyDataRoomMember)ndrmObj, rmu.V1.Member, rmu.V1.RoomId);

                        // Add it to our object at the end, so any related notifications make sense
                        if (!roomObj.Members.ContainsKey(ndrmObj.MemberUniqueId()))
                        {
                            roomObj.Members.Add(ndrmObj.MemberUniqueId(), ndrmObj);
                        }
                    }
                    break;
                case CommDownstream.CommOneofCase.RoomMemberRemoved:
                    var rmr = msg.RoomMemberRemoved;
                    if (rmr.VCase == NsRoomMemberRemoved.VOneofCase.V1 && RoomsInfo.TryGetValue(rmr.V1.RoomId, out var roomObjRm))
                    {
                        // The removal is keyed by the same unique member id that the updates use.
                        roomObjRm.Members.Remove(rmr.V1.MemberUniqueId());
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes each field through its Setting cast. A null metadata or missing V1 gives
        /// defaults: name "&lt;unnamed&gt;", empty description and customer id, watermark on,
        /// access None. Members and tags change only when V1 is present.
        /// </summary>
        private void UpdateNotifyRoomFromPb(INotifyDataRoom c, RoomMetadata r)
        {
            ((Setting<RoomMetadata.Types.RoomAccess>)c.Access).Value = r?.V1?.RoomAccess ?? default;
            ((Setting<string>)c.Description).Value = r?.V1?.Description ?? "";
            ((Setting<DateTime?>)c.ModifiedAt).Value = r?.V1?.ModifiedAt?.ToDateTime();
            ((Setting<string>)c.Name).Value = r?.V1?.Name ?? "<unnamed>";
            ((Setting<string>)c.RoomUserCategory).Value = r?.V1?.RoomUserCategory;
            ((Setting<int>)c.RoomUserSort).Value = r?.V1?.RoomUserSort ?? default;
            ((Setting<Uri>)c.ThumbnailUrl).Value = notifyData.LiveEndpoint.GetUriForRemoteContent(r?.V1?.ThumbnailUrl);
            ((Setting<RoomMetadata.Types.RoomAccess>)c.Access).Value = r?.V1?.RoomAccess ?? RoomMetadata.Types.RoomAccess.None;
            ((Setting<bool>)c.WatermarkEnabled).Value = r?.V1?.WatermarkEnabled ?? true;
            ((Setting<string>)c.CustomerId).Value = r?.V1?.CustomerId ?? "";

            // Members are only added or updated here; members missing from the message stay in the
            // room.
            if (r != null && r.VCase == RoomMetadata.VOneofCase.V1)
            {
                // Members
                foreach (var roomMember in r.V1.Members)
                {
                    if (!c.Members.TryGetValue(roomMember.MemberUniqueId(), out var ndrmObj))
                    {
                        ndrmObj = new NotifyDataRoomMember(notifyData.UsersSystem, roomMember.Email,
                            roomMember.Id);

                        // Initialize these if it's new, then update later
                        contextualRoles.UpdateRolesForContext(ndrmObj.Roles, ndrmObj.UserId, r.V1.Id);
                    }

                    // Update all the data from the message
                    UpdateNotifyRoomMemberFromPb((NotifyDataRoomMember)ndrmObj, roomMember, r.V1.Id);

                    // Add it to our object at the end, so any related notifications make sense
                    if (!c.Members.ContainsKey(roomMember.MemberUniqueId()))
                    {
                        c.Members.Add(roomMember.MemberUniqueId(), ndrmObj);
                    }
                }


                // Tags
                var tags = (NotifyDictionary<string, string>)c.Tags;
                // Starts with every current tag key; each key found in the message is struck off,
                // leaving the ones to drop. Example: current {a:1, b:2} and message {a:3, c:4}
                // give a=3, c added, b removed.
                var keysToDelete = new Set<string>(c.Tags.Keys);
                foreach (var tag in r.V1.Tags)
                {
                    if (c.Tags.TryGetValue(tag.Key, out var oldVal))
                    {
                        // Only changed values are written back.
                        if (oldVal != tag.Value)
                        {
                            tags[tag.Key] = tag.Value;
                        }
                        keysToDelete.Remove(tag.Key);
                    }
                    else
                    {
                        tags.Add(tag.Key, tag.Value);
                    }
                }
                foreach (var x in keysToDelete)
                {
                    tags.Remove(x);
                }
            }
        }
        /// <summary>
        /// Copies each member field from the message, then makes the role dictionary match the
        /// message's role list.
        /// </summary>
        private void UpdateNotifyRoomMemberFromPb(NotifyDataRoomMember ndrm, RoomMemberMetadata rm, string roomId)
        {
            ((Setting<bool>)ndrm.Hidden).Value = rm.Hidden;
            ((Setting<DateTime?>)ndrm.InviteDate).Value = rm.InviteDate?.ToDateTime();
            ((Setting<RoomMemberMetadata.Types.JoinStatus>)ndrm.JoinStatus).Value = rm.JoinStatus;
            ((Setting<DateTime?>)ndrm.LastAccess).Value = rm.LastAccess?.ToDateTime();
            ((Setting<string>)ndrm.UserCategory).Value = rm.UserCategory;
            ((Setting<int>)ndrm.UserSort).Value = rm.UserSort;
            SettingCollectionHelpers.AlignNotifyDictionaryWithList(ndrm.Roles as NotifyDictionary<string, string>, rm.Roles.ToList());
        }
        #endregion

    }
}
