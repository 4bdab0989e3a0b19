using Velletra.Base.ProcessSys;
using Velletra.Comm.Comm;
using Velletra.Comm.Comm.RestApi;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;

namespace Velletra.Comm
{
    // This class encapsulates talking to the REST API, on a given customer's backend (subdomain).  
    // This class handles authentication header, and so forth.
    //
    public class RestApiEndpoint
    {
        /// <summary>
        /// Host with an optional ":port" and no scheme, e.g. "api.dev.hub.example" or
        /// "localhost:8999".
        /// </summary>
        public string Server { get; private set; }
        public string CustomerSubDomain { get; private set; }
        public string AuthorizationToken { get; private set; }
        public bool IsAdminToken { get; private set; }
        public bool UseSsl { get; private set; }

        // Server should NOT begin with '.'.  Preceeding '.'s will be trimmed.
        public RestApiEndpoint(string server, string customerSubd, string authToken, bool useSsl = true, bool isAdmin = false)
        {
            // Only a single leading '.' is removed, so "..x" becomes ".x".
            if (server.StartsWith("."))
                Server = server.Substring(1);
            else
                Server = server;
            AuthorizationToken = authToken;
            CustomerSubDomain = customerSubd;
            IsAdminToken = isAdmin;
            UseSsl = useSsl;
        }
        /// <summary>
        /// The admin flag is dropped here, so ApiPath becomes "api". WithCustomerSubdomain keeps
        /// both the token and the flag.
        /// </summary>
        public RestApiEndpoint WithAuthorization(string auth) => new RestApiEndpoint(Server, CustomerSubDomain, auth, UseSsl);
        public RestApiEndpoint WithAdminAuthorization(string auth) => new RestApiEndpoint(Server, CustomerSubDomain, auth, UseSsl, true);
        public RestApiEndpoint WithCustomerSubdomain(string subd) => new RestApiEndpoint(Server, subd, AuthorizationToken, UseSsl, IsAdminToken);

        public RestApiEndpoint Clone() => new RestApiEndpoint(this.Server, this.CustomerSubDomain, this.AuthorizationToken, this.UseSsl, this.IsAdminToken);

        [Conditional("DEBUG")]
        public void AssertHasAuthorization()
        {
        }
        [Conditional("DEBUG")]
        public void AssertHasNotAuthorization()
        {
        }
        [Conditional("DEBUG")]
        public void AssertIsAdmin()
        {
        }
        [Conditional("DEBUG")]
        public void AssertIsNotAdmin()
        {
        }

        public override string ToString() => $"Customer '{CustomerSubDomain}'. @'{Server}' w/" + (IsAdminToken ? " [Admin]" : "") + $" Auth {AuthorizationToken}";
        public string ToUserDomainString() => ToUserDomainString(CustomerSubDomain, Server, UseSsl);

        // {customerDomain}.{Server-less-first-subdomain}
        // Note that this does not include port or https or http -- both of these are overridden depending on if
        // the deployment expects https.  {Server} v {api}.{Server}
        public static string ToUserDomainString(string customerSubDomain, string server, bool useSsl)
        {
            var sb = new StringBuilder();
            // Hosts in guaranteed-https domains get no scheme prefix at all.
            if (useSsl && !IsGuaranteedHttpsDomain(server))
            {
                sb.Append("https://");
            }
            if (customerSubDomain == "localhost")
            {
                sb.Append(server);
            }
            else
            {
                // Mote: second subdomain IS required.  Note the ServerConnection sets it to be the default subdomain.
                sb.Append(customerSubDomain);
                sb.Append('.');
                // Drops the first label of the server, e.g. customer "acme" with
                // "api.dev.hub.example" gives "acme.dev.hub.example". A dotless server gives
                // "acme." with a trailing dot.
                sb.Append(string.Join(".", server.Split('.').Skip(1)));
            }
            return sb.ToString();
        }
        public Tuple<string, string> ToUserDomainPair() => Tuple.Create(CustomerSubDomain,
            (CustomerSubDomain == "localhost" || IntegrationInfo.OnPremisesBuild ? // Weird backward dev configurations assume you're an api.X
                (UseSsl && !IsGuaranteedHttpsDomain(Server) ? "https://" : "") + Server : string.Join(".", Server.Split('.').Skip(1))));

