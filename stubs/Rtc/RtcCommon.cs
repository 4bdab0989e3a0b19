// Stand-in for the voice/video layer (Velletra.RtcCommon) that the host brings: devices, user
// contexts and access info as plain data holders that keep what they are told.
using System;
using System.Collections.Generic;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.RtcCommon
{
    /// <summary>
    /// An audio or video input device.
    /// </summary>
    public class RtcInputSource
    {
        public const string BlankVideoSourceId = "black";

        public string Name { get; set; }
        public string Id { get; set; }
    }

    /// <summary>
    /// Which streams a user may send or receive.
    /// </summary>
    public enum RtcModeEnum
    {
        None,
        All
    }

    /// <summary>
    /// What the server grants for joining the voice/video service.
    /// </summary>
    public class RtcAccessInfo
    {
        public string ClientId;
        public string Token;
        public string EndPoint;
    }

    public static class RtcAccessInfoExtensions
    {
        public static RtcAccessInfo ToRtcAccessInfo(this RtcAuthorization.Types.V2 auth) =>
            new RtcAccessInfo { ClientId = auth?.ClientId, Token = auth?.RtcAuthToken, EndPoint = auth?.RtcEndPoint };
    }

    /// <summary>
    /// Asks the session for access info for a device and client; the answer comes through cb.
    /// </summary>
    public delegate void RequestRtcAccessInfoDelegate(string deviceId, string clientId, Action<string, string, RtcAccessInfo> cb);

    public interface IRtcLocalUserContext
    {
        IReadonlySetting<bool> Muted { get; }
        IReadonlySetting<float> CurrentTransmittingVolume { get; }
    }

    public interface IRtcRemoteUserContext
    {
        IReadonlySetting<float> CurrentReceivingVolume { get; }
        void ChangeGain(float gain);
    }

    public interface IRtcContext
    {
        IRtcLocalUserContext BuildLocalUserContext(string connectionId, string userId, RequestRtcAccessInfoDelegate requestAccess,
            IReadonlySetting<RtcModeEnum> allowSend, IReadonlySetting<RtcModeEnum> allowRecv);
        void DestroyLocalUserContext();
        IRtcRemoteUserContext FindOrBuildRemoteUserContext(string connectionId);
        void ChangeVideoInputDevice(RtcInputSource source, Action<RtcInputSource> success, Action<string> error);
    }

    /// <summary>
    /// Keeps one local user context and a remote context per connection; a device change always
    /// succeeds.
    /// </summary>
    public class RtcContext : IRtcContext
    {
        class LocalUser : IRtcLocalUserContext
        {
            public IReadonlySetting<bool> Muted { get; } = new Setting<bool>(true);
            public IReadonlySetting<float> CurrentTransmittingVolume { get; } = new Setting<float>(0);
        }

        class RemoteUser : IRtcRemoteUserContext
        {
            public float Gain = 1;
            public IReadonlySetting<float> CurrentReceivingVolume { get; } = new Setting<float>(0);
            public void ChangeGain(float gain) => Gain = gain;
        }

        readonly Dictionary<string, RemoteUser> remoteUsers = new Dictionary<string, RemoteUser>();
        LocalUser localUser;

        public event Action ReportStreamStoppedExternallyEvent;
        public IReadonlySetting<RtcInputSource> CurrentAudioInputSource { get; } = new Setting<RtcInputSource>(new RtcInputSource { Name = "-", Id = "-" });

        public IRtcLocalUserContext BuildLocalUserContext(string connectionId, string userId, RequestRtcAccessInfoDelegate requestAccess,
            IReadonlySetting<RtcModeEnum> allowSend, IReadonlySetting<RtcModeEnum> allowRecv) => localUser = new LocalUser();

        public void DestroyLocalUserContext() => localUser = null;

        public IRtcRemoteUserContext FindOrBuildRemoteUserContext(string connectionId)
        {
            if (!remoteUsers.TryGetValue(connectionId, out var ru))
                remoteUsers[connectionId] = ru = new RemoteUser();
            return ru;
        }

        public void ChangeVideoInputDevice(RtcInputSource source, Action<RtcInputSource> success, Action<string> error) => success(source);
    }
}
