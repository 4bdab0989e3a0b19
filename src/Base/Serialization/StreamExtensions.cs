using System.IO;
using System.Text;

namespace Velletra.Base.Serialization
{
    public static partial class StreamExtensions
    {
        public static string StreamToUTF8String(this Stream stream) => new StreamReader(stream, Encoding.UTF8).ReadToEnd();

        /// <summary>
        /// Reads and drops up to <paramref name="count"/> bytes; returns how many there were.
        /// </summary>
        public static long AdvanceBy(this Stream stream, long count)
        {
            var buf = new byte[81920];
            long done = 0;
            int n;
            while (done < count && (n = stream.Read(buf, 0, (int)System.Math.Min(buf.Length, count - done))) > 0)
                done += n;
            return done;
        }
    }
}
