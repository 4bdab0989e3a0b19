/*
 * Keeps one maintained notify connection to the server and sits between it and a fixed set of comm
 * components (roles, users, connections, rooms, objects, policies). The constructor builds those
 * components once and gives each a send callback that goes through whatever connection exists at
 * send time. Initialize opens the connection and starts a keep-alive loop, and Shutdown tears both
 * down so Initialize can run again. Incoming messages are split two ways: connection, customer,
 * server and product metadata and request responses are applied here, and every other message kind
 * goes to all components. Request ids registered here are matched to their response callbacks
 * under a lock.
 */
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using Product = Velletra.Comm.Comm.LiveTypes.Product;
using System;
using System.Collections.Generic;
using System.Linq;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyCommunication : INotifyCommunication,
                                       INotifyCommunicationData, INotifyCommunicationDataRequestSys
    {
        private readonly Func<INotifyWebsocketRaw> socketFactory;
        private readonly IScheduler scheduler;
        private NotifyWebsocketMaintained serverConnection;

        /// <summary>
        /// Written only when a product update carries this integration's own product id;
        /// allProducts holds every product seen.
        /// </summary>
        private readonly Setting<Product> selfProduct = new Setting<Product>();
        private readonly NotifyList<Product> allProducts = new NotifyList<Product>();

        /// <summary>
        /// The public types are read-only, but each of these is created as a Setting, and the code
        /// below casts back to Setting to write it.
        /// </summary>
        public IReadonlySetting<ConnectionStatusEnum> ServerConnectionStatus { get; private set; }
            = new Setting<ConnectionStatusEnum>(ConnectionStatusEnum.Closed);
        public IReadonlySetting<string> LocalConnectionId { get; }
         = new Setting<string>("");
        public IReadonlySetting<string> LocalUserId { get; }
            = new Setting<string>("");
        public IReadonlySetting<string> LocalCustomerId { get; }
            = new Setting<string>("");
        public IReadonlySetting<Product> SelfProduct => selfProduct;
        /// <summary>
        /// Assigned in the constructor as a read-only tuple over LocalUserId and LocalCustomerId.
        /// </summary>
        public IReadonlySetting<Tuple<string, string>> LocalUserCustomerIds { get; }

        public IReadonlySetting<ServerMetadata> ServerMetadata { get; }
            = new Setting<ServerMetadata>(null);
        public IReadonlySetting<CustomerProfileInfo> CustomerInfo { get; }
            = new Setting<CustomerProfileInfo>(null);
        public IReadonlyNotifyList<Product> AllProducts => allProducts;

        public RestApiEndpoint ServerEndpoint { get; private set; }
        public bool ProvidesPresence { get; private set; }
        public INotifyWebsocketMaintained ServerMaintained => serverConnection;
        /// <summary>
        /// Same value as ServerEndpoint, exposed under a second name.
        /// </summary>
        public RestApiEndpoint LiveEndpoint => ServerEndpoint;

        public INotifyCommComponentUsers UsersSystem { get; private set; }
        public INotifyCommComponentConnections ConnectionsSystem { get; private set; }
        public INotifyCommComponentRooms RoomsSystem { get; private set; }
        public INotifyCommComponentObjects ObjectsSystem { get; private set; }
        public INotifyCommComponentPolicies PoliciesSystem { get; private set; }
        public INotifyCommComponentRoles RolesSystem { get; private set; }
        public LiveContextualRolesMaintainer ContextualRoles { get; private set; }

        /// <summary>
        /// Filled in the constructor in a fixed order, and Refresh, Shutdown and ProcessMessage
        /// visit the components in that order.
        /// </summary>
        private List<INotifyCommComponentInternal> allCommComponents = new List<INotifyCommComponentInternal>();

        /// <summary>
        /// Maps a request id to the callback that runs when the server's response status for that
        /// id arrives; guarded by lock(this) together with reqInd.
        /// </summary>
        private Dictionary<int, Action<NsRequestResponseStatus.Types.V1>> responseMap =
            new Dictionary<int, Action<NsRequestResponseStatus.Types.V1>>();
        /// <summary>
        /// Last id handed out, so the first registered request gets id 1.
        /// </summary>
        private int reqInd = 0;

        public event Action<double> PingEvent;
        public event Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
        public event Action<NotifyClosedEventArgs> ClosedEvent;
        public event Action<string> ErrorEvent;
        public event Action SocketDeadEvent;

        public NotifyCommunication(Func<INotifyWebsocketRaw> socketFactory,
                                   IScheduler scheduler)
        {
            this.scheduler = scheduler;
            // With no factory supplied, each raw socket is a new NotifyWebsocket on the same
            // scheduler.
            this.socketFactory = socketFactory ?? (() =>
                new NotifyWebsocket(scheduler));

            LocalUserCustomerIds
                = new SettingTupleReadonly<string, string>(
                        LocalUserId,
                        LocalCustomerId);

            //  Order does matter here due to some systems relying on handling low-level details before other systems
            var roles = new NotifyCommComponentRoles();
            // The lambda reads the serverConnection field on every send, so before Initialize or
            // after Shutdown the field is null and upstream messages are dropped.
            roles.Initialize(this, up => serverConnection?.SendUpstream(up));
            RolesSystem = roles;
            allCommComponents.Add(roles);

            // Built from the roles component's list, so roles must already exist before users,
            // connections and rooms, which all take ContextualRoles.
            ContextualRoles = new LiveContextualRolesMaintainer(roles.AllRoles);

            var users = new NotifyCommComponentUsers();
            users.Initialize(this, ContextualRoles, up => serverConnection?.SendUpstream(up));
            UsersSystem = users;
            allCommComponents.Add(users);

            var connections = new NotifyCommComponentConnections();
            connections.Initialize(this, ContextualRoles, up => serverConnection?.SendUpstream(up));
            // Connections start listening as soon as they are built, with success and error
            // callbacks that do nothing.
            connections.StartListening(() => { }, err => { });
            ConnectionsSystem = connections;
            allCommComponents.Add(connections);

            var rooms = new NotifyCommComponentRooms();
            rooms.Initialize(this, ContextualRoles, up => serverConnection?.SendUpstream(up));
            RoomsSystem = rooms;
            allCommComponents.Add(rooms);

            var objects = new NotifyCommComponentObjects();
            objects.Initialize(this, up => serverConnection?.SendUpstream(up));
            ObjectsSystem = objects;
            allCommComponents.Add(objects);

            var policies = new NotifyCommComponentPolicies();
            policies.Initialize(this, up => serverConnection?.SendUpstream(up));
            PoliciesSystem = policies;
            allCommComponents.Add(policies);
        }

        public void Initialize(RestApiEndpoint ep, bool providesPresence)
        {
            // A second Initialize without Shutdown throws, because Shutdown is what clears
            // serverConnection.
            if (serverConnection != null)
                throw new InvalidOperationException("Initializing NotifyCommunication while still running.");

            ServerEndpoint = ep;
            ProvidesPresence = providesPresence;

            DebugOutput.Log($"Connecting to server '{ep}', notify system{(providesPresence ? " with presence" : "")}.");

            serverConnection = new NotifyWebsocketMaintained(socketFactory, scheduler);
            // Handlers are attached before serverConnection.Initialize, so events raised during
            // that call already reach them.
            serverConnection.ConnectionStatus.ChangedEvent += Handle_ConnectionStatusChangedEv;
            serverConnection.PingEvent += Handle_PingEvent;
            serverConnection.RecvEvent += Handle_RecvEvent;
            serverConnection.ClosedEvent += Handle_ClosedEvent;
            serverConnection.ErrorEvent += Handle_ErrorEvent;
            serverConnection.SocketDeadEvent += Handle_SocketDeadEvent;
            serverConnection.ConnectionSuccess += Handle_Connected;
            serverConnection.Initialize(ServerEndpoint,
                                        ProvidesPresence);

            // Starts the keep-alive chain after a delay of 5.0; DoKeepAlive schedules itself again
            // each time.
            scheduler.InsertTask(5.0, DoKeepAlive, "Initialize");
        }

        private void Handle_ClosedEvent(NotifyClosedEventArgs e)
            => ClosedEvent?.Invoke(e);

        private void Handle_ConnectionStatusChangedEv(ConnectionStatusEnum newvalue, ConnectionStatusEnum oldvalue)
        {
            // Mirrors the maintained connection's status into the public ServerConnectionStatus
            // setting.
            DebugOutput.Log("  Notify Connection status now '" + newvalue.ToString() + "'.");
            ((Setting<ConnectionStatusEnum>)ServerConnectionStatus).Value = newvalue;
        }

        private void Handle_ErrorEvent(string e)
            => ErrorEvent?.Invoke(e);

        private void DoKeepAlive()
        {
            // Ends the self-rescheduling chain once Shutdown has cleared the connection.
            if (serverConnection == null) return;
            serverConnection.SendKeepAlive();
            scheduler.InsertTask(5.0, DoKeepAlive, "DoKeepAlive");
        }

        public void Shutdown()
        {
            //  Make sure this happens before we flush our components, out of order, our data is still valid
            if (serverConnection == null) return;

            // Components shut down first, while the ids and metadata below still hold the
            // session's values.
            allCommComponents.ForEach(c => c.Shutdown());

            //  Assumes all per user data stored in the sub-components is the same
            ((Setting<string>)LocalUserId).Value = "";
            ((Setting<string>)LocalCustomerId).Value = "";
            ((Setting<string>)LocalConnectionId).Value = "";
            ((Setting<ServerMetadata>)ServerMetadata).Value = null;
            ((Setting<CustomerProfileInfo>)CustomerInfo).Value = null;

            ((Setting<ConnectionStatusEnum>)ServerConnectionStatus).Value = ConnectionStatusEnum.Closed;
            // Clearing the field lets Initialize run again, stops DoKeepAlive, and turns component
            // sends into no-ops.
            serverConnection.Shutdown();
            serverConnection = null;
        }

        private void Handle_SocketDeadEvent()
        {
            DebugOutput.Log("  Notify Connection Socket Dead.");
            SocketDeadEvent?.Invoke();
        }

        private void Handle_PingEvent(double pingTime)
        {
            PingEvent?.Invoke(pingTime);
        }

        public void SendKeepAlive()
        {
            serverConnection?.SendKeepAlive();
        }

        public void SendPing()
        {
            serverConnection?.SendPing();
        }

        private void Handle_Connected()
        {
            // Runs on every successful connect, including reconnects, so every component reloads
            // its state from the server.
            allCommComponents.ForEach(c => c.Refresh());

            //  Reset status since we just reconnected to the server
            if (lastSentStatus != null)
                SendStatus();
        }

        //  lastSentStatus may be null, if it is we don't update the server since we don't have data
        //  this allows users to not update presence, but still recv comms and make changes
        private ClientStatus lastSentStatus = null;
        /// <summary>
        /// Storing null stops presence updates: nothing is sent now, and later reconnects send
        /// nothing either.
        /// </summary>
        public void ChangeStatus(ClientStatus status)
        {
            lastSentStatus = status;
            if (lastSentStatus != null) SendStatus();
        }

        private void SendStatus()
        {
            // Wraps the stored status in an upstream self-status message; with no live connection
            // it is dropped.
            var upMsg = new CommUpstream
            {
                UserStatusUpdate = new NcUpdateSelfStatus
                {
                    V1 = new NcUpdateSelfStatus.Types.V1()
                    {
                        Status = lastSentStatus
                    }
                }
            };

            serverConnection?.SendUpstream(upMsg);
        }

        /// <summary>
        /// Dispatches one downstream message. For the kinds handled here, only the V1 payload is
        /// applied and other versions are ignored without error.
        /// </summary>
        void Handle_RecvEvent(CommDownstream obj)
        {
            switch (obj.CommCase)
            {
                case CommDownstream.CommOneofCase.ServerMessage:
                    switch (obj.ServerMessage.VCase)
                    {
                        case GenericMessage.VOneofCase.V1:
                            GenericMessageEvent?.Invoke(obj.ServerMessage.V1.Category, obj.ServerMessage.V1.Message);
                            break;
                    }
                    break;
                case CommDownstream.CommOneofCase.ConnInfo:
                    switch (obj.ConnInfo.VCase)
                    {
                        case ConnectionInfo.VOneofCase.V1:
                            ((Setting<string>)LocalConnectionId).Value = obj.ConnInfo.V1.ConnectionId;
                            ((Setting<string>)LocalUserId).Value = obj.ConnInfo.V1.UserId;
                            ((Setting<string>)LocalCustomerId).Value = obj.ConnInfo.V1.Customer?.Id;
                            ((Setting<ServerMetadata>)ServerMetadata).Value = obj.ConnInfo.V1.ServerMetadata;
                            ((Setting<CustomerProfileInfo>)CustomerInfo).Value = obj.ConnInfo.V1.Customer;
                            break;
                    }
                    break;
                case CommDownstream.CommOneofCase.ServerMetadataUpdate:
                    switch (obj.ServerMetadataUpdate.VCase)
                    {
                        case NsServerMetadataUpdate.VOneofCase.V1:
                            ((Setting<ServerMetadata>)ServerMetadata).Value = obj.ServerMetadataUpdate.V1.ServerMetadata;
                            break;
                    }
                    break;
                case CommDownstream.CommOneofCase.CustomerMetadataUpdate:
                    switch (obj.CustomerMetadataUpdate.VCase)
                    {
                        case NsCustomerMetadataUpdate.VOneofCase.V1:
                            ((Setting<string>)LocalCustomerId).Value = obj.CustomerMetadataUpdate.V1.Customer?.Id;
                            ((Setting<CustomerProfileInfo>)CustomerInfo).Value = obj.CustomerMetadataUpdate.V1.Customer;
                            break;
                    }
                    break;
                case CommDownstream.CommOneofCase.RequestResponse:
                    switch (obj.RequestResponse.VCase)
                    {
                        case NsRequestResponseStatus.VOneofCase.V1:
                            // Same lock as GetAndRegisterRequestId, so an id cannot be answered
                            // while it is still being added; the callback runs while the lock is
                            // held.
                            lock (this)
                            {
                                if (responseMap.TryGetValue(obj.RequestResponse.V1.RequestId,
                                                            out var responseCb))
                                {
                                    // The callback runs and its entry is then removed, so each id
                                    // gets at most one response; a second response or an unknown
                                    // id is ignored.
                                    responseCb.Invoke(obj.RequestResponse.V1);
                                    responseMap.Remove(obj.RequestResponse.V1.RequestId);
                                }
                            }
                            break;
                    }
                    break;
                case CommDownstream.CommOneofCase.ProductMetadataUpdate:
                    switch (obj.ProductMetadataUpdate.VCase)
                    {
                        case NsProductMetadataUpdate.VOneofCase.V1:

                            //  Grab/Update the entry for this product.
                            if (obj.ProductMetadataUpdate.V1.Product.ProductId == IntegrationInfo.VelletraProductId)
                                selfProduct.Value = obj.ProductMetadataUpdate.V1.Product;

                            // Replace by product id: the old entry is removed and the new one
                            // appended, so an updated product moves to the end of the list.
                            var existingProduct = allProducts.FirstOrDefault(p => p.ProductId == obj.ProductMetadataUpdate.V1.Product.ProductId);
                            if (existingProduct != null) allProducts.Remove(existingProduct);

                            allProducts.Add(obj.ProductMetadataUpdate.V1.Product);

                            break;
                    }
                    break;
                case CommDownstream.CommOneofCase.Batch:
                    if (obj.Batch?.Comms != null)
                    {
                        // Each message in a batch goes back through this method, so batches are
                        // handled exactly like single messages, nested batches included.
                        foreach (var c in obj.Batch.Comms)
                            Handle_RecvEvent(c);
                    }
                    break;
                case CommDownstream.CommOneofCase.None:
                case CommDownstream.CommOneofCase.Compat:
                case CommDownstream.CommOneofCase.Ping:
                    break;
                default:
                    // Every message kind not matched above goes to all components in registration
                    // order, and each one decides whether it applies.
                    allCommComponents.ForEach(c => c.ProcessMessage(obj));
                    break;
            }
        }

        /// <summary>
        /// Ids come from a counter that only increases, so three calls return 1, 2 and 3, each with
        /// its callback stored until the matching response arrives.
        /// </summary>
        public int GetAndRegisterRequestId(Action<NsRequestResponseStatus.Types.V1> response)
        {
            lock (this)
            {
                var reqId = ++reqInd;
                responseMap.Add(reqId, response);
                return reqId;
            }
        }
    }
}
