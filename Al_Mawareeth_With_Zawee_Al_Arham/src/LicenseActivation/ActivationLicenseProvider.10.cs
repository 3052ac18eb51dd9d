/*
 * The big-integer and RSA pieces of the licence check, backed by the framework: Arithmetic holds a
 * non-negative System.Numerics.BigInteger and LicenseStore verifies signatures with the
 * framework's RSA (PKCS#1 v1.5 over SHA-256). Also the rest of the wsdl-generated event
 * arguments.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;

namespace LicenseActivation
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal partial class Arithmetic
        {
            private readonly BigInteger value;

            internal Arithmetic(BigInteger value)
            {
                this.value = value;
            }

            /// <summary>
            /// Reads an unsigned big-endian number, the order RSA key parts are kept in.
            /// </summary>
            internal Arithmetic(byte[] bigEndian)
            {
                value = new BigInteger(bigEndian.Reverse().Concat(new byte[] { 0 }).ToArray());
            }

            public static implicit operator Arithmetic(int value)
            {
                return new Arithmetic((BigInteger)value);
            }

            public static implicit operator Arithmetic(uint value)
            {
                return new Arithmetic((BigInteger)value);
            }

            public static Arithmetic operator *(Arithmetic a, Arithmetic b)
            {
                return new Arithmetic(a.value * b.value);
            }

            public static bool operator ==(Arithmetic a, Arithmetic b)
            {
                if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                    return ReferenceEquals(a, b);
                return a.value == b.value;
            }

            public static bool operator !=(Arithmetic a, Arithmetic b)
            {
                return !(a == b);
            }

            public override bool Equals(object obj)
            {
                return obj is Arithmetic && this == (Arithmetic)obj;
            }

            public override int GetHashCode()
            {
                return value.GetHashCode();
            }

            /// <summary>
            /// The 32-bit limbs, least significant first; zero has one limb.
            /// </summary>
            internal uint[] sbbwNtJQUU
            {
                get
                {
                    byte[] bytes = value.ToByteArray();
                    uint[] limbs = new uint[Math.Max(1, (bytes.Length + 3) / 4)];
                    for (int i = 0; i < bytes.Length; i++)
                        limbs[i / 4] |= (uint)bytes[i] << (8 * (i % 4));
                    int count = limbs.Length;
                    while (count > 1 && limbs[count - 1] == 0)
                        count--;
                    return limbs.Take(count).ToArray();
                }
            }

            /// <summary>
            /// The number of limbs.
            /// </summary>
            internal int Rd0w5VrKup
            {
                get { return sbbwNtJQUU.Length; }
            }

            /// <summary>
            /// The inverse of value modulo a one-limb modulus.
            /// </summary>
            internal static uint S0Sw31UC6e(Arithmetic value, uint modulus)
            {
                long r0 = modulus, r1 = (long)(value.value % modulus), t0 = 0, t1 = 1;
                while (r1 != 0)
                {
                    long q = r0 / r1;
                    long r = r0 - q * r1;
                    r0 = r1;
                    r1 = r;
                    long t = t0 - q * t1;
                    t0 = t1;
                    t1 = t;
                }
                if (r0 != 1)
                    throw new ArithmeticException(Resources2.StringTable.Lookup(158478));
                return (uint)((t0 % modulus + modulus) % modulus);
            }

            /// <summary>
            /// Quotient and remainder of a divided by b.
            /// </summary>
            internal static Arithmetic[] cISwYuc3DB(Arithmetic a, Arithmetic b)
            {
                BigInteger remainder;
                BigInteger quotient = BigInteger.DivRem(a.value, b.value, out remainder);
                return new Arithmetic[] { new Arithmetic(quotient), new Arithmetic(remainder) };
            }

            /// <summary>
            /// The unsigned big-endian bytes.
            /// </summary>
            internal byte[] GetBytes()
            {
                byte[] bytes = value.ToByteArray().Reverse().SkipWhile(b => b == 0).ToArray();
                return bytes.Length == 0 ? new byte[] { 0 } : bytes;
            }

            /// <summary>
            /// Arithmetic modulo a fixed modulus.
            /// </summary>
            internal sealed class zNRVC4stB2RIBR7D8fQ
            {
                private readonly BigInteger modulus;

                internal zNRVC4stB2RIBR7D8fQ(Arithmetic modulus)
                {
                    this.modulus = modulus.value;
                }

                /// <summary>
                /// (a - b) mod the modulus, never negative.
                /// </summary>
                internal Arithmetic ftJw7kIyyE(Arithmetic a, Arithmetic b)
                {
                    BigInteger difference = (a.value - b.value) % modulus;
                    return new Arithmetic(difference.Sign < 0 ? difference + modulus : difference);
                }
            }
        }

        /// <summary>
        /// An RSA key as its parts; verification needs only the modulus and the exponent.
        /// </summary>
        internal class LicenseStore
        {
            private readonly int keySize;
            internal Arithmetic Modulus;
            internal Arithmetic Exponent;
            internal Arithmetic PrivateExponent;
            internal Arithmetic PrimeP;
            internal Arithmetic PrimeQ;
            internal Arithmetic ExponentP;
            internal Arithmetic ExponentQ;
            internal Arithmetic Coefficient;

            internal LicenseStore(int keySize)
            {
                this.keySize = keySize;
            }

            /// <summary>
            /// Takes the public part of a key in the framework's RSAKeyValue XML form; bad XML
            /// throws.
            /// </summary>
            internal void FromXmlString(string xml)
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize))
                {
                    rsa.FromXmlString(xml);
                    RSAParameters parameters = rsa.ExportParameters(false);
                    Modulus = new Arithmetic(parameters.Modulus);
                    Exponent = new Arithmetic(parameters.Exponent);
                }
            }

            internal bool VerifyData(byte[] data, byte[] signature)
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize))
                {
                    rsa.ImportParameters(new RSAParameters { Modulus = Modulus.GetBytes(), Exponent = Exponent.GetBytes() });
                    return rsa.VerifyData(data, "SHA256", signature);
                }
            }
        }

        internal partial class ActivateCompletedEventArgs
        {
            internal ActivateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
                : base(exception, cancelled, userState)
            {
                resultValues = results;
            }
        }
    }
}
