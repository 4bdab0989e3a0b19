using System;
using System.Linq;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm
{
    public static class RestApi
    {
        /// <summary>
        /// The servers of this installation, from the environment variable VELLETRA_SERVERS (base
        /// URLs separated by ';'), else the local server. The first one is the environment the
        /// admin login goes to.
        /// </summary>
        public static IRestSource[] _allKnownServers =>
            (Environment.GetEnvironmentVariable("VELLETRA_SERVERS") ?? "http://127.0.0.1:5080")
            .Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(u => (IRestSource)new RestApiSourceString(u)).ToArray();
    }
}
