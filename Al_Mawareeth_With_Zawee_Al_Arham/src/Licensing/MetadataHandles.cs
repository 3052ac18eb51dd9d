/*
 * Resolves the type tokens the licensing code names in place of typeof. 33554527 is the licensed
 * type, ILLicenseModule; 33554520 is used only for its assembly and module, so it gives the
 * provider.
 */
using System;
using LicenseActivation;

namespace ResourceHost
{
    internal static class MetadataHandles
    {
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return token == 33554527 ? typeof(ILLicenseModule).TypeHandle : typeof(ActivationLicenseProvider).TypeHandle;
        }
    }
}
