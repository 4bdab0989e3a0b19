/*
 * MD5 hashing for streams and files, each returned as a lowercase hex string.
 */
using System;
using System.IO;
using System.Security.Cryptography;


namespace Velletra.Comm.Content
{
    public static class ContentHash
    {
        /// <summary>
        /// Hashes from the stream's current position to its end, then rewinds to the start in the
        /// finally block, even if hashing throws; the stream must support seeking.
        /// </summary>
        public static string Md5ForStreamThenReturnToZero(Stream stream)
        {
            try {
                using (MD5 md5 = MD5.Create()) {
                    return Md5BytesToString(md5.ComputeHash(stream));
                }
            }
            finally {
                 stream.Seek(0, SeekOrigin.Begin);
            }
        }

        /// <summary>
        /// Leaves the stream at its end after hashing.
        /// </summary>
        public static string Md5ForStream(Stream stream)
        {
            using (MD5 md5 = MD5.Create())
                return Md5BytesToString(md5.ComputeHash(stream));

        }
        public static string Md5ForFile(string filename)
        {
            using (var stream = File.OpenRead(filename))
            using (MD5 md5 = MD5.Create())
                return Md5BytesToString(md5.ComputeHash(stream));

        }
        /// <summary>
        /// Joins the bytes as two hex digits each, with no separators; bytes 0xAB, 0x01 give
        /// "ab01", so a 16-byte MD5 gives 32 characters.
        /// </summary>
        public static string Md5BytesToString(byte[] hash)
        {
            return BitConverter.ToString(hash).Replace("-", "").ToLower();
        }
    }
}
