/*
 * Declares the contracts for talking to a live session server. ISessionCommunication is the
 * high-level channel: it sends journal operations, transient events, peer messages and requests,
 * and raises events for what arrives. The ISessionWebsocket family describes the socket beneath
 * it, split into a common send and receive surface, reconnect notifications and raw handshake
 * calls. Per-user state comes through ISessionCommunicationUserInfo, whose local and remote user
 * interfaces pair read-only observable settings with Update methods. IOperationSender is the
 * narrow subset needed to emit operations and mint object ids.
 */
using System;
using System.Collections.Generic;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveApi;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.NotifyApi;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Prop;
using Velletra.RtcCommon;

namespace Velletra.Comm.Comm.LiveApi
{
    /// <summary>
    /// Signature for ISessionWebsocketMaintained.UnsentJournalEntriesCountChanged, which passes a
    /// number of unsent journal entries.
    /// </summary>
    public delegate void UnsentJournalEntriesCountDelegate(int numUnsentJournalEntries);

    /// <summary>
    /// Lets code that produces operations depend on this narrow surface rather than on all of
    /// ISessionCommunication, which extends it.
    /// </summary>
    public interface IOperationSender
    {
        /// <summary>
        /// ConnectionStatusEnum comes from the NotifyApi namespace, so session and notify
        /// connections share one set of status values.
        /// </summary>
        IReadonlySetting<ConnectionStatusEnum> ServerConnectionStatus { get; }

        string CreateNewUniqueObjectId();
        void SendJournalEntry(Operation op, string consumedTransientUniqueId);
        void SendTransientEvent(TransientEvent ev, bool toBeStored, bool toReturnToClient);
    }

    /// <summary>
    /// Because this interface also inherits IOperationSender, a single public member in an
    /// implementing class satisfies both a member redeclared below with an identical signature and
    /// its IOperationSender counterpart.
    /// </summary>
    public interface ISessionCommunication : IOperationSender, ISessionCommunicationUserInfo
    {
        /// <summary>
        /// Journal traffic is exposed through separate begin, section, per-entry and clear events.
        /// </summary>
        event Action<BeginReceiveFullJournal.Types.V1> BeginReceiveJournalEvent;
        event Action<ReceiveJournalSectionEvent> ContinueReceiveJournalEvent;
        event Action<JournalEntry> JournalOperationEvent;
        event Action<TransientEntry> TransientEvent;
        event Action JournalClearEvent;
        /// <summary>
        /// Named PeerRequestEvent here but PeerMessageEvent on ISessionWebsocket, with the same
        /// signature.
        /// </summary>
        event Action<string /*fromPeerConnectionId*/, UserToUserMessage> PeerRequestEvent;
        event Action<double> PingEvent;
        event Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
        event Action<SessionClosedEventArgs> ClosedEvent;
        event Action<string> ErrorEvent;
        /// <summary>
        /// SocketDeadEvent has no counterpart on ISessionWebsocket.
        /// </summary>
        event Action SocketDeadEvent;

        IReadonlySetting<ConnectionStatusEnum> ServerConnectionStatus { get; }
        RestApiEndpoint ServerEndpoint { get; }
        string SessionId { get; }

        /// <summary>
        /// ISessionWebsocket.Initialize has no JournalRequestInfo parameter. On the socket side,
        /// ISessionWebsocketRaw.SendConnInit is the member that takes one.
        /// </summary>
        void Initialize(RestApiEndpoint ep, string sessionId, JournalRequestInfo journalReq);

        void Shutdown();

        void SendJournalEntry(Operation op, string consumedTransientUniqueId);
        void SendTransientEvent(TransientEvent ev, bool toBeStored, bool toReturnToClient);
        void SendPeerMessage(UserToUserMessage msg, string toConnectionId);
        /// <summary>
        /// The result is delivered to the response callback rather than returned.
        /// </summary>
        void SendRequestRtcAuthorization(string deviceId, string clientId, Action<RtcAuthorization.Types.V2> response);
        void SendPing();
        void SendRequestTranslation(RequestTranslation.Types.V1 trans);
        void SendKeepAlive();
        string CreateNewUniqueObjectId();
    }
    
    /// <summary>
    /// Abstracts the actual lower level websocket that is used to do data communication with the server.  Provides an interface on top
    /// of that which abstracts the 'reconnect' ability, queues messages until back online, etc
    /// </summary>
    public interface ISessionWebsocket
    {
        event Action<BeginReceiveFullJournal.Types.V1> BeginReceiveJournalEvent;
        event Action<ReceiveJournalSectionEvent> ContinueReceiveJournalEvent;
        event Action<JournalEntry> JournalOperationEvent;
        event Action<TransientEntry> TransientEvent;
        event Action<string /*fromPeerConnectionId*/, UserToUserMessage> PeerMessageEvent;
        event Action JournalClearEvent;
        event Action<double> PingEvent;
        event Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
        event Action<SessionClosedEventArgs> ClosedEvent;
        event Action<string> ErrorEvent;

        IReadonlySetting<ConnectionStatusEnum> ConnectionStatus { get; }
        /// <summary>
        /// LocalUser and ConnectedUsers here hold plain SessionUser values, whereas
        /// ISessionCommunicationUserInfo exposes wrapping user interfaces.
        /// </summary>
        IReadonlySetting<SessionUser> LocalUser { get; }
        NotifyList<SessionUser> ConnectedUsers { get; }

        void Initialize(RestApiEndpoint ep, string sessionId);

        void Shutdown();

