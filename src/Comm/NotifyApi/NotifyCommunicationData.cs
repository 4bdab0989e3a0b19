/*
 * Extension helpers on INotifyCommunicationData start listening to rooms named by default room
 * templates from server metadata, customer info and the connected user, and they build live
 * filtered or translated dictionaries and language lists from those settings.
 * NotifyCommComponentConnections keeps a dictionary of user connections from incoming UserStatus
 * messages. ANotifyCommComponent is the base that its subclasses plug into through
 * ConstructRequest, ConstructReleaseAndClear and ProcessMessage. It sends a request on the first
 * StartListening, queues later callers until the response arrives, and builds a release message on
 * StopListening, Shutdown or Refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velletra.Comm.Comm.RestApi;
using Velletra.Base.ProcessSys;
using Velletra.Base.Settings;
using Velletra.Base.Math;
using Google.Protobuf;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.LiveTypes;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;


namespace Velletra.Comm.Comm.NotifyApi
{
    public static class NotifyExtensions
    {
        /// <summary>
        /// Template ids are gathered in order from server metadata, customer info, then the
        /// connected user, and a source whose list is null is skipped. One listen task starts per
        /// id, so an id repeated across sources is started once for each time it appears.
        /// </summary>
        public static async Task<List<INotifyDataRoom>> GetCombinedDefaultRoomTemplatesAsync(this INotifyCommunicationData notify)
        {
            var newRooms = new List<Task<INotifyDataRoom>>();
            if(notify.ServerMetadata.Value?.DefaultRoomTemplates != null)
            {
                foreach(var t in notify.ServerMetadata.Value.DefaultRoomTemplates)
                {
                    newRooms.Add(notify.RoomsSystem.StartListeningSpecificAsync(t));
                }
            }
            if(notify.CustomerInfo.Value?.DefaultRoomTemplates != null)
            {
                foreach(var t in notify.CustomerInfo.Value.DefaultRoomTemplates)
                {
                    newRooms.Add(notify.RoomsSystem.StartListeningSpecificAsync(t));
                }
            }
            if (notify.UsersSystem.ConnectedUser.Value?.DefaultRoomTemplates != null)
            {
                foreach (var t in notify.UsersSystem.ConnectedUser.Value.DefaultRoomTemplates)
                {
                    newRooms.Add(notify.RoomsSystem.StartListeningSpecificAsync(t));
                }
            }
            // Task.WhenAll keeps the order in which tasks were added, so rooms follow the id order
            // above. With no ids the result is an empty list, and a failed listen makes this await
            // throw.
            return new List<INotifyDataRoom>(await Task.WhenAll(newRooms));
        }

        /// <summary>
        /// An object passes the filter when it has no connected member, or when its member's access
        /// is not None. A null access is compared as the enum's default value. The member's
        /// UserSet, or null, must also pass IsObjectBrowsable. The hook array lists every setting
        /// whose change re-runs the filter for an object: the member itself, its UserSet and
        /// Access, and the local customer and user ids.
        /// </summary>
        public static IReadonlyNotifyDictionary<string, INotifyDataObject> GetCurrentObjects(this INotifyCommunicationData notify)
        {
            return new NotifyDictionaryFiltererDynamic<string, INotifyDataObject>(notify.ObjectsSystem.ObjectsInfo,
                    (id, ndo) => (ndo.ConnectedMember.Value == null || (ndo.ConnectedMember.Value.Access?.Value).GetValueOrDefault() != ObjectMemberAccess.None)
                                    && (ndo.ConnectedMember.Value?.UserSet?.Value).IsObjectBrowsable(),
                    (id, ndo, hook) => new[]{
                        ndo.ConnectedMember.Hook(hook),
                        ndo.ConnectedMember.SubSettingReadonly(cm => cm?.UserSet, null).Hook(hook),
                        ndo.ConnectedMember.SubSettingReadonly(cm => cm?.Access, ObjectMemberAccess.Owner).Hook(hook),
                        notify.LocalCustomerId.Hook(hook),
                        notify.LocalUserId.Hook(hook),
                    }).Result;
        }

        public static async Task<INotifyDataObject> ObIdToNotifyDataOb(this INotifyCommunicationData notify, string id)
        {
            return await notify.ObjectsSystem.StartListeningSpecificAsync(id);
        }



        /// <summary>
        /// Null metadata or a null template list becomes an empty RepeatedField, so the resulting
        /// dictionary is empty rather than failing.
        /// </summary>
        public static IReadonlyNotifyDictionary<string, INotifyDataRoom> GetCurrentSystemRoomTemplates(this INotifyCommunicationData notify)
        {
            var ids = notify.ServerMetadata.Translating(
                    sm => new NotifyList<string>(sm?.DefaultRoomTemplates ?? new Google.Protobuf.Collections.RepeatedField<string>()));
            return IdsSettingToTemplatesList(notify, ids);
        }

        public static IReadonlyNotifyDictionary<string, INotifyDataRoom> GetCurrentCustomerRoomTemplates(this INotifyCommunicationData notify)
        {
            var ids = notify.CustomerInfo.Translating(
                cId => new NotifyList<string>(cId?.DefaultRoomTemplates ?? new Google.Protobuf.Collections.RepeatedField<string>()));
            return IdsSettingToTemplatesList(notify, ids);
        }

        /// <summary>
        /// The user's DefaultRoomTemplates is already a notify list, so only the null case needs a
        /// fresh empty one.
        /// </summary>
        public static IReadonlyNotifyDictionary<string, INotifyDataRoom> GetCurrentUserRoomTemplates(this INotifyCommunicationData notify)
        {
            var ids= notify.UsersSystem.ConnectedUser.Translating(
                    u => u?.DefaultRoomTemplates ?? new NotifyList<string>());
            return IdsSettingToTemplatesList(notify, ids);
        }

        /// <summary>
        /// The id list is first keyed by id through NotifyDictionaryHooker. Each id is then turned
        /// asynchronously into a room by TemplateIdToNotifyRoom, which starts listening to that
        /// room.
        /// </summary>
        private static IReadonlyNotifyDictionary<string, INotifyDataRoom> IdsSettingToTemplatesList(INotifyCommunicationData notify,
                    IReadonlySetting<IReadonlyNotifyList<string>> src)
        {
            var nl = new NotifyDictionaryHooker<string>(src);
            return new NotifyDictionaryAsyncTranslator<string, string, INotifyDataRoom>(nl.Result,
                async (s, obId) => await TemplateIdToNotifyRoom(notify, obId)).Result;
        }

        public static async Task<INotifyDataRoom> TemplateIdToNotifyRoom(this INotifyCommunicationData notify, string id)
        {
            return await notify.RoomsSystem.StartListeningSpecificAsync(id);
        }

        #region language settings

        /// <summary>
        /// The full local ordered list is returned unless customer info has language options,
        /// filtering is switched on and the allowed list is non-empty. Otherwise the local order is
        /// kept and only allowed codes remain, so local [en, fr, de] with allowed [de, en] gives
        /// [en, de].
        /// </summary>
        public static IReadonlySetting<List<Languages.LanguageOption>> AvailableOrderedTranscriptionLanguages(this INotifyCommunicationData notify)
        {
            return notify.CustomerInfo.Translating(
                ci =>
                {
                    if (ci?.LanguagesOptions == null || !ci.LanguagesOptions.FilterAllowedTranscriptionLanguages
                        || ci.LanguagesOptions.TranscriptionLanguages.Count == 0)
                        return Languages.LocalOrderedTranscriptionLanguages;
                    else
                        return Languages.LocalOrderedTranscriptionLanguages.Where(l => ci.LanguagesOptions.TranscriptionLanguages.Contains(l.code)).ToList();
                });
        }

        /// <summary>
        /// This follows the same rule as the transcription list, but uses the translation flag, the
        /// translation codes and LocalOrderedLanguages.
        /// </summary>
        public static IReadonlySetting<List<Languages.LanguageOption>> AvailableOrderedTranslationLanguages(this INotifyCommunicationData notify)
        {
            return notify.CustomerInfo.Translating(
                ci =>
                {
                    if (ci?.LanguagesOptions == null || !ci.LanguagesOptions.FilterAllowedTranslationLanguages
                        || ci.LanguagesOptions.TranslationLanguages.Count == 0)
                        return Languages.LocalOrderedLanguages;
                    else
                        return Languages.LocalOrderedLanguages.Where(l => ci.LanguagesOptions.TranslationLanguages.Contains(l.code)).ToList();
                });
        }


        #endregion // language settings
    }

    public class NotifyClosedEventArgs : EventArgs
    {
        public string Reason { get; set; }
        public bool ShouldReconnect { get; set; }
    }



    /// <summary>
    /// The connections dictionary is filled only by pushed UserStatus messages, so listening needs
    /// no request.
    /// </summary>
    public class NotifyCommComponentConnections : ANotifyCommComponent, INotifyCommComponentConnections
    {
        public NotifyDictionary<string, INotifyDataConnection> ConnectionsInfo { get; private set; } = new NotifyDictionary<string, INotifyDataConnection>();
        /// <summary>
        /// Returning null means StartListening sends nothing and never calls waitingStarts.Begin,
        /// so callers are answered at once.
        /// </summary>
        internal override CommUpstream ConstructRequest(int requestId)
        {
            // Doesn't require requests or release messages
            return null;
        }
        /// <summary>
        /// Clearing here drops every known connection when listening stops; returning null means no
        /// release message is sent.
        /// </summary>
        internal override CommUpstream ConstructReleaseAndClear()
        {
            ConnectionsInfo.Clear();
            return null;
        }
        public override void Shutdown()
        {
            base.Shutdown();
            ConnectionsInfo.Clear();
        }
        /// <summary>
        /// Only UserStatus messages in the V1 form are handled, and every other message is ignored.
        /// </summary>
        public override void ProcessMessage(CommDownstream msg)
        {
            if (msg.CommCase == CommDownstream.CommOneofCase.UserStatus)
            {
                var us = msg.UserStatus;
                if (us.VCase == NsUserConnectionStatus.VOneofCase.V1)
                {
                    var st = us.V1.Status;
                    // A status whose category is NotConnected means the connection ended; removing an
                    // unknown id is a no-op.
                    if (st.ConnectionCategory == UserConnectionStatus.Types.UserConnectionStatusCategory.NotConnected)
                    {
                        if (ConnectionsInfo.ContainsKey(st.ConnectionId))
                        {
                            ConnectionsInfo.Remove(st.ConnectionId);
                        }
                    }
                    else
                    {
                        // An existing connection is reused so its settings change in place for
                        // current observers. A new one takes its ids and start time from the
                        // message.
                        if (!ConnectionsInfo.TryGetValue(st.ConnectionId, out var currConn))
                        {
                            currConn = new NotifyDataConnection(notifyData, notifyData.RoomsSystem, st.ConnectionId, st.UserId, st.SessionId, st.StartTime.ToDateTime());
                        }
                        UpdateNotifyConnFromPb(currConn, st);
                        // The entry is added only after UpdateNotifyConnFromPb, so observers of
                        // the dictionary first see a connection whose settings are already filled.
                        if (!ConnectionsInfo.ContainsKey(st.ConnectionId))
                        {
                            ConnectionsInfo.Add(st.ConnectionId, currConn);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// When StatusInfo is missing, every field falls back: Unknown application, Idle status,
        /// Unset device, "Unknown" operating system and an empty device category. A missing
        /// LastChangeTime becomes null.
        /// </summary>
        private static void UpdateNotifyConnFromPb(INotifyDataConnection c, UserConnectionStatus s)
        {
            (c.Application as Setting<ClientStatus.Types.ConnectionApplication>).Value = s.StatusInfo?.Application ?? ClientStatus.Types.ConnectionApplication.Unknown;
            (c.StatusCategory as Setting<ClientStatus.Types.ClientStatusCategory>).Value = s.StatusInfo?.StatusCategory ?? ClientStatus.Types.ClientStatusCategory.Idle;
            (c.Device as Setting<ClientStatus.Types.DeviceMode>).Value = s.StatusInfo?.DeviceMode ?? ClientStatus.Types.DeviceMode.Unset;
            (c.OperatingSystem as Setting<string>).Value = s.StatusInfo?.OperatingSystem ?? "Unknown";
            (c.UnityDeviceCategory as Setting<string>).Value = s.StatusInfo?.UnityDeviceCategory ?? "";
            (c.LastChangeTime as Setting<DateTime?>).Value = s.LastChangeTime?.ToDateTime();
        }
    }

    internal class ObjectResponseAction
    {
        internal Action<INotifyDataObject> cb;
        internal Action<ErrorInfo> errorCb;
    }

    /// <summary>
    /// Subclasses supply the request and release messages and message handling. The base tracks how
    /// many listeners are active and which start callbacks are still waiting.
    /// </summary>
    public abstract class ANotifyCommComponent : INotifyCommComponentInternal
    {
        internal INotifyCommunicationDataRequestSys notifyData;

        protected Action<CommUpstream> sendFn;
        protected LiveContextualRolesMaintainer contextualRoles;

        CountedBool requestActive = new CountedBool();
        PendingStartCallbacks waitingStarts = new PendingStartCallbacks();

        internal abstract CommUpstream ConstructRequest(int id);
        internal abstract CommUpstream ConstructReleaseAndClear();
        public abstract void ProcessMessage(CommDownstream msg);

        internal virtual void Initialize(INotifyCommunicationDataRequestSys notifyData, LiveContextualRolesMaintainer contextualRoles,
                                            Action<CommUpstream> sendFn)
        {
            this.contextualRoles = contextualRoles;
            this.notifyData = notifyData;
            this.sendFn = sendFn;
        }

        /// <summary>
        /// The release is built and sent only while a request is active. ForceUnset then clears the
        /// state whatever the count, so the next StartListening behaves as the first one.
        /// </summary>
        public virtual void Shutdown()
        {
            if (requestActive.IsSet)
            {
                var resp = ConstructReleaseAndClear();
                if (resp != null)
                    sendFn(resp);
            }
            requestActive.ForceUnset();
        }
        public void StartListening(Action initialDataPresent, Action<ErrorInfo> errorCb)
        {
            // Only the first successful Set sends a request; later callers are answered once its
            // response has arrived, or at once if no request was sent.
            if (requestActive.Set())
            {
                // The request id is registered with its response callback before the request is
                // built. The callback first ends the waiting starts, passing both callbacks by
                // reference. It then reports a failure with the numeric status, its enum name and
                // the server message, or reports success.
                var req = ConstructRequest(notifyData.GetAndRegisterRequestId(res =>
                {
                    waitingStarts.End(ref initialDataPresent, ref errorCb);
                    if (res.StatusCode != NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                        errorCb?.Invoke(new ErrorInfo { status = (int)res.StatusCode, code = res.StatusCode.ToString(), message = res.ErrorMessage });
                    else
                        initialDataPresent?.Invoke();
                }));
                // Begin is called only when a request is actually sent. Without a request, later
                // callers find nothing pending and are answered immediately.
                if (req != null)
                {
                    waitingStarts.Begin();
                    sendFn(req);
                }
            }
            else
            {
                // Wait returns true when a response is still pending and the callbacks have been
                // queued. Otherwise the data is already present and success is reported at once.
                if (waitingStarts.Wait(initialDataPresent, errorCb))
                    return;
                initialDataPresent?.Invoke();
            }
        }

        /// <summary>
        /// Taskify adapts the success and error callback pair of StartListening into a Task.
        /// </summary>
        public Task StartListeningAsync()
        {
            return Taskify<ErrorInfo>.ToTask(StartListening);
        }

        // Releases the current data and requests it again from the server.
        public void Refresh()
        {
            // Refresh does nothing unless a request is active. The release result is built for its
            // clearing side effect and not sent, and the new request uses id 0, so no response
            // callback or waiting start is involved.
            if (requestActive.IsSet)
            {
                var forget = ConstructReleaseAndClear();
                var newReq = ConstructRequest(0);
                if (newReq != null)
                    sendFn(newReq);
            }
        }

        public void StopListening()
        {
            // A release is built and sent only when Unset reports true. When the listener count
            // does not allow that, the data stays in place.
            if (requestActive.Unset())
            {
                var resp = ConstructReleaseAndClear();
                if (resp != null)
                    sendFn(resp);
            }
        }
    }
}
