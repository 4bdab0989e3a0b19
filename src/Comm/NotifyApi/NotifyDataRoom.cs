/*
 * Models a room and its members as observable objects built over shared dictionaries from the
 * communication data. NotifyDataRoom looks up its owner in the users dictionary and builds a
 * newest-first list of active connections by filtering all connections on its id. It also picks
 * the local user's entry from its own Members dictionary as ConnectedMember. NotifyDataRoomMember
 * resolves its user the same way. The extensions derive one member key from three member shapes
 * and format the created and modified times as elapsed-time text.
 */
using System.Collections.Generic;
using Velletra.Base.Scheduler;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Base.Settings;
using System;
using Velletra.Base.Core;
using Velletra.Comm.Comm.LocalTypes;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyDataRoom : INotifyDataRoom
    {
        public string Id { get; }
        public string OwnerId { get; }
        public string RoomType { get; }
        public IReadonlySetting<INotifyDataUser> Owner { get; }
        public DateTime CreatedAt { get; }
        public IReadonlySetting<string> Name { get; } = new Setting<string>("");
        public IReadonlySetting<string> Description { get; } = new Setting<string>("");
        public IReadonlySetting<string> EnvironmentId { get; } = new Setting<string>("");
        public IReadonlySetting<RoomMetadata.Types.RoomAccess> Access { get; } = new Setting<RoomMetadata.Types.RoomAccess>(RoomMetadata.Types.RoomAccess.MembersOnly);
        public IReadonlySetting<string> CustomerId { get; } = new Setting<string>("");
        public IReadonlySetting<string> RoomUserCategory { get; } = new Setting<string>("");
        public IReadonlySetting<int> RoomUserSort { get; } = new Setting<int>(0);
        public IReadonlySetting<INotifyDataRoomMember> ConnectedMember { get; }
        public IReadonlyNotifyList<INotifyDataConnection> ActiveConnections => activeConnectionsMapper.Result;
        public IReadonlyNotifyList<string> Keywords { get; }
        public IReadonlyNotifyDictionary<string, string> Tags { get; }
        public IReadonlySetting<Uri> ThumbnailUrl { get; } = new Setting<Uri>(null);
        public IReadonlySetting<bool> WatermarkEnabled { get; } = new Setting<bool>(false);
        public IReadonlySetting<DateTime?> ModifiedAt { get; } = new Setting<DateTime?>(null);

        /// <summary>
        /// Held as fields so the filter and the sorted list built on it stay referenced by the room
        /// for its lifetime.
        /// </summary>
        private NotifyDictionaryFilterer<string, INotifyDataConnection> activeConnectionsFilterer;
        private NotifyDictionaryListMapper<string, INotifyDataConnection, INotifyDataConnection> activeConnectionsMapper;

        public NotifyDataRoom(INotifyCommunicationData notify, string roomId, string ownerId, string roomType, DateTime createdTime, IEnumerable<string> keywords, IEnumerable<ResourceTag> tags)
        {
            Id = roomId;
            CreatedAt = createdTime;
            RoomType = roomType;

            Keywords = new NotifyList<string>(keywords);
            Tags = new NotifyDictionary<string, string>();
            // Tags is exposed read-only, so entries are added through its IDictionary interface
            // during construction.
            foreach (var tag in tags)
                ((IDictionary<string, string>)Tags).Add(tag.Key, tag.Value);

            // A default user record (email "unknown", guest flag set, type "user") is passed to
            // the owner lookup with ownerId; Owner watches notify.UsersSystem.UsersInfo under that
            // key.
            var resolvedDisplayName = new NotifyDataUser(ownerId, "unknown", true, UserTypes.User_User);
            Owner = new NotifyDictionaryValueSetting<string, INotifyDataUser>(notify.UsersSystem.UsersInfo, ownerId, resolvedDisplayName);
            OwnerId = ownerId;

            // Keeps only connections whose SessionId equals this room's id. The mapper then orders
            // them by StartTime descending, because the comparer's result is negated, so a
            // connection that started later comes first.
            activeConnectionsFilterer = new NotifyDictionaryFilterer<string, INotifyDataConnection>(notify.ConnectionsSystem.ConnectionsInfo, (s, conn) => conn.SessionId == roomId);
            activeConnectionsMapper = new NotifyDictionaryListMapper<string, INotifyDataConnection, INotifyDataConnection>(activeConnectionsFilterer.Result, (id, conn) => conn, (a, b) => -Comparer<DateTime>.Default.Compare(a.StartTime, b.StartTime));

            // Members is set by its property initializer before this body runs, so it is already
            // non-null here even though it is declared below. The setting tracks the entry keyed
            // by notify.LocalUserId, with null as its other argument.
            ConnectedMember = new NotifyDictionaryValueSettingDynamic<string, INotifyDataRoomMember>(Members, notify.LocalUserId, null);
        }

        public NotifyDictionary<string, INotifyDataRoomMember> Members { get; } = new NotifyDictionary<string, INotifyDataRoomMember>();
    }

    public class NotifyDataRoomMember : INotifyDataRoomMember
    {
        public NotifyDataRoomMember(INotifyCommComponentUsers userSystem, string email, string userId)
        {
            UserId = userId;
            EmailId = email;

            var resolvedDisplayName = new NotifyDataUser(userId, "unknown", true, UserTypes.User_User);
            // Looks up the user by userId in the users dictionary, with the same kind of default
            // record NotifyDataRoom uses for its owner.
            User = new NotifyDictionaryValueSetting<string, INotifyDataUser>(userSystem.UsersInfo, userId, resolvedDisplayName);
        }


        public string UserId { get; }
        public string EmailId { get; }
        public IReadonlyNotifyDictionary<string, string> Roles { get; } = new NotifyDictionary<string, string>();
        public IReadonlySetting<RoomMemberMetadata.Types.JoinStatus> JoinStatus { get; } = new Setting<RoomMemberMetadata.Types.JoinStatus>(RoomMemberMetadata.Types.JoinStatus.NotRegistered);
        public IReadonlySetting<DateTime?> InviteDate { get; } = new Setting<DateTime?>(null);
        public IReadonlySetting<DateTime?> LastAccess { get; } = new Setting<DateTime?>(null);
        public IReadonlySetting<bool> Hidden { get; } = new Setting<bool>(false);
        public IReadonlySetting<string> UserCategory { get; } = new Setting<string>("");
        public IReadonlySetting<int> UserSort { get; } = new Setting<int>(0);

        public IReadonlySetting<INotifyDataUser> User { get; }
    }

    public static class NotifyDataRoomExtensions
    {
        /// <summary>
        /// A member's key is its id when that is not blank, else its email, else an empty string; a
        /// null m also gives "". The three overloads apply this same order to room metadata,
        /// removal events and local members, so keys from the three sources can be compared.
        /// </summary>
        public static string MemberUniqueId(this RoomMemberMetadata m)
        {
            if (!string.IsNullOrWhiteSpace(m?.Id))
                return m.Id;
            else if (!string.IsNullOrWhiteSpace(m?.Email))
                return m.Email;
            else
                return "";
        }

        public static string MemberUniqueId(this NsRoomMemberRemoved.Types.V1 m)
        {
            if (!string.IsNullOrWhiteSpace(m?.UserId))
                return m.UserId;
            else if (!string.IsNullOrWhiteSpace(m?.UserEmail))
                return m.UserEmail;
            else
                return "";
        }

        public static string MemberUniqueId(this INotifyDataRoomMember m)
        {
            if (!string.IsNullOrWhiteSpace(m?.UserId))
                return m.UserId;
            else if (!string.IsNullOrWhiteSpace(m?.EmailId))
                return m.EmailId;
            else
                return "";
        }

        public static string ResolvedCreatedAgoPretty(this INotifyDataRoom c)
        {
            // Elapsed time from CreatedAt to DateTimeCache.UtcNow, formatted by PrettyString; the
            // out value is discarded.
            return PrettyString.ToPrettyTimeOffset(DateTimeCache.UtcNow - c.CreatedAt, out _);
        }

        public static TimeSincePrettyAdapterSetting ResolvedCreatedAgoDynamicPretty(this INotifyDataRoom c, IScheduler scheduler)
        {
            IReadonlySetting<DateTime> modifiedTime = new Setting<DateTime>(c.CreatedAt);
            return new TimeSincePrettyAdapterSetting(scheduler, modifiedTime);
        }

        public static string ResolvedModifiedAgoPretty(this INotifyDataRoom c)
        {
            // A null ModifiedAt becomes DateTime.MinValue, so the span covers the whole time since
            // that minimum value instead of failing.
            return PrettyString.ToPrettyTimeOffset(DateTimeCache.UtcNow - (c.ModifiedAt.Value ?? DateTime.MinValue), out _);
        }

        public static TimeSincePrettyAdapterSetting ResolvedModifiedAgoDynamicPretty(this INotifyDataRoom c, IScheduler scheduler)
        {
            // Unlike the created-time version, this translates the live ModifiedAt setting, so the
            // adapter sees later changes; null maps to DateTime.MinValue as in
            // ResolvedModifiedAgoPretty.
            IReadonlySetting<DateTime> modifiedTime = new TranslatingSetting<DateTime?, DateTime>(c.ModifiedAt, dtq => dtq ?? DateTime.MinValue);
            return new TimeSincePrettyAdapterSetting(scheduler, modifiedTime);
        }
    }
}
