/*
 * Configures process-wide networking on the first call to Fix. It takes a proxy from the system
 * settings, lets a proxy.txt file override it and set the default WebRequest proxy with optional
 * credentials, raises the connection limit and, on on-premises builds, installs a certificate
 * validation callback. The chosen proxy and credentials stay in static fields, so ApplyToSocket
 * gives a ClientWebSocket the same proxy only once Fix has run.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.WebSockets;
using System.Security;
using Velletra.Base.Net.WebsocketNet;
using Velletra.Base.Core;
using System.IO;

namespace Velletra.Comm.Comm
{
	public static class SslFixery
	{
		private static bool done = false;

		public static Uri proxyUrl;
		public static string proxyUsername;
		public static string proxyPassword;
		public static string proxyDomain; 

		static bool enableCertBypassery = false;

		public static void Fix()
		{
			// Later calls return at once, so the settings and file are read only once per process.
			if (done)
				return;

			done = true;

			Uri defaultProxy = WebRequest.GetSystemWebProxy()?.GetProxy(new Uri($"https://api.service.example", UriKind.Absolute));
			// GetProxy returns the destination itself when no proxy applies, so a matching host
			// means no proxy. A result from DefaultWebProxy replaces one from the system proxy.
			if (defaultProxy != null && !defaultProxy.Host.Contains("api.service.example"))
			{
				proxyUrl = defaultProxy;
			}

			Uri webRequestProxy = WebRequest.DefaultWebProxy?.GetProxy(new Uri($"https://api.service.example", UriKind.Absolute));
			if (webRequestProxy != null && !webRequestProxy.Host.Contains("api.service.example"))
			{
				proxyUrl = webRequestProxy;
			}


			try
			{
				// The relative path is checked first, against the working directory. The loop
				// stops at the first file with a non-blank line.
				string[] possibleLocations = new []{"proxy.txt", Path.Combine(CollabPaths.ProgramDataPath, "proxy.txt")};
				foreach (string l in possibleLocations)
				{
					if (File.Exists(l))
					{
						// Blank lines are dropped, so they do not count toward the line cases
						// below. A second line on its own is ignored.
						string[] proxyLines = File.ReadAllText(l).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
						if (proxyLines.Length >= 1)
						{
							// UriBuilder accepts a line with no scheme and assumes http.
							proxyUrl = new UriBuilder(proxyLines[0].Trim()).Uri;

							if (proxyLines.Length <= 2)
							{
								//1 or 2 to tell it to use no credentials
								WebRequest.DefaultWebProxy = new WebProxy(proxyUrl);
								DebugOutput.Log($"Default proxy overwritten. Using {proxyUrl} with no credentials specified.");
							}
							else if (proxyLines.Length == 3)
							{
								//3 for username and password
								proxyUsername = proxyLines[1].Trim();
								proxyPassword = proxyLines[2].Trim();

								WebRequest.DefaultWebProxy = new WebProxy(proxyUrl, false, null, new NetworkCredential(proxyUsername, proxyPassword));
								DebugOutput.Log($"Default proxy overwritten. Using {proxyUrl} with username and password set.");

							}
							else if (proxyLines.Length >= 4)
							{
								//4 for username, password and domain
								proxyUsername = proxyLines[1].Trim();
								proxyPassword = proxyLines[2].Trim();
								proxyDomain = proxyLines[3].Trim();
								WebRequest.DefaultWebProxy = new WebProxy(proxyUrl, false, null, new NetworkCredential(proxyUsername, proxyPassword, proxyDomain));
								DebugOutput.Log($"Default proxy overwritten. Using {proxyUrl} with username, password, and domain set.");

							}

							DebugOutput.Log($"Default proxy overwritten; will use {proxyUrl}");
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A read or parse error is logged and swallowed, so the on-premises step and the
				// connection limit below still run.
				DebugOutput.Log("Failed while attempting to configure proxy, based on proxy.txt: " + ex);
			}

			if (IntegrationInfo.OnPremisesBuild)
			{
				EnableCertBypass();
			}
			

			ServicePointManager.DefaultConnectionLimit = 16;
		}

		public static void EnableCertBypass()
		{
			enableCertBypassery = true;
			ServicePointManager.ServerCertificateValidationCallback = MyRemoteCertificateValidationCallback;
		}

		public static void ApplyToSocket(ClientWebSocket socket)
		{
			// Without a proxy the socket options are left untouched. Otherwise the proxy bypasses
			// local addresses and gets the username and password, which are null when the file
			// gave none; the domain is not passed.
			if (proxyUrl != null)
			{
				DebugOutput.Log($"WebsocketNet connecting with proxy: '{proxyUrl.ToString()}', username '{proxyUsername}'");
				socket.Options.Proxy = new WebProxy(new UriBuilder(proxyUrl).Uri, true, new string[0], new NetworkCredential(proxyUsername, proxyPassword));
			}
		}

		static bool MyRemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			return true;
		}
	}

	class NullCertificatePolicy : ICertificatePolicy
	{
		public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate cert, WebRequest req, int certProblem)
		{
			return true;
		}
	}
}
