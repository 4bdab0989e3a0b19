using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Velletra.Base.Serialization
{
    /// <summary>
    /// Key and IV bytes as OpenSSL's EVP_BytesToKey derives them from a password: blocks
    /// D1 = H^n(password + salt), Di = H^n(Di-1 + password + salt), concatenated.
    /// </summary>
    public class OpenSslCompatDeriveBytes
    {
        private readonly byte[] password;
        private readonly byte[] salt;
        private readonly HashAlgorithmName hashName;
        private readonly int iterations;

        /// <param name="salt">Null for none, as with "openssl enc -nosalt".</param>
        /// <param name="hashName">Hash algorithm name, e.g. "MD5".</param>
        public OpenSslCompatDeriveBytes(string password, byte[] salt, string hashName, int iterations)
        {
            this.password = Encoding.UTF8.GetBytes(password);
            this.salt = salt ?? new byte[0];
            this.hashName = new HashAlgorithmName(hashName);
            this.iterations = iterations;
        }

        public byte[] GetBytes(int count)
        {
            var result = new List<byte>();
            byte[] block = new byte[0];
            using (var hash = IncrementalHash.CreateHash(hashName))
            {
                while (result.Count < count)
                {
                    hash.AppendData(block.Concat(password).Concat(salt).ToArray());
                    block = hash.GetHashAndReset();
                    for (int i = 1; i < iterations; ++i)
                    {
                        hash.AppendData(block);
                        block = hash.GetHashAndReset();
                    }
                    result.AddRange(block);
                }
            }
            return result.Take(count).ToArray();
        }
    }
}
