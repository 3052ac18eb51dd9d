/*
 * The hub between the activation screen and the licence provider. LoadLicense runs the provider's
 * core check on a licence file, silently, and T3gWgOAY7m, the step that follows every check, hands
 * the check's result to the licence manager that GetLicenseManager returns. Tick is raised by the
 * provider on each refusal.
 */
using System;
using LicenseActivation;

namespace ApplicationHost
{
    internal static class ApplicationEvents
    {
        internal delegate void ApplicationEventHandler();

        internal static event ApplicationEventHandler Tick;

        private static readonly ActivationManager manager = new ActivationManager();

        /// <summary>
        /// Set by every GetLicense call of the provider: the licence was asked for through the
        /// framework's LicenseManager.
        /// </summary>
        internal static bool CiACscnrij { get; set; }

        internal static ActivationManager GetLicenseManager()
        {
            return manager;
        }

        /// <summary>
        /// Checks the licence file at path without messages or ending the process, so the
        /// activation screen can offer activation when it fails.
        /// </summary>
        internal static void LoadLicense(string path)
        {
            lock (ActivationLicenseProvider.SyncRoot)
            {
                new ActivationLicenseProvider().abYLS09Ox3(null, Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554527)), null, false, true, false, false, path, "", null, false, false, false);
                T3gWgOAY7m();
            }
        }

        /// <summary>
        /// Runs after every check: the manager takes over the result the provider reached.
        /// </summary>
        internal static void T3gWgOAY7m()
        {
            manager.Result = ActivationLicenseProvider.LastResult;
        }

        internal static void RaiseTick()
        {
            ApplicationEventHandler handler = Tick;
            if (handler != null)
                handler();
        }
    }

    /// <summary>
    /// Keeps the result of the last licence check.
    /// </summary>
    internal class ActivationManager
    {
        internal ActivationTypes.ActivationResult Result = ActivationTypes.ActivationResult.LicenseNotFound;

        internal ActivationTypes.ActivationResult GetActivationResult()
        {
            return Result;
        }
    }
}
