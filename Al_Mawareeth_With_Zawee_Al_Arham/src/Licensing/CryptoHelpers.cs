/*
 * The hash and the symmetric cipher of the licensing code. The hash is the hidden-string table's
 * ComputeHash, so fingerprints made under either name are equal. The cipher is AES (128-bit
 * blocks); callers set CBC mode and pass a 32-byte key and a 16-byte IV.
 */
using System.Security.Cryptography;

namespace CryptoSupport
{
    internal static class CryptoHelpers
    {
        internal static byte[] ComputeHash(byte[] data)
        {
            return Resources2.StringTable.ComputeHash(data);
        }

        internal static SymmetricAlgorithm CreateSymmetricAlgorithm()
        {
            return Aes.Create();
        }
    }
}
