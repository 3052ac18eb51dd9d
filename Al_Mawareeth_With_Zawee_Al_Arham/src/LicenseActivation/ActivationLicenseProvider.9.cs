/*
 * The provider's core check and the members the other parts call. abYLS09Ox3 reads the licence
 * file, checks its signature with the key the code keeps hidden, parses it with HostSettings.Load,
 * compares the machine with the stored identity and reads the stored candidate for a
 * deactivation. Only a licence that passes all of these is granted. The candidate store keeps one
 * encrypted LicenseCandidate in the registry, next to the assembly and in the common application
 * data folder. The sessions keep a licence leased from a server alive and end it when the server
 * stops answering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace LicenseActivation
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Fingerprints of every adapter and disk seen, filled by GetPrimaryMacAddress and
        /// GetNetworkAdapterSerial.
        /// </summary>
        private static Hashtable knownMacKeys = new Hashtable();
        private static Hashtable knownAdapterKeys = new Hashtable();

        /// <summary>
        /// The result of the last core check; ApplicationEvents.T3gWgOAY7m hands it on.
        /// </summary>
        internal static ActivationTypes.ActivationResult LastResult = ActivationTypes.ActivationResult.LicenseNotFound;

        /// <summary>
        /// The step NextBool hands out bit by bit.
        /// </summary>
        private uint nTX4WgCsub;

        /// <summary>
        /// The core check. An empty licenseFile means the activation screen's licence file. A
        /// refused licence that exists shows the refusal and ends the process unless silent; a
        /// missing one only reports LicenseNotFound. A refusal throws a LicenseException when
        /// allowExceptions is set. The reserved arguments are passed empty by every caller and
        /// are not read.
        /// </summary>
        internal License abYLS09Ox3(LicenseContext context, Type type, object instance, bool allowExceptions, bool silent, bool reservedA, bool reservedB, string licenseFile, string reservedText, HostSettings reservedSettings, bool reservedC, bool reservedD, bool reservedE)
        {
            string path = string.IsNullOrEmpty(licenseFile) ? ActivationScreen.ActivationForm.LicenseFilePath : licenseFile;
            // The machine's identity is read or made first, as the hardware ID is.
            lock (KeyLock)
                Refresh(false);
            HostSettings settings = new HostSettings();
            ActivationTypes.ActivationResult result = ActivationTypes.ActivationResult.LicenseNotFound;
            bool exists = File.Exists(path);
            if (exists)
            {
                byte[] license = ReadFileBytes(path);
                if (settings.VerifySignature(license) && settings.Load(license) && MatchesThisMachine(settings))
                    result = IsDeactivated() ? ActivationTypes.ActivationResult.LicenseExistsAndExpiredMin : ActivationTypes.ActivationResult.LicenseExistsAndValid;
            }
            LastResult = result;
            if (result == ActivationTypes.ActivationResult.LicenseExistsAndValid)
            {
                CurrentLicense = settings;
                return new GrantedLicense(GenerateLicenseKey(false));
            }
            CurrentLicense = null;
            if (exists && !silent)
            {
                if (result == ActivationTypes.ActivationResult.LicenseExistsAndExpiredMin)
                    HandleExpiredLicense(settings);
                else
                    HandleInvalidLicense(settings);
            }
            if (allowExceptions)
                throw new LicenseException(type, instance, settings.ErrorMessage);
            return null;
        }

        /// <summary>
        /// True when every hardware part the licence binds still matches this machine.
        /// </summary>
        private static bool MatchesThisMachine(HostSettings settings)
        {
            bool bios = false, disk = false, mac = false, system = false, adapter = false, processor = false;
            ValidateKey(0, settings, ref bios, ref disk, ref mac, ref system, ref adapter, ref processor);
            return (bios || !settings.AllowRetry) && (disk || !settings.ShowDialog) && (mac || !settings.AutoRenew)
                && (system || !settings.NiAUhOngaD) && (adapter || !settings.ValidateSignature) && (processor || !settings.RequireNetwork);
        }

        /// <summary>
        /// The hardware ID: the six fingerprint groups chosen by the flags, after checking the
        /// stored identity.
        /// </summary>
        internal static string xKqLnXHgN8(bool a, bool b, bool e, bool i, bool m, bool o)
        {
            return ComposeKeyFragment(a, b, e, i, m, o, true);
        }

        /// <summary>
        /// Reports, group by group, which hardware parts the settings bind and still match: the
        /// identity stored under the settings' registry key (or, failing that, the one Refresh
        /// holds) against this machine's. A stored MAC or device-serial group also matches when it
        /// is one of this machine's other adapters or devices. The int argument is not read.
        /// </summary>
        internal static void ValidateKey(int slot, HostSettings settings, ref bool first, ref bool second, ref bool third, ref bool fourth, ref bool fifth, ref bool sixth)
        {
            LicenseCandidate user = null;
            ReadCandidateText(ref user, ReadRegistryText(settings.RegistryKey, GenerateLicenseKey(false)));
            string[] stored = SplitGroups(user != null ? StoredProductName(user) : ProductName);
            string[] now = SplitGroups(ComposeKeyFragment(true, true, true, true, true, true, false));
            Func<int, bool> same = k => stored.Length == 6 && now.Length == 6 && (stored[k] == now[k] || (k == 2 && IsKnownMacAddress(stored[k])) || (k == 4 && IsKnownAdapterId(stored[k])));
            first = settings.AllowRetry && same(0);
            second = settings.ShowDialog && same(1);
            third = settings.AutoRenew && same(2);
            fourth = settings.NiAUhOngaD && same(3);
            fifth = settings.ValidateSignature && same(4);
            sixth = settings.RequireNetwork && same(5);
        }

        private static string[] SplitGroups(string fragment)
        {
            return (fragment ?? "").Split(new string[] { Resources2.StringTable.Lookup(1938) }, StringSplitOptions.None);
        }

        private static string StoredProductName(LicenseCandidate user)
        {
            string[] parts = user.Company.Split(new string[] { Resources2.StringTable.Lookup(149020) }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length > 2 ? parts[2].Trim() : "";
        }

        /// <summary>
        /// Run before a fingerprint is composed from a stored one of six groups: collects this
        /// machine's adapter fingerprints for the enabled groups.
        /// </summary>
        private static void ValidateKeyFragment(string storedFragment, bool a, bool b, bool e, bool i, bool m, bool o)
        {
            string[] groups = SplitGroups(storedFragment);
            if (groups.Length < 6)
                return;
            if (b)
                GetPrimaryMacAddress();
            if (i)
                GetNetworkAdapterSerial();
        }

        /// <summary>
        /// Six groups over the machine's names and identifiers, in the shape of ComposeKeyFragment.
        /// </summary>
        internal static string ComposeMachineFragment(bool a, bool b, bool e, bool i, bool m, bool o, bool p)
        {
            lock (KeyLock)
            {
                if (p && MachineId != null && MachineId.Length >= 29) ValidateKeyFragment(MachineId, a, b, e, i, m, o);
                return ComposeGroups(new string[] { Environment.MachineName, GetFallbackHardwareId(), GetDiskSerialNumber(), GetPhysicalAdapterMac(), GetRawSmBiosData(), Environment.ProcessorCount.ToString() }, new bool[] { m, a, b, e, i, o });
            }
        }

        /// <summary>
        /// Six groups over the user the program runs for, in the shape of ComposeKeyFragment.
        /// </summary>
        internal static string ComposeOwnerFragment(bool a, bool b, bool e, bool i, bool m, bool o, bool p)
        {
            lock (KeyLock)
            {
                if (p && OwnerLabel != null && OwnerLabel.Length >= 29) ValidateKeyFragment(OwnerLabel, a, b, e, i, m, o);
                return ComposeGroups(new string[] { Environment.UserName, Environment.UserDomainName, Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Environment.OSVersion.VersionString, Environment.MachineName }, new bool[] { m, a, b, e, i, o });
            }
        }

        /// <summary>
        /// Each group is bytes 3 and 11 of the hash of its source, or, when its flag is off, of the
        /// text built so far; groups are joined by the same separator as ComposeKeyFragment's.
        /// </summary>
        private static string ComposeGroups(string[] sources, bool[] use)
        {
            string fragment = "";
            for (int k = 0; k < sources.Length; k++)
            {
                byte[] hash = CryptoSupport.CryptoHelpers.ComputeHash(Encoding.Unicode.GetBytes(use[k] ? sources[k] ?? "" : fragment));
                if (k > 0)
                    fragment += Resources2.StringTable.Lookup(1938);
                fragment += hash[3].ToString(Resources2.StringTable.Lookup(150438)) + hash[11].ToString(Resources2.StringTable.Lookup(150438));
            }
            return fragment;
        }

        /// <summary>
        /// The installation's own key, once GenerateLicenseKey(true) has made it.
        /// </summary>
        internal static string GetInstallationCode()
        {
            return DefaultStoreName;
        }

        internal static void ShowMessage(string message)
        {
            MessageBox.Show(message);
        }

        /// <summary>
        /// Whether the stored candidate marks the licence as deactivated on this machine.
        /// </summary>
        private static bool IsDeactivated()
        {
            LicenseCandidate user = ReadCandidate();
            return user != null && !user.IsActive;
        }

        private static LicenseCandidate ReadCandidate()
        {
            string key = GenerateLicenseKey(false);
            LicenseCandidate user = null;
            ReadRegistryCandidate(ref user, null, key);
            LoadFromFileSystem(ref user, Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554527)), key);
            ReadCommonAppDataFile(ref user, null, key);
            return user;
        }

        /// <summary>
        /// Marks the licence active or deactivated on this machine in the stored candidate.
        /// </summary>
        internal static void SetLicenseActive(bool active)
        {
            lock (KeyLock)
            {
                Refresh(false);
                LicenseCandidate user = ReadCandidate() ?? new LicenseCandidate { Company = MachineId + Resources2.StringTable.Lookup(149020) + OwnerLabel + Resources2.StringTable.Lookup(149020) + ProductName };
                user.IsActive = active;
                PersistCandidate(ref user, Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554527)), false, GenerateLicenseKey(false));
            }
        }

        /// <summary>
        /// The candidate readers: each fills user from its store unless an earlier one did, and
        /// leaves it alone when the store is missing or its record does not decrypt and parse.
        /// </summary>
        internal static void ReadRegistryCandidate(ref LicenseCandidate user, Type type, string key)
        {
            ReadCandidateText(ref user, ReadRegistryText(new HostSettings().RegistryKey, key));
        }

        internal static void LoadFromFileSystem(ref LicenseCandidate user, Type type, string key)
        {
            ReadCandidateText(ref user, ReadText(CandidateFile(type, key)));
        }

        internal static void ReadCommonAppDataFile(ref LicenseCandidate user, Type type, string key)
        {
            ReadCandidateText(ref user, ReadText(CommonCandidateFile(key)));
        }

        /// <summary>
        /// Writes the candidate to the registry and, with a type, next to its assembly; with
        /// common set, to the common application data folder too. A store that cannot be written
        /// is skipped.
        /// </summary>
        internal static void PersistCandidate(ref LicenseCandidate user, Type type, bool common, string key)
        {
            string text = user.SaveEncrypted(CipherKey, CipherIv);
            try
            {
                using (RegistryKey store = Registry.CurrentUser.CreateSubKey(new HostSettings().RegistryKey))
                    store.SetValue(key, text);
            }
            catch
            {
            }
            WriteText(CandidateFile(type, key), text);
            if (common)
                WriteText(CommonCandidateFile(key), text);
        }

        private static void ReadCandidateText(ref LicenseCandidate user, string text)
        {
            if (user != null || string.IsNullOrEmpty(text))
                return;
            try
            {
                LicenseCandidate candidate = new LicenseCandidate();
                if (candidate.TryLoadEncrypted(text, CipherKey, CipherIv))
                    user = candidate;
            }
            catch
            {
            }
        }

        private static string ReadRegistryText(string subKey, string name)
        {
            try
            {
                using (RegistryKey store = Registry.CurrentUser.OpenSubKey(subKey))
                    return store == null ? null : store.GetValue(name) as string;
            }
            catch
            {
                return null;
            }
        }

        private static string CandidateFile(Type type, string key)
        {
            return type == null ? null : Path.Combine(Path.GetDirectoryName(type.Assembly.Location), key);
        }

        private static string CommonCandidateFile(string key)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), key);
        }

        private static string ReadText(string path)
        {
            try
            {
                return path != null && File.Exists(path) ? File.ReadAllText(path) : null;
            }
            catch
            {
                return null;
            }
        }

        private static void WriteText(string path, string text)
        {
            try
            {
                if (path != null)
                    File.WriteAllText(path, text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A request to a licence server about a lease: byte 0 is the kind (0 asks for a licence,
        /// 1 renews, 2 releases), then the 8-byte challenge and the licence Guid.
        /// </summary>
        private static byte[] LeaseRequest(byte kind, ulong challenge, Guid licenseId)
        {
            byte[] buff = new byte[25];
            buff[0] = kind;
            Array.Copy(BitConverter.GetBytes(challenge), 0, buff, 1, 8);
            Array.Copy(licenseId.ToByteArray(), 0, buff, 9, 16);
            return buff;
        }

        private static bool IsGranted(byte[] reply)
        {
            return reply != null && reply.Length > 0 && reply[0] == 0;
        }

        internal class PendingLicense : License
        {
            private readonly string key;

            internal PendingLicense(LicenseProvider owner, string key)
            {
                this.key = key;
            }

            public override string LicenseKey
            {
                get { return key; }
            }

            public override void Dispose()
            {
            }
        }

        internal sealed class GrantedLicense : License
        {
            private readonly string key;

            internal GrantedLicense(string key)
            {
                this.key = key;
            }

            public override string LicenseKey
            {
                get { return key; }
            }

            public override void Dispose()
            {
            }
        }

        /// <summary>
        /// Ends the process again on each run, for a refusal whose first end did not take.
        /// </summary>
        private class TimedActionRunner
        {
            internal static System.Threading.Timer timer;

            internal void Run(object state)
            {
                try
                {
                    TerminateProcess(GetCurrentProcess(), 1);
                }
                catch
                {
                    Environment.Exit(1);
                }
            }
        }

        /// <summary>
        /// Polls the drives attached to the machine.
        /// </summary>
        private static class PollingHost
        {
            internal static System.Threading.Timer timer;

            internal static void OnTimerTick(object state)
            {
                lock (DriveLock)
                    AttachedDrives = DriveInfo.GetDrives().Where(d => d.IsReady).ToList();
            }
        }

        /// <summary>
        /// A licence leased from the SOAP server. Each update interval renews the lease; when the
        /// server has not confirmed it for secondsNoResponse seconds, the licence is refused.
        /// </summary>
        private class ActivationSession
        {
            internal static ActivationSession current;
            internal System.Threading.Timer timer;
            private readonly ulong challenge;
            private readonly Guid licenseId;
            private readonly int secondsNoResponse;
            private readonly string server;
            private readonly HostSettings settings;
            private DateTime confirmed = DateTime.Now;

            internal ActivationSession(ulong challenge, byte[] hardwareId, Guid licenseId, int secondsNoResponse, string server, int secondsUpdate, HostSettings settings)
            {
                this.challenge = challenge;
                this.licenseId = licenseId;
                this.secondsNoResponse = secondsNoResponse;
                this.server = server;
                this.settings = settings;
            }

            internal void CheckTimeout(object state)
            {
                try
                {
                    if (IsGranted(new LicenseActivator(server).ActivateLicense(LeaseRequest(1, challenge, licenseId))))
                        confirmed = DateTime.Now;
                }
                catch
                {
                }
                if ((DateTime.Now - confirmed).TotalSeconds > secondsNoResponse)
                {
                    Stop();
                    HandleInvalidLicense(settings);
                }
            }

            internal void Stop()
            {
                if (timer != null)
                    timer.Dispose();
                timer = null;
                if (current == this)
                    current = null;
            }
        }

        /// <summary>
        /// A licence leased over net.tcp. Notify renews it on each update interval; the sessions
        /// are released when the process exits.
        /// </summary>
        private class ChannelSession
        {
            private static readonly Dictionary<string, ChannelSession> sessions = new Dictionary<string, ChannelSession>();
            internal string instanceId = Guid.NewGuid().ToString();
            internal string endpointUrl;
            internal System.ServiceModel.NetTcpBinding binding;
            internal System.Net.NetworkCredential credential;
            internal System.Threading.Timer timer;
            private readonly ulong challenge;
            private readonly Guid licenseId;
            private readonly int secondsNoResponse;
            private readonly HostSettings settings;
            private readonly IActivationService service;
            private readonly System.ServiceModel.ChannelFactory<IActivationService> factory;
            private DateTime confirmed = DateTime.Now;

            internal ChannelSession(ulong challenge, byte[] hardwareId, Guid licenseId, int secondsNoResponse, string server, int secondsUpdate, HostSettings settings, IActivationService service, System.ServiceModel.ChannelFactory<IActivationService> factory)
            {
                this.challenge = challenge;
                this.licenseId = licenseId;
                this.secondsNoResponse = secondsNoResponse;
                this.settings = settings;
                this.service = service;
                this.factory = factory;
            }

            internal void Notify(object state)
            {
                try
                {
                    if (IsGranted(service.RequestLicense(LeaseRequest(1, challenge, licenseId))))
                        confirmed = DateTime.Now;
                }
                catch
                {
                }
                if ((DateTime.Now - confirmed).TotalSeconds > secondsNoResponse)
                {
                    Close();
                    HandleInvalidLicense(settings);
                }
            }

            /// <summary>
            /// Tells the server each lease is given back, then closes them all.
            /// </summary>
            internal static void NotifyAll(bool release)
            {
                foreach (ChannelSession session in Snapshot())
                {
                    try
                    {
                        session.service.RequestLicense(LeaseRequest(2, session.challenge, session.licenseId));
                    }
                    catch
                    {
                    }
                }
                CloseAll();
            }

            internal static void CloseAll()
            {
                foreach (ChannelSession session in Snapshot())
                    session.Close();
            }

            internal static void Register(string id, ChannelSession session)
            {
                lock (sessions)
                    sessions[id] = session;
            }

            private static List<ChannelSession> Snapshot()
            {
                lock (sessions)
                    return sessions.Values.ToList();
            }

            private void Close()
            {
                lock (sessions)
                    sessions.Remove(instanceId);
                if (timer != null)
                    timer.Dispose();
                try
                {
                    factory.Abort();
                }
                catch
                {
                }
            }
        }

        [System.ServiceModel.ServiceContract]
        internal interface IActivationService
        {
            /// <summary>
            /// Takes a request whose first byte says its kind and answers with the server's reply.
            /// </summary>
            [System.ServiceModel.OperationContract]
            byte[] RequestLicense(byte[] request);
        }

        internal partial class HostSettings
        {
            /// <summary>
            /// Gates OfflineMessage as AllowPrint gates PromptMessage.
            /// </summary>
            internal bool ShowOfflineMessage = true;

            /// <summary>
            /// Binds the licence to the computer-system group, beside the five other hardware
            /// flags.
            /// </summary>
            internal bool NiAUhOngaD;

            internal bool AllowSave = true;
        }
    }
}
