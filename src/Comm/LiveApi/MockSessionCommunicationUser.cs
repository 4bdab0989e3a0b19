/*
 * Implements ISessionCommunicationUser with mostly fixed state. Identity is read from whatever
 * SessionUser was last passed to UpdateUserInfo. Only the co-presence setting is ever changed,
 * through UpdateCopresence; the media and stream settings keep their initial values.
 */
using System;
using Velletra.Base.Settings;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using Velletra.RtcCommon;

namespace Velletra.Comm.Comm.LiveApi;

public class MockSessionCommunicationUser : ISessionCommunicationUser
{
	/// <summary>
	/// Throws until UpdateUserInfo has set a non-null User; ConnectionId reads through User the
	/// same way.
	/// </summary>
	public string Id => User.Id;

	public string ConnectionId => User.ConnectionId;

	public SessionUser User { get; private set; }

	public IReadonlySetting<bool> Muted { get; } = new Setting<bool>();


	public NotifyList<PropertyId> ClaimedObjects { get; } = new NotifyList<PropertyId>();

	public IReadonlySetting<RtcInputSource> ActiveVideoSource { get; } = new Setting<RtcInputSource>(new RtcInputSource { Name = "Nothing", Id = RtcInputSource.BlankVideoSourceId });

	public IReadonlySetting<RtcInputSource> ActiveAudioSource { get; } = new Setting<RtcInputSource>(new RtcInputSource { Name = "-", Id = "-" });

	public IReadonlySetting<bool> PresentationStreamActive { get; } = new Setting<bool>(false);

	public IReadonlySetting<bool> CameraStreamActive { get; } = new Setting<bool>(false);

	public IReadonlySetting<ClientIntegrationInfo> DeviceState { get; } = new Setting<ClientIntegrationInfo>(null);

	public IReadonlySetting<CoPresenceLive> LatestCoPresence { get; } = new Setting<CoPresenceLive>(null);


	public event EventHandler UserMetadataUpdated;

	public void UpdateUserInfo(SessionUser sessionUser)
	{
		User = sessionUser;
	}

	public void UpdateCopresence(CoPresenceLive cpl)
	{
		((Setting<CoPresenceLive>)LatestCoPresence).Value = cpl;
	}

	public void Shutdown()
	{
	}
}
