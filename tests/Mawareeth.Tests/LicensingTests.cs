/*
 * These tests drive the licensing code only with inputs that should be refused. The helpers do the
 * setup: FreePort picks a loopback port, LicenseBlob builds a length-prefixed signature followed
 * by pipe-joined UTF-16 text, Text base64-encodes a UTF-16 value, and TempFile writes bytes to a
 * fresh temp file. The tests cover the activation client against a local refusing server,
 * HostSettings.Load parsing, the LicenseCandidate encrypted round trip, abYLS09Ox3 and GetLicense,
 * RSA verification, the offline codes and the activation screen. Several read the shared state
 * from ApplicationEvents.GetLicenseManager(). Two return early when a licence file already exists
 * at ActivationForm.LicenseFilePath.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ActivationScreen;
using ApplicationHost;
using DalvaTixV2;
using LicenseActivation;
using Licensing;
using LicenseServer;
using Xunit;
using static Resources2.StringTable;
using Provider = LicenseActivation.ActivationLicenseProvider;

namespace Mawareeth.Tests
{
    // 004 licensing: the activation client, the licence text, the candidate store, the core check
    // and the offline codes. Every licence, code and signature made here is one that must fail.
    public class LicensingTests
    {
        static int FreePort()
        {
            // Binding port 0 lets the system choose an unused port, and stopping the listener
            // frees it for the server started later.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        // A licence blob: 4-byte signature length, the signature, then the UTF-16 name|value text.
        static byte[] LicenseBlob(byte[] signature, params string[] pairs)
        {
            // The pairs alternate name and value, so ("a","b","c","d") becomes "a|b|c|d", stored
            // at two bytes per character.
            byte[] text = Encoding.Unicode.GetBytes(string.Join("|", pairs));
            var blob = new MemoryStream();
            var writer = new BinaryWriter(blob);
            writer.Write(signature.Length);
            writer.Write(signature);
            // Write(byte[]) adds no length prefix, so the text runs to the end of the blob.
            writer.Write(text);
            return blob.ToArray();
        }

        /// <summary>
        /// For example, "a" becomes the bytes 61 00, which encode as "YQA=".
        /// </summary>
        static string Text(string value) => Convert.ToBase64String(Encoding.Unicode.GetBytes(value));

        static string TempFile(byte[] content)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, content);
            return path;
        }

        [Fact]
        public void ClientGetsTheRefusalOfTheServerStandInForEachCallAndAConnectErrorOnceItStops()
        {
            int port = FreePort();
            var client = new ActivationApiClient("http://127.0.0.1:" + port + "/");
            string status;
            // While the server runs, every call fails and reports the server's own refusal status.
            using (new RefusingLicenseServer(port))
            {
                Assert.Null(client.Activate(7, "SER", "HW", out status));
                Assert.Equal(RefusingLicenseServer.RefusalStatus, status);
                Assert.Null(client.Reactivate(7, "SER", "CODE", "HW", out status));
                Assert.Equal(RefusingLicenseServer.RefusalStatus, status);
                Assert.False(client.Deactivate(7, "SER", "HW", out status));
                Assert.Equal(RefusingLicenseServer.RefusalStatus, status);
            }
            // After disposal nothing listens on the port, so the status is a different, non-empty
            // connection message.
            Assert.Null(client.Activate(7, "SER", "HW", out status));
            Assert.False(string.IsNullOrEmpty(status));
            Assert.NotEqual(RefusingLicenseServer.RefusalStatus, status);
        }

        [Fact]
        public void HostSettingsLoadReadsFieldsDatesAndFlagsAndRejectsATextWithoutRequiredKeys()
        {
            var settings = new Provider.HostSettings();
            // The three-byte signature does not stop Load returning true, so Load judges only the
            // text.
            Assert.True(settings.Load(LicenseBlob(new byte[3],
                Lookup(155602), Text("http://127.0.0.1:1/"),
                Lookup(155568), Lookup(54),
                Lookup(155714), "no",
                Lookup(156330), "202403150930",
                Lookup(155916), "no",
                Lookup(156152), "7",
                Lookup(156114), "ignored")));
            Assert.Equal("http://127.0.0.1:1/", settings.ServerUrl);
            // The Lookup(54) value turns AllowRemote on, while "no" turns ShowNotice and
            // ShowBanner off. The 12-digit value is read as year, month, day, hour and minute, as
            // the NextCheck assertion shows.
            Assert.True(settings.AllowRemote);
            Assert.False(settings.ShowNotice);
            Assert.Equal(new DateTime(2024, 3, 15, 9, 30, 0), settings.NextCheck);
            Assert.False(settings.ShowBanner);
            Assert.Equal(7, settings.RetryCount);

            // A proxy in use replaces the server address.
            var proxied = new Provider.HostSettings();
            // An empty signature is accepted here as well.
            Assert.True(proxied.Load(LicenseBlob(new byte[0], Lookup(155602), Text("a"), Lookup(155644), Text("b"), Lookup(155672), Lookup(54))));
            Assert.Equal("b", proxied.ServerUrl);

            // Keys 9-12 alone are not enough, and a bad number rejects the whole text.
            Assert.False(new Provider.HostSettings().Load(LicenseBlob(new byte[0], Lookup(155790), Lookup(54), Lookup(155800), Lookup(54))));
            // One field that is not a number makes Load return false for the whole text.
            Assert.False(new Provider.HostSettings().Load(LicenseBlob(new byte[0], Lookup(155524), Lookup(54), Lookup(155986), "x")));
        }

        [Fact]
        public void CandidateReadsBackWhatWasSavedAndATamperedRecordIsRefused()
        {
            var saved = new Provider.LicenseCandidate { Major = 3, Minor = 1, Edition = 2, Seats = 5, Serial = 42, IssuedOn = new DateTime(2024, 1, 2), RefreshedOn = new DateTime(2024, 1, 2), ExpiresOn = new DateTime(2025, 1, 2) };
            // SaveEncrypted returns base64 text, which the code below decodes to bytes and alters.
            string text = saved.SaveEncrypted(Provider.CipherKey, Provider.CipherIv);

            // Under the string-table stand-in the date formats are placeholders, so reading stops
            // at the first date; the fields before it come back.
            var back = new Provider.LicenseCandidate();
            back.TryLoadEncrypted(text, Provider.CipherKey, Provider.CipherIv);
            Assert.Equal(new object[] { 3, 1, 2, 5, 42UL }, new object[] { back.Major, back.Minor, back.Edition, back.Seats, back.Serial });

            byte[] bytes = Convert.FromBase64String(text);
            // Flipping one bit of the ciphertext must make decryption throw rather than return
            // altered fields.
            bytes[bytes.Length - 17] ^= 0x80;
            Assert.ThrowsAny<CryptographicException>(() => new Provider.LicenseCandidate().TryLoadEncrypted(Convert.ToBase64String(bytes), Provider.CipherKey, Provider.CipherIv));

            // The file reader turns the refusal into no candidate.
            string key = "candidate-" + Guid.NewGuid().ToString("N");
            // The file is named by a fresh key and placed beside the assembly of the type passed
            // to LoadFromFileSystem, so it cannot clash with another file.
            string file = Path.Combine(Path.GetDirectoryName(typeof(ILLicenseModule).Assembly.Location), key);
            File.WriteAllText(file, Convert.ToBase64String(bytes));
            try
            {
                Provider.LicenseCandidate user = null;
                Provider.LoadFromFileSystem(ref user, typeof(ILLicenseModule), key);
                Assert.Null(user);
            }
            finally
            {
                // Removing the file in finally cleans up even when the assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void CoreCheckRefusesWithNoLicenceAndWithAnAlteredOne()
        {
            // A random name under the temp folder gives a path that does not exist.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var provider = new Provider();
            // Of the two abYLS09Ox3 calls, this one, with its first flag true and a missing file,
            // throws. The later one, with that flag false, returns null instead.
            Assert.Throws<LicenseException>(() => provider.abYLS09Ox3(null, typeof(ILLicenseModule), null, true, true, false, false, missing, "", null, false, false, false));
            ApplicationEvents.LoadLicense(missing);
            Assert.Equal(ActivationTypes.ActivationResult.LicenseNotFound, ApplicationEvents.GetLicenseManager().GetActivationResult());

            // A licence text that loads, under a signature that is not the issuer's.
            string altered = TempFile(LicenseBlob(new byte[256], Lookup(155602), Text("http://127.0.0.1:1/"), Lookup(155524), Lookup(54)));
            try
            {
                // Because Load accepts the text, the refusal that follows comes from the 256
                // zero-byte signature and not from the format.
                Assert.True(new Provider.HostSettings().Load(File.ReadAllBytes(altered)));
                Assert.Null(provider.abYLS09Ox3(null, typeof(ILLicenseModule), null, false, true, false, false, altered, "", null, false, false, false));
                ApplicationEvents.LoadLicense(altered);
                // A licence with a bad signature ends with the same result as a missing one.
                Assert.Equal(ActivationTypes.ActivationResult.LicenseNotFound, ApplicationEvents.GetLicenseManager().GetActivationResult());
            }
            finally
            {
                File.Delete(altered);
            }
        }

        [Fact]
        public void SignatureCheckTellsAChangedPayloadFromTheSignedOne()
        {
            // A throwaway key, not the issuer's: nothing signed with it passes the licence check.
            byte[] payload = Encoding.Unicode.GetBytes("payload"), signature;
            string xml;
            // The key is 1024 bits, and ToXmlString(false) exports only its public part, which is
            // all the verifier receives.
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                signature = rsa.SignData(payload, "SHA256");
                xml = rsa.ToXmlString(false);
            }
            var store = Provider.CreateRsaVerifier(xml, 1024);
            Assert.True(Provider.VerifySignature(store, payload, signature));
            // Changing the low bit of one byte is enough for verification to fail.
            payload[0] ^= 1;
            Assert.False(Provider.VerifySignature(store, payload, signature));
        }

        [Fact]
        public void GetLicenseChecksAgainAfterARefusal()
        {
            // With a licence present GetLicense could succeed, so the test does nothing then.
            if (File.Exists(ActivationForm.LicenseFilePath))
                return;
            var provider = new Provider();
            Assert.Throws<LicenseException>(() => provider.GetLicense(null, typeof(ILLicenseModule), null, true));
            // The repeated call also throws, so the first refusal leaves nothing that lets a
            // second call pass.
            Assert.Throws<LicenseException>(() => provider.GetLicense(null, typeof(ILLicenseModule), null, true));
        }

        [Fact]
        public void DeactivationCodeNamesTheMachineAndOnlyAnIssuedActivationCodePasses()
        {
            string code = CodeUtilities.GenerateDeactivationCode();
            Assert.False(string.IsNullOrEmpty(code));
            // Two calls give the same code, so the code depends on the machine and not on the
            // call.
            Assert.Equal(code, CodeUtilities.GenerateDeactivationCode());

            Assert.False(CodeUtilities.CheckActivationCode("not a code"));
            // The deactivation code itself is not accepted as an activation code.
            Assert.False(CodeUtilities.CheckActivationCode(code));
            // Signed for this machine's code, but with a key that is not the issuer's.
            byte[] payload = Encoding.Unicode.GetBytes(code);
            byte[] signature;
            using (var rsa = new RSACryptoServiceProvider(1024))
                signature = rsa.SignData(payload, "SHA256");
            // This builds the same layout as LicenseBlob, with the machine's code as the payload.
            var blob = new MemoryStream();
            var writer = new BinaryWriter(blob);
            writer.Write(signature.Length);
            writer.Write(signature);
            writer.Write(payload);
            Assert.False(CodeUtilities.CheckActivationCode(Convert.ToBase64String(blob.ToArray())));
            // A refused code leaves the licence manager reporting something other than a valid
            // licence.
            Assert.NotEqual(ActivationTypes.ActivationResult.LicenseExistsAndValid, ApplicationEvents.GetLicenseManager().GetActivationResult());
        }

        [Fact]
        public void WithNoLicenceTheActivationScreenShowsItsActivationPanel()
        {
            if (File.Exists(ActivationForm.LicenseFilePath))
                return;
            // Under the string-table stand-in Load stops at the icon (README); as in the program, a
            // thread-exception handler keeps the screen, with the panels as Load left them.
            ThreadExceptionEventHandler handler = (s, e) => { };
            // The empty handler swallows exceptions thrown on the UI thread during Load, so the
            // form stays open for the checks below.
            Application.ThreadException += handler;
            try
            {
                using (var form = new ActivationForm(1, true, null))
                {
                    form.Show();
                    Assert.False(form.IsValidLicenseAvailable());
                    // The private field panelActivate is read through reflection. Child index 0 is
                    // the front of the z-order, meaning that panel is the one shown.
                    var panel = (Panel)typeof(ActivationForm).GetField("panelActivate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(0, form.Controls.GetChildIndex(panel));
                    Assert.True(form.Visible);
                }
            }
            finally
            {
                // Unhooking the handler restores default exception handling for the tests that
                // follow.
                Application.ThreadException -= handler;
            }
        }
    }
}
