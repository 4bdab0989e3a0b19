/*
 * Keeps a local mirror of server-side objects and sends the upstream messages that subscribe to or
 * release them. Callers either subscribe to every object through StartListeningAll or to single
 * objects through StartListeningSpecific, and each request carries an id whose response callback
 * reports success or failure. ProcessMessage applies downstream object, delete and member updates
 * to ObjectsInfo, which is shared with the subscription methods. StopListening, Refresh and
 * Shutdown release or reissue subscriptions and clear the mirror. Initialize must run before any
 * method that sends, because sending goes through notifyData and sendFn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Base.ProcessSys;
using Google.Protobuf;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;
using HoloObjectMetadata = Velletra.Comm.Comm.LiveTypes.HoloObjectMetadata;
using ScriptObjectMetadata = Velletra.Comm.Comm.LiveTypes.ScriptObjectMetadata;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyCommComponentObjects : INotifyCommComponentInternal, INotifyCommComponent, INotifyCommComponentObjects
    {
        /// <summary>
        /// Issues the request ids and routes each response to the callback registered with it.
        /// </summary>
        internal INotifyCommunicationDataRequestSys notifyData;
        /// <summary>
        /// Sink for every outgoing upstream message.
        /// </summary>
        private Action<CommUpstream> sendFn;

        internal void Initialize(INotifyCommunicationDataRequestSys notifyData, Action<CommUpstream> sendFn)
        {
            this.notifyData = notifyData;
            this.sendFn = sendFn;
        }

        public NotifyDictionary<string, INotifyDataObject> ObjectsInfo { get; private set; } = new NotifyDictionary<string, INotifyDataObject>();
        /// <summary>
        /// Counts callers of StartListeningAll so the all-objects request is sent once and released
        /// only through Unset or ForceUnset.
        /// </summary>
        private CountedBool requestActive = new CountedBool();
        /// <summary>
        /// Holds callbacks from callers that arrive while the first all-objects request is still
        /// unanswered.
        /// </summary>
        private PendingStartCallbacks waitingStarts = new PendingStartCallbacks();
        /// <summary>
        /// Per object id, the callbacks waiting on a single-object request that has been sent but
        /// not answered; guarded by lock(this).
        /// </summary>
        private Dictionary<string, List<ObjectResponseAction>> singularRequestsLive = new Dictionary<string, List<ObjectResponseAction>>();
        /// <summary>
        /// Ids whose single-object request succeeded, so Refresh can renew them and StopListening
        /// and Shutdown know a release is needed.
        /// </summary>
        private CountedSet<string> singularRequestsActive = new CountedSet<string>();



        public void Shutdown()
        {
            // A release goes out only when a subscription exists; the state below is reset either
            // way.
            if (requestActive.IsSet || singularRequestsActive.Any())
            {
                CommUpstream m = ConstructReleaseAndClear();
                if (m != null)
                {
                    sendFn(m);
                }
            }
            requestActive.ForceUnset();
            singularRequestsActive.Clear();
            ObjectsInfo.Clear();
        }


        public void StartListeningAll(Action initialDataPresent, Action<ErrorInfo> errorCb)
        {
            // Only the first caller sends the request; later callers get initialDataPresent once
            // the first request has been answered.
            if (requestActive.Set())
            {
                waitingStarts.Begin();
                var m = ConstructRequest(notifyData.GetAndRegisterRequestId(res =>
                {
                    // After End, initialDataPresent and errorCb may refer to callbacks other than
                    // the ones this call was given.
                    waitingStarts.End(ref initialDataPresent, ref errorCb);
                    // StopListening may have unset the flag while the request was in flight, so
                    // the callers are told the start was cancelled, not that it succeeded.
                    if (!requestActive.IsSet)
                    {
                        errorCb?.Invoke(new ErrorInfo() { status = -1, code = "Cancelled", message = "Stopped Listening before Start completed." });
                        return;
                    }

                    if (res.StatusCode == NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                    {
                        initialDataPresent?.Invoke();
                    }
                    else
                    {
                        errorCb?.Invoke(new ErrorInfo() { status = (int)res.StatusCode, code = res.StatusCode.ToString(), message = res.ErrorMessage });
                    }
                }));

                if (m != null)
                {
                    sendFn(m);
                }
            }
            else
            {
                // When Wait returns true, the callbacks are handed to waitingStarts and this call
                // returns; otherwise initialDataPresent runs at once.
                if (waitingStarts.Wait(initialDataPresent, errorCb))
                    return;
                initialDataPresent?.Invoke();
            }
        }

        public void StartListeningSpecific(string objectId, Action<INotifyDataObject> cb, Action<ErrorInfo> errorCb)
        {
            // An object already in the mirror is returned synchronously, before taking the lock
            // and with no request sent.
            if (ObjectsInfo.TryGetValue(objectId, out INotifyDataObject ndo))
            {
                cb?.Invoke(ndo);
                return;
            }

            lock (this)
            {
                // Requests for one id are merged: only the first caller sends, and later callers
                // are added to the list that the one response will serve.
                if (singularRequestsLive.TryGetValue(objectId, out List<ObjectResponseAction> actslist))
                {
                    actslist.Add(new ObjectResponseAction { cb = cb, errorCb = errorCb });
                }
                else
                {
                    singularRequestsLive.Add(objectId, new List<ObjectResponseAction> { new ObjectResponseAction() { cb = cb, errorCb = errorCb } });

                    DoRequestSpecificObject(objectId);
                }
            }
        }


        public Task StartListeningAllAsync()
        {
            // Wraps the success and error callback pair of StartListeningAll into a Task.
            return Taskify<ErrorInfo>.ToTask(StartListeningAll);
        }

        public Task<INotifyDataObject> StartListeningSpecificAsync(string objectId)
        {
            return Taskify<ErrorInfo>.ToTask<string, INotifyDataObject>(StartListeningSpecific, objectId);
        }

        /// <summary>
        /// The response handler takes the same lock as StartListeningSpecific, so no callback can
        /// be added to the list while it is being served.
        /// </summary>
        private void DoRequestSpecificObject(string objectId)
        {
            var m = ConstructRequestFor(objectId, notifyData.GetAndRegisterRequestId(res =>
            {
                lock (this)
                {
                    // If the entry is already gone, this response is ignored.
                    if (!singularRequestsLive.TryGetValue(objectId, out List<ObjectResponseAction> actslist))
                    {
                        return;
                    }
                    else
                    {
                        if (res.StatusCode == NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                        {
                            // Only a successful response marks the id as subscribed; on failure it
                            // can be requested again later.
                            singularRequestsActive.Insert(objectId);
                        }

                        // The list is copied and the entry removed before the callbacks run, so a
                        // callback that asks for the same id again starts a fresh request and does
                        // not join the finished list.
                        var prev = actslist.ToList();
                        singularRequestsLive.Remove(objectId);
                        foreach (var a in prev)
                        {
                            if (res.StatusCode == NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
                            {
                                if (ObjectsInfo.TryGetValue(objectId, out INotifyDataObject ndo))
                                {
                                    a.cb?.Invoke(ndo);
                                }
                                else
                                {
                                    // Success still reports null when no update for the object has
                                    // reached ObjectsInfo yet.
                                    a.cb?.Invoke(null);
                                }
                            }
                            else
                            {
                                a.errorCb?.Invoke(new ErrorInfo() { status = (int)res.StatusCode, code = res.StatusCode.ToString(), message = res.ErrorMessage });
                            }
                        }
                    }
                }
            }));
            if (m != null)
            {
                sendFn(m);
            }
        }


        /// <summary>
        /// Reissues every subscription, which makes the server resend current state.
        /// </summary>
        public void Refresh()
        {
            if (requestActive.IsSet)
            {
                // Called here for its side effect of clearing ObjectsInfo; the release message it
                // returns is not sent.
                ConstructReleaseAndClear();
                // Request id 0 registers no response callback, so no caller is notified again.
                CommUpstream m = ConstructRequest(0);
                if (m != null)
                {
                    sendFn(m);
                }
            }
            foreach (var objId in singularRequestsActive)
            {
                var m = ConstructRequestFor(objId, 0);
                if (m != null)
                {
                    sendFn(m);
                }
            }
            // Requests still waiting for an answer are sent again with new ids; their stored
            // callbacks stay in singularRequestsLive and are served by whichever response arrives
            // first.
            foreach (var kvp in singularRequestsLive)
            {
                DoRequestSpecificObject(kvp.Key);
            }
        }

        public void StopListening()
        {
            // Unset is always evaluated because it is the left operand. Single-object
            // subscriptions alone are enough to trigger the release.
            if (requestActive.Unset() || singularRequestsActive.Any())
            {
                CommUpstream m = ConstructReleaseAndClear();
                if (m != null)
                {
                    sendFn(m);
                }
            }
            singularRequestsActive.Clear();
        }



        private CommUpstream ConstructRequest(int requestId)
        {
            var up = new CommUpstream();
            up.ObjectsRequestAll = new NcGenericRequest() { V1 = new NcGenericRequest.Types.V1() { RequestId = requestId } };
            return up;
        }

        private CommUpstream ConstructRequestFor(string objectId, int requestId)
        {
            var up = new CommUpstream();
            up.ObjectsRequestSingle = new NcObjectRequestSpecific() { V1 = new NcObjectRequestSpecific.Types.V1() { ContentId = objectId, RequestId = requestId } };
            return up;
        }

        /// <summary>
        /// One release message ends both the all-objects and the single-object subscriptions; the
        /// mirror is emptied at the same time.
        /// </summary>
        private CommUpstream ConstructReleaseAndClear()
        {
            ObjectsInfo.Clear();

            var up = new CommUpstream();
            up.ObjectsRelease = new NcGenericRelease() { V1 = new NcGenericRelease.Types.V1() { } };
            return up;
        }

        public void ProcessMessage(CommDownstream msg)
        {
            switch (msg.CommCase)
            {
                case CommDownstream.CommOneofCase.ObjectUpdate:
                    {
                        // Only V1 payloads with content are applied; other versions are ignored
                        // without error.
                        if (msg.ObjectUpdate.VCase == NsObjectUpdate.VOneofCase.V1 && msg.ObjectUpdate.V1.ContentData != null)
                        {
                            if (msg.ObjectUpdate.V1.ContentData.VCase == ObjectData.VOneofCase.V1)
                            {
                                var od = msg.ObjectUpdate.V1.ContentData.V1;
                                INotifyDataObject ndo = null;

                                // An existing object is updated in place so its observers keep
                                // their reference; a new one is built from the fields that never
                                // change after creation.
                                if (!ObjectsInfo.TryGetValue(od.Id, out ndo))
                                {
                                    ndo = new NotifyDataObject(notifyData, od.Id, od.CustomerId, od.CreatorId, od.InstanceOfObject, od.Category, od.Filename, od.CreationTime.ToDateTime(), od.Algorithm, od.Password);
                                }

                                UpdateNotifyObjectFromPb(ndo, od);
                                // A new object is added only after it is fully populated, so
                                // anything watching ObjectsInfo never sees it half filled.
                                if (!ObjectsInfo.ContainsKey(od.Id))
                                {
                                    ObjectsInfo.Add(od.Id, ndo);
                                }
                            }
                        }
                        break;
                    }

                case CommDownstream.CommOneofCase.ObjectDelete:
                    {
                        if (msg.ObjectDelete.VCase == NsObjectDelete.VOneofCase.V1)
                        {
                            if (ObjectsInfo.ContainsKey(msg.ObjectDelete.V1.ObjectId))
                            {
                                ObjectsInfo.Remove(msg.ObjectDelete.V1.ObjectId);
                            }
                        }
                        break;
                    }

                case CommDownstream.CommOneofCase.ObjectMemberUpdate:
                    {
                        var o = msg.ObjectMemberUpdate;
                        if (o.VCase == NsObjectMemberUpdate.VOneofCase.V1)
                        {
                            // A member update for an object not in the mirror is dropped.
                            if (ObjectsInfo.TryGetValue(o.V1.ObjectId, out INotifyDataObject ndo))
                            {
                                UpdateNotifyObjectMember(ndo, o.V1.MemberData);
                            }
                        }
                        break;
                    }

                // Journal updates and any case not listed here are ignored.
                case CommDownstream.CommOneofCase.JournalUpdate: break;
            }
        }

        /// <summary>
        /// Copies one object's protobuf state into the mirror object through its Setting and
        /// NotifyDictionary members, and changes only entries that differ wherever it compares.
        /// </summary>
        private static void UpdateNotifyObjectFromPb(INotifyDataObject nu, ObjectData.Types.V1 o)
        {
            (nu.HoloMetadata as Setting<NotifyHoloMetadata>).Value = TranslateHoloMetadata(o.HoloMetadata);
            (nu.ScriptMetadata as Setting<NotifyScriptMetadata>).Value = TranslateScriptMetadata(o.ScriptMetadata);

            (nu.Thumbnail as Setting<ObjectContentInfo>).Value = ContentDataToContentInfo(o.Thumbnail);
            (nu.Name as Setting<string>).Value = o.Name;
            (nu.Usage as Setting<ObjectUsageEnum>).Value = o.Usage;

            // A missing Metadata leaves the current entries as they are; a present one replaces
            // them fully.
            if (o.Metadata != null)
            {
                var metasettings = (NotifyDictionary<string, string>)nu.Metadata;
                // Every existing key starts as a removal candidate and is struck off when the
                // update still carries it. For example, existing {a:1, b:2} and update {a:1, c:3}
                // leave a alone, add c and remove b.
                var keysToRemove = new Set<string>(metasettings.Keys);
                foreach (var m in o.Metadata)
                {
                    keysToRemove.Remove(m.Key);
                    if (metasettings.TryGetValue(m.Key, out string val))
                    {
                        if (val != m.Val)
                        {
                            metasettings[m.Key] = m.Val;
                        }
                    }
                    else
                    {
                        metasettings.Add(m.Key, m.Val);
                    }
                }

                foreach (var s in keysToRemove)
                {
                    metasettings.Remove(s);
                }
            }


            if (o.ImportSource != null)
            {
                // The fixed upload fields are read only when the import info is first created;
                // later updates change only the progress and its messages.
                var ic = nu.ImportSource.Value ?? new NotifyImportContentInfo
                {
                    ImportWorkId = o.ImportSource.ImportWorkId,
                    PrimaryFile = o.ImportSource.PrimaryFile,
                    UploadContentLength = o.ImportSource.UploadContentLength,
                    UploadContentUrl = o.ImportSource.UploadContentUrl,
                    UploadContentMd5Hash = o.ImportSource.UploadContentMd5Hash,
                    PrimaryFileMd5Hash = o.ImportSource.PrimaryFileMd5Hash
                };


                (ic.Progress as Setting<float>).Value = (float.IsNaN(o.ImportSource.LastProgress) || float.IsInfinity(o.ImportSource.LastProgress)) ? 0.0f : o.ImportSource.LastProgress;

                // The progress text is split into trimmed lines with no blank ones, so "x\r\n\r\n
                // y " gives ["x", "y"].
                var progM = o.ImportSource.LastProgressMessage.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => !string.IsNullOrWhiteSpace(s)).ToList();

                if (!progM.SequenceEqual(ic.ProgressMessages))
                {
                    // spot moves past the shared prefix, then overlapping slots are overwritten,
                    // then extra lines are appended. Old ["a","b"] and new ["a","c","d"] leave a,
                    // set slot 1 to c and add d. Old entries beyond the new count are not removed.
                    int spot = 0;
                    for (; spot < progM.Count && spot < ic.ProgressMessages.Count; ++spot)
                    {
                        if (progM[spot] != ic.ProgressMessages[spot])
                        {
                            break;
                        }
                    }

                    for (; spot < progM.Count && spot < ic.ProgressMessages.Count; ++spot)
                    {
                        ic.ProgressMessages[spot] = progM[spot];
                    }

                    for (; spot < progM.Count; ++spot)
                    {
                        ic.ProgressMessages.Add(progM[spot]);
                    }


                    (ic.LastProgressMessage as Setting<string>).Value = ic.ProgressMessages.Count > 0 ? ic.ProgressMessages[ic.ProgressMessages.Count - 1] : "";
                }

                // The new import info is attached only after its progress is filled in.
                if (nu.ImportSource.Value == null)
                {
                    (nu.ImportSource as Setting<NotifyImportContentInfo>).Value = ic;
                }
            }
            else
            {
                if (nu.ImportSource.Value != null)
                {
                    (nu.ImportSource as Setting<NotifyImportContentInfo>).Value = null;
                }
            }





            // Assets are matched by category, parameter and category parameter; url, length and
            // hash do not take part in the match.
            var nuass = (NotifyDictionary<ObjectAssetIdentifier, ObjectAssetDataInfo>)nu.Assets;

            // The asset map is copied before it is walked because entries are removed inside the
            // loop.
            foreach (var asset in nuass.ToList())
            {
                if (!o.Assets.Any(ex => AssetCategoryPbConvert.FromPb(ex.AssetCategory) == asset.Key.assetCategory && ex.AssetParameter == asset.Key.assetParameter && ex.AssetCategoryParameter == asset.Key.assetCategoryParameter))
                {
                    nuass.Remove(asset.Value);
                }
            }

            foreach (var a in o.Assets)
            {
                UpdateNotifyObjectAsset(nu, a);
            }

            foreach (var m in o.Members)
            {
                UpdateNotifyObjectMember(nu, m);
            }

            (nu.Category as Setting<ObjectCategoryEnum>).Value = o.Category;
        }

        /// <summary>
        /// A missing thumbnail maps to null, not to an empty info.
        /// </summary>
        private static ObjectContentInfo ContentDataToContentInfo(ObjectContentData cd)
        {
            if (cd == null)
            {
                return null;
            }
            return new ObjectContentInfo { url = cd.Url, length = cd.Length, md5Hash = cd.Md5Hash, geometryCost = cd.GeometryCost, textureCost = cd.TextureCost };
        }

        private static NotifyHoloMetadata TranslateHoloMetadata(HoloObjectMetadata hm)
        {
            if (hm == null)
            {
                return null;
            }

            // Add throws if the same metadata key appears twice.
            var metas = new Dictionary<string, string>();
            hm.Metadata?.ForEach(m => metas.Add(m.Key, m.Val));
            return new NotifyHoloMetadata
            {
                Bounds = hm.Bounds.FromPb(),
                Metadata = metas,
                HoloVerison = hm.HoloVersion,
            };
        }

        private static NotifyScriptMetadata TranslateScriptMetadata(ScriptObjectMetadata sm)
        {
            if (sm == null)
            {
                return null;
            }

            var metas = new Dictionary<string, string>();
            sm.Metadata?.ForEach(m => metas.Add(m.Key, m.Val));
            return new NotifyScriptMetadata
            {
                ModuleName = sm.ModuleName,
                ModuleVersion = sm.ModuleVersion,
                Metadata = metas,
            };
        }

        private static void UpdateNotifyObjectAsset(INotifyDataObject ndo, ObjectAssetData a)
        {
            var nasset = new ObjectAssetDataInfo(AssetCategoryPbConvert.FromPb(a.AssetCategory), a.Url, a.Length, a.Md5Hash, a.AssetParameter, a.AssetCategoryParameter);

            // An asset whose values differ from the one already mapped is removed and added again,
            // so it is replaced instead of edited; an identical asset leaves the map untouched.
            if (ndo.Assets.TryGetValue(nasset, out ObjectAssetDataInfo mAsset))
            {
                if (mAsset.length != a.Length || mAsset.url != a.Url || mAsset.md5Hash != a.Md5Hash || mAsset.assetParameter != a.AssetParameter || mAsset.assetCategoryParameter != a.AssetCategoryParameter)
                {
                    ((NotifyDictionary<ObjectAssetIdentifier, ObjectAssetDataInfo>)ndo.Assets).Remove(nasset);
                }
                else
                {
                    return;
                }
            }
            ((NotifyDictionary<ObjectAssetIdentifier, ObjectAssetDataInfo>)ndo.Assets).Add(nasset, nasset);
        }

        /// <summary>
        /// Follows the same pattern as object updates: reuse the member or create it, set every
        /// field, then add it only if it is new.
        /// </summary>
        private static void UpdateNotifyObjectMember(INotifyDataObject ndo, LiveTypes.ObjectMember m)
        {
            if (!ndo.Members.TryGetValue(m.EntityId, out INotifyDataObjectMember mem))
            {
                mem = new NotifyDataObjectMember(m.EntityId, m.EntityType);
            }

            (mem.UserSet as Setting<string>).Value = m.UserSet;
            (mem.UserCategory as Setting<string>).Value = m.UserCategory;
            (mem.UserSort as Setting<int>).Value = m.UserSort;
            (mem.QuickAccess as Setting<bool>).Value = m.Quickaccess;
            (mem.Access as Setting<ObjectMemberAccess>).Value = m.Access;
            (mem.LastUsage as Setting<DateTime?>).Value = m.LastUsage?.ToDateTime();

            if (!ndo.Members.ContainsKey(m.EntityId))
            {
                ((NotifyDictionary<string, INotifyDataObjectMember>)ndo.Members).Add(m.EntityId, mem);
            }
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public INotifyDataObject GetNdoIfExists(string objectId)
        {
            if (ObjectsInfo.ContainsKey(objectId))
            {
                return ObjectsInfo[objectId];
            }
            return null;
        }
    }
}
