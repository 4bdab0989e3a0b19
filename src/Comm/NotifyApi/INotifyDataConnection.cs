/*
 * Read-only view of one notify connection. It has fixed ids and a start time, plus observable
 * settings for the resolved user and session and for the client's reported status, application,
 * device and operating system.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyDataConnection
    {
        string ConnectionId { get; }
        string UserId { get; }
        IReadonlySetting<INotifyDataUser> User { get; }
        string SessionId { get; }
        IReadonlySetting<INotifyDataRoom> Session { get; }
        DateTime StartTime { get; }
        
        IReadonlySetting<ClientStatus.Types.ClientStatusCategory> StatusCategory { get; }
        IReadonlySetting<ClientStatus.Types.ConnectionApplication> Application { get; }
        IReadonlySetting<ClientStatus.Types.DeviceMode> Device { get; }
        IReadonlySetting<string> OperatingSystem { get; }
        IReadonlySetting<string> UnityDeviceCategory { get; }
        /// <summary>
        /// Nullable, so a connection can report no change time.
        /// </summary>
        IReadonlySetting<DateTime?> LastChangeTime { get; }
    }
}
