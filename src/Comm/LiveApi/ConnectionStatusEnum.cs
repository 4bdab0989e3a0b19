/*
 * States of a live connection, including the wait between reconnection attempts.
 */
namespace Velletra.Comm.Comm.LiveApi
{
    public enum ConnectionStatusEnum
    {
        Connecting,
        Connected,
        Closed,
        WaitingToReconnect
    }
}
