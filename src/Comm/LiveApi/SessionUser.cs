/*
 * Plain data for one session participant: its ids, a profile held in a setting so listeners can
 * follow it, a leader flag and a permission level. It is built either from raw values plus a
 * profile or from a V1 user info message.
 */
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;

namespace Velletra.Comm.Comm.LiveApi
{
    public class SessionUser
    {
        public enum PermissionLevel
        {
            /// <summary>
            /// The values are explicit, so numeric permission strings such as "0", "1" or "2" parse
            /// onto these members.
            /// </summary>
            UnregisteredUser = 0,
            User = 1,
            Admin = 2
        }
        
        public string Id;
        public string ConnectionId;
        /// <summary>
        /// Created empty and then filled by the constructors, so listeners keep the same setting
        /// object while the profile changes.
        /// </summary>
        public Setting<UserProfileInfoLive> UserData = new Setting<UserProfileInfoLive>(null);
        public bool IsLeader;
        public PermissionLevel permission;
        
        public SessionUser(string userid, string connectionId, UserProfileInfo upi)
        {
            this.Id = userid;
            this.ConnectionId = connectionId;
            (this.UserData).Value = UserProfileInfoLive.FromPb(upi);
        }

        public SessionUser(UserInfo.Types.V1 comm)
        {
            this.Id = comm.UserId;
            this.ConnectionId = comm.ConnectionId;
            (this.UserData).Value = UserProfileInfoLive.FromPb(comm.UserProfile);
            this.IsLeader = false;
            // Parsing ignores case, so "admin" gives Admin. A null or unrecognised string falls
            // back to User, and Enum.TryParse also accepts numeric strings.
            if (!System.Enum.TryParse(comm.Permission, true, out this.permission))
                this.permission = PermissionLevel.User;
        }
        
        public void SetUserProfileInfo(UserProfileInfoLive userProfileInfo)
        {
            (this.UserData as ISetting<UserProfileInfoLive>).Value = userProfileInfo;
        }
    }
}
