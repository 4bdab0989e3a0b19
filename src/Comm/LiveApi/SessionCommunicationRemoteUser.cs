/*
 * Holds the state of one remote participant as reported over the session and applies it to that
 * participant's RTC context. Each Update method writes one reported value into its setting, and
 * most of them also set HasReceivedConnectionConfirmation. Playback gain combines a stored
 * per-user level setting with a room-controlled gain, and a change to either recomputes the gain
 * on Rtc. The level setting is looked up again when the device state arrives. Live transient ids
 * are kept in a set, which Shutdown clears together with the level subscription.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using Velletra.RtcCommon;

namespace Velletra.Comm.Comm.LiveApi
{
    public class SessionCommunicationRemoteUser : ISessionCommunicationRemoteUser
    {
        private SessionUser internalUser;
        private IRtcContext rtcContext;
        /// <summary>
        /// May be null; every use goes through ?., so no level setting exists then and UpdateGain
        /// uses LevelMemory.Default().
        /// </summary>
        private UserAudioLevelAssignmentMemory audioLevelsMemory;
        private IReadonlySetting<UserAudioLevelAssignmentMemory.LevelMemory> audioLevelSetting;

        public IRtcRemoteUserContext Rtc { get; private set; }
        
        public string Id => this.internalUser.Id;
        public string ConnectionId => this.internalUser.ConnectionId;
        
        public SessionUser User => this.internalUser;
        
        public IReadonlySetting<bool> HasReceivedConnectionConfirmation { get; } =  new Setting<bool>(false);

        public IReadonlySetting<RtcInputSource> ActiveVideoSource { get; } = new Setting<RtcInputSource>(new RtcInputSource { Name = "Nothing", Id = RtcInputSource.BlankVideoSourceId });
        public IReadonlySetting<RtcInputSource> ActiveAudioSource { get; } = new Setting<RtcInputSource>(new RtcInputSource { Name = "-", Id = "-" } );
        public IReadonlySetting<bool> PresentationStreamActive { get; } = new Setting<bool>(false);
        public IReadonlySetting<bool> CameraStreamActive { get; } = new Setting<bool>(false);

        public IReadonlySetting<ClientIntegrationInfo> DeviceState { get; } = new Setting<ClientIntegrationInfo>(null);

        /// <summary>
        /// Starts true, so a remote user counts as muted until UpdateMuteState reports otherwise.
        /// </summary>
        public IReadonlySetting<bool> Muted { get; } = new Setting<bool>(true);

        public NotifyList<PropertyId> ClaimedObjects { get; } = new NotifyList<PropertyId>();
        public IReadonlySetting<CoPresenceLive> LatestCoPresence { get; } = new Setting<CoPresenceLive>(null);
        
        /// <summary>
        /// Room multiplier on the playback gain. It starts at 1, so it has no effect until
        /// UpdateRoomControlledGain changes it.
        /// </summary>
        private float roomControlledGain = 1f;

        public SessionCommunicationRemoteUser(SessionUser u, IRtcContext rtcContext, UserAudioLevelAssignmentMemory audioLevelsMemory)
        {
            this.internalUser = u;
            this.rtcContext = rtcContext;

            this.audioLevelsMemory = audioLevelsMemory;
            
            // Find-or-build, so a context already made for this connection id is reused.
            this.Rtc = rtcContext.FindOrBuildRemoteUserContext(this.ConnectionId);
            // The first lookup uses "-" as the device id, and UpdateDeviceState looks up again
            // with the reported one. No gain is applied here, only on a later change.
            this.audioLevelSetting = audioLevelsMemory?.GetVolumeSettingForUser(u.Id, "-", "-");
            if (this.audioLevelSetting != null)
            {
                this.audioLevelSetting.ChangedEvent += this.AudioLevelSettingOnChangedEvent;
            }

        }

        /// <summary>
        /// Any state message from the remote counts as confirmation of the connection, so the flag
        /// is set together with the value.
        /// </summary>
        public void UpdateMuteState(bool muted)
        {
            (this.HasReceivedConnectionConfirmation as Setting<bool>).Value = true;
            (this.Muted as Setting<bool>).Value = muted;
        }
        
        /// <summary>
        /// Works in two passes so unchanged ids are left alone. For example, current {A,B} with ids
        /// {B,C} removes A and then adds C, keeping B. The removal pass iterates a copy, so it does
        /// not change the collection it enumerates, and the Contains check adds duplicates in ids
        /// only once. Unlike the other updates, this one does not set
        /// HasReceivedConnectionConfirmation.
        /// </summary>
        public void UpdateClaimedObjectsState(List<PropertyId> ids)
        {
            // Clear out old, Add new
            foreach (var cl in new List<PropertyId>(this.ClaimedObjects))
            {
                if (!ids.Contains(cl))
                    this.ClaimedObjects.Remove(cl);
            }
            
            foreach (var nCl in ids)
            {
                if (!this.ClaimedObjects.Contains(nCl))
                    this.ClaimedObjects.Add(nCl);
            }
        }

        public void UpdatePresentationState(bool presentationStreamActive)
        {
            (this.HasReceivedConnectionConfirmation as Setting<bool>).Value = true;
            (this.PresentationStreamActive as Setting<bool>).Value = presentationStreamActive;
        }

        public void UpdateCameraStreamState(bool cameraStreamActive)
        {
            (this.HasReceivedConnectionConfirmation as Setting<bool>).Value = true;
            (this.CameraStreamActive as Setting<bool>).Value = cameraStreamActive;
        }

        /// <summary>
        /// Only a name is reported, so the stored source has no Id. Unlike the audio variant, an
        /// unchanged name still produces a new value.
        /// </summary>
        public void UpdateActiveVideoSource(string deviceName)
        {
            (this.HasReceivedConnectionConfirmation as Setting<bool>).Value = true;

            (this.ActiveVideoSource as Setting<RtcInputSource>).Value = new RtcInputSource { Name = deviceName };
        }

        public void UpdateActiveAudioSource(string deviceName)
        {
            (this.HasReceivedConnectionConfirmation as Setting<bool>).Value = true;

            // Returns early when the name already matches. A null name does not match the "-"
            // placeholder, so it is stored again as "-".
            if (this.ActiveAudioSource.Value?.Name == deviceName)
                return;
            
            (this.ActiveAudioSource as Setting<RtcInputSource>).Value = new RtcInputSource { Name = deviceName ?? "-", Id = "-" };
        }

        public void UpdateRoomControlledGain(float gain)
        {
            // Helpers.Matches is given a 0.01f tolerance; when it reports a match, the stored gain
            // and Rtc are left untouched.
            if (Helpers.Matches(gain, this.roomControlledGain, 0.01f))
                return;
            
            this.roomControlledGain = gain;
            UpdateGain();
        }

        private Set<string> allLiveTransientUniqueIds = new Set<string>();
        public void TrackLiveTransient(string evId)
        {
            this.allLiveTransientUniqueIds.Insert(evId);
        }

        public void ForgetLiveTransient(string evId)
        {
            this.allLiveTransientUniqueIds.Remove(evId);
        }
        
        /// <summary>
        /// Returns the tracked set itself rather than a copy.
        /// </summary>
        public IEnumerable<string> GetLiveTransientUniqueIds()
        {
            return this.allLiveTransientUniqueIds;
        }

        private void AudioLevelSettingOnChangedEvent(UserAudioLevelAssignmentMemory.LevelMemory newvalue, UserAudioLevelAssignmentMemory.LevelMemory oldvalue)
        {
            UpdateGain();
        }
        
        /// <summary>
        /// Gain = volume × (0 if muted, else 1) × room gain. For example, volume 0.8, not muted,
        /// room gain 0.5 gives 0.4; muted gives 0 whatever the other factors are.
        /// </summary>
        private void UpdateGain()
        {
            var level = this.audioLevelSetting?.Value ?? UserAudioLevelAssignmentMemory.LevelMemory.Default();
            this.Rtc.ChangeGain(level.Volume * (level.Muted ? 0 : 1) * this.roomControlledGain);
        }
        
        /// <summary>
        /// info must not be null, because info.DeviceId is read. The level subscription moves to
        /// the setting keyed by the reported device id, and the handler is called at once so the
        /// stored level applies without waiting for a change.
        /// </summary>
        public void UpdateDeviceState(ClientIntegrationInfo info)
        {
            (this.HasReceivedConnectionConfirmation as Setting<bool>).Value = true;

            (this.DeviceState as Setting<ClientIntegrationInfo>).Value = info;
            
            if (this.audioLevelSetting != null)
            {
                this.audioLevelSetting.ChangedEvent -= this.AudioLevelSettingOnChangedEvent;
            }
            
            this.audioLevelSetting = audioLevelsMemory?.GetVolumeSettingForUser(this.Id, "-", info.DeviceId);
            if (this.audioLevelSetting != null)
            {
                this.audioLevelSetting.ChangedEvent += this.AudioLevelSettingOnChangedEvent;
                AudioLevelSettingOnChangedEvent(audioLevelSetting.Value, UserAudioLevelAssignmentMemory.LevelMemory.Default());
            }
        }

        public void UpdateCopresence(CoPresenceLive cpl)
        {
            (this.LatestCoPresence as Setting<CoPresenceLive>).Value = cpl;
        }

        /// <summary>
        /// Releases only the transient ids and the level subscription.
        /// </summary>
        public void Shutdown()
        {
            this.allLiveTransientUniqueIds.Clear();
            if (this.audioLevelSetting != null)
            {
                this.audioLevelSetting.ChangedEvent -= this.AudioLevelSettingOnChangedEvent;
            }
            this.audioLevelSetting = null;
        }
    }
}
