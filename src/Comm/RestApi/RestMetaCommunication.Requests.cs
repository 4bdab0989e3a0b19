/*
 * Wraps a fixed set of system-level REST calls on one endpoint and defines the JSON shapes they
 * return. Each request method builds a path from the endpoint's ApiPath and hands it, with the
 * stored endpoint and network implementation, to RestQueryCommon. RestQueryCommon adds headers,
 * sends the request, and deserializes or checks the reply. The ProductReleaseConversions
 * extensions then copy server metadata and product records into the LiveTypes message types,
 * filling defaults where the REST data is missing. Both fields are readonly and set only in the
 * constructor, so the calls may be issued in any order.
 */
using Velletra.Comm.Comm.LiveTypes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;

namespace Velletra.Comm.Comm.RestApi
{
    /// <summary>
    /// Class that exposes API calls that are considered 'system level' and not the responsibility of velletra-comm's higher level abstractions (see RestUserServerCommunication)
    /// </summary>
    public partial class RestMetaCommunication
    {
        /// <summary>
        /// Every request in this class is sent to this endpoint; RestQueryCommon also reads its
        /// authorization token and customer subdomain to build headers.
        /// </summary>
        readonly Velletra.Comm.RestApiEndpoint e;
        readonly INetworkRequestImplementation nri;

        /// <summary>
        /// Uses the framework network implementation by default; the second constructor lets a
        /// caller supply any other INetworkRequestImplementation.
        /// </summary>
        public RestMetaCommunication(Velletra.Comm.RestApiEndpoint endpoint) : this(endpoint, new FrameworkNetworkRequestImplementation()) { }
        public RestMetaCommunication(Velletra.Comm.RestApiEndpoint endpoint, INetworkRequestImplementation nri)
        {
            e = endpoint;
            this.nri = nri;
        }

        public class SystemMetadataCommon
        {
            public string tutorialRoomId;
            public string userMessage;
        }

        public class ServerMetadata : SystemMetadataCommon
        {
            public string uniqueVersionKey;
            public string region;
            public string[] defaultRoomTemplates;
        }

        public class CustomerWhiteLabelTableInfo
        {
            /// <summary>
            /// A url to the encrypted customer whitelabel file.
            /// </summary>
            public string contentUrl;

            /// <summary>
            /// AES for this release, nothing else supported at this moment.
            /// </summary>
            public string algorithm;

            /// <summary>
            /// The decryption key.
            /// </summary>
            public string password;

            /// <summary>
            /// The length of the whitelabel table file.
            /// </summary>
            public long length;

            /// <summary>
            /// The MD5 hash of the whitelabel table file (not encrypted).
            /// The md5 hash is an integrity check for the downloaded file.
            /// </summary>
            public string md5Hash;
        }

        /// <summary>
        /// Reply of GetCustomerSettings. systemLinks reuses SystemMetadataCommon, so it carries
        /// only the tutorial room id and user message, not the ServerMetadata fields.
        /// </summary>
        public class CustomerSettings
        {
            public Saml2Config saml2Config;
            public SystemMetadataCommon systemLinks;
            public bool displaySpaceOwner;
            public bool disableDirectLogin;
            public ReadyPlayerMeConfig readyPlayerMeConfig;
            public CustomerWhiteLabelTableInfo whitelabelTable;
            public OidcConfig oidcConfig;
            public string displayName;
            public string[] features;
        }

        public class OidcConfig
        {
            public Dictionary<string, Provider> providers;
        }

        public class Provider
        {
            public string name;
            public string clientId;
        }

        public class ReadyPlayerMeConfig
        {
            public bool enabled;
        }

        public class Saml2Config
        {
            public bool enabled;
            public IDP idp;
        }

        public class IDP
        {
            public string name;
            public string ssoUrl;
        }

        public class AllowedLoginMethods
        {
            public string[] allowedLoginMethods;
        }

        public Task<CustomerSettings> GetCustomerSettings()
        {
            return RestQueryCommon.DoJsonGet<CustomerSettings>(nri, e, $"/{e.ApiPath()}/customer/settings");
        }

        /// <summary>
        /// Get the global system metadata using the global endpoint.
        /// </summary>
        public Task<ServerMetadata> GetServerMetadataGlobalAsync()
        {
            return RestQueryCommon.DoJsonGet<ServerMetadata>(nri, e, $"/{e.ApiPath()}/settings");
        }

        public Task<ServerMetadata> GetServerMetadataCustomerAsync()
        {
            // A blank or whitespace-only subdomain falls back to the global settings path, because
            // SetHeaders would send no X-Customer-Domain header for it.
            if (string.IsNullOrWhiteSpace(e.CustomerSubDomain)) { return GetServerMetadataGlobalAsync(); }
            
            
            return RestQueryCommon.DoJsonGet<ServerMetadata>(nri, e, $"/{e.ApiPath()}/customer/systemsettings");
        }

