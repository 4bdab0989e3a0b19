/*
 * Creates network requests for each HTTP verb from a URI, with an optional body given either as a
 * string plus content type or as a raw stream; GET takes no body, and the returned request is
 * configured and run through INetworkRequest.
 */
using System.IO;

namespace Velletra.Comm.Comm
{
	public interface INetworkRequestImplementation
	{
		INetworkRequest Get(System.Uri uri);

		INetworkRequest Post(System.Uri uri);
		INetworkRequest Post(System.Uri uri, string body, string contentType);
		INetworkRequest Post(System.Uri uri, Stream binaryBody);

		INetworkRequest Put(System.Uri uri);
		INetworkRequest Put(System.Uri uri, string body, string contentType);
		INetworkRequest Put(System.Uri uri, Stream binaryBody);

		INetworkRequest Patch(System.Uri uri);
		INetworkRequest Patch(System.Uri uri, string body, string contentType);
		INetworkRequest Patch(System.Uri uri, Stream binaryBody);

		INetworkRequest Delete(System.Uri uri);
		INetworkRequest Delete(System.Uri uri, Stream body);
		INetworkRequest Delete(System.Uri uri, string body, string contentType);
	}
}
