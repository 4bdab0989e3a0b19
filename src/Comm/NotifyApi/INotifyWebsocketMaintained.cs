/*
 * Reconnect control and notifications for the notify socket, matching ISessionWebsocketMaintained
 * without its unsent journal entry count event.
 */
using System;
using Velletra.Comm.Comm.LiveApi;

namespace Velletra.Comm.Comm.NotifyApi
{
    public interface INotifyWebsocketMaintained
    {
        void ForceReconnectionAttempt();

        event Action ConnectionFinalAttemptFailed;
        event Action ConnectionSuccess;
        event AttemptingToConnectDelegate AttemptingToConnect;
        event ConnectionFailedDelegate ConnectionFail;
    }
}
