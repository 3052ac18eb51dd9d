/*
 * Static entry points into the license provider: one refreshes and checks the license under a
 * shared lock and returns the provider's string result, and the other asks which six features the
 * license under a registry key unlocks.
 */
using System.Threading;
using LicenseActivation;
using Startup;

namespace Licensing
{
    internal class LicenseUtilities
    {
        public static string CheckLicense(bool first, bool second, bool third, bool fourth, bool fifth, bool sixth)
        {
            bool lockTaken = false;
            object obj = default(object);
            try
            {
                // Passing lockTaken by ref lets the finally block release KeyLock only if it was
                // really taken; holding it stops the refresh and check from interleaving with
                // other callers of that lock.
                Monitor.Enter(obj = ActivationLicenseProvider.KeyLock, ref lockTaken);
                ActivationLicenseProvider.Refresh(false);
                // Arguments are reordered: second goes to the fourth slot, and third and fourth
                // each move up one.
                return ActivationLicenseProvider.xKqLnXHgN8(first, third, fourth, second, fifth, sixth);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(obj);
                }
            }
        }

        public static void QueryFeatures(string registryKey, out bool first, out bool second, out bool third, out bool fourth, out bool fifth, out bool sixth)
        {
            ActivationLicenseProvider.HostSettings settings = new ActivationLicenseProvider.HostSettings();
            settings.AllowRetry = true;
            settings.ShowDialog = true;
            settings.AutoRenew = true;
            settings.NiAUhOngaD = true;
            settings.ValidateSignature = true;
            settings.RequireNetwork = true;
            settings.RegistryKey = registryKey;
            bool firstFlag = false;
            bool secondFlag = false;
            bool thirdFlag = false;
            bool fourthFlag = false;
            bool fifthFlag = false;
            bool sixthFlag = false;
            ActivationLicenseProvider.ValidateKey(0, settings, ref firstFlag, ref secondFlag, ref thirdFlag, ref fourthFlag, ref fifthFlag, ref sixthFlag);
            // Results are remapped the same way: the provider's fourth flag becomes second, and
            // its second and third become third and fourth.
            first = firstFlag;
            second = fourthFlag;
            third = secondFlag;
            fourth = thirdFlag;
            fifth = fifthFlag;
            sixth = sixthFlag;
        }

        public LicenseUtilities() => Hooks.Reset();
    }
}
