/*
 * STAND-IN for the program's hidden-string table (Resources2.StringTable). The real table's data is not part of these
 * sources and is not rebuilt here. Lookup(id) answers "#" + id: stable and distinct for each id, and never a text of
 * the real table. IsEnabled(id) answers true. ComputeHash is a real hash (SHA-256); CryptoSupport.CryptoHelpers.ComputeHash
 * calls this one, so both names give the same bytes.
 */
using System.Globalization;
using System.Security.Cryptography;

namespace Resources2
{
    public static class StringTable
    {
        public static string Lookup(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }

        public static bool IsEnabled(int id)
        {
            return true;
        }

        public static byte[] ComputeHash(byte[] data)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(data);
        }
    }
}
