namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// The raw, non-reconnecting socket under NotifyWebsocketMaintained.
    /// </summary>
    public interface INotifyWebsocketRaw : INotifyWebsocket
    {
        /// <summary>
        /// Tells the server which downstream versions this client parses; sent once connected.
        /// </summary>
        void SendConnInit();
        double SecondsSinceInit();
    }
}
