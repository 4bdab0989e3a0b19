using System;
using System.Buffers;

namespace Velletra.Base.Collections
{
    /// <summary>
    /// Lends byte buffers that go back to the pool when the lease is disposed.
    /// </summary>
    public class BufferPool
    {
        public static readonly BufferPool Shared = new BufferPool();

        /// <summary>
        /// Buf holds at least <paramref name="minSize"/> bytes.
        /// </summary>
        public Lease Get(int minSize) => new Lease(ArrayPool<byte>.Shared.Rent(minSize));

        public sealed class Lease : IDisposable
        {
            public byte[] Buf { get; private set; }

            internal Lease(byte[] buf) => Buf = buf;

            public void Dispose()
            {
                if (Buf != null)
                    ArrayPool<byte>.Shared.Return(Buf);
                Buf = null;
            }
        }
    }
}
