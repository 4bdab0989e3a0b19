using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using Product = Velletra.Comm.Comm.LiveTypes.Product;

namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// Adds connection lifecycle and events to the data view.
    /// </summary>
    public interface INotifyCommunication : INotifyCommunicationData
    {
        IReadonlySetting<ConnectionStatusEnum> ServerConnectionStatus { get; }
        /// <summary>
        /// Assigned by the server once connected, so it is empty before then.
        /// </summary>
        IReadonlySetting<string> LocalConnectionId { get; }
        
        /// <summary>
        /// The user id for the user that is connected to the notify server.  Because we connect to the notify server via anonymous
        /// connection, this will very likely always be empty.  However, it is included for completeness in case we decide to
        /// connect to the server with an actual user's auth.
        /// </summary>
        IReadonlySetting<string> LocalUserId { get; }
        
        /// <summary>
        /// The customer id for the customer that the connection to the notify server was opened for.
        /// </summary>
        IReadonlySetting<string> LocalCustomerId { get; }
        
        /// <summary>
        /// Authenticated user and customer id, provided explicitly for convenience and since they are based on the user
        /// account associated with the authToken used to request the notify connection. Used for controlling access through
        /// NotifyProperties.
        /// This tuple is only set/useable once ServerMetadata has been received (will be null until then).
        /// </summary>
        IReadonlySetting<Tuple<string, string>> LocalUserCustomerIds { get; }

        /// <summary>
        /// The realtime service endpoint that this class is communicating to
        /// </summary>
        RestApiEndpoint ServerEndpoint { get; }

        /// <summary>
        /// Does this client provide presence (ie, if using a guest client, then set to false).  Logged in client types should
        /// provide presence, which causes websocket connections to stay alive forever and keep a session open.
        /// </summary>
        bool ProvidesPresence { get; }

        /// <summary>
        /// Opens all socket connections, and downloads initial data; will callback once all initial data has been received
        /// </summary>
        /// <param name="ep"></param>
        /// <param name="providesPresence">If this client provides presence, the realtime system will assume that this client is
        /// "like a user in the room" for the purposes of keeping the socket alive and keeping the room live when empty.</param>
        void Initialize(RestApiEndpoint ep, bool providesPresence);
        /// <summary>
        /// Ends the socket and all component subscriptions; Initialize must be called again to
        /// reuse it.
        /// </summary>
        void Shutdown();
        void SendPing();
        void SendKeepAlive();
        /// <summary>
        /// Sends the local client status, which other clients see through INotifyDataConnection.
        /// </summary>
        void ChangeStatus(ClientStatus status);
        event Action<double> PingEvent;
        event Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
        event Action<NotifyClosedEventArgs> ClosedEvent;
        event Action<string> ErrorEvent;
        event Action SocketDeadEvent;
    }

    /// <summary>
    /// Read-only data view, split out so consumers can use data without controlling the connection.
    /// </summary>
    public interface INotifyCommunicationData
    {
        IReadonlySetting<string> LocalConnectionId { get; }

        /// <summary>
        /// The user id for the user that is connected to the notify server.  Because we connect to the notify server via anonymous
        /// connection, this will very likely always be empty.  However, it is included for completeness in case we decide to
        /// connect to the server with an actual user's auth.
        /// </summary>
        IReadonlySetting<string> LocalUserId { get; }
        
        /// <summary>
        /// The customer id for the customer that the connection to the notify server was opened for.
        /// </summary>
        IReadonlySetting<string> LocalCustomerId { get; }
        
        /// <summary>
        /// Authenticated user and customer id, provided explicitly for convenience and since they are based on the user
        /// account associated with the authToken used to request the notify connection. Used for controlling access through
        /// NotifyProperties.
        /// This tuple is only set/useable once ServerMetadata has been received (will be null until then).
        /// </summary>
        IReadonlySetting<Tuple<string, string>> LocalUserCustomerIds { get; }

        /// <summary>
        /// The realtime service endpoint that this class is communicating to
        /// </summary>
        RestApiEndpoint LiveEndpoint { get; }

        /// <summary>
        /// The component properties below share this one connection.
        /// </summary>
        INotifyCommComponentUsers UsersSystem { get; }
        INotifyCommComponentConnections ConnectionsSystem { get; }
        INotifyCommComponentRooms RoomsSystem { get; }
        INotifyCommComponentObjects ObjectsSystem { get; }
        INotifyCommComponentPolicies PoliciesSystem { get; }
        INotifyCommComponentRoles RolesSystem { get; }
        LiveContextualRolesMaintainer ContextualRoles { get; }
        IReadonlySetting<ServerMetadata> ServerMetadata { get; }
        IReadonlySetting<CustomerProfileInfo> CustomerInfo { get; }
        IReadonlySetting<Product> SelfProduct { get; }
        IReadonlyNotifyList<Product> AllProducts { get; }
    }

    internal interface INotifyCommunicationDataRequestSys : INotifyCommunicationData
    {
        /// <summary>
        /// Register a request delegate, and give back a token you should embed in your json request as # notificationcompletiontoken
        /// As we process messages, we match against this piece of data to give you back callbacks.
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        int GetAndRegisterRequestId(Action<NsRequestResponseStatus.Types.V1> response);
    }
}
