using System;

namespace Velletra.SyncDataStructures
{
    /// <summary>
    /// A REST request that has not run yet.
    /// </summary>
    public class ApiRequest<T>
    {
        /// <summary>
        /// True when the request changes data on the server.
        /// </summary>
        public readonly bool IsWrite;
        public readonly Func<ApiResponse<T>> Run;

        public ApiRequest(bool isWrite, Func<ApiResponse<T>> run)
        {
            IsWrite = isWrite;
            Run = run;
        }
    }

    /// <summary>
    /// The answer to an <see cref="ApiRequest{T}"/>.
    /// </summary>
    public class ApiResponse<T>
    {
    }
}
