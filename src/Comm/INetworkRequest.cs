/*
 * Describes a network request that is set up through write-only properties and headers, then run
 * to give its response as a string, as bytes, or through a caller's stream handler.
 */
using Velletra.Base.ProcessSys;
using System.Threading.Tasks;

namespace Velletra.Comm.Comm
{
	public interface INetworkRequest
	{
		int Timeout { set; }

		string Accept { set; }

		bool AllowAutoRedirect { set; }

		string UserAgent { set; }

		void AddHeader(string key, string value);

		Task<NetworkResponseCompleteString> RunAsyncString(IProcessFeedback pf = null);

		Task<NetworkResponseCompleteBinary> RunAsyncBinary(IProcessFeedback pf = null);

		Task<T> RunAsyncStream<T>(NetworkRequestTypes.ResponseStreamHandlerDelegate<T> streamoutFn, IProcessFeedback pf = null);
	}
}
