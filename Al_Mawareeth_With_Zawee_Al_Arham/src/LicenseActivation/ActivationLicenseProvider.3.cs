/*
 * Builds a machine fingerprint and a license key. ComposeKeyFragment hashes up to six hardware
 * identifiers, selected by flags, into six two-byte groups joined by a separator string. For each
 * disabled flag it hashes the text built so far instead, so the output shape stays the same.
 * GenerateLicenseKey encrypts a table string, optionally prefixed with KeyPrefix, through
 * EncryptToBase64. It then turns the first 16 bytes of that result into a grouped key, and when
 * asked it calls ComputeMachineKey first and stores the key in DefaultStoreName.
 */
using System.ComponentModel;

namespace LicenseActivation {
    partial class ActivationLicenseProvider : LicenseProvider {
        /// <summary>
        /// Each flag chooses whether its group comes from a hardware identifier or from a hash of
        /// the fragment built so far, so the result depends on both the flags and their order.
        /// </summary>
        static internal string ComposeKeyFragment(bool a, bool b, bool e, bool i, bool m, bool o, bool p) {
            // The whole composition runs under KeyLock, so concurrent callers are serialized and
            // never interleave their reads of ProductName.
            lock (KeyLock) {
                // The ProductName check runs only when p is set and the name has at least 29
                // characters; a null or shorter name skips it silently.
                if (p && ProductName != null && ProductName.Length >= 29) ValidateKeyFragment(ProductName, a, b, e, i, m, o);
                string al = "";
                // Every group takes two bytes of a hash formatted with the same table string.
                // Indexes reach 15, so the hash must be at least 16 bytes long or this throws.
                if (m) {
                    byte[] ai = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetBiosId()));
                    al = ai[3].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + ai[11].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                } else al = Resources2.StringTable.Lookup(150446);
                if (a) {
                    byte[] aj = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetDiskDriveId()));
                    al += aj[3].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + aj[11].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                } else {
                    // With no disk drive identifier, this group hashes the text already built,
                    // which is the BIOS group or its table fallback. It is therefore fixed for
                    // given earlier flags, not per machine.
                    byte[] ah = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(al));
                    al += ah[6].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + ah[7].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                }
                if (b) {
                    byte[] ak = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetPrimaryMacAddress()));
                    al += ak[3].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + ak[11].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                } else {
                    byte[] an = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(al));
                    al += an[15].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + an[7].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                }
                if (e) {
                    byte[] ah = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetComputerSystemId()));
                    al += ah[3].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + ah[11].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                } else {
                    byte[] ac = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(al));
                    al += ac[2].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + ac[14].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                }
                if (i) {
                    byte[] ae = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetNetworkAdapterSerial()));
                    al += ae[3].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + ae[11].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                } else {
                    byte[] am = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(al));
                    al += am[1].ToString(Resources2.StringTable.Lookup(150438));
                    al = al + am[9].ToString(Resources2.StringTable.Lookup(150438)) + Resources2.StringTable.Lookup(1938);
                }
                // The last group gets no trailing separator, so the fragment has six groups and
                // five separators.
                if (o) {
                    byte[] ad = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(GetProcessorId()));
                    al += ad[3].ToString(Resources2.StringTable.Lookup(150438));
                    al += ad[11].ToString(Resources2.StringTable.Lookup(150438));
                } else {
                    byte[] af = CryptoSupport.CryptoHelpers.ComputeHash(System.Text.Encoding.Unicode.GetBytes(al));
                    al += af[6].ToString(Resources2.StringTable.Lookup(150438));
                    al += af[8].ToString(Resources2.StringTable.Lookup(150438));
                }
                return al;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static internal string EncryptToBase64(string with) {
            // Placeholder key material: supply the product's 32-byte key and 16-byte IV.
            byte[] keyArray = new byte[32];
            byte[] ivArray = new byte[16];
            // The cipher mode is forced to CBC. With a fixed key and IV, the same input always
            // produces the same ciphertext, which GenerateLicenseKey relies on for repeatable
            // keys.
            var encryptor = CryptoSupport.CryptoHelpers.CreateSymmetricAlgorithm();
            encryptor.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform trans = encryptor.CreateEncryptor(keyArray, ivArray);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, trans, System.Security.Cryptography.CryptoStreamMode.Write);
            byte[] temp = System.Text.Encoding.Unicode.GetBytes(with);
            cs.Write(temp, 0, temp.Length);
            // FlushFinalBlock must run before ms.ToArray, or the final padded block is missing
            // from the result.
            cs.FlushFinalBlock();
            byte[] res = ms.ToArray();
            ms.Close();
            cs.Close();
            return System.Convert.ToBase64String(res);
        }
        static internal string GenerateLicenseKey(bool addSettings) {
            // ComputeMachineKey runs before KeyPrefix is read, only when settings are being added.
            if (addSettings) ComputeMachineKey();
            string str = Resources2.StringTable.Lookup(150476);
            if (addSettings && KeyPrefix.Length > 0) str = KeyPrefix + str;
            str = EncryptToBase64(str);
            // Base64 characters are ASCII, so each one becomes two UTF-16 bytes with the second
            // byte zero. For example, "Ab" gives 65,0,98,0. The 16 bytes taken below therefore
            // cover only the first 8 characters, and every other byte is zero.
            byte[] mdByte = System.Text.Encoding.Unicode.GetBytes(str);
            str = "";
            for (int i = 0; i < 16; i++) str += mdByte[i].ToString(Resources2.StringTable.Lookup(150438));
            str = Resources2.StringTable.Lookup(150560) + str + Resources2.StringTable.Lookup(150566);
            // Each insert position is measured on the string after the earlier inserts. The later
            // groups therefore hold 14 − 9 characters minus the separator's length.
            str = str.Insert(9, Resources2.StringTable.Lookup(1938));
            str = str.Insert(14, Resources2.StringTable.Lookup(1938));
            str = str.Insert(19, Resources2.StringTable.Lookup(1938));
            str = str.Insert(24, Resources2.StringTable.Lookup(1938));
            // The key is stored in DefaultStoreName only when settings are being added; otherwise
            // it is just returned.
            if (addSettings) DefaultStoreName = str;
            return str;
        }
    }
}
