using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Velletra.Base.ProcessSys;

namespace Velletra.Base.Serialization
{
    public static partial class StreamExtensions
    {
        /// <summary>
        /// Copies until the source ends or <paramref name="maxLength"/> bytes are copied, reporting
        /// the share copied as the current step's progress.
        /// </summary>
        public static async Task StreamToStreamAsyncWithMaxLength(this Stream source, Stream destination, long maxLength, IProcessFeedback pf)
        {
            var buf = new byte[81920];
            var cancel = pf?.CancelToken ?? CancellationToken.None;
            long done = 0;
            int n;
            while (done < maxLength && (n = await source.ReadAsync(buf, 0, (int)System.Math.Min(buf.Length, maxLength - done), cancel)) > 0)
            {
                await destination.WriteAsync(buf, 0, n, cancel);
                done += n;
                pf?.Progress?.UpdateCurrentStep((float)done / maxLength, "Copying");
            }
        }
    }
}
