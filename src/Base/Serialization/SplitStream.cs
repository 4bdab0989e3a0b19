using System;
using System.IO;

namespace Velletra.Base.Serialization
{
    /// <summary>
    /// Reads a stream of known length and writes every byte read to a second stream as well.
    /// </summary>
    public class SplitStream : Stream
    {
        private readonly Stream source;
        private readonly long length;
        private readonly Stream copyTo;
        private long position;

        public SplitStream(Stream source, long length, Stream copyTo)
        {
            this.source = source;
            this.length = length;
            this.copyTo = copyTo;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = source.Read(buffer, offset, count);
            copyTo.Write(buffer, offset, n);
            position += n;
            return n;
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => length;
        public override long Position { get => position; set => throw new NotSupportedException(); }
        public override void Flush() => copyTo.Flush();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
