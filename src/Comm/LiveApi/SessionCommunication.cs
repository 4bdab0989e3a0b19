/*
 * Wraps a maintained session websocket and turns its raw traffic into per-user state and re-raised
 * events. Initialize builds the SessionWebsocketMaintained and subscribes to it. Users in its list
 * become remote-user wrappers, kept in NotYetConnectedUsers until they confirm their connection
 * and then moved to ConnectedUsers. Incoming transient events update the matching wrapper before
 * most are forwarded. Changes on the local-user wrapper become outgoing transient events, and
 * copresence sends are rate-limited through a deferred scheduler task. Initialize must run before
 * Shutdown, because Shutdown calls serverConnection without a null check; Shutdown then cancels
 * the scheduled tasks and shuts down the socket and every user wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf.WellKnownTypes;
using Velletra.Base.Core;
using Velletra.Base.Settings;
using Velletra.Base.Collections;
using Velletra.Base.Math;
using Velletra.Base.Scheduler;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Prop.JournalInterop;
using Velletra.RtcCommon;

namespace Velletra.Comm.Comm.LiveApi
{
	/// <summary>
	/// Acts as the session facade and also as the operation sender, forwarding every Send call to
	/// the maintained websocket once Initialize has created it.
	/// </summary>
	public class SessionCommunication : ISessionCommunication, IOperationSender, ISessionCommunicationUserInfo
	{
		/// <summary>
		/// Mirrors the socket's connection status, which Handle_ConnectionStatusChangedEv writes by
		/// casting back to the concrete Setting.
		/// </summary>
		public IReadonlySetting<ConnectionStatusEnum> ServerConnectionStatus { get; private set; } = new Setting<ConnectionStatusEnum>(ConnectionStatusEnum.Closed);
		public IReadonlySetting<ISessionCommunicationLocalUser> LocalCommUser { get; } = new Setting<ISessionCommunicationLocalUser>(null);

		/// <summary>
		/// Remote-user wrappers that have confirmed their connection; FindRemoteUser searches only
		/// this list.
		/// </summary>
		public NotifyList<ISessionCommunicationRemoteUser> ConnectedUsers { get; } = new NotifyList<ISessionCommunicationRemoteUser>();
		/// <summary>
		/// Remote-user wrappers still waiting for connection confirmation; the handler added in
		/// Handle_RemoteUserEnter moves them to ConnectedUsers.
		/// </summary>
		public NotifyList<ISessionCommunicationRemoteUser> NotYetConnectedUsers { get; } = new NotifyList<ISessionCommunicationRemoteUser>();

		public event Action<BeginReceiveFullJournal.Types.V1> BeginReceiveJournalEvent;
		public event Action<ReceiveJournalSectionEvent> ContinueReceiveJournalEvent;
		public event Action<JournalEntry> JournalOperationEvent;
		public event Action<TransientEntry> TransientEvent;
		public event Action JournalClearEvent;
		public event Action<string, UserToUserMessage> PeerRequestEvent;
		public event Action<double> PingEvent;
		public event Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
		public event Action<SessionClosedEventArgs> ClosedEvent;
		public event Action<string> ErrorEvent;
		public event Action SocketDeadEvent;

		/// <summary>
		/// Yields an empty string, not null, while there is no local user.
		/// </summary>
		public string LocalConnectionId => LocalCommUser.Value?.ConnectionId ?? "";
		public RestApiEndpoint ServerEndpoint { get; private set; }
		public string SessionId { get; private set; }
		public ISessionWebsocketMaintained ServerMaintained => serverConnection;

		readonly Func<ISessionWebsocketRaw> socketFactory;
		readonly IScheduler scheduler;
		readonly IRtcContext rtcContext;
		readonly UserAudioLevelAssignmentMemory audioLevelsMemory;

		SessionWebsocketMaintained serverConnection;
		JournalRequestInfo journalRequestInfo;

		/// <summary>
		/// Set to the construction time, so a copresence change within the first rate interval
		/// after construction is deferred rather than sent at once.
		/// </summary>
		DateTime lastCoPresenceTime = DateTimeCache.UtcNow;
		DateTime lastStoreTime = DateTimeCache.UtcNow;
		/// <summary>
		/// Because this is set at construction, the first copresence can be stored only after a
		/// full interval has passed since the object was created.
		/// </summary>
		readonly float secondsBetweenStores = 1f; // how long to space storing of transients, don't include this as a setting for Velletra consumers since it can mess up other user's recreation of transients

		/// <summary>
		/// Holds every id CreateNewUniqueObjectId has returned; it is only ever added to, so no id
		/// repeats within this instance.
		/// </summary>
		Set<string> generatedUniqueIds = new Set<string>();
		string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";


		/// <summary>
		/// Last copresence actually sent; MaybeSendLocalUserCopresence uses it to skip sends of an
		/// unchanged value.
		/// </summary>
		CoPresenceLive lastSentCopresence;
		/// <summary>
		/// Pending deferred copresence send, or null when none; cleared before cancelling or firing
		/// so the scheduled lambda can tell if it was superseded.
		/// </summary>
		IScheduledHandle deferredCopresenceSendHandle;
		IScheduledHandle keepAliveHandle;

		/// <summary>
		/// The deviceInfo argument is ignored; device info is sent from IntegrationInfo.Info in
		/// SendDeviceInfo.
		/// </summary>
		[Obsolete("deviceInfo has been deprecated and is instead supplied statically through IntegrationInfo. Use the constructor without the deviceInfo parameter.")]
		public SessionCommunication(Func<ISessionWebsocketRaw> socketFactory, IScheduler scheduler, IRtcContext rtcContext, UserAudioLevelAssignmentMemory audioLevelsMemory, ClientProvidedIntegrationInfo deviceInfo = null) : this (socketFactory, scheduler, rtcContext, audioLevelsMemory)
		{
			
		}

		public SessionCommunication(Func<ISessionWebsocketRaw> socketFactory, IScheduler scheduler, IRtcContext rtcContext, UserAudioLevelAssignmentMemory audioLevelsMemory)
		{
			// A null factory falls back to SessionWebsocket instances built on the same scheduler.
			this.socketFactory = socketFactory ?? (() => new SessionWebsocket(scheduler));
			this.scheduler = scheduler;
			this.rtcContext = rtcContext;
			this.audioLevelsMemory = audioLevelsMemory;
		}

		
		/// <summary>
		/// A null journalReqInfo is replaced by a default JournalRequestInfo, which is also handed
		/// to the socket.
		/// </summary>
		public void Initialize(RestApiEndpoint ep, string sessionId, JournalRequestInfo journalReqInfo=null)
		{
			ServerEndpoint = ep;
			SessionId = sessionId;
			journalRequestInfo = journalReqInfo ?? new JournalRequestInfo();

			DebugOutput.Log($"Connecting to server '{ep}', roomId '{sessionId}'.");
			serverConnection = new SessionWebsocketMaintained(socketFactory, scheduler, journalRequestInfo);

			// All subscriptions are made before serverConnection.Initialize, so events raised once
			// the socket starts are already handled here.
			this.serverConnection.ConnectedUsers.ItemAddedEvent += Handle_RemoteUserEnter;
			this.serverConnection.ConnectedUsers.ItemRemovingEvent += Handle_RemoteUserExit;

			serverConnection.ConnectionStatus.ChangedEvent += Handle_ConnectionStatusChangedEv;
			this.serverConnection.LocalUser.ChangedEvent += LocalUserOnChangedEvent;

			serverConnection.BeginReceiveJournalEvent += ServerConnectionOnBeginReceiveJournalEvent;
			serverConnection.ContinueReceiveJournalEvent += ServerConnectionOnContinueReceiveJournalEvent;
			serverConnection.JournalOperationEvent += Handle_JournalOperationEvent;
			serverConnection.TransientEvent += Handle_TransientEvent;
			serverConnection.JournalClearEvent += Handle_JournalClearEvent;
			serverConnection.PingEvent += Handle_PingEvent;
			serverConnection.GenericMessageEvent += Handle_GenericMessage;
			serverConnection.PeerMessageEvent += Handle_PeerMessage;
			serverConnection.ClosedEvent += Handle_ClosedEvent;
			serverConnection.ErrorEvent += Handle_ErrorEvent;
			serverConnection.SocketDeadEvent += Handle_SocketDeadEvent;

			// Starts the socket's connection; status changes arrive through
			// Handle_ConnectionStatusChangedEv.
			serverConnection.Initialize(ServerEndpoint, sessionId);

			// Keep-alive sends every 5 s. DoKeepAlive reschedules itself, and the chain ends
			// when serverConnection is null or Shutdown removes the pending task.
			keepAliveHandle = scheduler.InsertTask(5, DoKeepAlive, nameof(Initialize));
		}

		void Handle_ClosedEvent(SessionClosedEventArgs ev)
		{
			DebugOutput.Log("  Live Connection closed: "+ev.Reason);
			ClosedEvent?.Invoke(ev);
		}

		void Handle_ConnectionStatusChangedEv(ConnectionStatusEnum newvalue, ConnectionStatusEnum oldvalue)
		{
			// Only logs and copies the status; reconnection is left to the maintained socket.
			DebugOutput.Log("  Live Connection status now '"+newvalue.ToString() +"'.");
			((Setting<ConnectionStatusEnum>)ServerConnectionStatus).Value = newvalue;
		}

		void Handle_GenericMessage(GenericMessage.Types.V1.Types.Category cat, string msg)
		{
			GenericMessageEvent?.Invoke(cat, msg);
		}

		void Handle_PeerMessage(string fromConnectionId, UserToUserMessage msg)
		{
			PeerRequestEvent?.Invoke(fromConnectionId, msg);
		}

		void Handle_TransientEvent(TransientEntry ev)
		{
			// The claimed-objects, stream-state and device-state branches return early, so those
			// events are not forwarded to TransientEvent subscribers; every other case, including
			// unmatched ones, reaches the Invoke at the end.
			if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.Copresence)
			{
				CoPresenceLive cpl = CoPresenceLive.FromPb(ev.Ev.Copresence);
				// The sender is looked up in both lists, so users still awaiting confirmation also
				// receive copresence.
				var usr = ConnectedUsers.Concat(NotYetConnectedUsers).FirstOrDefault(c => c.ConnectionId == ev.ConnectionId);
				usr?.UpdateCopresence(cpl);
			}
			else if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.UserMuteState)
			{
				var usr = ConnectedUsers.Concat(NotYetConnectedUsers).FirstOrDefault(c => c.ConnectionId == ev.ConnectionId);
				usr?.UpdateMuteState(ev.Ev.UserMuteState.V1.Muted);

			}
			else if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.UserClaimedObjectsState && ev.Ev.UserClaimedObjectsState.VCase == EvUserClaimedObjectsState.VOneofCase.V1)
			{
				var usr = ConnectedUsers.Concat(NotYetConnectedUsers).FirstOrDefault(c => c.ConnectionId == ev.ConnectionId);
				if (usr != null)
				{
					List<Prop.PropertyId> ids = new List<Prop.PropertyId>();
					foreach (var co in ev.Ev.UserClaimedObjectsState.V1.ClaimedObjects)
					{
						// The claimed list is rebuilt from the message each time and replaces the
						// user's previous claims.
						ids.Add(PropertyDefs.FromPb(co));
					}
					usr.UpdateClaimedObjectsState(ids);
				}
				return;
			}
			else if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.UserStreamState)
			{
				TransientStreamStateEv ss = TransientStreamStateEv.FromPb(ev.Ev.UserStreamState);
				var usr = ConnectedUsers.Concat(NotYetConnectedUsers).FirstOrDefault(c => c.ConnectionId == ev.ConnectionId);
				if (usr != null)
				{
					usr.UpdateActiveVideoSource(ss.DeviceName);
					usr.UpdateActiveAudioSource(ss.AudioDeviceName);
					usr.UpdateCameraStreamState(ss.CameraStreamActive);
					usr.UpdatePresentationState(ss.PresentationStreamActive);
				}
				return;
			}
			else if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.UserDeviceState)
			{
				var usr = ConnectedUsers.Concat(NotYetConnectedUsers).FirstOrDefault(c => c.ConnectionId == ev.ConnectionId);
				if (usr != null)
				{
					// V2 carries full integration info; V1 carries only device id and mode, which
					// are copied into a new ClientIntegrationInfo so both versions use the same
					// update call.
					if (ev.Ev.UserDeviceState.VCase == EvUserDeviceState.VOneofCase.V2)
					{
						usr.UpdateDeviceState(ev.Ev.UserDeviceState.V2.ClientIntegrationInfo);
					}
					else if (ev.Ev.UserDeviceState.VCase == EvUserDeviceState.VOneofCase.V1)
					{
						var integrationInfo = new ClientIntegrationInfo
						{
							DeviceId = ev.Ev.UserDeviceState.V1.DeviceId,
							DeviceMode = ev.Ev.UserDeviceState.V1.DeviceMode,
						};
						usr.UpdateDeviceState(integrationInfo);
					}
				}
				return;
			}
			else if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.TransientJournalUpdate)
			{
				if (ev.Ev.TransientJournalUpdate.VCase == EvTransientJournalUpdate.VOneofCase.V1 && ev.HasConnectionId)
				{
					// FindRemoteUser searches only ConnectedUsers, so transients from users not
					// yet confirmed are not tracked.
					var remoteUser = FindRemoteUser(ev.ConnectionId);
					remoteUser?.TrackLiveTransient(ev.Ev.TransientJournalUpdate.V1.UniqueId);
				}
			}
			else if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.TransientJournalUpdateCancellation)
			{
				if (ev.Ev.TransientJournalUpdateCancellation.VCase == EvTransientJournalUpdateCancellation.VOneofCase.V1 && ev.HasConnectionId)
				{
					var remoteUser = FindRemoteUser(ev.ConnectionId);
					remoteUser?.ForgetLiveTransient(ev.Ev.TransientJournalUpdateCancellation.V1.UniqueId);
				}
			}

			this.TransientEvent?.Invoke(ev);
		}

		void Handle_JournalClearEvent(){
			this.JournalClearEvent?.Invoke();
		}

		void ServerConnectionOnBeginReceiveJournalEvent(BeginReceiveFullJournal.Types.V1 e)
		{
			BeginReceiveJournalEvent?.Invoke(e);
		}

		void ServerConnectionOnContinueReceiveJournalEvent(ReceiveJournalSectionEvent e)
		{
			ContinueReceiveJournalEvent?.Invoke(e);
		}

		void Handle_JournalOperationEvent(JournalEntry obj)
		{
			// A journal entry that consumes a transient ends that transient, so the sender's
			// wrapper forgets it before subscribers see the operation.
			if (obj.HasConnectionId && !string.IsNullOrWhiteSpace(obj.ConsumedTransientUniqueId))
			{
				var usr = FindRemoteUser(obj.ConnectionId);
				usr?.ForgetLiveTransient(obj.ConsumedTransientUniqueId);
			}

			this.JournalOperationEvent?.Invoke(obj);
		}

		void LocalUserOnChangedEvent(SessionUser newValue, SessionUser oldValue)
		{
			// A null local user means the socket lost its local session: the pending copresence
			// send is cancelled and the wrapper is shut down and cleared.
			if (newValue == null)
			{
				if (deferredCopresenceSendHandle != null)
				{
					scheduler.RemoveTask(deferredCopresenceSendHandle);
				}

				deferredCopresenceSendHandle = null;

				LocalCommUser.Value?.Shutdown();
				((Setting<ISessionCommunicationLocalUser>)LocalCommUser).Value = null;
			}
			else
			{
				// A new SessionUser value while a wrapper already exists leaves the existing
				// wrapper in place.
				if (LocalCommUser.Value == null)
				{
					// The RTC authorization callback converts the server's reply to RtcAccessInfo
					// and passes back the same device and client ids it was given.
					SessionCommunicationLocalUser newLocalUser = new SessionCommunicationLocalUser(newValue, rtcContext, (devId, cliId, cb) =>
					{
						serverConnection.SendRequestRtcAuthorization(devId, cliId, (rtcAuth) =>
						{
							RtcAccessInfo rtcAccessInfo = rtcAuth.ToRtcAccessInfo();
							cb(devId, cliId, rtcAccessInfo);
						});
					});
					// Change handlers pass ignoreIfDefault false, so each change is sent even when
					// it returns to the default value.
					newLocalUser.Muted.ChangedEvent += (n,o) => SendMuteUpdate(false);
					newLocalUser.ClaimedObjects.ItemAddedEvent += (list, item, index) => SendClaimsState(false);
					newLocalUser.ClaimedObjects.ItemRemovedEvent += (list, item) => SendClaimsState(false);
					newLocalUser.ClaimedObjects.ItemChangedEvent += (list, index) => SendClaimsState(false);
					newLocalUser.PresentationStreamActive.ChangedEvent += (n, o) => SendStreamState(false);
					newLocalUser.CameraStreamActive.ChangedEvent += (n, o) => SendStreamState(false);
					newLocalUser.ActiveVideoSource.ChangedEvent += (n, o) => SendStreamState(false);
					newLocalUser.ActiveAudioSource.ChangedEvent += (n, o) => SendStreamState(false);
					// Copresence goes through the rate-limited path, unlike the other local-user
					// state.
					newLocalUser.LatestCoPresence.ChangedEvent += (n, o) => MaybeSendLocalUserCopresence(n);
					((Setting<ISessionCommunicationLocalUser>)LocalCommUser).Value = newLocalUser;
				}
			}
		}
		
		void MaybeSendLocalUserCopresence(CoPresenceLive cpl, bool assertTimeIsValid = false) // assert means we know at the call site whether or not it is valid w.r.t. co-pres rate
		{
			// there is no reason to send copresence if the copresence value hasn't changed since our last send - copresence should never be 'unset' back to null from a value 
			bool isFollowing = ConnectedUsers.Any(u => u.LatestCoPresence.Value?.FollowingConnectionId == LocalCommUser.Value?.ConnectionId);
			// The rate depends on how many users are connected and on whether any of them follows
			// the local user.
			float sendSpeed = CommunicationSettings.CopresenceUpdateRate(ConnectedUsers.Count, isFollowing);
			// An unchanged value returns before the pending deferred send is cancelled, so any
			// send already scheduled still fires.
			if (CoPresenceLive.Equals(lastSentCopresence, cpl))
			{
				return;
			}

			if (deferredCopresenceSendHandle != null)
			{
				scheduler.RemoveTask(deferredCopresenceSendHandle);
			}

			deferredCopresenceSendHandle = null;
			
			// With assertTimeIsValid false, the rate is checked; the deferred callback passes true
			// so it is not deferred again.
			if (!assertTimeIsValid)
			{
				// Equals lastCoPresenceTime + sendSpeed - now. Example: with sendSpeed 0.5 s and
				// the last send 0.2 s ago, this is 0.3 s and the send is deferred that long.
				TimeSpan timeBeforeNextSend = lastCoPresenceTime - (DateTimeCache.UtcNow - TimeSpan.FromSeconds(sendSpeed));
				if (timeBeforeNextSend > TimeSpan.Zero)
				{
					// The lambda captures this cpl; a newer value cancels the task and schedules
					// its own, so only the latest value is sent.
					deferredCopresenceSendHandle = scheduler.InsertTask(timeBeforeNextSend.TotalSeconds, () =>
					{
						// Returns if Shutdown or a local-user loss cleared the handle after this
						// task was queued.
						if (deferredCopresenceSendHandle == null) return;
						deferredCopresenceSendHandle = null;
						MaybeSendLocalUserCopresence(cpl, true);
					}, nameof(MaybeSendLocalUserCopresence));
					return;
				}
			}
			
			// there is a non-null copresence for someone, there is no last-sent-time, so we can send:
			lastSentCopresence = cpl;
			// Both the copresence rate and the storage interval are measured from these
			// timestamps.
			lastCoPresenceTime = DateTimeCache.UtcNow;
			// At most one copresence per secondsBetweenStores is stored. Example: stored at t=0,
			// sends at t=0.4 and t=0.8 are not stored, and the send at t=1.2 is.
			bool toBeStored = (DateTimeCache.UtcNow > lastStoreTime+TimeSpan.FromSeconds(secondsBetweenStores));
			if(toBeStored) {
				lastStoreTime = DateTimeCache.UtcNow;
			}
			
			serverConnection.SendTransientEvent(new TransientEvent { Copresence = cpl.ToPb() }, toBeStored, toReturnToClient: false );
		}

		
		
		/// <summary>
		/// A connection id already held in either list is ignored, so a repeated add creates no
		/// second wrapper.
		/// </summary>
		void Handle_RemoteUserEnter(IReadonlyNotifyList<SessionUser> list, SessionUser item, int index)
		{
			var foundRemoteComm = ConnectedUsers.Concat(NotYetConnectedUsers).FirstOrDefault(u => u.ConnectionId == item.ConnectionId);
			if (foundRemoteComm != null)
			{
				return;
			}

			var remoteUser = new SessionCommunicationRemoteUser(item, rtcContext, audioLevelsMemory);
			if (remoteUser.HasReceivedConnectionConfirmation.Value)
			{
				ConnectedUsers.Add(remoteUser);
			}
			else
			{
				NotYetConnectedUsers.Add(remoteUser);
				remoteUser.HasReceivedConnectionConfirmation.ChangedEvent += (n, o) =>
				{
					// Checks membership so that a confirmation arriving after the user left, or
					// arriving twice, does not add the user to ConnectedUsers.
					if (NotYetConnectedUsers.Contains(remoteUser))
					{
						ConnectedUsers.Add(remoteUser);
						NotYetConnectedUsers.Remove(remoteUser);
					}
				};
			}

			// conveys to our new friend live data for us if data such as copresence or mute state or RTC data
			// on the remote side needs to be initialized to something other than the default value
			SendLocalUserLiveDataUpdate(true);
		}

		/// <summary>
		/// Before removal, subscribers get a synthesized cancellation for each transient the user
		/// still had live, so nothing of theirs lingers. These go straight to TransientEvent, not
		/// through Handle_TransientEvent.
		/// </summary>
		void Handle_RemoteUserExit(IReadonlyNotifyList<SessionUser> list, SessionUser item, int index)
		{
			var usr = ConnectedUsers.Concat(NotYetConnectedUsers).FirstOrDefault(u => u.ConnectionId == item.ConnectionId);
			if (usr == null)
			{
				return;
			}

			var now = DateTimeCache.UtcNow.ToTimestamp();
			foreach (var transientUid in usr.GetLiveTransientUniqueIds())
			{
				TransientEvent?.Invoke(new TransientEntry()
				{
					ConnectionId = usr.ConnectionId,
					Time = now,
					Ev = new TransientEvent()
					{
						TransientJournalUpdateCancellation = new EvTransientJournalUpdateCancellation()
						{
							V1 = new EvTransientJournalUpdateCancellation.Types.V1()
							{
								UniqueId = transientUid,
							}
						}
					}
				});
			}

			// The user is removed from both lists because it may be in either one.
			usr.Shutdown();
			ConnectedUsers.Remove(usr);
			NotYetConnectedUsers.Remove(usr);
		}

		void Handle_ErrorEvent(string e)
		{
			ErrorEvent?.Invoke(e);
		}
		
		/// <summary>
		/// Reschedules itself every 5 s through keepAliveHandle, which Shutdown cancels.
		/// </summary>
		void DoKeepAlive()
		{
			// Shutdown removes the pending task, which ends the chain.
			if (serverConnection == null) { return; }
			serverConnection.SendKeepAlive();
			keepAliveHandle = scheduler.InsertTask(5, DoKeepAlive, nameof(DoKeepAlive));
		}

		/// <summary>
		/// Scheduled tasks are cancelled first so neither the copresence nor the keep-alive
		/// callback fires against a shut-down socket.
		/// </summary>
		public void Shutdown()
		{
			if (deferredCopresenceSendHandle != null)
			{
				scheduler.RemoveTask(deferredCopresenceSendHandle);
			}

			deferredCopresenceSendHandle = null;
			if (keepAliveHandle != null)
			{
				scheduler.RemoveTask(keepAliveHandle);
			}

			keepAliveHandle = null;
			serverConnection.Shutdown();
			
			// Each remote wrapper is shut down before the lists are cleared.
			foreach (var usr in ConnectedUsers.Concat(NotYetConnectedUsers))
			{
				usr.Shutdown();
			}

			ConnectedUsers.Clear();
			NotYetConnectedUsers.Clear();

			LocalCommUser.Value?.Shutdown();
			((Setting<ISessionCommunicationLocalUser>)LocalCommUser).Value = null;
		}

		void Handle_SocketDeadEvent()
		{
			DebugOutput.Log("  Live Connection Socket Dead.");
			SocketDeadEvent?.Invoke();
		}
		
		
		
		/// <summary>
		/// Checks the local user first, then confirmed remote users only; an id held only by an
		/// unconfirmed user yields null.
		/// </summary>
		public ISessionCommunicationUser FindUser(string connectionId)
		{
			if (LocalCommUser.Value != null && connectionId == LocalCommUser.Value.ConnectionId)
			{
				return LocalCommUser.Value;
			}

			return FindRemoteUser(connectionId);
		}

		public ISessionCommunicationRemoteUser FindRemoteUser(string connectionId)
		{
			return ConnectedUsers.FirstOrDefault(c => c.ConnectionId == connectionId);
		}
		
		/// <summary>
		/// Called on each remote join with ignoreIfDefault true, so only non-default mute, claim
		/// and stream state is sent, while device info and the latest copresence are always sent.
		/// </summary>
		void SendLocalUserLiveDataUpdate(bool ignoreIfDefault)
		{
			if (LocalCommUser.Value != null)
			{
				SendMuteUpdate(ignoreIfDefault);
				SendClaimsState(ignoreIfDefault);
				SendStreamState(ignoreIfDefault);
				SendDeviceInfo();
				ResendLastCopresence();
			}
		}

		void SendMuteUpdate(bool ignoreIfDefault)
		{
			if (LocalCommUser.Value == null)
			{
				return;
			}
			
			// avoid sending default value for rate reduction
			if (ignoreIfDefault && LocalCommUser.Value.Muted.Value)
			{
				// Muted is the state skipped as default, so only an unmuted local user announces
				// mute state on join.
				return;
			}

			EvUserMuteState userMuteState = new EvUserMuteState
			{
				V1 = new EvUserMuteState.Types.V1
				{
					Muted = LocalCommUser.Value.Muted.Value,
				}
			};
			serverConnection?.SendTransientEvent(new TransientEvent { UserMuteState = userMuteState }, toBeStored: false, toReturnToClient:false);
		}
		
		void SendClaimsState(bool ignoreIfDefault)
		{
			if (LocalCommUser.Value == null)
			{
				return;
			}

			// avoid sending default value on join for rate reduction's sake
			if (ignoreIfDefault && LocalCommUser.Value.ClaimedObjects.Count == 0)
			{
				return;
			}

			EvUserClaimedObjectsState evUcos = new EvUserClaimedObjectsState
			{
				V1 = new EvUserClaimedObjectsState.Types.V1()
			};

			foreach (var claim in LocalCommUser.Value.ClaimedObjects)
			{
				evUcos.V1.ClaimedObjects.Add(PropertyDefs.ToObjectIdPb(claim));
			}

			serverConnection?.SendTransientEvent(new TransientEvent {UserClaimedObjectsState = evUcos}, toBeStored: false, toReturnToClient:false);
		}

		void SendStreamState(bool ignoreIfDefault)
		{
			if (LocalCommUser.Value == null)
			{
				return;
			}

			// avoid sending default value on join for rate reduction's sake
			if (ignoreIfDefault && !LocalCommUser.Value.CameraStreamActive.Value &&
			   !LocalCommUser.Value.PresentationStreamActive.Value &&
			    LocalCommUser.Value.ActiveVideoSource.Value?.Name == "Nothing" &&
			    LocalCommUser.Value.ActiveAudioSource.Value?.Name == "-")
			{
				// Skipped only when both streams are off and the sources are named exactly
				// "Nothing" and "-"; a null source gives a null name, which fails the match, so
				// state is still sent.
				return;
			}
			
			TransientStreamStateEv evStreamState = new TransientStreamStateEv
			{
				CameraStreamActive = LocalCommUser.Value.CameraStreamActive.Value,
				PresentationStreamActive = LocalCommUser.Value.PresentationStreamActive.Value,
				DeviceName = LocalCommUser.Value.ActiveVideoSource.Value?.Name ?? "Nothing",
				AudioDeviceName = LocalCommUser.Value.ActiveAudioSource.Value?.Name ?? "-"
			};
			
			serverConnection?.SendTransientEvent(new TransientEvent {UserStreamState = evStreamState.ToPb()}, toBeStored: false, toReturnToClient:false);
		}

		void SendDeviceInfo()
		{
			// Sends IntegrationInfo.Info with no default check, so every join triggers it.
			EvUserDeviceState evStreamState = new EvUserDeviceState
			{
				V2 = new EvUserDeviceState.Types.V2
				{
					ClientIntegrationInfo = IntegrationInfo.Info
				}
			};
			serverConnection?.SendTransientEvent(new TransientEvent { UserDeviceState = evStreamState }, toBeStored: false, toReturnToClient:false);
		}
		
		// Sends the last copresence information for the local user (has side effect of updating remote user's copresences)
		void ResendLastCopresence()
		{
			// Callers must ensure a local user exists; SendLocalUserLiveDataUpdate checks this
			// first.
			var copresence = LocalCommUser.Value.LatestCoPresence.Value;
			if (copresence != null)
			{
				// Bypasses the rate limit and does not update lastSentCopresence or
				// lastCoPresenceTime.
				serverConnection.SendTransientEvent(new TransientEvent {Copresence = copresence.ToPb()}, toBeStored: false, toReturnToClient:false );
			}
		}

		void Handle_PingEvent(double pingTime)
		{
			PingEvent?.Invoke(pingTime);
		}

		public void SendJournalEntry(Operation op, string consumedTransientUniqueId)
		{
			serverConnection?.SendJournalEntry(op, consumedTransientUniqueId);
		}

		public void SendTransientEvent(TransientEvent ev, bool toBeStored, bool toReturnToClient)
		{
			serverConnection?.SendTransientEvent(ev, toBeStored, toReturnToClient);
		}

		public void SendPeerMessage(UserToUserMessage msg, string toConnectionId)
		{
			serverConnection?.SendPeerMessage(msg, toConnectionId);
		}

		public void SendRequestRtcAuthorization(string deviceId, string clientId, Action<RtcAuthorization.Types.V2> response)
		{
			serverConnection?.SendRequestRtcAuthorization(deviceId, clientId, response);
		}

		public void SendRequestTranslation(RequestTranslation.Types.V1 trans)
		{
			serverConnection?.SendRequestTranslation(trans);
		}

		public void SendKeepAlive()
		{
			serverConnection?.SendKeepAlive();
		}
		
		public void SendPing()
		{
			serverConnection?.SendPing();
		}

		/// <summary>
		/// Prefixes the local connection id, or an empty string without a local user, to four
		/// random characters from chars, and redraws until the id has not been returned before by
		/// this instance.
		/// </summary>
		public string CreateNewUniqueObjectId()
		{
			string uid;
			do
			{
				uid = $"{LocalCommUser.Value?.ConnectionId}{chars[Rand.RandomI(0, chars.Length - 1)]}{chars[Rand.RandomI(0, chars.Length - 1)]}{chars[Rand.RandomI(0, chars.Length - 1)]}{chars[Rand.RandomI(0, chars.Length - 1)]}";
			} while (generatedUniqueIds.Contains(uid));
			
			generatedUniqueIds.Insert(uid);

			return uid;
		}

		public ISessionCommunicationUser FindUserByConnectionId(string connid)
		{
			return FindUser(connid);
		}

		public ISessionCommunicationUser FindUserByName(string name)
		{
			// Matching is a case-insensitive substring test, and name must not be null; an empty
			// name matches any user with a visible name.
			name = name.ToLowerInvariant();
			if (LocalCommUser.Value != null && LocalCommUser.Value.User.UserData.Value?.GetVisibleName().ToLowerInvariant().Contains(name) == true)
			{
				return LocalCommUser.Value;
			}

			// The local user is checked first, then confirmed users, then unconfirmed ones, and
			// the first match wins.
			foreach (var remoteUser in this.ConnectedUsers)
			{
				if (remoteUser != null && remoteUser.User.UserData.Value?.GetVisibleName()?.ToLowerInvariant()?.Contains(name) == true)
				{
					return remoteUser;
				}
			}

			foreach (var remoteUser in this.NotYetConnectedUsers)
			{
				if (remoteUser != null && remoteUser.User.UserData.Value?.GetVisibleName()?.ToLowerInvariant()?.Contains(name) == true)
				{
					return remoteUser;
				}
			}

			return null;
		}

		/// <summary>
		/// Evaluated lazily: the name is lowered and the lists are read only when the result is
		/// enumerated, in the same order as FindUserByName.
		/// </summary>
		public IEnumerable<ISessionCommunicationUser> FindUsersByName(string name)
		{
			name = name.ToLowerInvariant();
			
			if (LocalCommUser.Value != null && LocalCommUser.Value.User.UserData.Value?.GetVisibleName().ToLowerInvariant().Contains(name) == true)
			{
				yield return LocalCommUser.Value;
			}

			foreach (var remoteUser in this.ConnectedUsers)
			{
				if (remoteUser != null && remoteUser.User.UserData.Value?.GetVisibleName().ToLowerInvariant().Contains(name) == true)
				{
					yield return remoteUser;
				}
			}

			foreach (var remoteUser in this.NotYetConnectedUsers)
			{
				if (remoteUser != null && remoteUser.User.UserData.Value?.GetVisibleName().ToLowerInvariant().Contains(name) == true)
				{
					yield return remoteUser;
				}
			}
		}
	}
}
