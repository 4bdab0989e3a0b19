/*
 * Declares plain data shapes for a pipeline job (input, options, status and output) and for HTTP
 * responses read as a complete string, as a complete in-memory binary body, or as an open stream.
 * It also declares an exception that can carry the HTTP code and a delegate type for async
 * handlers that turn a response stream into a result.
 */
namespace Velletra.Comm.Comm
{
    using System;
    using System.IO;
    using Velletra.Base.Core;
    using Velletra.Base.ProcessSys;
    using Velletra.Base.Settings;
    using Velletra.Comm.Comm.RestApi;
    using System.Net.Http;
    using System.Threading.Tasks;

    public class PipelineInput
    {
        public string bucket;
        public string file;

        /// <summary>
        /// Initialized so a new input always has an options object to fill.
        /// </summary>
        public PipelineOptions importParams = new PipelineOptions();
    }

    public class PipelineOptions
    {
        public string targetBucket;
    }

    public class PipelineStatus
    {
        public string status;
        public string log;
        public string failureReason;
        public PipelineOutput output;
    }

    public class PipelineOutput
    {
        public string processOutput;
        public string finalAssetPath;
    }

    public class NetworkResponseCompleteString
    {
        public int code;
        public string yield;
    }

    public class NetworkResponseCompleteBinary
    {
        public int code;
        public string contenttype;
        public MemoryStream yield;
    }

    public class NetworkResponseStream
    {
        public int Code;
        public string ContentType;
        public long ContentLength;
        public Stream Data;
    }

    public class NetworkRequestException : Exception
    {
        /// <summary>
        /// Stays -1 unless the thrower sets it, so -1 means no HTTP code was recorded.
        /// </summary>
        public int HttpCode { get; set; } = -1;

        public NetworkRequestException(string message)
            : base(message)
        {
        }

        public NetworkRequestException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class NetworkRequestTypes
    {
        public delegate Task<T> ResponseStreamHandlerDelegate<T>(NetworkResponseStream res, IProcessFeedback pf = null);
    }
}
