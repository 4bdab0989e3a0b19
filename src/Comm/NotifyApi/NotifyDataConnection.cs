/*
 * Holds one connection's fixed facts (connection, user and session ids, start time) plus live
 * status settings that start at defaults: category Connected, application Unknown, device Unset,
 * empty strings and no change time. The user and session are given through dictionary-value
 * settings over the users and rooms systems, each built with a local placeholder object. Extension
 * methods turn the start time into a pretty elapsed-time string, either once or as a setting
 * driven by a scheduler.
 */
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using System;
using System.Linq;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyDataConnection : INotifyDataConnection
    {
        public string ConnectionId { get; }
        public string UserId { get; }
        public IReadonlySetting<INotifyDataUser> User { get; }
        public string SessionId { get; }
        public IReadonlySetting<INotifyDataRoom> Session { get; }
        public DateTime StartTime { get; }

        public IReadonlySetting<ClientStatus.Types.ClientStatusCategory> StatusCategory { get; }
            = new Setting<ClientStatus.Types.ClientStatusCategory>(ClientStatus.Types.ClientStatusCategory.Connected);

        public IReadonlySetting<ClientStatus.Types.ConnectionApplication> Application { get; }
            = new Setting<ClientStatus.Types.ConnectionApplication>(ClientStatus.Types.ConnectionApplication.Unknown);

        public IReadonlySetting<ClientStatus.Types.DeviceMode> Device { get; }
            = new Setting<ClientStatus.Types.DeviceMode>(ClientStatus.Types.DeviceMode.Unset);

        public IReadonlySetting<string> OperatingSystem { get; }
            = new Setting<string>("");

        public IReadonlySetting<string> UnityDeviceCategory { get; }
            = new Setting<string>("");

        public IReadonlySetting<DateTime?> LastChangeTime { get; }
            = new Setting<DateTime?>(null);

        public NotifyDataConnection(INotifyCommunicationData notify, INotifyCommComponentRooms roomsSystem,
                                    string connectionId, string userId,
                                    string sessionId, DateTime startTime)
        {
            ConnectionId = connectionId;
            UserId = userId;
            SessionId = sessionId;
            StartTime = startTime;

            // Placeholder user with display name "---", passed with the id to the setting over the
            // users info dictionary.
            var user = new NotifyDataUser(userId, "---", true, UserTypes.User_User);
            User = new NotifyDictionaryValueSetting<string, INotifyDataUser>(notify.UsersSystem.UsersInfo, userId, user);

            var sess = new NotifyDataRoom(notify, SessionId, "", "", DateTime.MinValue,
                                          Enumerable.Empty<string>(), Enumerable.Empty<ResourceTag>());
            ((Setting<string>)sess.Name).Value = SessionId;
            Session = new NotifyDictionaryValueSetting<string, INotifyDataRoom>(roomsSystem.RoomsInfo, sessionId, sess);
        }
    }

    public static class NotifyDataConnectionExtensions
    {
        public static string ResolvedConnectedTimePretty(this INotifyDataConnection c)
            => PrettyString.ToPrettyTimeOffset(DateTimeCache.UtcNow - c.StartTime, out _);

        public static TimeSincePrettyAdapterSetting ResolvedConnectedTimeDynamicPretty(this INotifyDataConnection c,
                                                                                       IScheduler scheduler)
            => new TimeSincePrettyAdapterSetting(scheduler, new Setting<DateTime>(c.StartTime));
    }
}
