/*
 * Checks that hashing a stream gives lowercase hex MD5 and leaves the stream at position 0, so a
 * second hash reads all of it again and agrees.
 */
using System.IO;
using System.Text;
using Velletra.Comm.Content;
using Xunit;

namespace Velletra.Tests
{
    public class ContentHashTests
    {
        [Fact]
        public void Md5IsLowercaseHexAndTheStreamIsRewoundForTheNextReader()
        {
            var stream = new MemoryStream(Encoding.ASCII.GetBytes("abc"));

            string md5 = ContentHash.Md5ForStreamThenReturnToZero(stream);

            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", md5);
            Assert.Equal(0, stream.Position);
            Assert.Equal(md5, ContentHash.Md5ForStream(stream));
        }
    }
}
