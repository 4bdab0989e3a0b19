using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Velletra.Server;

namespace Velletra.Tests
{
    static class StandInServer
    {
        /// <summary>
        /// Starts the stand-in server on a free loopback port and points the SDK's known servers at it.
        /// </summary>
        public static async Task<WebApplication> StartAsync()
        {
            var server = ServerProgram.Build(["--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning"]);
            await server.StartAsync();
            Environment.SetEnvironmentVariable("VELLETRA_SERVERS", server.Urls.First());
            return server;
        }
    }
}
