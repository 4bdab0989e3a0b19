namespace Velletra.Comm
{
    /// <summary>
    /// Where and by what a room is looked for.
    /// </summary>
    public class FindRoomOptions
    {
        public VelletraClient Client;
        public string JoinCode;
    }
}
