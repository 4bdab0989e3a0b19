using Velletra.SyncDataStructures;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Answers <see cref="ResourceApiRequests"/> for rooms served from this machine, with empty
    /// responses like <see cref="RoomApiRequester"/>.
    /// </summary>
    public static class ResourceApiRequestsLocal
    {
        public static ApiResponse<UserRoomMetadata> QueryRoomMemberMetadata(RoomRecord room) => new();
        public static ApiResponse<ApiErrorReceipt> UpdateRoomMemberMetadata(RoomRecord room, string storeId, string objectData) => new();
        public static ApiResponse<ApiErrorReceipt> RemoveRoomMemberMetadata(RoomRecord room, string storeId) => new();
        public static ApiResponse<RoomLoginAPIResult> QueryRoomMember(RoomRecord room, string authenticationToken) => new();
    }
}
