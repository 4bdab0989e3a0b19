namespace Velletra.Comm
{
    /// <summary>
    /// A room's id together with the join id (join code or join link slug) it was found by.
    /// </summary>
    public class CompoundGuid
    {
        public readonly string RoomId;
        public readonly string JoinId;

        public CompoundGuid(string roomId, string joinId)
        {
            RoomId = roomId;
            JoinId = joinId;
        }

        public override string ToString() => $"{RoomId} (join {JoinId})";
    }
}
