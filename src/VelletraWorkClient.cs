using System.Threading.Tasks;
using Velletra.Comm.Comm.RestApi;

namespace Velletra.Comm
{
    /// <summary>
    /// The work API of a room's server, under the environment's admin login.
    /// </summary>
    public class VelletraWorkClient
    {
        private readonly RestWorkCommunication rest;

        public VelletraWorkClient(IRoom room, VelletraContext ctx)
        {
            rest = new RestWorkCommunication(room.Client.Endpoint.WithAuthorization(ctx.LoginState.AdminToken));
        }

        public Task<RestMetaCommunication.ServerMetadata> GetSettingsAsync() => rest.GetServerMetadataAsync();

        public Task<UploadObjectInfo> GetObjectAsync(string contentId) => rest.GetObjectAsync(contentId);
    }
}
