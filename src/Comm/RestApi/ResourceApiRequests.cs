using Velletra.SyncDataStructures;
using static Velletra.Comm.Comm.RoomApiRequester;

namespace Velletra.Comm.Comm.RestApi
{
    //--------- Additional Rest API Definitions For V4 Types
    public static partial class ResourceApiRequests
    {
        //[REST API] Get all metadata for a room 
        public static ApiRequest<UserRoomMetadata> QueryRoomMemberMetadata(RoomRecord room)
        {
            // The room's locality is read inside the lambda, so it is checked when the request
            // runs, not when it is created.
            return new ApiRequest<UserRoomMetadata>(false, () =>
            {
                // A local room server is handled by ResourceApiRequestsLocal, and any other by
                // RoomApiRequester.
                return room.IsRoomServerLocal ? ResourceApiRequestsLocal.QueryRoomMemberMetadata(room) : RoomApiRequester.QueryRoomMemberMetadata(room);
            });
        }

        //[REST API] Gets room-level metadata in lobby setting without user being inside a room 
        public static ApiRequest<RoomMetadata> GetRoomMetadata(string roomId)
        {
            return new ApiRequest<RoomMetadata>(false, () =>
            {
                // Called with null as the second argument.
                return RoomApiRequester.GetRoomMetadata(roomId, null);
            });
        }

        //[REST API] Get all metadata for a room 
        public static ApiRequest<AllRoomMetadata> PopulateAllRoomMetadata(RoomRecord room)
        {
            return new ApiRequest<AllRoomMetadata>(false, () =>
            {
                // A local room returns an empty response instead of making a remote call.
                return room.IsRoomServerLocal ? new ApiResponse<AllRoomMetadata>() : RoomApiRequester.PopulateAllRoomMetadata(room);
            });
        }

        //[REST API] Set whole-room metadata in a lobby 
        public static ApiRequest<ApiErrorReceipt> SetRoomMetadata(string roomId, string storeId, string objectData)
        {
            return new ApiRequest<ApiErrorReceipt>(false, () =>
            {
                return RoomApiRequester.SetRoomMetadata(roomId, storeId, objectData);
            });
        }

        //[REST API] Remove explicit room-wide metadata value 
        public static ApiRequest<ApiErrorReceipt> RemoveRoomMetadata(string roomId, string storeId)
        {
            return new ApiRequest<ApiErrorReceipt>(false, () =>
            {
                return RoomApiRequester.RemoveRoomMetadata(roomId, storeId);
            });
        }

        //[REST API] Set per-user metadata in a lobby 
        public static ApiRequest<ApiErrorReceipt> UpdateRoomMemberMetadata(RoomRecord room, string storeId, string objectData)
        {
            // These writes pass true as the first argument, while the reads above pass false.
            return new ApiRequest<ApiErrorReceipt>(true, () =>
            {
                return room.IsRoomServerLocal ? ResourceApiRequestsLocal.UpdateRoomMemberMetadata(room, storeId, objectData) : RoomApiRequester.UpdateRoomMemberMetadata(room, storeId, objectData);
            });
        }

        //[REST API] Remove tracked lobby or room-wide metadata 
        public static ApiRequest<ApiErrorReceipt> RemoveRoomMemberMetadata(RoomRecord room, string userIdMetadataTargetUserId, string storeId)
        {
            return new ApiRequest<ApiErrorReceipt>(true, () =>
            {
                // The local branch does not take the target user id; only the remote call uses it.
                return room.IsRoomServerLocal ? ResourceApiRequestsLocal.RemoveRoomMemberMetadata(room, storeId) : RoomApiRequester.RemoveRoomMemberMetadata(room, userIdMetadataTargetUserId, storeId);
            });
        }

        //[REST API] Query rooms that a user is active in 
        public static ApiRequest<RoomListInfoAPIResult> QueryRooms(string appNamespacePrefix)
        {
            return new ApiRequest<RoomListInfoAPIResult>(false,() =>
            {
                return RoomApiRequester.QueryRooms(appNamespacePrefix);
            });
        }

        //[REST API] Connect a user to a room with a code 
        public static ApiRequest<RoomLoginAPIResult> QueryRoomMember(RoomRecord localRoom, string authenticationToken)
        {
            return new ApiRequest<RoomLoginAPIResult>(true, () =>
            {
                return localRoom.IsRoomServerLocal ? ResourceApiRequestsLocal.QueryRoomMember(localRoom, authenticationToken) : RoomApiRequester.QueryRoomMember(localRoom, authenticationToken);
            });
        }
    }
}
