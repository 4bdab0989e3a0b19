/*
 * Tracks the local participant's state in a session and keeps the RTC layer in step with it. The
 * constructor builds the local RTC context from the session user and from the private send and
 * receive allowance settings, which BindRtcAllowances later binds to outside settings.
 * SetupVideoSources folds the presentation and camera flags and sources into one desired video
 * source. Each change of that fold is pushed to the RTC context, and ActiveVideoSource is set only
 * when that switch succeeds or fails. Audio source changes and externally stopped streams arrive
 * as RtcContext events, and Shutdown disposes the bindings, unhooks handlers and destroys the
 * local RTC context.
 */
using System;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using Velletra.RtcCommon;

namespace Velletra.Comm.Comm.LiveApi
{
    public class SessionCommunicationLocalUser : ISessionCommunicationLocalUser
    {
        /// <summary>
        /// Replaced whole by UpdateUserInfo; Id, ConnectionId and User read through this field, so
        /// they always follow the latest SessionUser.
        /// </summary>
        private SessionUser internalUser;

        public string Id => this.internalUser.Id;
        public string ConnectionId => this.internalUser.ConnectionId;

        /// <summary>
        /// Built once in the constructor around the UserData setting of the SessionUser passed in
        /// then; UpdateUserInfo does not rebuild it.
        /// </summary>
        public IReadonlySetting<UserProfileInfoLive> UserMetadata { get; private set; }
        public SessionUser User => this.internalUser;
        public IRtcLocalUserContext Rtc { get; private set; }
        public IReadonlySetting<bool> Muted => this.Rtc.Muted;

        private IRtcContext rtcContext;
        /// <summary>
        /// Output of the fold built in SetupVideoSources; it stays null until that method runs,
        /// which is why Shutdown checks it before unhooking.
        /// </summary>
        private IReadonlySetting<RtcInputSource> desiredActiveVideoSource;
        
        /// <summary>
        /// Disposables returned by BindTo, kept so that a later BindRtcAllowances or Shutdown can
        /// release the previous binding.
        /// </summary>
        private IDisposable allowedSendBinding;
        private IDisposable allowedRecvBinding;

        public SessionCommunicationLocalUser(SessionUser sessionUser, IRtcContext rtcContext, RequestRtcAccessInfoDelegate requestRtcAuthCb)
        {
            this.internalUser = sessionUser;
            this.rtcContext = rtcContext;

            this.UserMetadata = new WrappedSetting<UserProfileInfoLive>(this.internalUser.UserData);
            
            // allowedSend and allowedRecv are auto-property initializers and already exist here,
            // so the RTC context is handed the very settings that BindRtcAllowances later binds.
            this.Rtc = rtcContext.BuildLocalUserContext(this.internalUser.ConnectionId, this.internalUser.Id, requestRtcAuthCb, this.allowedSend, this.allowedRecv);

            // Hook events
            if (this.rtcContext is RtcContext rtc)
            {
                // These events exist only on the concrete RtcContext; any other IRtcContext gives
                // this user no stream-stopped or audio-source updates.
                rtc.ReportStreamStoppedExternallyEvent += this.HandleReportStreamStoppedExternallyEvent;
                rtc.CurrentAudioInputSource.ChangedEvent += this.CurrentAudioInputSourceOnChangedEvent;
            }
        }
        
        public void BindRtcAllowances(IReadonlySetting<RtcModeEnum> allowSend, IReadonlySetting<RtcModeEnum> allowRecv)
        {
            // The old bindings are disposed first, so only the latest pair of source settings
            // drives the allowances.
            this.allowedSendBinding?.Dispose();
            this.allowedRecvBinding?.Dispose();
            
            // The cast holds because the backing objects are created as Setting<RtcModeEnum>; only
            // the read-only interface is exposed.
            this.allowedSendBinding = (this.allowedSend as Setting<RtcModeEnum>).BindTo(allowSend);
            this.allowedRecvBinding = (this.allowedRecv as Setting<RtcModeEnum>).BindTo(allowRecv);
        }

        /// <summary>
        /// Mirrors the RTC context's current audio input into ActiveAudioSource; until the first
        /// change it keeps the "-" placeholder.
        /// </summary>
        private void CurrentAudioInputSourceOnChangedEvent(RtcInputSource newvalue, RtcInputSource oldvalue)
        {
            (this.ActiveAudioSource as Setting<RtcInputSource>).Value = newvalue;
        }

        public IReadonlySetting<RtcInputSource> ActiveVideoSource { get; } = new Setting<RtcInputSource>(new RtcInputSource { Name = "Nothing", Id = RtcInputSource.BlankVideoSourceId } );

        public IReadonlySetting<RtcInputSource> ActiveAudioSource { get; } = new Setting<RtcInputSource>(new RtcInputSource { Name = "-", Id = "-" } );

        public IReadonlySetting<bool> PresentationStreamActive { get; } = new Setting<bool>(false);
        public IReadonlySetting<bool> CameraStreamActive { get; } = new Setting<bool>(false);

        /// <summary>
        /// Both start as All, so send and receive are unrestricted until BindRtcAllowances is
        /// called.
        /// </summary>
        private IReadonlySetting<RtcModeEnum> allowedSend { get; } = new Setting<RtcModeEnum>(RtcModeEnum.All);
        private IReadonlySetting<RtcModeEnum> allowedRecv { get; } = new Setting<RtcModeEnum>(RtcModeEnum.All);

        private ISetting<CoPresenceLive> latestCoPresence = new Setting<CoPresenceLive>(null);
        public IReadonlySetting<CoPresenceLive> LatestCoPresence => this.latestCoPresence;

