/*
 * Read-only view of one room as seen through notify data. Its ids, type and creation time are
 * fixed, alongside observable name, description, owner, access, thumbnail and watermark settings.
 * Membership comes through Members and ConnectedMember, live connections through
 * ActiveConnections, plus Keywords and Tags.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyDataRoom
    {
        string Id { get; }
        /// <summary>
        /// OwnerId is a plain string, while Owner exposes the owner as an observable
        /// INotifyDataUser setting.
        /// </summary>
        string OwnerId { get; }
        string RoomType { get; }
        IReadonlySetting<string> Name { get; }
        IReadonlySetting<string> Description { get; }
        IReadonlySetting<INotifyDataUser> Owner { get; }
        IReadonlySetting<RoomMetadata.Types.RoomAccess> Access { get; }
        IReadonlySetting<string> CustomerId { get; }
        DateTime CreatedAt { get; }
        IReadonlySetting<DateTime?> ModifiedAt { get; }
        IReadonlySetting<string> RoomUserCategory { get; }
        IReadonlySetting<int> RoomUserSort { get; }
        IReadonlySetting<Uri> ThumbnailUrl { get; }
        IReadonlySetting<bool> WatermarkEnabled { get; }
        IReadonlySetting<INotifyDataRoomMember> ConnectedMember { get; }
        NotifyDictionary<string /*userId*/, INotifyDataRoomMember> Members { get; }

        /// <summary>
        /// Lists INotifyDataConnection entries, each of which links back to a room through its
        /// Session setting.
        /// </summary>
        IReadonlyNotifyList<INotifyDataConnection> ActiveConnections { get; }

        IReadonlyNotifyList<string> Keywords { get; }
        IReadonlyNotifyDictionary<string, string> Tags { get; }
    }
    
    /// <summary>
    /// Per-member view stored in the room's Members dictionary. Join status, invite and last-access
    /// dates, the hidden flag and sort data are all observable settings.
    /// </summary>
    public interface INotifyDataRoomMember
    {
        string UserId { get; }
        string EmailId { get; }
        IReadonlySetting<INotifyDataUser> User { get; }
        
        IReadonlyNotifyDictionary<string /*customerId*/, string /*rank*/> Roles { get; }
        IReadonlySetting<RoomMemberMetadata.Types.JoinStatus> JoinStatus { get; }
        IReadonlySetting<DateTime?> InviteDate { get; }
        IReadonlySetting<DateTime?> LastAccess { get; }
        IReadonlySetting<bool> Hidden { get; }
        
        IReadonlySetting<string> UserCategory { get; }
        IReadonlySetting<int> UserSort { get; }
    }
}
