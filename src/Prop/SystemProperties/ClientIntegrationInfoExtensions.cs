/*
 * Builds a JSON object of client, device, OS, engine and SDK identifiers and versions, writing
 * each null string as an empty string so all eleven keys are present.
 */
using System.Text.Json.Nodes;

namespace Velletra.Comm.Prop.SystemProperties
{
    public static class ClientIntegrationInfoExtensions
    {
        public static JsonObject ToJsonObject(this Comm.LiveTypes.ClientIntegrationInfo cii)
        {
            var jobj = new JsonObject
            {
                ["clientId"] = cii.ClientId ?? "",
                ["clientVersion"] = cii.ClientVersion ?? "",
                ["deviceId"] = cii.DeviceId ?? "",
                ["deviceMode"] = cii.DeviceMode ?? "",
                ["deviceVersion"] = cii.DeviceVersion ?? "",
                ["osId"] = cii.OsId ?? "",
                ["osVersion"] = cii.OsVersion ?? "",
                ["engineId"] = cii.EngineId ?? "",
                ["engineVersion"] = cii.EngineVersion ?? "",
                ["sdkId"] = cii.SdkId ?? "",
                ["sdkVersion"] = cii.SdkVersion ?? ""
            };
            // A new object is returned on each call, so callers can change it without affecting
            // other results.
            return jobj;
        }
    }
}
