/*
 * Implements the shared protobuf message layer of a websocket session, leaving the transport to
 * subclasses through Initialize, Shutdown and SendData; received bytes come back in through
 * ReceiveData. Outgoing requests become CommUpstream messages that SendUp gathers into one
 * CommUpstreamBatch when a receive scheduler exists. The batch is flushed after a short delay,
 * once it reaches 256 entries, or just before an Init or Batch message. Incoming CommDownstream
 * frames are parsed and batches are unpacked recursively, and each handler is queued on the
 * receive scheduler inside SafeDispatch, so version errors become log lines or an ErrorEvent.
 * Shared state includes the local user, the users named by transient enter/exit events, the
 * server's supported protocol versions and the pending RTC authorization callbacks keyed by
 * request id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velletra.Base.Collections;
using Velletra.Base.Core;
using Velletra.Base.Scheduler;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Comm.RestApi;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Timestamp = Google.Protobuf.WellKnownTypes.Timestamp;

namespace Velletra.Comm.Comm.LiveApi
{
	public abstract class SessionWebsocketCommon : ISessionWebsocketRaw, ISessionWebsocket
	{
		/// <summary>
		/// Thread on which received messages, status changes and close/error events are delivered,
		/// and on which batch flushes are timed; when null, SendUp writes each message straight to
		/// SendData with no batching.
		/// </summary>
		private IScheduler receiveScheduler;
		/// <summary>
		/// Starts from local defaults and is replaced whole when the server sends
		/// SupportedVersionData; RTC authorization and translation requests check it before
		/// sending.
		/// </summary>
		private ServerSupportedProtobufVersionCompatability serverVersionCompat;
		public IReadonlySetting<ConnectionStatusEnum> ConnectionStatus { get; } =
			new Setting<ConnectionStatusEnum>(ConnectionStatusEnum.Closed);

		public IReadonlySetting<SessionUser> LocalUser { get; private set; } = new Setting<SessionUser>(null);
		public NotifyList<SessionUser> ConnectedUsers { get; private set; } = new NotifyList<SessionUser>();

		/// <summary>
		/// Batch currently being filled by SendUp, or null when none is open; read and written only
		/// under lock(this).
		/// </summary>
		private CommUpstreamBatch liveBatch = null;
		/// <summary>
		/// Timer for the flush of liveBatch, kept so an early flush can cancel it and the batch is
		/// not sent twice.
		/// </summary>
		private IScheduledHandle batchSendHandle = null;

		/// <summary>
		/// Messages sent within 10 ms of the one that opened a batch travel together in that batch.
		/// </summary>
		private const double BATCH_DEFER_SECONDS = 0.01;

		/// <summary>
		/// Baseline for SecondsSinceInit; it stays at DateTime.MinValue unless a subclass sets it.
		/// </summary>
		protected DateTime initTime = DateTime.MinValue;

		protected SessionWebsocketCommon(IScheduler receiveScheduler)
		{
			this.receiveScheduler = receiveScheduler;
			serverVersionCompat = VersionInfo.GenerateDefaultServerCompatability();
		}

		public abstract void Initialize(RestApiEndpoint ep, string sessionId);
		public abstract void Shutdown();
		protected abstract void SendData(byte[] data);

		/// <summary>
		/// Null messages are dropped. Init and Batch messages go out alone after any open batch. A
		/// message sent with no batch open starts one, except an empty keep-alive, which goes
		/// straight out. Otherwise the message joins the open batch.
		/// </summary>
		private void SendUp(CommUpstream up)
		{
			if (up == null) return;

			if (receiveScheduler == null)
			{
				SendData(up.ToByteArray());
			}
			else
			{
				lock (this)
				{
					// We can block waiting on the lock here, because the receive thread holds it always
					// This would only cause in-order transmission problems if "Send" was called from the
					// Websocket receive thread

					if (up.CommCase == CommUpstream.CommOneofCase.Init //Init must be the first message
					    || up.CommCase == CommUpstream.CommOneofCase.Batch)
					{
						// Flushing first keeps wire order, so messages queued earlier still reach
						// the server ahead of this one.
						FinalizeBatch(); //Send existing batch, if necessary
						SendData(up.ToByteArray());
					}
					else if (liveBatch != null)
					{
						liveBatch.Comms.Add(up);
						// Once 256 messages are queued the batch is sent at once instead of
						// waiting for the timer.
						if (liveBatch.Comms.Count >= 256)
						{
							FinalizeBatch(); // We have a lot of messages, commence it now
						}
					}
					else
					{
						// An empty CommUpstream, as built by SendKeepAlive, is sent directly when
						// no batch is open; if one is open it joins that batch instead.
						if (up.CommCase == CommUpstream.CommOneofCase.None)
						{
							SendData(up.ToByteArray());
							return;
						}

						// The first message opens the batch, and a timed FinalizeBatch later
						// closes and sends whatever has gathered.
						liveBatch = new CommUpstreamBatch();
						liveBatch.Comms.Add(up);
						// After the defer seconds expire, end this batch and send it
						batchSendHandle = receiveScheduler.InsertTask(BATCH_DEFER_SECONDS, FinalizeBatch, "SendUp");
					}
				}
			}
		}

		/// <summary>
		/// Runs from the timer and from SendUp; it cancels any pending timer and sends the batch
		/// wrapped as the Batch case of a CommUpstream. With no batch, or an empty one, nothing is
		/// sent, so extra calls do no harm.
		/// </summary>
		private void FinalizeBatch()
		{
			lock (this)
			{
				if (batchSendHandle != null)
				{
					receiveScheduler.RemoveTask(batchSendHandle);
					batchSendHandle = null;
				}


				if (liveBatch != null && liveBatch.Comms.Count > 0)
				{
					var batch = liveBatch;
					// Clearing the field before sending makes any later message open a fresh
					// batch.
					liveBatch = null;

					var commUp = new CommUpstream() { Batch = batch };
					SendData(commUp.ToByteArray());
				}
			}
		}

		protected void NotifyChangedStatus(ConnectionStatusEnum newStatus)
		{
			// The setting is written on the scheduler thread, so its listeners see status changes
			// in the same order as received messages.
			receiveScheduler.InsertTaskImmediate(() => { ((Setting<ConnectionStatusEnum>)ConnectionStatus).Value = newStatus; },
				"NotifyChangedStatus");
		}

		/// <summary>
		/// Span overload of the byte-array version below: unparsable frames are logged as warnings
		/// and dropped without raising any event.
		/// </summary>
		protected void ReceiveData(ReadOnlySpan<byte> data)
		{
			CommDownstream comm;
			try
			{
				comm = CommDownstream.Parser.ParseFrom(data);
			}
			catch (InvalidProtocolBufferException e)
			{
				DebugOutput.Warning("Failed to parse websocket protobuf downstream message: " + e.Message);
				return;
			}
			catch (InvalidOperationException iex)
			{
				DebugOutput.Warning("Failed to parse websocket protobuf downstream message (InvalidOperation): " + iex.Message);
				return;
			}

			HandleReceivedData(comm);
		}

		/// <summary>
		/// Same as the span overload: a parse failure is logged and the frame ignored.
		/// </summary>
		protected void ReceiveData(byte[] data)
		{
			CommDownstream comm;
			try
			{
				comm = CommDownstream.Parser.ParseFrom(data);
			}
			catch (InvalidProtocolBufferException e)
			{
				DebugOutput.Warning("Failed to parse websocket protobuf downstream message: " + e.Message);
				return;
			}
			catch (InvalidOperationException iex)
			{
				DebugOutput.Warning("Failed to parse websocket protobuf downstream message (InvalidOperation): " + iex.Message);
				return;
			}

			HandleReceivedData(comm);
		}

		/// <summary>
		/// Runs on the thread that called ReceiveData. Only unpacking, version checks and journal
		/// translation happen here; every event is queued on the scheduler with
		/// InsertTaskImmediate, so subscribers run there in arrival order.
		/// </summary>
		private void HandleReceivedData(CommDownstream comm)
		{
			try
			{
				switch (comm.CommCase)
				{
					case CommDownstream.CommOneofCase.Batch:
						// Nested batches recurse, so each contained message is dispatched as if it
						// had arrived alone.
						foreach (var sub in comm.Batch.Comms)
						{
							HandleReceivedData(sub);
						}

						break;
					case CommDownstream.CommOneofCase.BeginReceiveJournal:
						// Only V1 is understood; any other version is logged and the message
						// dropped.
						if (comm.BeginReceiveJournal.VCase == BeginReceiveFullJournal.VOneofCase.V1)
						{
							// We should be sent a journal version first thing.
							receiveScheduler.InsertTaskImmediate(
								() =>
								{
									SafeDispatch(() =>
									{
										BeginReceiveJournalEvent?.Invoke(comm.BeginReceiveJournal.V1);
									});
								},
								"HandleReceivedData");
						}
						else
						{
							DebugOutput.Info("Unexpected communication version for BeginReceiveJournal, update your Velletra integration.");
						}

						break;
					case CommDownstream.CommOneofCase.ContinueReceiveJournal:
						if (comm.ContinueReceiveJournal.VCase == ContinueReceiveFullJournal.VOneofCase.V1)
						{
							// The section is translated before queueing, and the event later
							// carries its completion flag and the removed cached entries copied
							// into an array.
							var parsedJournalSection = TranslateJournal(comm.ContinueReceiveJournal.V1);

							receiveScheduler.InsertTaskImmediate(
								() =>
								{
									SafeDispatch(() =>
										{
											ContinueReceiveJournalEvent?.Invoke(new ReceiveJournalSectionEvent()
											{
												isComplete = comm.ContinueReceiveJournal.V1.Complete,
												partialJournal = parsedJournalSection,
												removals = comm.ContinueReceiveJournal.V1.RemovedCachedEntries.ToArray()
											});
										}
									);
								},
								"HandleReceivedData");
						}
						else
						{
							DebugOutput.Info("Unexpected communication version for ContinueReceiveJournal, update your Velletra integration.");
						}

						break;
					case CommDownstream.CommOneofCase.JournalClear:
					{
						receiveScheduler.InsertTaskImmediate(
							() =>
							{
								SafeDispatch(() => { JournalClearEvent?.Invoke(); });
							},
							"HandleReceivedData");
						break;
					}

					case CommDownstream.CommOneofCase.JournalEntry:
					{
						receiveScheduler.InsertTaskImmediate(
							() =>
							{
								SafeDispatch(() => { JournalOperationEvent?.Invoke(comm.JournalEntry); });
							},
							"HandleReceivedData");
						break;
					}

					case CommDownstream.CommOneofCase.TransientEvent:
					{
						receiveScheduler.InsertTaskImmediate(
							() =>
							{
								SafeDispatch(() =>
								{
									// The connected-user list is updated before TransientEvent
									// subscribers run, so they already see the user added or
									// removed.
									HandleInternalTransients(comm.TransientEvent);

									TransientEvent?.Invoke(comm.TransientEvent);
								});
							},
							"HandleReceivedData");
						break;
					}


					default:
						// Any remaining case is handled in DispatchGeneric on the scheduler
						// thread.
						receiveScheduler.InsertTaskImmediate(
							() =>
							{
								SafeDispatch(() => { DispatchGeneric(comm); });
							},
							"HandleReceivedData");
						break;
				}
			}
			catch (FatalUnknownVersionException ex)
			{
				//We got connected to a future live server, with breaking changes to the comm protocol, we should disconnect.
				DebugOutput.Error("Received unknown protobuf for critical communications message: " + ex.Message);
				ErrorEvent?.Invoke("Received unknown protobuf for critical communications message: " + ex.Message);
			}
			catch (UnknownVersionException ex)
			{
				DebugOutput.Log("Received unknown protobuf version: " + ex.Message);
			}
		}

		/// <summary>
		/// Only UserEnter and UserExit change state here; other transient events pass through
		/// untouched to TransientEvent.
		/// </summary>
		private void HandleInternalTransients(TransientEntry ev)
		{
			if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.UserEnter)
			{
				HandleUserEnter(ev.ConnectionId, ev.Ev.UserEnter.V1.UserId, ev.Ev.UserEnter.V1.Profile);
			}
			else if (ev.Ev.EvCase == LiveTypes.TransientEvent.EvOneofCase.UserExit)
			{
				HandleUserExit(ev.ConnectionId);
			}
		}

		/// <summary>
		/// Version exceptions thrown by queued handlers run after HandleReceivedData has returned,
		/// so they are caught here. Fatal ones raise ErrorEvent and others are only logged; any
		/// other exception type propagates.
		/// </summary>
		private void SafeDispatch(Action act)
		{
			try
			{
				act();
			}
			catch (FatalUnknownVersionException ex)
			{
				//We got connected to a future live server, with breaking changes to the comm protocol, we should disconnect.
				DebugOutput.Error("Received unknown protobuf for critical communications message: " + ex.Message);
				ErrorEvent?.Invoke("Received unknown protobuf for critical communications message: " + ex.Message);
			}
			catch (UnknownVersionException ex)
			{
				DebugOutput.Log("Received unknown protobuf version: " + ex.Message);
			}
		}

		//N.B. this currently is only ever called inside of the single receive thread's execution
		private void DispatchGeneric(CommDownstream comm)
		{
			// The handlers below change LocalUser, serverVersionCompat and rtcRequestMap without
			// locking, so they must run on the scheduler thread.
			receiveScheduler.AssertIsInSchedulerThread();

			switch (comm.CommCase)
			{
				// Reached when no known oneof field is set, including messages that carry a field
				// this client does not know.
				case CommDownstream.CommOneofCase.None:
					DebugOutput.Warning("Unknown downstream communication protobuf. Ignoring.");
					break;

				case CommDownstream.CommOneofCase.Ping:
					HandlePing(comm.Ping);
					break;

				case CommDownstream.CommOneofCase.RtcAuth:
					HandleRtcAuth(comm.RtcAuth);
					break;

				case CommDownstream.CommOneofCase.ServerMessage:
					HandleServerMessage(comm.ServerMessage);
					break;

				case CommDownstream.CommOneofCase.UpdateUserProfileInfo:
					HandleUpdateUserProfileInfo(comm.UpdateUserProfileInfo);
					break;

				case CommDownstream.CommOneofCase.UserInfo:
					HandleUserInfo(comm.UserInfo);
					break;

				case CommDownstream.CommOneofCase.SupportedVersionData:
					HandleServerSupportedVersionData(comm.SupportedVersionData);
					break;
				case CommDownstream.CommOneofCase.PeerMessage:
					HandlePeerMessage(comm.PeerMessage);
					break;
			}
		}

		/// <summary>
		/// Peer messages without V1 are ignored silently.
		/// </summary>
		private void HandlePeerMessage(UserToUserRequest commPeerMessage)
		{
			if (commPeerMessage.V1 != null)
			{
				PeerMessageEvent?.Invoke(commPeerMessage.V1.FromConnectionId, commPeerMessage.V1.Message);
			}
		}

		private void HandleServerSupportedVersionData(ServerSupportedProtobufVersionCompatability commSupportedVersionData)
		{
			serverVersionCompat = commSupportedVersionData;
		}

		private Journal TranslateJournal(ContinueReceiveFullJournal.Types.V1 c)
		{
			var j = new Journal();
			j.Entries.AddRange(c.Entries.Select(e => e.ToResolvedEntry()));
			return j;
		}

		private JournalEntry TranslateJournalEntryRaw(ByteString c)
		{
			return JournalEntryRaw.Parser.ParseFrom(c).ToResolvedEntry();
		}

		/// <summary>
		/// Reports milliseconds between now and the ping's SentTime; a SentTime of 10.000 s read at
		/// 10.045 s gives 45.
		/// </summary>
		private void HandlePing(Ping c)
		{
			switch (c.VCase)
			{
				case Ping.VOneofCase.V1:
					PingEvent?.Invoke((DateTimeCache.UtcNow - c.V1.SentTime.ToDateTime()).TotalMilliseconds);
					break;
				case Ping.VOneofCase.None:
					// An unset version throws, and SafeDispatch only logs it.
					throw new UnknownVersionException($"Unknown Ping version {c.VCase}.");
			}
		}

		/// <summary>
		/// Callbacks waiting for RTC authorization replies, keyed by the GUID request id created in
		/// SendRequestRtcAuthorization; accessed on the scheduler thread when replies arrive.
		/// </summary>
		private Dictionary<string, Action<RtcAuthorization.Types.V2>> rtcRequestMap =
			new Dictionary<string, Action<RtcAuthorization.Types.V2>>();
		private void HandleRtcAuth(RtcAuthorization c)
		{
			switch (c.VCase)
			{
				case RtcAuthorization.VOneofCase.V2:
					// Replies are matched by request id; an id with no callback only logs a
					// warning.
					if (rtcRequestMap.TryGetValue(c.V2.RequestId, out var del))
					{
						del(c.V2);
					}
					else
					{
						DebugOutput.Warning("Unexpected RtcAuthorization provided. Requested Id was not found in the request map.");
					}

					break;
				case RtcAuthorization.VOneofCase.None:
					throw new UnknownVersionException($"Unknown RtcAuthorization version {c.VCase}.");
			}
		}

		private void HandleServerMessage(GenericMessage c)
		{
			switch (c.VCase)
			{
				case GenericMessage.VOneofCase.V1:
					DebugOutput.Info($"Message from server: {c.V1.Category}: {c.V1.Message} ");
					GenericMessageEvent?.Invoke(c.V1.Category, c.V1.Message);
					break;

				case GenericMessage.VOneofCase.None:
					throw new UnknownVersionException($"Unknown GenericMessage version {c.VCase}.");
			}
		}

		private TransientEntry TranslateTransientEntryRaw(ByteString c)
		{
			return TransientEntryRaw.Parser.ParseFrom(c).ToResolvedEntry();
		}

		private void HandleUpdateUserProfileInfo(UpdateUserProfileInfo c)
		{
			switch (c.VCase)
			{
				case UpdateUserProfileInfo.VOneofCase.V1:
					// Every connected user whose Id matches receives the new profile, and so does
					// the local user; the u?. check keeps a local user not yet set from throwing.
					foreach (var l in ConnectedUsers.And(LocalUser.Value).Where(u => u?.Id == c.V1.UserProfileInfo.Id))
					{
						l.SetUserProfileInfo(UserProfileInfoLive.FromPb(c.V1.UserProfileInfo));
					}

					break;
				case UpdateUserProfileInfo.VOneofCase.None:
					throw new UnknownVersionException($"Unknown UpdateUserProfileInfo version {c.VCase}.");
			}
		}

		private void HandleUserEnter(string connectionId, string userId, UserProfileInfo upi)
		{
			// The local connection is never listed, and a repeated enter for a connection already
			// present changes nothing.
			if (connectionId == LocalUser.Value?.ConnectionId) return; //Ignore local user Userenter
			if (ConnectedUsers.FirstOrDefault(u => u.ConnectionId == connectionId) == null)
			{
				var lu = new SessionUser(userId, connectionId, upi);
				ConnectedUsers.Add(lu);
			}
		}

		private void HandleUserExit(string connectionId)
		{
			// An exit for a connection not in the list does nothing.
			var existing = ConnectedUsers.FirstOrDefault(u => u.ConnectionId == connectionId);
			if (existing != null)
			{
				ConnectedUsers.Remove(existing);
			}
		}

		private void HandleUserInfo(UserInfo c)
		{
			switch (c.VCase)
			{
				case UserInfo.VOneofCase.V1:
					
					// The local user comes only from this message. An unset version throws the
					// fatal exception, which raises ErrorEvent.
					var su = new SessionUser(c.V1);
					((Setting<SessionUser>)LocalUser).Value = su;
					
					break;

				case UserInfo.VOneofCase.None:
					throw new FatalUnknownVersionException($"Unknown UserInfo version {c.VCase}.");
			}
		}

		//At the moment, the first thing we do when communicating is send a registration. 
		//Need to start a send and receive relationship for the new connection
		public void SendConnInit(ClientIntegrationInfo info = null, JournalRequestInfo journalReq = null)
		{
			// Null arguments are replaced with defaults. Because the message is an Init, any open
			// batch is flushed and Init goes out alone.
			var downstreamVersionCapability = VersionInfo.GenerateLocalVersionSupportInfo();
			SendUp(new CommUpstream()
			{
				Init = new ConnInit()
				{
					V1 = new ConnInit.Types.V1()
					{
						DownStreamVersionCapability = downstreamVersionCapability,
						ClientIntegrationInfo = info ?? new ClientProvidedIntegrationInfo().ToCompleteIntegrationInfo(),
						JournalRequestInfo = journalReq ?? new JournalRequestInfo(),
					}
				}
			});
		}

		public double SecondsSinceInit()
		{
			// Measured against initTime using the cached clock.
			return (DateTimeCache.UtcNow - initTime).TotalSeconds;
		}

		public event Action<BeginReceiveFullJournal.Types.V1> BeginReceiveJournalEvent;
		public event Action<ReceiveJournalSectionEvent> ContinueReceiveJournalEvent;
		public event Action<JournalEntry> JournalOperationEvent;
		public event Action<TransientEntry> TransientEvent;
		public event Action JournalClearEvent;
		public event Action<string, UserToUserMessage> PeerMessageEvent;

		public void SendJournalEntry(Operation op, string consumedTransientUniqueId)
		{
			// A null operation sends nothing. The consumed transient id is set only when given, so
			// it otherwise stays at the protobuf default.
			if (op == null) return;

			var op2 = new WriteOperation()
			{
				V2 = new WriteOperation.Types.V2() { JournalOperation = op }
			};
			if (consumedTransientUniqueId != null)
			{
				op2.V2.ConsumedTransientUniqueId = consumedTransientUniqueId;
			}

			SendUp(new CommUpstream()
			{
				WriteOperation = op2
			});
		}

		public void SendTransientEvent(TransientEvent ev, bool toBeStored, bool toReturnToClient)
		{
			var comm = new CommUpstream();
			comm.TransientEvent = new TransientSendOperation()
			{
				V1 = new TransientSendOperation.Types.V1()
				{
					Event = ev,
					ReturnToSender = toReturnToClient,
					StoreInDatabase = toBeStored
				}
			};

			// Like the other sends, this joins or opens a batch when a scheduler exists.
			SendUp(comm);
		}


		public event Action<double> PingEvent;
		public event Action<GenericMessage.Types.V1.Types.Category, string> GenericMessageEvent;
		public void SendRequestRtcAuthorization(string deviceId, string clientId, Action<RtcAuthorization.Types.V2> response)
		{
			// A server below RtcAuth version 2 gets no request; instead the callback runs at once
			// on the caller's thread with all fields set to empty strings.
			if (serverVersionCompat.V1.RtcAuth < 2)
			{
				DebugOutput.Warning($"The connected server's protocol is out of date for 'SendRequestRtcAuthorization'. Supports V{serverVersionCompat.V1.RtcAuth}, 2 is requisite.");

				response(new RtcAuthorization.Types.V2()
				{
					ClientId = "",
					RequestId = "",
					RtcAuthToken = "",
					RtcEndPoint = "",

				});
				return;
			}
			
			var uid = Guid.NewGuid().ToString(); //This is mainly used to manage the request and response from the server so we can relate which callback to call based on the response value with this id
			// The callback is registered before sending, so a reply can always find it.
			rtcRequestMap.Add(uid, response);
			var req = new RequestRtcAuthorization()
			{
				V2 = new RequestRtcAuthorization.Types.V2()
				{
					DeviceType = deviceId,
					RequestId = uid,
					ClientId = clientId
				}
			};
			SendUp(new CommUpstream()
			{
				RtcAuth = req
			});
		}
		public void SendRequestTranslation(RequestTranslation.Types.V1 v)
		{
			// A RequestTranslate version of 0 means the server lacks the feature; the request is
			// then only logged.
			if (serverVersionCompat.V1.RequestTranslate > 0)
				SendUp(new CommUpstream()
				{
					RequestTranslation = new RequestTranslation() { V1 = v }
				});
			else
			{
				DebugOutput.Info("Cannot send RequestTranslation: Server is too old.");
			}
		}
		public void SendPing()
		{
			// SentTime is the value HandlePing later subtracts from the current time to get the
			// latency it reports.
			var p = new Ping()
			{
				V1 = new Ping.Types.V1()
				{
					SentTime = Timestamp.FromDateTime(DateTimeCache.UtcNow)
				}
			};
			SendUp(new CommUpstream()
			{
				Ping = p
			});
		}
		public void SendPeerMessage(UserToUserMessage msg, string toConnectionId)
		{
			SendUp(new CommUpstream(){PeerMessage = new UserToUserRequest(){V1 = new UserToUserRequest.Types.V1()
			{
				FromConnectionId = LocalUser.Value?.ConnectionId ?? "",
				ToConnectionId = toConnectionId,
				Message = msg,
			}}});
		}
		public void SendKeepAlive()
		{
			// An empty message with no oneof case set; SendUp sends it at once unless a batch is
			// already open.
			SendUp(new CommUpstream());
		}
		protected void OnClosed(SessionClosedEventArgs ev)
		{
			// Close and error events are queued on the scheduler, like received messages, so
			// subscribers see them on the same thread.
			receiveScheduler.InsertTaskImmediate(() => { ClosedEvent?.Invoke(ev); }, "OnClosed");
		}

		protected void OnError(string err)
		{
			receiveScheduler.InsertTaskImmediate(() => { ErrorEvent?.Invoke(err); }, "OnError");
		}

		public event Action<SessionClosedEventArgs> ClosedEvent;
		public event Action<string> ErrorEvent;

		/// <summary>
		/// Sets the local user directly on the calling thread, bypassing the scheduler that
		/// UserInfo handling uses.
		/// </summary>
		public void DebugSetLocalUser(SessionUser user)
		{
			((Setting<SessionUser>)LocalUser).Value = user;
		}
	}
}