        public Task<AllowedLoginMethods> GetLoginMethodsAsync()
        {
            // Requests the same customer/settings path as GetCustomerSettings but deserializes the
            // reply into AllowedLoginMethods, so only the allowedLoginMethods field of that reply
            // is read.
            return RestQueryCommon.DoJsonGet<AllowedLoginMethods>(nri, e, $"/{e.ApiPath()}/customer/settings");
        }

        public class ExceptionData
        {
            public string User;
            public string ExceptionType;
            public string Time;
            public string Version;
            public string Device;
            public string RoomName;
            public string RoomId;
            public int ErrorCount;
            public string Exception;

            /// <summary>
            /// Arguments are positional and start with exceptionType and then user, which differs
            /// from the field order, so callers must follow this signature rather than the field
            /// list.
            /// </summary>
            public ExceptionData(string exceptionType, string user, string time, string version, string device, string roomName, string roomId, int errorCount, string exception)
            {
                ExceptionType = exceptionType;
                User = user;
                Time = time;
                Version = version;
                Device = device;
                RoomName = roomName;
                RoomId = roomId;
                Exception = exception;
                ErrorCount = errorCount;
            }
        }
        public Task PostDevException(ExceptionData exception)
        {
            // Uses the DoJsonPost overload that has no reply type, so only the status code is
            // checked and a successful reply body is discarded.
            return RestQueryCommon.DoJsonPost(nri, e, $"/{e.ApiPath()}/exceptionnotify", exception);
        }

        public class ReleaseInfo
        {
            public string url;
            public string version;
            public DateTime? createdAt;
            public DateTime? updatedAt;
            public string updateMessage;
        }

        public class ProductInfo
        {
            public string name;
            public string productId;
            public DateTime? createdAt;
            public DateTime? updatedAt;
            public Dictionary<string, string> metadata;
            public ReleaseInfo currentRelease;
            public ReleaseInfo minimumRelease;
        }

        public Task<ProductInfo> GetProductInfo(string productId) { return RestQueryCommon.DoJsonGet<ProductInfo>(nri, e, $"/{e.ApiPath()}/products/{productId}"); }
        /// <summary>
        /// Looks up this program's own product using the id held in IntegrationInfo.
        /// </summary>
        public Task<ProductInfo> GetSelfProductInfo() { return GetProductInfo(IntegrationInfo.VelletraProductId); }

        /// <summary>
        /// Fixed product ids are passed straight into the products path.
        /// </summary>
        public Task<ProductInfo> GetImporterProductInfo() { return GetProductInfo("importer"); }

        public Task<ProductInfo> GetImporterSecondaryProductInfo() { return GetProductInfo("importer-secondary"); }


        public class DefaultDataOptions
        {
            /// <summary>
            /// Starts as an empty list and has a private setter, so outside code can add options
            /// but cannot replace the list or set it to null.
            /// </summary>
            public List<DefaultDataOption> Options { get; private set; } = new List<DefaultDataOption>();

            public class DefaultDataOption
            {
                public ObjectUsageEnumRest DataUsage { get; set; }
                public string Name { get; set; }
                public string ContentId { get; set; }
            }
        }
    }

    public static class ProductReleaseConversions
    {
        public static ServerMetadata ToNotifyServerMetadata(this RestMetaCommunication.ServerMetadata m)
        {
            // Tolerates null: a null source gives an empty region, an empty message and no
            // templates. uniqueVersionKey and tutorialRoomId are never copied.
            var sm = new ServerMetadata() { Region = m?.region ?? "", UserMessage = m?.userMessage ?? "" };

            // Copies each template in order; a null array is treated as empty.
            foreach(var v in m?.defaultRoomTemplates ?? Array.Empty<string>())
            {
                sm.DefaultRoomTemplates.Add(v);
            }

            return sm;
        }

        /// <summary>
        /// The release fields are null-checked, but pi itself and pi.metadata must be non-null,
        /// since the query below enumerates metadata directly.
        /// </summary>
        public static LiveTypes.Product ToPb(this RestMetaCommunication.ProductInfo pi)
        {
            var product = new LiveTypes.Product()
            {
                Name = pi.name,
                ProductId = pi.productId,
                CurrentRelease = pi.currentRelease?.ToPb(),
                MinimumRelease = pi.minimumRelease?.ToPb(),
            };

            // Each metadata pair becomes one ProductMetadata entry with the same key and value.
            product.Metadata.Add(from kvp in pi.metadata
                                 select new ProductMetadata()
                                 {
                                     Key = kvp.Key,
                                     Val = kvp.Value,
                                 });

            return product;
        }

        public static Release ToPb(this RestMetaCommunication.ReleaseInfo ri)
        {
            // Only the message, version and url are carried over; createdAt and updatedAt are
            // dropped.
            return new Release()
            {
                UpdateMessage = ri.updateMessage,
                Version = ri.version,
                Url = ri.url,
            };
        }
    }

}