        /// <summary>
        /// UseSsl is ignored, so endpoints differing only in scheme compare equal. GetHashCode
        /// ignores it too, which keeps the two consistent.
        /// </summary>
        public override bool Equals(object o)
        {
            RestApiEndpoint ra = o as RestApiEndpoint;
            return !(ra == null ||
                ra.Server != Server ||
                ra.AuthorizationToken != AuthorizationToken ||
                ra.CustomerSubDomain != CustomerSubDomain ||
                ra.IsAdminToken != IsAdminToken);
        }
        public override int GetHashCode() =>
            (Server?.GetHashCode() ?? 0) * (17 + ((AuthorizationToken?.GetHashCode() ?? 0) * (17 + (CustomerSubDomain?.GetHashCode() ?? 0) * (17 + IsAdminToken.GetHashCode()))));

        // These are some heuristics so that developers can specify a short hostname
        // and we can try and turn it in a full path.  I assume that the first component refers to a customer
        // subdomain/tenant.  Some special cases exist.
        private static bool IsGuaranteedHttpsDomain(string server)
        {
            // These are substring tests, so a port suffix such as "api.acme.velletra.com:8443"
            // still matches.
            if (server.Contains(".hub.example") || server.Contains(".velletra.com"))
                return true;
            return false;
        }
        public static RestApiEndpoint FromUserInterfacePair(string customerin, string hostname)
        {
            var server = hostname.Trim();
            var customer = (customerin ?? "").Trim();
            var isStripHttps = server.StartsWith("https://");
            if (isStripHttps)
                server = server.Substring("https://".Length);
            if (server.StartsWith("."))
                server = server.Substring(1);
            // One trailing '.' is removed, e.g. "acme." becomes "acme".
            if (customer.EndsWith("."))
                customer = customer.Substring(0, customer.Length - 1);

            string port = null;
            if (server.Contains(':'))
            {
                var ss = server.Split(':');
                // More than one ':' yields a blank endpoint: empty server and customer, no token,
                // no SSL.
                if (ss.Length != 2)
                {
                    return new RestApiEndpoint("", "", null, false);
                }
                port = ss[1].Trim();
                server = ss[0].Trim();
            }

            string sc = null;
            bool ssl = isStripHttps;
            if (server == "localhost")
            {
                // localhost
                sc = string.IsNullOrEmpty(customer) ? "localhost" : customer; // customer will be self-check
            }
            else if (IPAddress.TryParse(server, out _))
            {
                // if an IP, then it has to be localhost.
                sc = string.IsNullOrEmpty(customer) ? "localhost" : customer; // customer will be self-check
            }
            else if (!server.Contains('.'))
            {
                // no port & no subdomain, e.g. a bare machine name
                sc = string.IsNullOrEmpty(customer) ? "localhost" : customer; // customer will be self-check
            }
            else
            {
                // This is the general case, the customer gets a subdomain.  This *ish* obviates the previous case, except
                // for dev cases where people are trying to connect directly to the process.
                sc = customer;
                // e.g. ("acme", "dev.hub.example:8443") gives server "api.dev.hub.example:8443",
                // customer "acme", SSL on.
                server = "api." + server;
                ssl = true;
            }

            // Add back the port -- Note the port is successfully stripped even if there is a trailing '/'.
            if (port != null)
            {
                // The port is re-appended only after the "api." prefix, so the prefix lands on the
                // host and not the port.
                server = server + ":" + port;
            }
            return new RestApiEndpoint(server, sc, null, ssl);
        }