        void SendJournalEntry(Operation op, string consumedTransientUniqueId);
        void SendTransientEvent(TransientEvent ev, bool toBeStored, bool toReturnToClient);
        void SendPeerMessage(UserToUserMessage msg, string toConnectionId);
        void SendRequestRtcAuthorization(string deviceId, string clientId, Action<RtcAuthorization.Types.V2> response);
        void SendRequestTranslation(RequestTranslation.Types.V1 trans);
        void SendPing();
        void SendKeepAlive();
    }
    
    /// <summary>
    /// Ability to configure the virtual reconnecting logic of the web socket, and receive notifications about it
    /// </summary>
    public interface ISessionWebsocketMaintained
    {
        void ForceReconnectionAttempt();

        event Action ConnectionFinalAttemptFailed;
        event Action ConnectionSuccess;
        event AttemptingToConnectDelegate AttemptingToConnect;
        event ConnectionFailedDelegate ConnectionFail;
        event UnsentJournalEntriesCountDelegate UnsentJournalEntriesCountChanged;
    }
    
    /// <summary>
    /// Ability to interface with the raw/non virtual semantics of the send/receive functions
    /// </summary>
    public interface ISessionWebsocketRaw : ISessionWebsocket
    {
        void SendConnInit(ClientIntegrationInfo info, JournalRequestInfo journalReq);
        double SecondsSinceInit();
    }
    
    public interface ISessionCommunicationUserInfo
    {
        /// <summary>
        /// Lookups take a connection id or a name. FindUserByName returns one user, while
        /// FindUsersByName returns a sequence for the same kind of name query.
        /// </summary>
        ISessionCommunicationUser FindUserByConnectionId(string connid);
        ISessionCommunicationUser FindUserByName(string name);
        IEnumerable<ISessionCommunicationUser> FindUsersByName(string name);
        /// <summary>
        /// The local user is held apart from the two remote lists, which divide remote users into
        /// connected and not yet connected.
        /// </summary>
        IReadonlySetting<ISessionCommunicationLocalUser> LocalCommUser { get; }
        NotifyList<ISessionCommunicationRemoteUser> ConnectedUsers { get; }
        NotifyList<ISessionCommunicationRemoteUser> NotYetConnectedUsers { get; }
    }

    /// <summary>
    /// Everything here is read-only; the Update methods that change state are declared on the local
    /// and remote sub-interfaces.
    /// </summary>
    public interface ISessionCommunicationUser
    {
        string Id { get; }
        string ConnectionId { get; }
        SessionUser User { get; }
        IReadonlySetting<bool> Muted { get; }
        NotifyList<PropertyId> ClaimedObjects { get; } 
        IReadonlySetting<RtcInputSource> ActiveVideoSource { get; }
        IReadonlySetting<RtcInputSource> ActiveAudioSource { get; }
        IReadonlySetting<bool> PresentationStreamActive { get; }
        IReadonlySetting<bool> CameraStreamActive { get; }
        IReadonlySetting<ClientIntegrationInfo> DeviceState { get; }
        IReadonlySetting<CoPresenceLive> LatestCoPresence { get; }

        void Shutdown();
    }

    /// <summary>
    /// Similar to ISessionCommunicationUser, except it gives interfaces to the rtc and other controls needed
    /// to setup a local user's state.
    /// </summary>
    public interface ISessionCommunicationLocalUser : ISessionCommunicationUser
    {
        /// <summary>
        /// Unlike the remote user, the local user has no mute, claimed-objects, active-source or
        /// device-state update methods here.
        /// </summary>
        void UpdateLocalUserPresentationState(bool presentationStreamActive);
        void UpdateLocalUserCameraStreamState(bool cameraStreamActive);
        IRtcLocalUserContext Rtc { get; }
        /// <summary>
        /// Takes observable settings rather than plain values for both the presentation source and
        /// the camera source.
        /// </summary>
        void SetupVideoSources(IReadonlySetting<RtcInputSource> presentationSrc, IReadonlySetting<RtcInputSource> cameraSrc);
        void UpdateLocalUserCopresence(CoPresenceLive cpl);
        void BindRtcAllowances(IReadonlySetting<RtcModeEnum> allowSend, IReadonlySetting<RtcModeEnum> allowRecv);
    }
    
    /// <summary>
    /// Similar to the ISessionCommunicationUser, except that it gives interfaces to the rtc controls and other controls
    /// needed to bind a remote client's state to your local state.
    /// </summary>
    public interface ISessionCommunicationRemoteUser : ISessionCommunicationUser
    {
        IRtcRemoteUserContext Rtc { get; }
        IReadonlySetting<bool> HasReceivedConnectionConfirmation { get; }
        void UpdateMuteState(bool muted);
        /// <summary>
        /// Takes a List&lt;PropertyId&gt;, while ClaimedObjects exposes a
        /// NotifyList&lt;PropertyId&gt;.
        /// </summary>
        void UpdateClaimedObjectsState(List<PropertyId> ids);
        void UpdatePresentationState(bool presentationStreamActive);
        void UpdateCameraStreamState(bool cameraStreamActive);
        /// <summary>
        /// Active sources are updated from a device name string, though ActiveVideoSource and
        /// ActiveAudioSource are read as RtcInputSource.
        /// </summary>
        void UpdateActiveVideoSource(string deviceName);
        void UpdateActiveAudioSource(string deviceName);
        void UpdateDeviceState(ClientIntegrationInfo info);
        void UpdateCopresence(CoPresenceLive cpl);
        void UpdateRoomControlledGain(float gain);
        void TrackLiveTransient(string evId);
        void ForgetLiveTransient(string evId);
        IEnumerable<string> GetLiveTransientUniqueIds();
    }
}
