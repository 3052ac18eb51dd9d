/*
 * Resolves the type tokens the licensing code names in place of typeof. 33554527 is the licensed
 * type, ILLicenseModule; 33554520 is used only for its assembly and module, so it gives the
 * provider. Any other token is resolved in this assembly's module.
 */
using System;
using LicenseActivation;

namespace ResourceHost
{
    internal static class MetadataHandles
    {
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            switch (token)
            {
                case 33554527:
                    return typeof(ILLicenseModule).TypeHandle;
                case 33554520:
                    return typeof(ActivationLicenseProvider).TypeHandle;
                default:
                    return typeof(MetadataHandles).Module.ResolveType(token).TypeHandle;
            }
        }
    }
}
