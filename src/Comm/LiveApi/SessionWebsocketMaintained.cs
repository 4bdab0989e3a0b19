/*
 * Wraps a replaceable raw session websocket and keeps the session going across drops. A factory
 * builds each raw socket; this class subscribes to its events, re-raises them through its own
 * matching events, and mirrors its local user and user list into long-lived settings that outlast
 * each socket. When the raw socket reports Closed, a retry is scheduled with a growing delay until
 * the attempt count reaches fifteen, after which the connection is declared dead. Journal entries
 * issued while not connected, or while earlier ones are still queued, are held and flushed in
 * order once a full journal has arrived again. Send methods do nothing, or report failure, while
 * no raw socket exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.ProcessSys;
using Velletra.Base.Scheduler;
using Velletra.Base.Serialization;
using Velletra.Base.Settings;
using Velletra.Base.Versioning;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.RestApi;
using Google.Protobuf;

namespace Velletra.Comm.Comm.LiveApi
{
    public delegate void AttemptingToConnectDelegate(int attemptNumber);
    public delegate void ConnectionFailedDelegate(float secondsBeforeRetry);
    
    public class SessionWebsocketMaintained : ISessionWebsocket, ISessionWebsocketMaintained
    {
        /// <summary>
        /// Minimum lifetime in seconds a raw socket must reach before its first close may trigger a
        /// retry; a first socket that closes sooner is treated as a failed connection. Later
        /// attempts skip this test because ReconnectionAttemptCount is then above zero.
        /// </summary>
        public float SecondsBeforeReconnectionEnabled { get; set; } = 1f;

        /// <summary>
        /// Copies the current raw socket's user list into ConnectedUsers; it is rebuilt for every
        /// new socket and disposed on disconnect.
        /// </summary>
        NotifyListMapper<SessionUser, SessionUser> connectedUserMapper;
        /// <summary>
        /// Produces a fresh raw socket for each connection attempt; the constructor supplies a
        /// SessionWebsocket factory when none is given.
        /// </summary>
        private readonly Func<ISessionWebsocketRaw> websocketFactory;
        private ISessionWebsocketRaw liveWebsocket;
        private readonly IScheduler scheduler;
        private RestApiEndpoint endpoint;
        private string sessionId;
        private JournalRequestInfo journalRequest;
        /// <summary>
        /// Cleared by raw socket errors and set from each close event's ShouldReconnect flag; when
        /// false, the next Closed status ends the session instead of scheduling a retry.
        /// </summary>
        private bool CanReconnect = true;

        public event System.Action<BeginReceiveFullJournal.Types.V1> BeginReceiveJournalEvent;
        public event System.Action<ReceiveJournalSectionEvent> ContinueReceiveJournalEvent;
        public event System.Action<JournalEntry> JournalOperationEvent;
        public event System.Action<TransientEntry> TransientEvent;
        public event System.Action JournalClearEvent;
        public event Action<string, UserToUserMessage> PeerMessageEvent;
        public event System.Action<double> PingEvent;
        public event System.Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
        public event System.Action<SessionClosedEventArgs> ClosedEvent;
        public event System.Action<string> ErrorEvent;
        public event System.Action SocketDeadEvent;
        public event System.Action ConnectionFinalAttemptFailed;
        public event Action ConnectionSuccess;
        public event AttemptingToConnectDelegate AttemptingToConnect;
        public event ConnectionFailedDelegate ConnectionFail;

        public event UnsentJournalEntriesCountDelegate UnsentJournalEntriesCountChanged;

        /// <summary>
        /// Consecutive retries so far; it picks the backoff delay and is reset to zero only when a
        /// journal section event marks the journal complete.
        /// </summary>
        public int ReconnectionAttemptCount { private set; get; }

        /// <summary>
        /// Represents current status of the websockets
        /// </summary>
        public IReadonlySetting<ConnectionStatusEnum> ConnectionStatus { get; private set; } = new Setting<ConnectionStatusEnum>(ConnectionStatusEnum.Closed);

        /// <summary>
        /// Indicates the user associated with our sessionNode protocol
        /// </summary>
        public IReadonlySetting<SessionUser> LocalUser { get; } = new Setting<SessionUser>(null);
        /// <summary>
        /// List of all users currently connected to the session
        /// </summary>
        public NotifyList<SessionUser> ConnectedUsers { get; } = new NotifyList<SessionUser>();
        
        // stores pairs of operation and consumedTransientUniqueId awaiting sending
        private List<Pair<Operation, string>> pendingUnsentJournalEntries = new List<Pair<Operation, string>>();
        /// <summary>
        /// returns the number of journal entries which have not yet been sent to the server
        /// </summary>
        public int PendingJournalEntryCount => pendingUnsentJournalEntries.Count;
        
        /// <summary>
        /// The optional journal request info is sent in the init message each time a raw socket
        /// reports Connected.
        /// </summary>
        public SessionWebsocketMaintained(Func<ISessionWebsocketRaw> websocketFactory, IScheduler scheduler, JournalRequestInfo reqInfo = null)
        {
            this.websocketFactory = websocketFactory ?? (() => new SessionWebsocket(scheduler));
            this.scheduler = scheduler;
            this.journalRequest = reqInfo;
        }

        /// <summary>
        /// Stores the endpoint and session id so every later reconnection reuses them, then starts
        /// the first connection attempt.
        /// </summary>
        public void Initialize(RestApiEndpoint ep, string sessionId)
        {
            this.endpoint = ep;
            this.sessionId = sessionId;
            ConnectToNewSocket();
        }

        /// <summary>
        /// Since status becomes Closed, a retry already scheduled finds the status no longer
        /// WaitingToReconnect and does nothing.
        /// </summary>
        public void Shutdown()
        {
            DisconnectFromWebsocket();

            ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Closed;
            ((Setting<SessionUser>)LocalUser).Value = null;
            ConnectedUsers.Clear();
        }

        /// <summary>
        /// Discards the old socket first so its handlers are detached before the new socket's
        /// handlers are attached.
        /// </summary>
        private void Reconnect()
        {
            DisconnectFromWebsocket();
            ConnectToNewSocket();
        }

        private void ConnectToNewSocket()
        {
            ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Connecting;

            liveWebsocket = websocketFactory();
            
            // The public ConnectedUsers list outlives each raw socket; the mapper copies entries
            // one to one from the new socket's list.
            connectedUserMapper = new NotifyListMapper<SessionUser, SessionUser>(liveWebsocket.ConnectedUsers, ConnectedUsers);
            connectedUserMapper.BeginMapping(e => e);
            
            liveWebsocket.ClosedEvent += LiveWebsocket_ClosedEvent;
            liveWebsocket.ErrorEvent += LiveWebsocket_ErrorEvent;

            liveWebsocket.ConnectionStatus.ChangedEvent += InternalConnectionStatusChanged;
            liveWebsocket.LocalUser.ChangedEvent += LocalUserOnChangedEvent;

            liveWebsocket.BeginReceiveJournalEvent += LiveWebsocketOnBeginReceiveJournalEvent;
            liveWebsocket.ContinueReceiveJournalEvent += LiveWebsocketOnContinueReceiveJournalEvent;
            liveWebsocket.JournalOperationEvent += LiveWebsocketOnJournalOperationEvent;
            liveWebsocket.TransientEvent += LiveWebsocketOnTransientEvent;
            liveWebsocket.JournalClearEvent += LiveWebsocketOnJournalClearEvent;
            liveWebsocket.PingEvent += LiveWebsocketOnPingEvent;
            liveWebsocket.GenericMessageEvent += LiveWebsocketOnGenericMessageEvent;
            liveWebsocket.PeerMessageEvent += LiveWebsocketOnPeerMessageEvent;


            // Runs last, after every handler is attached, so events raised while the raw socket
            // starts up reach this class.
            liveWebsocket.Initialize(endpoint, sessionId);
        }

        /// <summary>
        /// Any error disables automatic reconnection, so the following Closed status leads to the
        /// final-failure path.
        /// </summary>
        private void LiveWebsocket_ErrorEvent(string obj)
        {
            DebugOutput.Info($"Connection Errored: {obj}");
            CanReconnect = false;
            ErrorEvent?.Invoke(obj);
        }

        /// <summary>
        /// ShouldReconnect from the close event is what the Closed branch of
        /// InternalConnectionStatusChanged later consults.
        /// </summary>
        private void LiveWebsocket_ClosedEvent(SessionClosedEventArgs ev)
        {
            DebugOutput.Info($"Connection Closed: {ev.Reason}");
            CanReconnect = ev.ShouldReconnect;
            ClosedEvent?.Invoke(ev);
        }

        /// <summary>
        /// Copies the raw socket's local user into the long-lived LocalUser setting; the old value
        /// is unused.
        /// </summary>
        private void LocalUserOnChangedEvent(SessionUser newValue, SessionUser oldValue)
        {
            ((Setting<SessionUser>)LocalUser).Value = newValue;
        }

        private void InternalConnectionStatusChanged(ConnectionStatusEnum newValue, ConnectionStatusEnum oldValue)
        {
            // Ignores status changes that arrive after the socket has been detached and cleared.
            if (liveWebsocket == null)
            {
                return;
            }
            
            if (newValue == ConnectionStatusEnum.Connecting)
            {
                ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Connecting;
                // Reports the number of retries so far, which is 0 for the first connection.
                AttemptingToConnect?.Invoke(ReconnectionAttemptCount);
            }
            else if (newValue == ConnectionStatusEnum.Connected)
            {
                // The init message goes out before status becomes Connected, so SendJournalEntry
                // cannot send an entry directly ahead of it.
                liveWebsocket.SendConnInit(IntegrationInfo.Info, journalRequest);
                ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Connected;
                ConnectionSuccess?.Invoke();
            }
            else if (newValue == ConnectionStatusEnum.Closed)
            {
                // Retries only if reconnection is allowed and the socket either lived at least
                // SecondsBeforeReconnectionEnabled or this is already a retry; e.g. a first socket
                // closing after 0.3 s with the default 1 s threshold falls to the final-failure
                // branch.
                if (CanReconnect && (liveWebsocket.SecondsSinceInit() >= SecondsBeforeReconnectionEnabled || ReconnectionAttemptCount > 0))
                {
                    ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.WaitingToReconnect;
                    ReconnectionAttemptCount++;
                    float timeoutSec;

                    // Delays are in milliseconds: attempt 1 waits 1000, attempts 2 and 3 wait
                    // 5000, attempts 4 to 14 wait 10000, and reaching 15 gives up. For example, a
                    // third drop in a row makes the count 3 and schedules a retry 5 seconds later.
                    if (ReconnectionAttemptCount < 2)
                    {
                        timeoutSec = 1000;
                    }
                    else if (ReconnectionAttemptCount < 4)
                    {
                        timeoutSec = 5000;
                    }
                    else if (ReconnectionAttemptCount < 15)
                    {
                        timeoutSec = 10000;
                    }
                    else
                    {
                        ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Closed;
                        DisconnectFromWebsocket();
                        SocketDeadEvent?.Invoke();
                        ConnectionFinalAttemptFailed?.Invoke();

                        return;
                    }

                    // The dead socket is released before waiting, so send methods do nothing or
                    // report failure until the retry creates a new socket.
                    DisconnectFromWebsocket();

                    // Converts to seconds, e.g. 5000 becomes 5.
                    ConnectionFail?.Invoke(timeoutSec / 1000);

                    scheduler.InsertTask(timeoutSec / 1000f, () =>
                    {
                        // Skips the retry if Shutdown or a forced reconnect changed the status
                        // during the wait.
                        if (ConnectionStatus.Value == ConnectionStatusEnum.WaitingToReconnect)
                        {
                            Reconnect();
                        }
                    }, nameof(InternalConnectionStatusChanged));
                }
                else
                {
                    ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = ConnectionStatusEnum.Closed;
                    // Final failure: no retry is scheduled and both dead-connection events fire.
                    DisconnectFromWebsocket();
                    SocketDeadEvent?.Invoke();
                    ConnectionFinalAttemptFailed?.Invoke();
                }
            }
        }
        
        private void LiveWebsocketOnGenericMessageEvent(GenericMessage.Types.V1.Types.Category category, string message)
        {
            GenericMessageEvent?.Invoke(category, message);
        }
        
        private void LiveWebsocketOnPeerMessageEvent(string fromConnectionId, UserToUserMessage msg)
        {
            PeerMessageEvent?.Invoke(fromConnectionId, msg);
        }

        private void LiveWebsocketOnPingEvent(double f)
        {
            PingEvent?.Invoke(f);
        }

        private void LiveWebsocketOnTransientEvent(TransientEntry transientEntry)
        {
            TransientEvent?.Invoke(transientEntry);
        }

        private void LiveWebsocketOnJournalClearEvent()
        {
            JournalClearEvent?.Invoke();
        }

        private void LiveWebsocketOnJournalOperationEvent(JournalEntry journalEntry)
        {
            JournalOperationEvent?.Invoke(journalEntry);
        }

        private void LiveWebsocketOnBeginReceiveJournalEvent(BeginReceiveFullJournal.Types.V1 e)
        {
            BeginReceiveJournalEvent?.Invoke(e);
        }

        private void LiveWebsocketOnContinueReceiveJournalEvent(ReceiveJournalSectionEvent e)
        {
            ContinueReceiveJournalEvent?.Invoke(e);
            // Queued entries are flushed only once the full journal has arrived, so they go out
            // after the client holds the server's current journal.
            if (e.isComplete) {
                // completed receiving new journal
                if (pendingUnsentJournalEntries.Count > 0) {
                    // Copies and clears the queue first, since SendJournalEntry sends directly
                    // only while the queue is empty; if the status is no longer Connected, entries
                    // re-queue in their original order.
                    var pendingSends = pendingUnsentJournalEntries.ToList();
                    pendingUnsentJournalEntries.Clear();
                    foreach (var p in pendingSends) {
                        SendJournalEntry(p.A, p.B);
                    }
                    UnsentJournalEntriesCountChanged?.Invoke(PendingJournalEntryCount);
                }
                
                // A complete journal marks a successful reconnection, so the backoff restarts from
                // the 1-second delay.
                ReconnectionAttemptCount = 0;
            }
        }

        private void DisconnectFromWebsocket()
        {
            // Returns at once when no socket exists, so repeated calls do nothing.
            if (liveWebsocket == null)
            {
                return;
            }
            
            connectedUserMapper.Dispose();
            
            // Handlers are removed before Shutdown, so status changes the raw socket raises while
            // shutting down do not re-enter the reconnection logic.
            liveWebsocket.ClosedEvent -= LiveWebsocket_ClosedEvent;
            liveWebsocket.ErrorEvent -= LiveWebsocket_ErrorEvent;
            liveWebsocket.LocalUser.ChangedEvent -= LocalUserOnChangedEvent;
            liveWebsocket.ConnectionStatus.ChangedEvent -= InternalConnectionStatusChanged;

            liveWebsocket.BeginReceiveJournalEvent -= LiveWebsocketOnBeginReceiveJournalEvent;
            liveWebsocket.ContinueReceiveJournalEvent -= LiveWebsocketOnContinueReceiveJournalEvent;
            liveWebsocket.JournalOperationEvent -= LiveWebsocketOnJournalOperationEvent;
            liveWebsocket.TransientEvent -= LiveWebsocketOnTransientEvent;
            liveWebsocket.JournalClearEvent -= LiveWebsocketOnJournalClearEvent;
            liveWebsocket.PingEvent -= LiveWebsocketOnPingEvent;
            liveWebsocket.GenericMessageEvent -= LiveWebsocketOnGenericMessageEvent;
            liveWebsocket.PeerMessageEvent -= LiveWebsocketOnPeerMessageEvent;

            liveWebsocket.Shutdown();
            liveWebsocket = null;
            // The mirrored users and local user belonged to the discarded socket, so they are
            // cleared with it.
            ConnectedUsers.Clear();
            ((Setting<SessionUser>)LocalUser).Value = null;
        }
        
        /// <summary>
        /// Sends a sessionNode operation to the server
        /// </summary>
        public void SendJournalEntry(Operation op, string consumedTransientUniqueId)
        {
            // Callers of this method are serialized on this instance's lock; an entry goes
            // straight out only when connected and nothing is queued, so entries keep their order.
            lock (this) {
                if (ConnectionStatus.Value == ConnectionStatusEnum.Connected && pendingUnsentJournalEntries.Count == 0) {
                    liveWebsocket.SendJournalEntry(op, consumedTransientUniqueId);
                }
                else {
                    // Each queued entry raises UnsentJournalEntriesCountChanged with the new
                    // count.
                    pendingUnsentJournalEntries.Add(Pair.Make(op, consumedTransientUniqueId));
                    UnsentJournalEntriesCountChanged?.Invoke(PendingJournalEntryCount);
                }   
            }
        }

        /// <summary>
        /// Sends sessionNode data that will not be added to the sessionNode journal
        /// </summary>
        public void SendTransientEvent(TransientEvent ev, bool toBeStored, bool toReturnToClient)
        {
            // Dropped while no raw socket exists, unlike journal entries, which are queued.
            liveWebsocket?.SendTransientEvent(ev, toBeStored, toReturnToClient);
        }

        /// <summary>
        /// Sends a message directly to another client If toConnectionId is empty, message is sent to everyone on the session
        /// </summary>
        public void SendPeerMessage(UserToUserMessage msg, string toConnectionId)
        {
            liveWebsocket?.SendPeerMessage(msg, toConnectionId);
        }
        
        public void SendRequestRtcAuthorization(string deviceId, string clientId, Action<RtcAuthorization.Types.V2> response)
        {
            // Invokes the callback with null at once, so callers get a response even when no
            // socket exists.
            if (liveWebsocket == null)
            {
                response(null);
                
                return;
            }
            
            liveWebsocket.SendRequestRtcAuthorization(deviceId, clientId, response);
        }
        
        /// <summary>
        /// Requests translation from the live service for a string
        /// </summary>
        public void SendRequestTranslation(RequestTranslation.Types.V1 trans)
        {
            if (liveWebsocket == null)
            {
                // Reports the failure through ErrorEvent instead of queueing the request.
                ErrorEvent?.Invoke("Cannot request translation while disconnected from the server.");
            }
            else
            {
                liveWebsocket.SendRequestTranslation(trans);
            }
        }
        
        /// <summary>
        /// Sends a keep-alive message to the live service
        /// </summary>
        public void SendKeepAlive()
        {
            liveWebsocket?.SendKeepAlive();
        }
        
        /// <summary>
        /// Sends a ping to the live service
        /// </summary>
        public void SendPing()
        {
            liveWebsocket?.SendPing();
        }
        
        /// <summary>
        /// Simulates an unintentional disconnect
        /// </summary>
        public void TestDisconnect()
        {
            // Shuts down the raw socket but leaves this class's handlers attached, so any Closed
            // status it reports goes through the normal reconnection handling.
            liveWebsocket.Shutdown();
        }

        public void ForceReconnectionAttempt()
        {
            // Replaces the socket at once without touching ReconnectionAttemptCount; a pending
            // scheduled retry then sees status Connecting and does nothing.
            Reconnect();
        }
    }
}
