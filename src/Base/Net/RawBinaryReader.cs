using System.IO;
using System.Text;

namespace Velletra.Base.Net
{
    /// <summary>
    /// Little-endian binary I/O over a stream; strings carry a length prefix in the given encoding.
    /// </summary>
    public class RawBinaryReader : BinaryReader, IBinaryReader
    {
        public RawBinaryReader(Stream stream, Encoding encoding) : base(stream, encoding) { }
    }

    public class RawBinaryWriter : BinaryWriter, IBinaryWriter
    {
        public RawBinaryWriter(Stream stream, Encoding encoding) : base(stream, encoding) { }
    }
}
