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
	/// <summary>
	/// Keeps a live dictionary of policies keyed by PolicyId while a listen is active. The
	/// dictionary is emptied on every stop, refresh and shutdown.
	/// </summary>
	public class NotifyCommComponentPolicies : INotifyCommComponentInternal, INotifyCommComponent, INotifyCommComponentPolicies
	{
		internal INotifyCommunicationDataRequestSys notifyData;
		private Action<CommUpstream> sendFn;

		private CountedBool requestActive = new CountedBool();

		public NotifyDictionary<string, Policy> AllPolicies { get; } = new NotifyDictionary<string, Policy>();
		public IReadonlySetting<bool> IsActive { get => requestActive.IsSetSetting; }

		private ISetting<bool> requestAllIsComplete = new Setting<bool>(false);
		private PendingStartCallbacks waitingStarts = new PendingStartCallbacks();
		public IReadonlySetting<bool> RequestAllIsComplete => requestAllIsComplete;

		internal void Initialize(INotifyCommunicationDataRequestSys notifyData, Action<CommUpstream> sendFn)
		{
			this.notifyData = notifyData;
			this.sendFn = sendFn;
		}

		public void Shutdown()
		{
			// The release is sent only when a listen is active, but the dictionary is cleared
			// either way, so shutdown always leaves it empty.
			if (requestActive.IsSet)
			{
				// Force rather than a single Unset, so one call ends the listen however many
				// starts are still counted.
				requestActive.ForceUnset();

				requestAllIsComplete.Value = false;
				CommUpstream releaseMessage = ConstructReleaseAndClear();

				if (releaseMessage != null) sendFn(releaseMessage);
			}

			AllPolicies.Clear();
		}

		/// <summary>
		/// Layer 2 StartListeningAll for Policies.
		/// If Policy request is already active, invokes initialDataPresent once the first request has answered
		/// </summary>
		/// <param name="initialDataPresent">invoked when initial policies have all been updated, including if in level 2 group associated to room</param>
		public void StartListeningAll(Action initialDataPresent, Action<ErrorInfo> errorCb)
		{
			// Set returns true only for the start that begins the listen. Later starts skip the
			// network request and report initial data once the first request has answered.
			if (requestActive.Set())
			{
				waitingStarts.Begin();
				var networkRequest = ConstructRequest(notifyData.GetAndRegisterRequestId((res) =>
				{
					waitingStarts.End(ref initialDataPresent, ref errorCb);
					// The response can arrive after a stop. The error callback then reports
					// Cancelled with status -1 and RequestAllIsComplete stays false.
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
		/// Layer 2 Refresh for Policies.
		/// </summary>
		public void Refresh()
		{
			if (requestActive.IsSet)
			{
				// The returned release message is dropped. Only the dictionary is cleared before
				// the request is sent again.
				ConstructReleaseAndClear();

				// Request id 0 registers no callback, so RequestAllIsComplete is not set again by
				// a refresh.
				CommUpstream networkRequest = ConstructRequest();

				if (networkRequest != null) sendFn(networkRequest);
			}
		}

		/// <summary>
		/// Layer 2 StopListening for Policies.
		/// No-op if not active.
		/// </summary>
		public void StopListening()
		{
			// Unset returns true only when the count reaches zero. Until then the dictionary and
			// the server subscription are kept.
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
				PoliciesRequestAll = new NcGenericRequest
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
			AllPolicies.Clear();

			return new CommUpstream
			{
				PoliciesRelease = new NcGenericRelease
				{
					V1 = new NcGenericRelease.Types.V1()
				}
			};
		}

		public void ProcessMessage(CommDownstream msg)
		{
			switch (msg.CommCase)
			{
				case CommDownstream.CommOneofCase.PolicyUpdate:
					if (msg.PolicyUpdate.VCase == NsPolicyUpdate.VOneofCase.V1 &&
						msg.PolicyUpdate.V1.ContentData != null)
					{
						var thisPolicy = msg.PolicyUpdate.V1.ContentData;

						// Indexer assignment adds a new entry or replaces an existing one with the
						// same PolicyId.
						AllPolicies[thisPolicy.PolicyId] = thisPolicy;
					}
					break;
				case CommDownstream.CommOneofCase.PolicyDelete:
					if (msg.PolicyDelete.VCase == NsPolicyDelete.VOneofCase.V1)
					{
						// Deleting an id that is not present does nothing.
						if (AllPolicies.ContainsKey(msg.PolicyDelete.V1.PolicyId))
							AllPolicies.Remove(msg.PolicyDelete.V1.PolicyId);
					}
					break;
			}
		}
	}
}
