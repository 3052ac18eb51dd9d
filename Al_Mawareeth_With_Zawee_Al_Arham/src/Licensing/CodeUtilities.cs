/*
 * The offline codes of the activation screen. The deactivation code names this machine and its
 * licence; making it marks the licence deactivated here, so the next check reads it as expired
 * and the screen offers reactivation. An activation code is issued by the licence server for a
 * deactivation code: the signed blob (4-byte signature length, signature, payload) in Base64,
 * whose payload is the UTF-16 deactivation code of this machine. Only a code whose signature
 * holds under the provider's hidden key and that names this machine reactivates the licence.
 */
using System;
using System.IO;
using System.Text;
using ActivationScreen;
using LicenseActivation;

namespace Licensing
{
    internal static class CodeUtilities
    {
        internal static string GenerateDeactivationCode()
        {
            string code = DeactivationCode();
            ActivationLicenseProvider.SetLicenseActive(false);
            ApplicationHost.ApplicationEvents.LoadLicense(ActivationForm.LicenseFilePath);
            return code;
        }

        internal static bool CheckActivationCode(string code)
        {
            byte[] blob;
            try
            {
                blob = Convert.FromBase64String(code.Trim());
            }
            catch (FormatException)
            {
                return false;
            }
            if (!new ActivationLicenseProvider.HostSettings().VerifySignature(blob))
                return false;
            int length = BitConverter.ToInt32(blob, 0);
            if (Encoding.Unicode.GetString(blob, 4 + length, blob.Length - 4 - length) != DeactivationCode())
                return false;
            ActivationLicenseProvider.SetLicenseActive(true);
            ApplicationHost.ApplicationEvents.LoadLicense(ActivationForm.LicenseFilePath);
            return true;
        }

        /// <summary>
        /// The hex hash of this machine's hardware ID and its licence file, if any.
        /// </summary>
        private static string DeactivationCode()
        {
            string license = File.Exists(ActivationForm.LicenseFilePath) ? Convert.ToBase64String(File.ReadAllBytes(ActivationForm.LicenseFilePath)) : "";
            return ActivationLicenseProvider.HexEncode(LicenseUtilities.CheckLicense(true, true, true, true, true, true) + license);
        }
    }
}
