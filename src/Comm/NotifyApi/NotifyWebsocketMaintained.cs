/*
 * Keeps a notify connection alive across socket failures. It gets raw sockets from a factory,
 * relays their events and mirrors their status into its own setting. When a socket reports Closed,
 * it either gives up or disconnects the socket and schedules a new one after a delay that grows
 * with the attempt count. Sends made while not Connected wait on a status binding and go out on
 * the next Connected. DisconnectFromWebsocket detaches every handler before shutting a socket
 * down, so a discarded socket's later events cannot restart the cycle.
 */
using System;
using Google.Protobuf;
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.LiveApi;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyWebsocketMaintained : INotifyWebsocket, INotifyWebsocketMaintained
    {
        /// <summary>
        /// When no factory is passed, the constructor uses one that makes a NotifyWebsocket on this
        /// scheduler.
        /// </summary>
        private Func<INotifyWebsocketRaw>   websocketFactory;
        /// <summary>
        /// This is null between a disconnect and the next connect.
        /// </summary>
        private INotifyWebsocketRaw         liveWebsocket;
        private IScheduler                  scheduler;
        private RestApiEndpoint             endpoint;
        private bool                        providesPresence;

        public IReadonlySetting<ConnectionStatusEnum>   ConnectionStatus             { get; private set; } = new Setting<ConnectionStatusEnum>(ConnectionStatusEnum.Closed);
        /// <summary>
        /// The count rises by one on each Closed that leads to a retry, and goes back to 0 on
        /// Connected.
        /// </summary>
        public int                                      ReconnectionAttemptCount     { get; private set; }
        /// <summary>
        /// If the first socket closes within this many seconds of its Initialize, no retry is made.
        /// At the default of 0, the check never passes, so every close is retried.
        /// </summary>
        public float                                    SecondsBeforeReconnectionEnabled { get; set; }
        
        public event Action<CommDownstream>         RecvEvent;
        public event Action<string>                 ErrorEvent;
        public event Action<NotifyClosedEventArgs>  ClosedEvent;
        public event Action<double>                 PingEvent;
        
        public event Action                     SocketDeadEvent;
        public event Action                     ConnectionFinalAttemptFailed;
        public event Action ConnectionSuccess;

        public event AttemptingToConnectDelegate    AttemptingToConnect;
        public event ConnectionFailedDelegate       ConnectionFail;

        public NotifyWebsocketMaintained(Func<INotifyWebsocketRaw> websocketFactory, IScheduler scheduler)
        {
            this.websocketFactory = websocketFactory ?? (() => new NotifyWebsocket(scheduler));
            this.scheduler = scheduler;
        }

        /// <summary>
        /// The endpoint and presence flag are stored so that each reconnect can reuse them.
        /// </summary>
        public void Initialize(RestApiEndpoint ep, bool providesPresence)
        {
            endpoint = ep;
            this.providesPresence = providesPresence;

            ConnectToNewSocket();
        }

        /// <summary>
        /// Handlers are detached before the raw socket shuts down, so its Closed status is not seen
        /// and no reconnect is scheduled.
        /// </summary>
        public void Shutdown()
        {
            DisconnectFromWebsocket();

            ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Closed;
        }

        public void SendUpstream(CommUpstream up)
        {
            // Defer sends until after the connection is established.
            if (ConnectionStatus.Value != ConnectionStatusEnum.Connected)
            {
                // Each deferred send waits until the status becomes Connected, sends through the
                // socket current at that time and then stops listening by returning true.
                ConnectionStatus.BindUntilTrue(cs =>
                {
                    if (cs == ConnectionStatusEnum.Connected)
                    {
                        liveWebsocket.SendUpstream(up);
                        return true;
                    }
                    return false;
                });
                return;
            }

            liveWebsocket.SendUpstream(up);
        }

        /// <summary>
        /// The old socket is detached before the new one is built, so only one socket's events
        /// reach this object.
        /// </summary>
        private void Reconnect()
        {
            DisconnectFromWebsocket();
            ConnectToNewSocket();
        }


        private void ConnectToNewSocket()
        {
            ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Connecting;
            
            // Handlers are attached before Initialize, because Initialize starts posting status
            // changes right away.
            liveWebsocket = websocketFactory();
            liveWebsocket.RecvEvent += InternalConnectionOnRecvEvent;
            liveWebsocket.ErrorEvent += InternalConnectionOnErrorEvent;
            liveWebsocket.ClosedEvent += InternalConnectionOnClosedEvent;

            liveWebsocket.ConnectionStatus.ChangedEvent += InternalConnectionStatusChanged;
            liveWebsocket.PingEvent += LiveWebsocketOnPingEvent;
            
            liveWebsocket.Initialize(endpoint, providesPresence);
        }
        

        private void InternalConnectionOnClosedEvent(NotifyClosedEventArgs obj)
        {
            ClosedEvent?.Invoke(obj);
        }

        private void InternalConnectionOnErrorEvent(string obj)
        {
            ErrorEvent?.Invoke(obj);
        }

        private void InternalConnectionOnRecvEvent(CommDownstream obj)
        {
            RecvEvent?.Invoke(obj);
        }

        private void InternalConnectionStatusChanged(ConnectionStatusEnum newValue, ConnectionStatusEnum oldValue)
        {
            // Status events that arrive while no socket is attached are ignored.
            if (liveWebsocket == null)
                return;
            
            switch (newValue)
            {
                case ConnectionStatusEnum.Connecting:
                    ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Connecting;
                    
                    AttemptingToConnect?.Invoke(ReconnectionAttemptCount);
                    break;
                case ConnectionStatusEnum.Connected:
                    // The compat message is queued before Connected is published, so it goes ahead
                    // of any sends deferred by SendUpstream.
                    liveWebsocket.SendConnInit();
                    ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Connected;
                    ReconnectionAttemptCount = 0;
                    ConnectionSuccess?.Invoke();
                    break;
                case ConnectionStatusEnum.Closed:
                    // This is the give-up branch for a socket that closes too soon on the first
                    // attempt. It closes down for good and raises both failure events.
                    if (liveWebsocket.SecondsSinceInit() < SecondsBeforeReconnectionEnabled && ReconnectionAttemptCount == 0)
                    {
                        ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Closed;
                        DisconnectFromWebsocket();
                        
                        SocketDeadEvent?.Invoke();
                        ConnectionFinalAttemptFailed?.Invoke();
                    }
                    else
                    {
                        ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.WaitingToReconnect;
                        
                        // The counter rises before the delay is chosen. Attempts 1 to 4 wait 1 s,
                        // attempts 5 to 9 wait 5 s and attempts 10 to 14 wait 10 s. The 15th close
                        // stops retrying.
                        ++ReconnectionAttemptCount;

                        float reconnectInterval;
                        if (ReconnectionAttemptCount < 5) reconnectInterval = 1000;
                        else if (ReconnectionAttemptCount < 10) reconnectInterval = 5000;
                        else if (ReconnectionAttemptCount < 15) reconnectInterval = 10000;
                        else
                        {
                            ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Closed;
                            DisconnectFromWebsocket();
                            
                            SocketDeadEvent?.Invoke();
                            ConnectionFinalAttemptFailed?.Invoke();
                            break;
                        }
                        
                        // The dead socket is dropped now, before the wait. ConnectionFail then
                        // receives the delay in seconds: 1, 5 or 10.
                        DisconnectFromWebsocket();
                        ConnectionFail?.Invoke(reconnectInterval/1000);
                        
                        scheduler.InsertTask(reconnectInterval / 1000f, () =>
                        {
                            // If Shutdown or a forced reconnect changed the status during the
                            // wait, this timer does nothing.
                            if (ConnectionStatus.Value == ConnectionStatusEnum.WaitingToReconnect)
                                Reconnect();
                        }, nameof(InternalConnectionStatusChanged));
                    }
                    break;
            }
        }

        private void LiveWebsocketOnPingEvent(double d)
        {
            PingEvent?.Invoke(d);
        }

        /// <summary>
        /// Every handler is detached first, then the old socket is shut down and dropped.
        /// </summary>
        private void DisconnectFromWebsocket()
        {
            if (liveWebsocket == null)
                return;
            
            liveWebsocket.RecvEvent -= InternalConnectionOnRecvEvent;
            liveWebsocket.ErrorEvent -= InternalConnectionOnErrorEvent;
            liveWebsocket.ClosedEvent -= InternalConnectionOnClosedEvent;
            liveWebsocket.ConnectionStatus.ChangedEvent -= InternalConnectionStatusChanged;
            liveWebsocket.PingEvent -= LiveWebsocketOnPingEvent;
            
            // The socket is shut down only after its handlers are removed, so the Closed status it
            // reports is not seen here.
            liveWebsocket.Shutdown();
            liveWebsocket = null;
        }

        public void SendKeepAlive()
        {
            // Nothing is sent while no socket is attached.
            liveWebsocket?.SendKeepAlive();
        }

        public void SendPing()
        {
            liveWebsocket?.SendPing();
        }

        public void TestDisconnect()
        {
            // The handlers are not detached here, so the socket's Closed status goes through the
            // normal retry handling.
            liveWebsocket.Shutdown();
        }

        public void ForceReconnectionAttempt()
        {
            // The old socket is dropped at once and a new connect starts, whatever the current
            // status.
            Reconnect();
        }
    }
}
