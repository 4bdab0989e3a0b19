/*
 * Process-wide identity settings: storage folder name, whitelabel, product flags and the client
 * integration info used to build the user agent. Static field initializers run before the static
 * constructor, so the default Info already uses the default storage folder name as its application
 * id until AssignIntegrationInfo replaces it.
 */
using System;

namespace Velletra.Comm
{
    public static class IntegrationInfo
    {
        public static Comm.LiveTypes.ClientIntegrationInfo Info { get; set; }

        public static string ApplicationStorageFolderName { get; set; } = "Velletra";
        public static string WhitelabelForSubdomain { get; set; } = "";
        public static bool UseScreenNameAsUserIdent { get; set; }  = false;
        
        public static string VelletraProductId { get; set; } = "";
        public static bool OnPremisesBuild { get; set; } = false;
        public static bool EasterEggsAllowed { get; set; } = SdkInfo.DevOrStageBuild;
        static IntegrationInfo()
        {

            Info = new Comm.ClientProvidedIntegrationInfo() { ApplicationId = ApplicationStorageFolderName, ApplicationVersion = "0.0.dev" }.ToCompleteIntegrationInfo();
        }

        public static void AssignIntegrationInfo(Comm.ClientProvidedIntegrationInfo cpii)
        {
            Info = cpii.ToCompleteIntegrationInfo();
        }

        public static string ComputeUserAgent()
        {
            string clientId = Info.ClientId ?? "unknown";
            string whitelabel = string.IsNullOrWhiteSpace(WhitelabelForSubdomain) ? "" : ("-" + WhitelabelForSubdomain);
            // Example: ClientId "app", WhitelabelForSubdomain "team", ClientVersion "1.2" and OsId
            // "win" give "app-team/1.2 (win)". A blank whitelabel drops the "-team" part, and a
            // null ClientId becomes "unknown".
            return clientId + whitelabel + "/" + Info.ClientVersion + " (" + Info.OsId + ")";
        }
    }
}
