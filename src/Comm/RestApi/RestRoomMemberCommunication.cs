using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// (Normal user members) have ability to get/set/remove general metadata fields and some basic methodology for meta-requests running commands on other users (including kicking)
    /// </summary>
    public class RestRoomMemberCommunication
    {
        /// <summary>
        /// Templates need string.Format, with the room id in {0}; the metadata paths also need the
        /// object id in {1}.
        /// </summary>
        public static string PathMember => RestRoomCommunication.PathRoom + "{0}/member/"; // {0} : room id
        public static string PathMemberLogin => PathMember + "login/";
        /// <summary>
        /// Logout uses the same path as the base member path.
        /// </summary>
        public static string PathMemberLogout => PathMember;
        public static string PathMemberMetadataSet => PathMember + "{1}/metadata/"; // {0} : room id, {1} : object id
        public static string PathMemberMetadataGet => PathMemberMetadataSet;
        public static string PathMemberMetadataRemove => PathMemberMetadataSet;
        /// <summary>
        /// PathMemberMetadataSet already ends with "/", so "kick/" follows it directly.
        /// </summary>
        public static string PathMemberMetadataRequestKick => PathMemberMetadataSet + "kick/";
    }
}
