using Startup;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace LicenseActivation
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        internal partial class Arithmetic
        {
            private sealed partial class ModularInverseHelper
            {
                public static Arithmetic ComputeInverse(Arithmetic value, Arithmetic modulus)
                {
                    if (modulus.Rd0w5VrKup == 1u)
                    {
                        return (Arithmetic)S0Sw31UC6e(value, modulus.sbbwNtJQUU[0]);
                    }
                    Arithmetic[] coefficients = new Arithmetic[2]
                    {
                        (Arithmetic)0,
                        (Arithmetic)1
                    };
                    Arithmetic[] quotients = new Arithmetic[2];
                    Arithmetic[] remainders = new Arithmetic[2]
                    {
                        (Arithmetic)0,
                        (Arithmetic)0
                    };
                    int step = 0;
                    Arithmetic divisor = modulus;
                    Arithmetic remainder = value;
                    zNRVC4stB2RIBR7D8fQ reducer = new zNRVC4stB2RIBR7D8fQ(modulus);
                    while (remainder != 0u)
                    {
                        if (step > 1)
                        {
                            Arithmetic next = reducer.ftJw7kIyyE(coefficients[0], coefficients[1] * quotients[0]);
                            coefficients[0] = coefficients[1];
                            coefficients[1] = next;
                        }
                        Arithmetic[] division = cISwYuc3DB(divisor, remainder);
                        quotients[0] = quotients[1];
                        quotients[1] = division[0];
                        remainders[0] = remainders[1];
                        remainders[1] = division[1];
                        divisor = remainder;
                        remainder = division[1];
                        step++;
                    }
                    if (remainders[0] != 1u)
                    {
                        throw new ArithmeticException(Resources2.StringTable.Lookup(158478));
                    }
                    return reducer.ftJw7kIyyE(coefficients[0], coefficients[1] * quotients[0]);
                }
                public ModularInverseHelper() => Hooks.Reset();
            }
        }

        internal struct FixedNameBuffer
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string NameText;
        }

        internal struct ItemHandleInfo
        {
            public IntPtr Handle;

            public FixedNameBuffer PrimaryName;

            public FixedNameBuffer SecondaryName;

            public int Flags;
        }

        [GeneratedCode("wsdl", "2.0.50727.42")]
        internal delegate void ActivateCompletedHandler(object sender, ActivateCompletedEventArgs e);

        internal struct NativeFileData
        {
            public IntPtr Handle;

            public int Index;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string FileName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
            public string AlternateName;

            public uint Attributes;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] ReservedBytes;

            public int Kind;

            public uint ModifiedStamp;

            public uint AccessStamp;

            public IntPtr Context;

            public ItemHandleInfo FirstHeader;

            public ItemHandleInfo SecondHeader;

            public ItemHandleInfo ThirdHeader;

            public bool IsActive;

            public ItemHandleInfo FourthHeader;

            public ItemHandleInfo FifthHeader;

            public int Length;

            public int Depth;
        }
    }
}
