using System.Threading.Tasks;
using Velletra.Comm;
using Velletra.Comm.Auth;
using Velletra.Comm.Comm;
using Velletra.Comm.Journals;
using VelletraCommon.ExternalAccess;

namespace VelletraSdk.API
{
    public partial class VelletraApiImpl : VelletraApi
    {
        private readonly VelletraContext _context = new VelletraContext();

        private LoginState LoginState => _context.LoginState;

        public IJournalFactory JournalFactory { get; } = new LiveJournalFactory();

        /// <summary>
        /// Set by the host.
        /// </summary>
        public IExternalAccess Access { get; set; }

        /// <summary>
        /// Sets up the proxy and certificate handling of the SDK's requests before the first one.
        /// </summary>
        private Task InitVelletraSdk()
        {
            SslFixery.Fix();
            return Task.CompletedTask;
        }
    }
}
