using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LiveApi
{
    /// <summary>
    /// The live protocol's message versions: those this client parses, and those assumed of a
    /// server until it sends its own.
    /// </summary>
    public static class VersionInfo
    {
        /// <summary>
        /// The lowest version of each message; a server that sends nothing gets no translation
        /// requests.
        /// </summary>
        public static ServerSupportedProtobufVersionCompatability GenerateDefaultServerCompatability()
        {
            return new ServerSupportedProtobufVersionCompatability
            {
                V1 = new ServerSupportedProtobufVersionCompatability.Types.V1
                {
                    Journal = 1, UserInfo = 1, RtcAuth = 1, UpdateUserProfileInfo = 1, Ping = 1,
                    ServerMessage = 1, UserToUser = 1, UpstreamDownstreamSelection = 1
                }
            };
        }

        /// <summary>
        /// The downstream versions SessionWebsocketCommon handles.
        /// </summary>
        public static ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability GenerateLocalVersionSupportInfo()
        {
            return new ConnInit.Types.V1.Types.DownStreamProtobufVersionCompatability
            {
                Journal = 1, UserInfo = 1, RtcAuth = 2, UserEnter = 1, UserExit = 1, UpdateUserProfileInfo = 1,
                Ping = 1, ServerMessage = 1, UserToUser = 1, UserDeviceInfo = 2, JournalClear = 1,
                UpstreamDownstreamSelection = 1
            };
        }
    }
}