        public IReadonlySetting<ClientIntegrationInfo> DeviceState { get; } = new Setting<ClientIntegrationInfo> (IntegrationInfo.Info);

        public NotifyList<PropertyId> ClaimedObjects { get; } = new NotifyList<PropertyId>();

        public void SetupVideoSources(IReadonlySetting<RtcInputSource> presentationSrc, IReadonlySetting<RtcInputSource> cameraSrc)
        {
            // If active presentationSrc != null present desiredActiveVideoSource - else cameraSrc
            // camsrc changes of course reverberate - but only present is actualized

            // Create fold of dynamic state back to rtc input src
            var presentStreamSafeVideoSource = new MultiTranslatingSetting<bool, RtcInputSource, RtcInputSource>(
                this.PresentationStreamActive, presentationSrc,
                (state, source) => !state ? null : source);

            // Yields cameraSrc only while CameraStreamActive is true and PresentationStreamActive
            // is false. For example, camera on while presenting gives null, so the presentation
            // wins.
            var cameraStreamSafeVideoSource = new MultiTranslatingSetting<bool, RtcInputSource, RtcInputSource>(
                this.CameraStreamActive, cameraSrc,
                (camState, source) => !camState ? null : source).AndTranslating(this.PresentationStreamActive,
                (cam, presenting) => presenting ? null : cam);

            // Prefers the presentation. Presenting with a screen source gives that source; not
            // presenting with the camera on gives the camera source; neither gives null, which the
            // change handler turns into a placeholder.
            this.desiredActiveVideoSource = new CachedValueMultiTranslatingSetting<RtcInputSource, RtcInputSource,
                RtcInputSource>(presentStreamSafeVideoSource, cameraStreamSafeVideoSource,
                (present, cam) => present ?? cam ?? null);

            // Only the subscription is made here; no device switch happens until the fold reports
            // a change.
            this.desiredActiveVideoSource.ChangedEvent += DesiredActiveVideoSourceOnChangedEvent;
        }

        // Synchronize output of that fold to the transient setting actualized state (ActiveVideoSource) - as well as the underlying rtc interactive systems
        private void DesiredActiveVideoSourceOnChangedEvent(RtcInputSource newvalue, RtcInputSource oldvalue)
        {
            // A null from the fold is replaced, so ChangeVideoInputDevice always receives a source
            // object.
            if (newvalue == null)
                newvalue = new RtcInputSource { Name = "Nothing", Id = "black" };

            // ActiveVideoSource changes only inside the callbacks, so it reflects what the RTC
            // context reported. On error it falls back to the blank source instead of keeping the
            // requested one.
            this.rtcContext.ChangeVideoInputDevice(newvalue,
                success =>
                {
                    (this.ActiveVideoSource as ISetting<RtcInputSource>).Value = newvalue;
                },
                err =>
                {
                    DebugOutput.Warning("Failed to update Video Source: " + err);
                    (this.ActiveVideoSource as ISetting<RtcInputSource>).Value = new RtcInputSource { Name = "Nothing", Id = RtcInputSource.BlankVideoSourceId };
                });
        }

        /// <summary>
        /// The video fold built in SetupVideoSources reads this flag as one of its inputs.
        /// </summary>
        public void UpdateLocalUserPresentationState(bool presentationStreamActive)
        {
            (this.PresentationStreamActive as Setting<bool>).Value = presentationStreamActive;
        }

        public void UpdateLocalUserCameraStreamState(bool cameraStreamActive)
        {
            (this.CameraStreamActive as Setting<bool>).Value = cameraStreamActive;
        }

        public void UpdateLocalUserCopresence(CoPresenceLive cpl)
        {
            this.latestCoPresence.Value = cpl;
        }

        /// <summary>
        /// The bindings are nulled after disposal, so a repeated Shutdown or a later
        /// BindRtcAllowances does not dispose them twice. After that it unhooks the stream-stopped
        /// handler, destroys the local RTC context and detaches the video fold handler.
        /// </summary>
        public void Shutdown()
        {
            this.allowedSendBinding?.Dispose();
            this.allowedRecvBinding?.Dispose();
            this.allowedSendBinding = null;
            this.allowedRecvBinding = null;
            
            // Unhook events
            if (this.rtcContext is RtcContext rtc)
            {
                rtc.ReportStreamStoppedExternallyEvent -= this.HandleReportStreamStoppedExternallyEvent;
            }

            this.rtcContext?.DestroyLocalUserContext();
            if(this.desiredActiveVideoSource!=null)
                this.desiredActiveVideoSource.ChangedEvent -= this.DesiredActiveVideoSourceOnChangedEvent;
        }

        public event EventHandler UserMetadataUpdated;
        
        /// <summary>
        /// Swaps the backing user so that Id, ConnectionId and User read the new one; UserMetadata
        /// and Rtc keep what the constructor built.
        /// </summary>
        public void UpdateUserInfo(SessionUser sessionUser)
        {
            this.internalUser = sessionUser;
        }

        public delegate void StreamStoppedExternallyEventDelegate();
        public event StreamStoppedExternallyEventDelegate StreamStoppedExternallyEvent;
        
        /// <summary>
        /// Resets ActiveVideoSource to the blank source before raising the event, so handlers
        /// already see the reset value.
        /// </summary>
        private void HandleReportStreamStoppedExternallyEvent()
        {
            (this.ActiveVideoSource as Setting<RtcInputSource>).Value = new RtcInputSource { Name = "Nothing", Id = RtcInputSource.BlankVideoSourceId };
            this.StreamStoppedExternallyEvent?.Invoke();
        }
    }
}
