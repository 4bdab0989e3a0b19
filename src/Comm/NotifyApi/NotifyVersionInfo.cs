using Velletra.Comm.Comm.NotifyTypes;

namespace Velletra.Comm.Comm.NotifyApi
{
    /// <summary>
    /// The notify protocol's message versions: those this client parses, and those assumed of a
    /// server until it sends its own.
    /// </summary>
    public static class NotifyVersionInfo
    {
        public static ServerUpstreamVersionCompatability.Types.V1 GenerateDefaultServerCompatability()
        {
            return new ServerUpstreamVersionCompatability.Types.V1 { UpstreamDownstreamSelection = 1, Ping = 1 };
        }

        /// <summary>
        /// The downstream versions NotifyCommunication and its components handle.
        /// </summary>
        public static ClientDownstreamVersionCompatability.Types.V1 GenerateLocalVersionSupportInfo()
        {
            return new ClientDownstreamVersionCompatability.Types.V1
            {
                UpstreamDownstreamSelection = 1, ConnectionInfo = 1, RequestResponse = 1, UserUpdate = 1,
                UserStatus = 1, UserAdded = 1, UserRemoved = 1, ProductId = IntegrationInfo.VelletraProductId, Ping = 1, ServerMessage = 1
            };
        }
    }
}
