/*
 * Keeps a live dictionary of roles in step with the server while at least one listener is active.
 * StartListeningAll sends one request-all message tagged with a registered request id, and later
 * starts ride on that first answer. StopListening and Shutdown send a release message and empty
 * the dictionary. RoleUpdate and RoleDelete messages passed to ProcessMessage add, replace or
 * remove entries by role id. Initialize must supply the request registry and the send delegate
 * before any start, refresh or stop.
 */
using Velletra.Base.Math;
using Velletra.Base.ProcessSys;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.NotifyTypes;
using Velletra.Comm.Comm.RestApi;
using System;
using System.Threading.Tasks;
using CommUpstream = Velletra.Comm.Comm.NotifyTypes.CommUpstream;
using CommDownstream = Velletra.Comm.Comm.NotifyTypes.CommDownstream;

namespace Velletra.Comm.Comm.NotifyApi
{
	public class NotifyCommComponentRoles : INotifyCommComponentInternal, INotifyCommComponent, INotifyCommComponentRoles
	{
		internal INotifyCommunicationDataRequestSys notifyData;
		private Action<CommUpstream> sendFn;

		private CountedBool requestActive = new CountedBool();

		public NotifyDictionary<string, Role> AllRoles { get; } = new NotifyDictionary<string, Role>();

		private ISetting<bool> requestAllIsComplete = new Setting<bool>(false);
		private PendingStartCallbacks waitingStarts = new PendingStartCallbacks();
		public IReadonlySetting<bool> RequestAllIsComplete => requestAllIsComplete;

		internal void Initialize(INotifyCommunicationDataRequestSys notifyData, Action<CommUpstream> sendFn)
		{
			this.notifyData = notifyData;
			this.sendFn = sendFn;
		}

		/// <summary>
		/// Sends a release only if a listen was active, then forces the counter off whatever its
		/// count and empties the roles, so it ends the listen for every caller at once.
		/// </summary>
		public void Shutdown()
		{
			if (requestActive.IsSet)
			{
				requestAllIsComplete.Value = false;
				CommUpstream releaseMessage = ConstructReleaseAndClear();

				if (releaseMessage != null) sendFn(releaseMessage);
			}

			requestActive.ForceUnset();
			AllRoles.Clear();
		}

		/// <summary>
		/// Layer 2 StartListeningAll for Roles.
		/// If Roles request is already active, invokes initialDataPresent once the first request has answered
		/// </summary>
		/// <param name="initialDataPresent">invoked when initial roles have all been updated, including if in level 2 group associated to room</param>
		public void StartListeningAll(Action initialDataPresent, Action<ErrorInfo> errorCb)
		{
			// A network request goes out only when Set returns true; otherwise the caller joins
			// the listen already in place.
			if (requestActive.Set())
			{
				waitingStarts.Begin();
				var networkRequest = ConstructRequest(notifyData.GetAndRegisterRequestId((res) =>
				{
					// End takes both callbacks by reference, so it can change which delegates the
					// rest of this handler invokes.
					waitingStarts.End(ref initialDataPresent, ref errorCb);
					// A stop that arrives before the answer turns it into a Cancelled error with
					// status -1, and RequestAllIsComplete stays false.
					if (!requestActive.IsSet) //Requested stop before start completed
					{
						errorCb?.Invoke(new ErrorInfo { status = -1, code = "Cancelled", message = "Stopped Listening before Start completed." });
						return;
					}
					if (res.StatusCode == NsRequestResponseStatus.Types.ResponseStatusEnum.Success)
					{
						requestAllIsComplete.Value = true;
						initialDataPresent?.Invoke();
					}
					else
					{
						// A failure is reported with its numeric status and enum name, and
						// RequestAllIsComplete is left unchanged.
						errorCb?.Invoke(new ErrorInfo { status = (int)res.StatusCode, code = res.StatusCode.ToString(), message = res.ErrorMessage });
					}
				}));

				if (networkRequest != null) sendFn(networkRequest);
			}
			else
			{
				// While the first request has not answered yet, the callbacks wait for its answer.
				if (waitingStarts.Wait(initialDataPresent, errorCb))
					return;
				initialDataPresent?.Invoke();
			}
		}

		public Task StartListeningAllAsync()
		{
			return Taskify<ErrorInfo>.ToTask(StartListeningAll);
		}

		/// <summary>
		/// Layer 2 Refresh for Roles.
		/// </summary>
		public void Refresh()
		{
			// Empties the dictionary and asks again with request id 0, so no response callback is
			// registered; the release message built here is not sent.
			if (requestActive.IsSet)
			{
				ConstructReleaseAndClear();

				CommUpstream networkRequest = ConstructRequest();

				if (networkRequest != null) sendFn(networkRequest);
			}
		}

		/// <summary>
		/// Layer 2 StopListening for Roles.
		/// No-op if not active.
		/// </summary>
		public void StopListening()
		{
			// Completion is reset, roles are cleared and a release is sent only when Unset returns
			// true.
			if (requestActive.Unset())
			{
				requestAllIsComplete.Value = false;
				CommUpstream releaseMessage = ConstructReleaseAndClear();

				if (releaseMessage != null) sendFn(releaseMessage);
			}
		}

		private CommUpstream ConstructRequest(int requestId = 0)
		{
			return new CommUpstream
			{
				RolesRequestAll = new NcGenericRequest
				{
					V1 = new NcGenericRequest.Types.V1
					{
						RequestId = requestId
					}
				}
			};
		}
		private CommUpstream ConstructReleaseAndClear()
		{
			AllRoles.Clear();

			return new CommUpstream
			{
				RolesRelease = new NcGenericRelease
				{
					V1 = new NcGenericRelease.Types.V1()
				}
			};
		}

		public void ProcessMessage(CommDownstream msg)
		{
			switch (msg.CommCase)
			{
				case CommDownstream.CommOneofCase.RoleUpdate:
					if (msg.RoleUpdate.VCase == NsRoleUpdate.VOneofCase.V1 &&
						msg.RoleUpdate.V1.ContentData != null)
					{
						var thisRole = msg.RoleUpdate.V1.ContentData;

						// Indexer assignment adds or replaces, so a later update for the same id
						// overwrites the earlier role.
						AllRoles[thisRole.Id] = thisRole;
					}
					break;
				case CommDownstream.CommOneofCase.RoleDelete:
					if (msg.RoleDelete.VCase == NsRoleDelete.VOneofCase.V1)
					{
						// Deleting an id that is not present is ignored.
						if (AllRoles.ContainsKey(msg.RoleDelete.V1.RoleId))
							AllRoles.Remove(msg.RoleDelete.V1.RoleId);
					}
					break;
			}
		}
	}
}
