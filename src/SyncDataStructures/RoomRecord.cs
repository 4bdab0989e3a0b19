namespace Velletra.SyncDataStructures
{
    public class RoomRecord
    {
        /// <summary>
        /// True when the room is served from this machine rather than the cloud.
        /// </summary>
        public bool IsRoomServerLocal;
    }

    public class UserRoomMetadata { }

    public class AllRoomMetadata { }

    public class ApiErrorReceipt { }

    public class RoomListInfoAPIResult { }

    public class RoomLoginAPIResult { }
}
