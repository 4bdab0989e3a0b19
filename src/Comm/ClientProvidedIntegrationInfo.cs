/*
 * Turns the optional device, engine, application and operating-system details supplied by a client
 * into a complete ClientIntegrationInfo. Null fields get defaults, and a missing operating system
 * is filled in from the running platform.
 */
using Velletra.Comm.Comm.LiveTypes;
using System.Runtime.InteropServices;

namespace Velletra.Comm.Comm
{
    public class ClientProvidedIntegrationInfo
    {
        public string DeviceId { get; set; }
        public string DeviceMode { get; set; }
        public string EngineId { get; set; }
        public string EngineVersion { get; set; }
        public string ApplicationId { get; set; }
        public string ApplicationVersion { get; set; }
        public string OperatingSystemId { get; set; }
        public string OperatingSystemVersion{ get; set; }

        public ClientIntegrationInfo ToCompleteIntegrationInfo()
        {
            var cii = new ClientIntegrationInfo();
            // Only null triggers these defaults, so an empty application id or version passes
            // through unchanged.
            cii.ClientId = ApplicationId ?? "unknown";
            cii.ClientVersion = ApplicationVersion ?? "0.0.dev";
            cii.DeviceId = DeviceId ?? "";
            cii.DeviceMode = DeviceMode ?? "";
            cii.EngineId = EngineId ?? "";
            cii.EngineVersion = EngineVersion ?? "";
            cii.OsId = OperatingSystemId ?? "";
            // Unlike the other fields, a supplied whitespace-only OsId is also replaced, by the
            // first matching platform check or "Unknown".
            if ( string.IsNullOrWhiteSpace(cii.OsId) )
            {
                if ( RuntimeInformation.IsOSPlatform(OSPlatform.Windows) )
                    cii.OsId = "Windows";
                else if ( RuntimeInformation.IsOSPlatform(OSPlatform.OSX) )
                    cii.OsId = "OSX";
                else if ( RuntimeInformation.IsOSPlatform(OSPlatform.Linux) )
                    cii.OsId = "Linux";
                else
                    cii.OsId = "Unknown";
            }
            // Only a null version falls back to the runtime's OS description; an empty string is
            // kept as is.
            cii.OsVersion = OperatingSystemVersion ?? RuntimeInformation.OSDescription;
            cii.SdkId = "Velletra SDK";
            cii.SdkVersion = "0.0.dev";
            return cii;
        }
    }
}
