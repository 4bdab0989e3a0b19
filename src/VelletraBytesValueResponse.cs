using Velletra.Comm;
using Velletra.Comm.Content;
using Velletra.LiveState;

namespace Velletra.Comm
{
    /// <summary>
    /// Passed to VelletraBytesValueResponse.Invoke so a subscriber can tell a completed download
    /// from one flagged corrupt.
    /// </summary>
    public enum BytesDownloadStatus
    {
        Succeeded,
        XetLargeFileCorrupt
    }
    
    public partial interface VelletraBytesValueResponse
    {
        /// <summary>
        /// Returns the response itself so further calls can be chained.
        /// </summary>
        VelletraBytesValueResponse Subscribe(System.Action<byte[], object> OnInvoked);
        void Invoke(MessageType messageType, ServerBackedResourcePath response, byte[] buffer, BytesDownloadStatus status);
    } //-- End interface VelletraBytesValueResponse
} //-- End Namespace Velletra.Comm
