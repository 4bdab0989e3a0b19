using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// WaitingToReconnect is the pause between retries, while Closed means no retry will follow.
    /// </summary>
    public enum ConnectionStatusEnum { Connecting, Connected, Closed, WaitingToReconnect }
    
    public interface INotifyWebsocket
    {
        /// <summary>
        /// Every downstream message is raised here for the components to route.
        /// </summary>
        event Action<CommDownstream> RecvEvent;
        event Action<NotifyClosedEventArgs> ClosedEvent;
        event Action<string> ErrorEvent;
        event Action<double> PingEvent;
        
        IReadonlySetting<ConnectionStatusEnum> ConnectionStatus { get; }

        /// <summary>
        /// During initialize, the component attempts to connect to the web socket.  If it fails, the Socket Status System (see
        /// above) will receive error events and dispatch them.  The game should not throw any error itself.
        /// </summary>
        /// <param name="ep"></param>
        /// <param name="providesPresence">If this client provides presence, the realtime system will assume that this client is
        /// "like a user in the room" for the purposes of keeping the socket alive and keeping the room live when empty.</param>
        void Initialize(RestApiEndpoint ep, bool providesPresence);
        void Shutdown();
        /// <summary>
        /// Sends one raw upstream message with no request tracking.
        /// </summary>
        void SendUpstream(CommUpstream up);
        void SendKeepAlive();
        void SendPing();
    }
}
