using System.Linq;
using Velletra.SyncDataStructures;

namespace Velletra.Comm.Comm
{
    /// <summary>
    /// Answers <see cref="RestApi.ResourceApiRequests"/> for rooms on the cloud server. The response
    /// types carry no data, so each request answers with an empty response.
    /// </summary>
    public static class RoomApiRequester
    {
        /// <summary>
        /// Joins path parts with single slashes: ("data/", "file", "a.png") gives "data/file/a.png".
        /// </summary>
        public static string ConstructUrl(params string[] parts) => string.Join("/", parts.Select(p => p.Trim('/')));

        public static ApiResponse<LoginUserData> GetLoginInfo(string accountId) => new();
        public static ApiResponse<UserRoomMetadata> QueryRoomMemberMetadata(RoomRecord room) => new();
        public static ApiResponse<RoomMetadata> GetRoomMetadata(string roomId, RoomRecord room) => new();
        public static ApiResponse<AllRoomMetadata> PopulateAllRoomMetadata(RoomRecord room) => new();
        public static ApiResponse<ApiErrorReceipt> SetRoomMetadata(string roomId, string storeId, string objectData) => new();
        public static ApiResponse<ApiErrorReceipt> RemoveRoomMetadata(string roomId, string storeId) => new();
        public static ApiResponse<ApiErrorReceipt> UpdateRoomMemberMetadata(RoomRecord room, string storeId, string objectData) => new();
        public static ApiResponse<ApiErrorReceipt> RemoveRoomMemberMetadata(RoomRecord room, string userId, string storeId) => new();
        public static ApiResponse<RoomListInfoAPIResult> QueryRooms(string appNamespacePrefix) => new();
        public static ApiResponse<RoomLoginAPIResult> QueryRoomMember(RoomRecord room, string authenticationToken) => new();
    }
}
