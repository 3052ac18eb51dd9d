/*
 * Verifies a licence blob against a key that is loaded once into the shared Default store. On the
 * first call it reads an encrypted embedded resource, decrypts it in CBC mode and parses
 * consecutive segments into the modulus and exponent, plus private components when more bytes
 * remain. The blob is then split into a signature and a payload, which go to
 * ActivationLicenseProvider.VerifySignature, and any exception yields false.
 */
using System.Linq;
using System.ComponentModel;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.CompilerServices;

namespace LicenseActivation
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal partial class HostSettings
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool VerifySignature2(byte[] data)
            {
                try
                {
                    try
                    {
                        // Default is shared and built only once. If loading throws, the inner
                        // catch swallows the error and verification still runs with whatever
                        // Default holds.
                        if (Default == null)
                        {
                            BinaryReader resourceReader = new BinaryReader(typeof(HostSettings).Assembly.GetManifestResourceStream(Resources2.StringTable.Lookup(155448)));
                            resourceReader.BaseStream.Position = 0; byte[] encrypted = resourceReader.ReadBytes((int)resourceReader.BaseStream.Length);
                            byte[] key = new byte[32];
                            byte[] iv = new byte[16];
                            SymmetricAlgorithm algorithm = CryptoSupport.CryptoHelpers.CreateSymmetricAlgorithm();
                            algorithm.Mode = CipherMode.CBC;
                            ICryptoTransform decryptor = algorithm.CreateDecryptor(key, iv);
                            MemoryStream output = new MemoryStream(); CryptoStream cryptoStream = new CryptoStream(output, decryptor, CryptoStreamMode.Write); cryptoStream.Write(encrypted, 0, encrypted.Length); cryptoStream.FlushFinalBlock(); byte[] decrypted = output.ToArray(); output.Close(); cryptoStream.Close(); resourceReader.Close();
                            Default = new LicenseStore(1024);
                            int offset = 0;
                            // ReadSegment advances offset past each segment, so the reads must
                            // follow the decrypted layout: modulus, exponent, then the private
                            // parts.
                            Default.Modulus = new Arithmetic(ReadSegment(ref offset, decrypted));
                            Default.Exponent = new Arithmetic(ReadSegment(ref offset, decrypted));
                            // More than one byte left after the public part means the private
                            // components follow as well.
                            if (offset < decrypted.Length - 1)
                            {
                                Default.PrivateExponent = new Arithmetic(ReadSegment(ref offset, decrypted));
                                Default.PrimeP = new Arithmetic(ReadSegment(ref offset, decrypted));
                                Default.PrimeQ = new Arithmetic(ReadSegment(ref offset, decrypted));
                                Default.ExponentP = new Arithmetic(ReadSegment(ref offset, decrypted));
                                Default.ExponentQ = new Arithmetic(ReadSegment(ref offset, decrypted));
                                Default.Coefficient = new Arithmetic(ReadSegment(ref offset, decrypted));
                            }
                        }
                    }
                    catch { }
                    if (data == null) return false;
                    // The blob is a 4-byte signature length, then the signature, then the payload.
                    // For example, 140 bytes with length 128 gives an 8-byte payload. A negative
                    // length throws, and the outer catch turns that into false.
                    MemoryStream dataStream = new MemoryStream(data); BinaryReader dataReader = new BinaryReader(dataStream); dataStream.Position = 0; byte[] signature = dataReader.ReadBytes(dataReader.ReadInt32()); byte[] payload = dataReader.ReadBytes((int)(dataStream.Length - 4 - signature.Length)); dataReader.Close();
                    if (ActivationLicenseProvider.VerifySignature(Default, payload, signature)) return true;
                    return false;
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
