/*
 * Derives a machine key and hardware fingerprints from WMI, network interface and native adapter
 * data, and reads, writes and verifies license data. ComputeMachineKey takes one identifier from a
 * chain of fallback sources, then encrypts it and reshapes it into a grouped hex string. Each
 * hardware getter is guarded by its own static flag: once the flag is set, the getter returns the
 * value cached in a static field, so results reflect the hardware seen on the first call.
 * GetPrimaryMacAddress and GetNetworkAdapterSerial also add short hash fingerprints to
 * knownMacKeys and knownAdapterKeys. IsKnownMacAddress and IsKnownAdapterId test those
 * collections, so the entries these collectors add exist only after the collectors have run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Management;

namespace LicenseActivation
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Builds the key in the shared static AlternateStoreName, which each call overwrites. The
        /// function returns that field's final value, so callers and any other reader of the field
        /// see the same string.
        /// </summary>
        internal static string ComputeMachineKey()
        {
            AlternateStoreName = "";
            // A ProductVersion of 0x1d (29) characters or more is used as the identifier itself,
            // and no hardware is queried. Otherwise, three sources are tried in order, and each is
            // tried only if the one before it throws.
            if (ProductVersion != null && ProductVersion.Length >= 0x1d)
            {
                AlternateStoreName = ProductVersion;
            }
            else
            {
                try
                {
                    AlternateStoreName = GetComputerSystemId();
                }
                catch
                {
                    try
                    {
                        AlternateStoreName = GetDiskSerialNumber();
                    }
                    catch
                    {
                        try
                        {
                            AlternateStoreName = GetFallbackHardwareId();
                        }
                        catch
                        {
                            // When all three sources throw, the key is built from the suffix and
                            // prefix alone.
                            AlternateStoreName = "";
                        }
                    }
                }
            }
            // The order here is significant: the table suffix is appended first, then KeyPrefix is
            // prepended, and only the combined string is encrypted. Changing the order changes
            // every key already issued.
            AlternateStoreName += Resources2.StringTable.Lookup(0x24C2C);
            if (KeyPrefix.Length > 0)
            {
                AlternateStoreName = KeyPrefix + AlternateStoreName;
            }
            AlternateStoreName = EncryptToBase64(AlternateStoreName);
            // Encoding.Unicode is little-endian UTF-16, so each character gives two bytes. A
            // Base64 character lies in the ASCII range, so its pair is its code followed by a zero
            // byte. The loop below reads 16 bytes, so the encrypted text must be at least 8
            // characters long.
            byte[] bytes = Encoding.Unicode.GetBytes(AlternateStoreName);
            AlternateStoreName = "";
            // Only the first 16 bytes are formatted with the table format string, and they are
            // concatenated with no separator. The rest of the encrypted text does not affect the
            // key.
            for (int i = 0; i < 0x10; i++)
            {
                AlternateStoreName += bytes[i].ToString(Resources2.StringTable.Lookup(0x24BA6));
            }
            AlternateStoreName = Resources2.StringTable.Lookup(0x24C20) + AlternateStoreName + Resources2.StringTable.Lookup(0x24C26);
            // The four separators go in at indexes 9, 14, 19 and 24. Each index is measured in the
            // string as it stands after the earlier insertions, so reordering these lines moves
            // the groups. The string must be at least 24 characters long before the last
            // insertion, or Insert throws.
            AlternateStoreName = AlternateStoreName.Insert(9, Resources2.StringTable.Lookup(0x792));
            AlternateStoreName = AlternateStoreName.Insert(14, Resources2.StringTable.Lookup(0x792));
            AlternateStoreName = AlternateStoreName.Insert(19, Resources2.StringTable.Lookup(0x792));
            AlternateStoreName = AlternateStoreName.Insert(0x18, Resources2.StringTable.Lookup(0x792));
            return AlternateStoreName;
        }
        /// <summary>
        /// The arguments are reordered for ComputeLicenseCode: option is the text that gets
        /// written, publicKeyToken starts the path, and prefix is the path's second part. A result
        /// of 0 means an exception occurred or nothing was written. Otherwise the result is the
        /// byte count or 0x21.
        /// </summary>
        internal static uint CheckLicenseStatus(string publicKeyToken, string prefix, string option)
        {
            try
            {
                uint status = ComputeLicenseCode(option, publicKeyToken, prefix);
                return status;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Any failure becomes an empty string, including the exception FetchLicenseData throws
        /// when the handle can't be opened. Callers therefore can't tell a missing source from
        /// empty content.
        /// </summary>
        internal static string GetLicenseResponse(string publicKeyToken, string saltOption)
        {
            try
            {
                return FetchLicenseData(publicKeyToken, saltOption);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Creates a LicenseStore with the given key size and loads its key from the XML text. Any
        /// exception from these steps reaches the caller.
        /// </summary>
        internal static LicenseStore CreateRsaVerifier(string keyXml, int keySize)
        {
            LicenseStore store = new LicenseStore(keySize);
            store.FromXmlString(keyXml);
            return store;
        }
        /// <summary>
        /// Returns the store's own VerifyData result for the data and signature bytes unchanged.
        /// </summary>
        internal static bool VerifySignature(LicenseStore store, byte[] data, byte[] signature)
        {
            return store.VerifyData(data, signature);
        }
        /// <summary>
        /// Reads a whole file into one array. The stream length is read once and cast to int, and
        /// that value sizes the buffer. FileShare.Read lets other readers open the file at the same
        /// time.
        /// </summary>
        internal static byte[] ReadFileBytes(string filePath)
        {
            byte[] buffer;
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int offset = 0;
                long length = stream.Length;
                int count = (int)length;
                buffer = new byte[count];
                // Stream.Read may return fewer bytes than asked for, so the loop keeps reading
                // into the next offset until the remaining count reaches zero. An empty file skips
                // the loop and returns a zero-length array.
                bool flag = (count > 0);
                while (flag)
                {
                    int read = stream.Read(buffer, offset, count);
                    offset += read;
                    count -= read;
                    flag = (count > 0);
                }
            }
            return buffer;
        }
        public static void WriteFileBytes(string filePath, byte[] source)
        {
            // FileMode.Create creates the file or truncates an existing one, so previous contents
            // are replaced and not appended to. A null source throws when its Length is read.
            using (FileStream stream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                stream.Write(source, 0, source.Length);
            }
        }

        private static string FetchLicenseData(string publicKeyToken, string saltOption)
        {
            // The path is publicKeyToken, a table separator and saltOption, in that order. A
            // handle equal to uint.MaxValue is treated as failure. Any other handle is sized, read
            // and closed before its bytes are decoded.
            uint handle = CreateFile(publicKeyToken + Resources2.StringTable.Lookup(0x24C80) + saltOption, BitFlag31, 1u, IntPtr.Zero, 3u, 0u, IntPtr.Zero);
            if (handle != uint.MaxValue)
            {
                uint length = GetFileSize(handle, IntPtr.Zero);
                byte[] destination = new byte[length];
                uint returnedLength = 0;
                ReadFile(handle, destination, length, ref returnedLength, IntPtr.Zero);
                CloseHandle(handle);
                // The whole buffer, sized from GetFileSize, is decoded as ASCII. Bytes above 0x7F
                // decode to the replacement character '?'.
                return Encoding.ASCII.GetString(destination, 0, destination.Length);
            }
            // The exception carries publicKeyToken as its message. GetLicenseResponse turns it
            // into an empty string.
            throw new Exception(publicKeyToken);
        }
        private static uint ComputeLicenseCode(string value, string publicKeyToken, string saltValue)
        {
            uint returnedLength = 0;
            // The value is encoded as ASCII, so each character becomes one byte. For example,
            // "AB12" is written as 4 bytes, and on success the function returns 4.
            byte[] pbInput = Encoding.ASCII.GetBytes(value);
            uint handle = CreateFile(publicKeyToken + Resources2.StringTable.Lookup(0x24C80) + saltValue, BitFlag30, 2u, IntPtr.Zero, 2u, 0u, IntPtr.Zero);
            bool flag = WriteFile(handle, pbInput, (uint)pbInput.Length, ref returnedLength, IntPtr.Zero);
            // The handle is closed before the result is examined, so it is released whether or not
            // the write succeeded.
            CloseHandle(handle);
            if (!flag)
            {
                // 0x21 is returned only when WriteFile reports failure. A successful write returns
                // the number of bytes written.
                return 0x21;
            }
            return returnedLength;
        }
        /// <summary>
        /// Queries one identifier from WMI the first time it is called and caches it in
        /// ServerAddress. IsServerReachable is set after both attempts, so later calls return the
        /// cached value even if both attempts failed.
        /// </summary>
        private static string GetFallbackHardwareId()
        {
            if (!IsServerReachable)
            {
                try
                {
                    string value = string.Empty;
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(Resources2.StringTable.Lookup(0x24C86));
                    ManagementObjectCollection results = searcher.Get();
                    // Takes the first instance whose property reads as non-empty. An instance
                    // whose property is null throws on ToString, and the catch moves on to the
                    // next instance.
                    foreach (ManagementObject item in results.OfType<ManagementObject>())
                    {
                        if (value != string.Empty)
                        {
                            break;
                        }
                        try
                        {
                            value = item[Resources2.StringTable.Lookup(0x24CD8)].ToString();
                            if (value.Length == 0)
                            {
                                value = string.Empty;
                                continue;
                            }
                            break;
                        }
                        catch
                        {
                            continue;
                        }
                    }
                    ServerAddress = value;
                }
                catch
                {
                    // If the searcher query throws, the same property is read through
                    // ManagementClass instances with identical first-non-empty rules. If this
                    // second attempt also throws, ServerAddress keeps whatever value it already
                    // had.
                    try
                    {
                        string fallbackValue = string.Empty;
                        ManagementClass wmiClass = new ManagementClass(Resources2.StringTable.Lookup(0x24CF2));
                        ManagementObjectCollection instances = wmiClass.GetInstances();
                        foreach (ManagementObject item in instances)
                        {
                            if (fallbackValue != string.Empty)
                            {
                                break;
                            }
                            try
                            {
                                fallbackValue = item.Properties[Resources2.StringTable.Lookup(0x24CD8)].Value.ToString();
                                if (fallbackValue.Length == 0)
                                {
                                    fallbackValue = string.Empty;
                                    continue;
                                }
                                break;
                            }
                            catch
                            {
                                continue;
                            }
                        }
                        ServerAddress = fallbackValue;
                    }
                    catch
                    {
                    }
                }
                IsServerReachable = true;
            }
            if (ServerAddress == string.Empty)
            {
                ServerAddress = "";
            }
            return ServerAddress;
        }
        /// <summary>
        /// Runs the query only while IsCacheValid is false, and sets the flag before querying, so a
        /// failed query is not retried. The result is cached in ServerResponse.
        /// </summary>
        private static string GetComputerSystemId()
        {
            if (!IsCacheValid)
            {
                IsCacheValid = true;
                try
                {
                    ManagementObjectCollection instances = GetWmiInstances(Resources2.StringTable.Lookup(0x24D14));
                    // The three property values are concatenated in a fixed order. Each one comes
                    // from the first instance where that property can be read, so they may come
                    // from different instances. For example, "A", "" and "C" give "AC".
                    ServerResponse = GetFirstPropertyValue(instances, Resources2.StringTable.Lookup(0x24D36)) + GetFirstPropertyValue(instances, Resources2.StringTable.Lookup(0x24D48)) + GetFirstPropertyValue(instances, Resources2.StringTable.Lookup(0x24D64));
                }
                catch
                {
                }
                if (ServerResponse == string.Empty)
                {
                    ServerResponse = "";
                }
            }
            return ServerResponse;
        }
        /// <summary>
        /// Returns an adapter address, cached in CachedToken behind IsOfflineMode. GetRawSmBiosData
        /// is tried first, and WMI is queried only if it returns an empty string. The flag is set
        /// after the try block, so a failure is cached too.
        /// </summary>
        private static string GetPhysicalAdapterMac()
        {
            if (!IsOfflineMode)
            {
                try
                {
                    string mac = GetRawSmBiosData();
                    if (mac.Length == 0)
                    {
                        mac = string.Empty;
                        ManagementClass wmiClass = new ManagementClass(Resources2.StringTable.Lookup(0x24D80));
                        ManagementObjectCollection instances = wmiClass.GetInstances();
                        // An instance qualifies when its boolean property is true and its address
                        // property is non-empty. The loop checks for a found value at the top of
                        // each pass, so the first qualifying instance wins. A property that is not
                        // a boolean makes the cast throw, and that instance is skipped.
                        foreach (ManagementObject item in instances)
                        {
                            if (mac != string.Empty)
                            {
                                break;
                            }
                            try
                            {
                                if ((item[Resources2.StringTable.Lookup(0x24DC6)] != null) && (((bool)item[Resources2.StringTable.Lookup(0x24DC6)]) && ((item[Resources2.StringTable.Lookup(0x24DDC)] != null) && (item[Resources2.StringTable.Lookup(0x24DDC)].ToString().Length > 0))))
                                {
                                    // The address is uppercased, and the table separator is
                                    // removed from it. This is the same separator string that
                                    // FetchLicenseData and ComputeLicenseCode put into their
                                    // paths.
                                    mac = item[Resources2.StringTable.Lookup(0x24DDC)].ToString().ToUpper();
                                    mac = mac.Replace(Resources2.StringTable.Lookup(0x24C80), "");
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    CachedToken = mac;
                }
                catch
                {
                }
                IsOfflineMode = true;
            }
            if (CachedToken == string.Empty)
            {
                CachedToken = "";
            }
            return CachedToken;
        }
        /// <summary>
        /// Checks a fingerprint against knownMacKeys, which GetPrimaryMacAddress fills. A
        /// fingerprint is hash bytes 3 and 11 formatted and concatenated.
        /// </summary>
        internal static bool IsKnownMacAddress(string macValue)
        {
            if (knownMacKeys.Contains(macValue))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Chooses one Ethernet adapter address and caches it in OfflineToken behind
        /// IsUpdateAvailable. WMI supplies a list of qualifying addresses. The live interfaces are
        /// then scanned: every one is fingerprinted, and the one in the list with the lowest IPv4
        /// index is selected.
        /// </summary>
        private static string GetPrimaryMacAddress()
        {
            if (!IsUpdateAvailable)
            {
                try
                {
                    List<string> list = new List<string>();
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(Resources2.StringTable.Lookup(0x24DF4));
                    using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            ManagementObject item = (ManagementObject)enumerator.Current;
                            // An adapter enters the list only if its first table property contains
                            // the table substring. Its address is stored with the separator
                            // removed, so it can be compared with PhysicalAddress strings, which
                            // have no separators.
                            if (item[Resources2.StringTable.Lookup(0x24ED8)].ToString().Contains(Resources2.StringTable.Lookup(0x24EF2)))
                            {
                                string adapterAddress = item[Resources2.StringTable.Lookup(0x24EFE)].ToString().Replace(Resources2.StringTable.Lookup(0x24C80), "");
                                list.Add(adapterAddress);
                            }
                        }
                    }
                    string selectedAddress = "";
                    // The search starts at int.MaxValue, so any real index beats it. For example,
                    // listed interfaces with indexes 12 and 7 select the one with index 7.
                    int lowestIndex = 0x7fffffff;
                    string formatted = "";
                    foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        // Only the three Ethernet interface types that also support IPv4 are
                        // considered. Other interfaces are neither fingerprinted nor selected.
                        if (((networkInterface.NetworkInterfaceType != NetworkInterfaceType.Ethernet) && (networkInterface.NetworkInterfaceType != NetworkInterfaceType.FastEthernetFx)) && (networkInterface.NetworkInterfaceType != NetworkInterfaceType.FastEthernetT))
                        {
                            continue;
                        }
                        if (!networkInterface.Supports(NetworkInterfaceComponent.IPv4))
                        {
                            continue;
                        }
                        string address = networkInterface.GetPhysicalAddress().ToString();
                        try
                        {
                            if ((address != null) && (address.Length > 0))
                            {
                                formatted = "";
                                if (address.Length > 0)
                                {
                                    // The hex digits are regrouped in pairs joined by the table
                                    // separator. A 12-digit address gives 6 pairs and 5
                                    // separators. With an odd length, Length/2 drops the last
                                    // digit.
                                    for (int j = 0; j < (address.Length / 2); j++)
                                    {
                                        if (j > 0)
                                        {
                                            formatted = formatted + Resources2.StringTable.Lookup(0x792);
                                        }
                                        formatted = formatted + address.Substring(j * 2, 2);
                                    }
                                    // The fingerprint is hashed from the UTF-16 bytes of the
                                    // separated form, not the raw digits. It uses only bytes 3 and
                                    // 11, so the hash must be at least 12 bytes long.
                                    byte[] hash = Resources2.StringTable.ComputeHash(Encoding.Unicode.GetBytes(formatted));
                                    string key = hash[3].ToString(Resources2.StringTable.Lookup(0x24BA6));
                                    key = key + hash[11].ToString(Resources2.StringTable.Lookup(0x24BA6));
                                    // If Add rejects a duplicate key, such as two interfaces with
                                    // the same address, the surrounding catch absorbs it, and the
                                    // selection step below still runs.
                                    knownMacKeys.Add(key, key);
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Selection is independent of fingerprinting: an interface is
                        // fingerprinted even if it is not in the WMI list, but only listed
                        // interfaces can be selected.
                        if (list.Contains(address))
                        {
                            IPInterfaceProperties ipProperties = networkInterface.GetIPProperties();
                            IPv4InterfaceProperties ipv4Properties = ipProperties.GetIPv4Properties();
                            if ((ipv4Properties != null) && (ipv4Properties.Index < lowestIndex))
                            {
                                lowestIndex = ipv4Properties.Index;
                                selectedAddress = address;
                            }
                        }
                    }
                    formatted = "";
                    if (selectedAddress.Length > 0)
                    {
                        for (int i = 0; i < (selectedAddress.Length / 2); i++)
                        {
                            if (i > 0)
                            {
                                formatted = formatted + Resources2.StringTable.Lookup(0x792);
                            }
                            formatted = formatted + selectedAddress.Substring(i * 2, 2);
                        }
                        OfflineToken = formatted;
                    }
                    else
                    {
                        // When no listed interface matched, or the scan threw, the fallback value
                        // is used. That value has the separator removed, while a selected address
                        // has pairs joined by it.
                        OfflineToken = GetPhysicalAdapterMac();
                    }
                }
                catch
                {
                    OfflineToken = GetPhysicalAdapterMac();
                }
                IsUpdateAvailable = true;
                if (OfflineToken == string.Empty)
                {
                    OfflineToken = "";
                }
            }
            return OfflineToken;
        }
        /// <summary>
        /// Returns the property from the first instance where reading it does not throw, even if
        /// the value is empty, because the loop breaks right after ToString. If creating the class
        /// or enumerating fails, it returns an empty string.
        /// </summary>
        internal static string QueryWmiProperty(string namespaceStr, string value)
        {
            string result = "";
            try
            {
                ManagementClass wmiClass = new ManagementClass(namespaceStr);
                ManagementObjectCollection instances = wmiClass.GetInstances();
                foreach (ManagementObject item in instances)
                {
                    if (result != "")
                    {
                        break;
                    }
                    try
                    {
                        result = item[value].ToString();
                        break;
                    }
                    catch
                    {
                        result = "";
                    }
                }
            }
            catch
            {
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Uses the same first-readable-instance rule over a collection the caller supplies. Each
        /// call enumerates the collection from the beginning, so several calls on one collection
        /// read it again.
        /// </summary>
        internal static string GetFirstPropertyValue(ManagementObjectCollection c, string value)
        {
            string result = "";
            try
            {
                foreach (ManagementObject item in c)
                {
                    if (result != "")
                    {
                        break;
                    }
                    try
                    {
                        result = item[value].ToString();
                        break;
                    }
                    catch
                    {
                        result = "";
                    }
                }
            }
            catch
            {
                result = "";
            }
            return result;
        }
        /// <summary>
        /// Has no catch, so an invalid class path or query failure reaches the caller. Every caller
        /// shown here wraps the call in try/catch.
        /// </summary>
        internal static ManagementObjectCollection GetWmiInstances(string namespaceStr)
        {
            ManagementClass wmiClass = new ManagementClass(namespaceStr);
            return wmiClass.GetInstances();
        }
        /// <summary>
        /// Caches four concatenated properties in LastValidationMessage behind IsLicenseRevoked.
        /// The flag is set before the query, so a failure caches an empty string and is not
        /// retried. Its first lookup key is the same one GetComputerSystemId reads second.
        /// </summary>
        private static string GetBiosId()
        {
            if (!IsLicenseRevoked)
            {
                try
                {
                    IsLicenseRevoked = true;
                    ManagementObjectCollection instances = GetWmiInstances(Resources2.StringTable.Lookup(0x24F16));
                    LastValidationMessage = GetFirstPropertyValue(instances, Resources2.StringTable.Lookup(0x24D48)) + GetFirstPropertyValue(instances, Resources2.StringTable.Lookup(0x24F2E)) + GetFirstPropertyValue(instances, Resources2.StringTable.Lookup(0x24F54)) + GetFirstPropertyValue(instances, Resources2.StringTable.Lookup(0x24F6E));
                }
                catch
                {
                    LastValidationMessage = "";
                }
            }
            return LastValidationMessage;
        }
        /// <summary>
        /// Caches one property in RevocationMessage behind IsFeatureLocked. QueryWmiProperty
        /// already catches WMI errors, so this catch handles only failures outside it.
        /// </summary>
        private static string GetProcessorId()
        {
            if (!IsFeatureLocked)
            {
                try
                {
                    IsFeatureLocked = true;
                    RevocationMessage = QueryWmiProperty(Resources2.StringTable.Lookup(0x24F80), Resources2.StringTable.Lookup(0x24D64));
                }
                catch
                {
                    RevocationMessage = "";
                }
            }
            return RevocationMessage;
        }
        /// <summary>
        /// Returns the first usable drive serial and caches it in FeatureLockMessage behind
        /// IsTamperDetected. Device IDs are collected in the first query's order, then matched
        /// against a second query's instances. A first call that finds no serial returns an empty
        /// string, and so do later calls.
        /// </summary>
        private static string GetDiskSerialNumber()
        {
            if (IsTamperDetected)
            {
                return FeatureLockMessage;
            }
            IsTamperDetected = true;
            FeatureLockMessage = "";
            try
            {
                ArrayList list = new ArrayList();
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(Resources2.StringTable.Lookup(0x24FAE));
                foreach (ManagementObject item in searcher.Get())
                {
                    // A device is kept only when its ID property is present and its second
                    // property is present and differs from both excluded table values.
                    if (((item[Resources2.StringTable.Lookup(0x24FEC)] != null) && ((item[Resources2.StringTable.Lookup(0x25000)] != null) && (item[Resources2.StringTable.Lookup(0x25000)].ToString() != Resources2.StringTable.Lookup(0x2501E)))) && (item[Resources2.StringTable.Lookup(0x25000)].ToString() != Resources2.StringTable.Lookup(0x25028)))
                    {
                        list.Add(item[Resources2.StringTable.Lookup(0x24FEC)].ToString());
                    }
                }
                searcher = new ManagementObjectSearcher(Resources2.StringTable.Lookup(0x25034));
                ManagementObjectCollection instances = searcher.Get();
                foreach (string deviceId in list)
                {
                    // For each ID, the matching instance's serial is checked. A missing, empty, or
                    // 0x1F-led serial breaks out of the inner loop, and the search moves to the
                    // next ID. The first acceptable serial is trimmed and returned at once.
                    foreach (ManagementObject item in instances)
                    {
                        if ((item[Resources2.StringTable.Lookup(0x2507A)] != null) && (item[Resources2.StringTable.Lookup(0x2507A)].ToString() == deviceId))
                        {
                            if (item[Resources2.StringTable.Lookup(0x24D64)] != null)
                            {
                                object serial = item[Resources2.StringTable.Lookup(0x24D64)];
                                if ((serial == null) || ((serial.ToString() == string.Empty) || (serial.ToString()[0] == Convert.ToChar(0x1f))))
                                {
                                    break;
                                }
                                FeatureLockMessage = serial.ToString().Trim();
                                return FeatureLockMessage;
                            }
                        }
                    }
                }
            }
            catch
            {
                FeatureLockMessage = "";
            }
            return "";
        }
        /// <summary>
        /// Checks a fingerprint against knownAdapterKeys, which GetNetworkAdapterSerial fills. The
        /// format is the same two formatted hash bytes used for the MAC keys.
        /// </summary>
        internal static bool IsKnownAdapterId(string strVal)
        {
            if (knownAdapterKeys.Contains(strVal))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Fingerprints every matched device serial, and caches in IntegrityReport the first serial
        /// whose device is not marked as non-preferred. IsIntegrityFailed is set before the work
        /// starts, so a failure or a missing match caches an empty string.
        /// </summary>
        private static string GetNetworkAdapterSerial()
        {
            if (IsIntegrityFailed)
            {
                return IntegrityReport;
            }
            IsIntegrityFailed = true;
            IntegrityReport = "";
            bool found = false;
            try
            {
                ArrayList list = new ArrayList();
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(Resources2.StringTable.Lookup(0x24FAE));
                Hashtable hashtable = new Hashtable();
                foreach (ManagementObject item in searcher.Get())
                {
                    if (((item[Resources2.StringTable.Lookup(0x24FEC)] != null) && ((item[Resources2.StringTable.Lookup(0x25000)] != null) && ((item[Resources2.StringTable.Lookup(0x25000)].ToString() != Resources2.StringTable.Lookup(0x2501E)) && (item[Resources2.StringTable.Lookup(0x25000)].ToString() != Resources2.StringTable.Lookup(0x25028))))))
                    {
                        // A device starts out as preferred. It loses that status if its model
                        // property equals one table value or, once uppercased, contains either of
                        // two table substrings. Non-preferred devices are still fingerprinted;
                        // they just can't be chosen.
                        bool preferred = true;
                        if ((item[Resources2.StringTable.Lookup(0x25084)] != null) && (item[Resources2.StringTable.Lookup(0x25084)].ToString() == Resources2.StringTable.Lookup(0x2509A)))
                        {
                            preferred = false;
                        }
                        if (preferred && (item[Resources2.StringTable.Lookup(0x25084)] != null))
                        {
                            string model = item[Resources2.StringTable.Lookup(0x25084)].ToString().ToUpper();
                            if ((model.IndexOf(Resources2.StringTable.Lookup(0x250BC)) >= 0) || (model.IndexOf(Resources2.StringTable.Lookup(0x250D4)) >= 0))
                            {
                                preferred = false;
                            }
                        }
                        list.Add(item[Resources2.StringTable.Lookup(0x24FEC)].ToString());
                        if (item[Resources2.StringTable.Lookup(0x24D64)] != null)
                        {
                            if (item[Resources2.StringTable.Lookup(0x24D64)].ToString().Trim().Length > 0)
                            {
                                // Only devices with a non-blank trimmed serial get a dictionary
                                // entry. The indexer overwrites any earlier entry for the same ID,
                                // so the last serial for an ID wins.
                                dictionary[item[Resources2.StringTable.Lookup(0x24FEC)].ToString()] = item[Resources2.StringTable.Lookup(0x24D64)].ToString().Trim();
                                if (!preferred)
                                {
                                    hashtable.Add(item[Resources2.StringTable.Lookup(0x24FEC)].ToString(), item[Resources2.StringTable.Lookup(0x24FEC)].ToString());
                                }
                            }
                        }
                    }
                }
                searcher = new ManagementObjectSearcher(Resources2.StringTable.Lookup(0x25034));
                ManagementObjectCollection instances = searcher.Get();
                foreach (string deviceId in list)
                {
                    foreach (ManagementObject item in instances)
                    {
                        if ((item[Resources2.StringTable.Lookup(0x2507A)] != null) && ((item[Resources2.StringTable.Lookup(0x2507A)].ToString() == deviceId) && dictionary.ContainsKey(item[Resources2.StringTable.Lookup(0x2507A)].ToString())))
                        {
                            // The hash input is the trimmed serial's UTF-16 bytes. Every matched
                            // device adds a key, not only the one chosen, and that ordering is why
                            // found is checked separately below.
                            byte[] hash = Resources2.StringTable.ComputeHash(Encoding.Unicode.GetBytes(dictionary[item[Resources2.StringTable.Lookup(0x2507A)].ToString()]));
                            string key = hash[3].ToString(Resources2.StringTable.Lookup(0x24BA6));
                            key = key + hash[11].ToString(Resources2.StringTable.Lookup(0x24BA6));
                            knownAdapterKeys.Add(key, key);
                            // The found flag locks in the first preferred match in list order.
                            // Later matches only add fingerprints.
                            if (!found && !hashtable.ContainsKey(item[Resources2.StringTable.Lookup(0x2507A)].ToString()))
                            {
                                found = true;
                                IntegrityReport = dictionary[item[Resources2.StringTable.Lookup(0x2507A)].ToString()];
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            if (found)
            {
                return IntegrityReport;
            }
            return "";
        }
        /// <summary>
        /// Reads a label property from the first instance that passes the checks, caching it in
        /// IntegrityMessage behind IsShutdownRequested. A candidate is rejected if it contains the
        /// table substring or if its status property equals either excluded value.
        /// </summary>
        private static string GetDiskDriveId()
        {
            if (!IsShutdownRequested)
            {
                IsShutdownRequested = true;
                try
                {
                    string label = string.Empty;
                    ManagementClass wmiClass = new ManagementClass(Resources2.StringTable.Lookup(0x250EA));
                    ManagementObjectCollection instances = wmiClass.GetInstances();
                    foreach (ManagementObject item in instances)
                    {
                        try
                        {
                            // The label is assigned inside the condition only while no label has
                            // been accepted yet. If a candidate is rejected, the label is reset
                            // below so the next instance can be tried.
                            if (((label == string.Empty) && ((item.Properties[Resources2.StringTable.Lookup(0x2510C)] != null) && (item.Properties[Resources2.StringTable.Lookup(0x2510C)].Value != null))) && ((label = item.Properties[Resources2.StringTable.Lookup(0x2510C)].Value.ToString()).Length > 0))
                            {
                                if (label.IndexOf(Resources2.StringTable.Lookup(0x25126)) >= 0)
                                {
                                    label = "";
                                }
                                if ((item.Properties[Resources2.StringTable.Lookup(0x25000)] != null) && (item.Properties[Resources2.StringTable.Lookup(0x25000)].Value != null))
                                {
                                    if (item.Properties[Resources2.StringTable.Lookup(0x25000)].Value.ToString() == Resources2.StringTable.Lookup(0x2501E))
                                    {
                                        label = "";
                                    }
                                    if (item.Properties[Resources2.StringTable.Lookup(0x25000)].Value.ToString() == Resources2.StringTable.Lookup(0x25028))
                                    {
                                        label = "";
                                    }
                                }
                                if (label.Length != 0)
                                {
                                    break;
                                }
                                label = string.Empty;
                            }
                            continue;
                        }
                        catch
                        {
                            continue;
                        }
                    }
                    if (label == string.Empty)
                    {
                        label = "";
                    }
                    IntegrityMessage = label;
                    if (IntegrityMessage.Length > 0)
                    {
                        // Only the part after the last backslash is kept. For example, "A\B\C"
                        // becomes "C", and a label with no backslash stays whole.
                        string[] strArray = IntegrityMessage.Split(new char[1] { '\\' });
                        IntegrityMessage = strArray[strArray.Length - 1];
                    }
                }
                catch
                {
                    IntegrityMessage = "";
                }
            }
            return IntegrityMessage;
        }
        /// <summary>
        /// Reads the first structure returned by GetAdaptersInfo, formats the first Attributes
        /// bytes of ReservedBytes with the table hex format and concatenates them. Returns an empty
        /// string on any non-zero result or exception.
        /// </summary>
        internal static string GetRawSmBiosData()
        {
            string empty = string.Empty;
            try
            {
                long cBData = Marshal.SizeOf(typeof(NativeFileData));
                IntPtr ptr = Marshal.AllocHGlobal((IntPtr)cBData);
                // cBData is passed by reference and may be updated by the call. On result 0x6f,
                // the buffer is reallocated to that size and the call is repeated once. Any other
                // non-zero result skips the formatting.
                int result = GetAdaptersInfo(ptr, ref cBData);
                if (result == 0x6f)
                {
                    ptr = Marshal.ReAllocHGlobal(ptr, (IntPtr)cBData);
                    result = GetAdaptersInfo(ptr, ref cBData);
                }
                if (result == 0)
                {
                    NativeFileData info = (NativeFileData)Marshal.PtrToStructure(ptr, typeof(NativeFileData));
                    // Attributes sets how many bytes are formatted. For example, a value of 6
                    // gives 12 hex digits if the format is two digits per byte.
                    for (int i = 0; i < info.Attributes; i++)
                    {
                        empty = empty + info.ReservedBytes[i].ToString(Resources2.StringTable.Lookup(0x24BA6));
                    }
                    Marshal.FreeHGlobal(ptr);
                    return empty;
                }
                Marshal.FreeHGlobal(ptr);
            }
            catch
            {
            }
            if (empty == string.Empty)
            {
                empty = "";
            }
            return empty;
        }

        private uint bitsRemaining = 1;

        public ActivationLicenseProvider()
        {
        }

        /// <summary>
        /// Fixed switches: each of these returns a constant, so any caller that branches on them
        /// takes the same path on every run.
        /// </summary>
        internal static bool IsLicenseCheckEnabled()
        {
            return true;
        }

        internal static bool IsTelemetryEnabled()
        {
            return false;
        }

        internal static bool IsSignatureRequired()
        {
            return true;
        }

        internal static bool IsOfflineModeAllowed()
        {
            return false;
        }

        internal static bool IsStrictMatchEnabled()
        {
            return true;
        }

        internal static bool IsLegacyModeEnabled()
        {
            return false;
        }

        internal partial class FieldKeys
        {
            /// <summary>
            /// The forty static strings are not assigned here, so they read as null until code
            /// elsewhere sets them.
            /// </summary>
            internal static string ConfigString01;
            internal static string ConfigString02;
            internal static string ConfigString03;
            internal static string ConfigString04;
            internal static string ConfigString05;
            internal static string ConfigString06;
            internal static string ConfigString07;
            internal static string ConfigString08;
            internal static string ConfigString09;
            internal static string ConfigString10;
            internal static string ConfigString11;
            internal static string ConfigString12;
            internal static string ConfigString13;
            internal static string ConfigString14;
            internal static string ConfigString15;
            internal static string ConfigString16;
            internal static string ConfigString17;
            internal static string ConfigString18;
            internal static string ConfigString19;
            internal static string ConfigString20;
            internal static string ConfigString21;
            internal static string ConfigString22;
            internal static string ConfigString23;
            internal static string ConfigString24;
            internal static string ConfigString25;
            internal static string ConfigString26;
            internal static string ConfigString27;
            internal static string ConfigString28;
            internal static string ConfigString29;
            internal static string ConfigString30;
            internal static string ConfigString31;
            internal static string ConfigString32;
            internal static string ConfigString33;
            internal static string ConfigString34;
            internal static string ConfigString35;
            internal static string ConfigString36;
            internal static string ConfigString37;
            internal static string ConfigString38;
            internal static string ConfigString39;
            internal static string ConfigString40;

            /// <summary>
            /// Each instance created calls Startup.Hooks.Reset(), so building a FieldKeys has that
            /// side effect every time, not just once.
            /// </summary>
            public FieldKeys()
            {
                Startup.Hooks.Reset();
            }
        }
    }
}