        /// <summary>
        ///     This parses a hostname that looks like the following.
        /// 
        ///     [http[s]://]{other-stuff}[/]
        ///     e.g.
        ///     hosted deployment:         {customer}.{env}.{domain}
        ///     local network machine:     {machine}.local
        ///     Unreal on localhost:       localhost:{port}
        ///     init flags, user manually: localhost
        ///     
        /// A few assumptions.
        ///     if subdomain is present, we assume it's 'api'.
        ///     if 'localhost', strip off and install '.localhost'
        /// </summary>
        public static RestApiEndpoint ParseFromHostname(string endpoint)
        {
            string uriText = endpoint;
            bool hasSchemeAlready = false;
            // Without a scheme, https is assumed just so the text parses. Localhost and IP hosts
            // are re-parsed as http below.
            if (!uriText.Contains(Uri.SchemeDelimiter))
            {
                uriText = Uri.UriSchemeHttps + Uri.SchemeDelimiter + endpoint;
                hasSchemeAlready = false; // Request default scheme
            }
            else
            {
                hasSchemeAlready = true; // Use user's scheme
            }
            // Use it to build a Uri instance
            if (!Uri.TryCreate(uriText, UriKind.Absolute, out var uri))
            {
                return new RestApiEndpoint("", "", null, false);
            }

            // Extract the https/http.  If the scheme is neither, we just assume it's http.
            bool isHttps = uri.Scheme == Uri.UriSchemeHttps;

            // If the client did not specify the scheme, https is assumed unless the host is
            // 'localhost' or an IP address, in which case http is used.
            if (!hasSchemeAlready)
            {
                // The localhost test ignores case. An IP literal also falls back to http.
                isHttps = (!string.Equals(uri.Host, "localhost", StringComparison.InvariantCultureIgnoreCase)) && !IPAddress.TryParse(uri.Host, out var _);
                if (!isHttps)
                {
                    uriText = Uri.UriSchemeHttp + Uri.SchemeDelimiter + endpoint;
                    if (!Uri.TryCreate(uriText, UriKind.Absolute, out uri))
                    {
                        return new RestApiEndpoint("", "", null, false);
                    }
                }
            }

            // Extract :8999 (or not).
            string overridePort = (isHttps ? uri.Port == 443 : uri.Port == 80) ? "" : ":" + uri.Port;

            // Hosted dev or production domains.
            if (uri.Host.EndsWith(".hub.example"))
            {
                string[] hh = uri.Host.Split('.');

                // I believe that the master domains (typically Dev, Stage) are installed directly into the hosted domain.
                if (hh.Length == 4 && hh[1] != "dev" && hh[1] != "stage")
                {
                    return new RestApiEndpoint($"{uri.Host}" + overridePort,
                        !string.IsNullOrWhiteSpace(uri.UserInfo) ? uri.UserInfo : "localhost",
                        null, isHttps);
                }
                else
                {
                    // The leading '.' is kept, so "acme.dev.hub.example" gives server
                    // "api.dev.hub.example" and customer "acme".
                    string sub = uri.Host.Substring(hh[0].Length);
                    return new RestApiEndpoint($"api{sub}" + overridePort, hh[0], null, isHttps);
                }
            }
            else if (uri.Host.EndsWith("localhost") && uri.Host.Contains('.'))
            {
                //      http://{org}.localhost[:{port}] => http://{org}.localhost
                //
                // https is only kept when the scheme was given explicitly, as chances are we are doing local dev
                // as opposed to real deployment.
                //
                string[] hh = uri.Host.Split('.');
                // e.g. "acme.localhost:3000" gives server "localhost:3000" and customer "acme".
                // https survives only if it was typed explicitly.
                return new RestApiEndpoint($"localhost" + overridePort, hh[0], null, isHttps && hasSchemeAlready);
            }
            else
            {
                return new RestApiEndpoint($"{uri.Host}" + overridePort,
                    !string.IsNullOrWhiteSpace(uri.UserInfo) ? uri.UserInfo : "localhost",
                    null, isHttps);
            }
        }

        public string ApiPath() => IsAdminToken ? "adminapi" : "api";
    }

    public static class RestApiEndpointExtensions
    {
        public static Uri GetUriForRemoteContent(this RestApiEndpoint rae, string contentUrl)
        {
            if (string.IsNullOrWhiteSpace(contentUrl))
                return null;
            // A rooted path such as "/content/x" can parse as an absolute file URI on some
            // platforms. The IsFile test sends it to the endpoint instead.
            if (Uri.TryCreate(contentUrl, UriKind.Absolute, out Uri u) && !u.IsFile)
                return u;
            else
                return rae.GetUri(contentUrl);
        }

        public static string GetEndpointHTTPString(this RestApiEndpoint rae)
        {
            if (rae.UseSsl)
            {
                return "https://" + rae.Server;
            }
            else
            {
                return "http://" + rae.Server;
            }
        }

        /// <summary>
        /// The page is appended directly after the host, so it must begin with '/'. A blank page
        /// returns null.
        /// </summary>
        public static Uri GetUri(this RestApiEndpoint rae, string page, string query = null)
        {
            if (string.IsNullOrWhiteSpace(page))
                return null;

            // Need to specify the scheme
            UriBuilder b = new UriBuilder(rae.GetEndpointHTTPString() + page);
            // A non-null query replaces any query already in page. With a null query, the page's
            // own query is kept.
            if (query != null)
                b.Query = query;
            return b.Uri;
        }
    }
}
