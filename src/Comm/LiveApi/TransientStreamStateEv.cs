/*
 * Converts between the EvUserStreamState message, which carries either a V1 or a V2 payload, and
 * this flat class. FromPb maps a V1 mode onto the two flags and copies V2 fields directly, while
 * ToPb always writes V2. A V1 message read and written back therefore comes out as V2 with an
 * empty audio device name.
 */
using Velletra.Comm.Comm.LiveTypes;

namespace Velletra.Comm.Comm.LiveApi
{
    /// <summary>
    /// A user's stream state as carried by EvUserStreamState; V1 names one device and a mode.
    /// </summary>
    public class TransientStreamStateEv
    {
        /// <summary>
        /// Filled from V1's DeviceName or V2's VideoDeviceName.
        /// </summary>
        public string DeviceName;
        /// <summary>
        /// Only V2 carries this, so it stays null after reading V1.
        /// </summary>
        public string AudioDeviceName;
        public bool CameraStreamActive;
        public bool PresentationStreamActive;

        public static TransientStreamStateEv FromPb(EvUserStreamState pb)
        {
            // V1 mode: UserCamera sets only the camera flag, PresentToBoards only the presentation
            // flag, and any other mode leaves both false.
            if (pb.VCase == EvUserStreamState.VOneofCase.V1)
            {
                return new TransientStreamStateEv
                {
                    DeviceName = pb.V1.DeviceName,
                    CameraStreamActive = pb.V1.Mode == EvUserStreamState.Types.V1.Types.StreamStateMode.UserCamera,
                    PresentationStreamActive = pb.V1.Mode == EvUserStreamState.Types.V1.Types.StreamStateMode.PresentToBoards
                };
            }
            // Also reached when no case is set; pb.V2 is then null, giving null names and false
            // flags.
            return new TransientStreamStateEv
            {
                DeviceName = pb.V2?.VideoDeviceName,
                AudioDeviceName = pb.V2?.AudioDeviceName,
                CameraStreamActive = pb.V2?.CameraStreamActive ?? false,
                PresentationStreamActive = pb.V2?.PresentationStreamActive ?? false
            };
        }

        public EvUserStreamState ToPb()
        {
            // Null names become "" because protobuf string fields do not accept null.
            return new EvUserStreamState
            {
                V2 = new EvUserStreamState.Types.V2
                {
                    VideoDeviceName = DeviceName ?? "",
                    AudioDeviceName = AudioDeviceName ?? "",
                    CameraStreamActive = CameraStreamActive,
                    PresentationStreamActive = PresentationStreamActive
                }
            };
        }
    }
}
