/*
 * Supplies the licence provider's helpers: licence and temp file paths built from the owning
 * assembly's location and name, a hex hash of text, and a seeded xorshift-style pseudo-random
 * generator whose four 32-bit words seedA to seedD every Next method advances, so the sequence
 * depends on Seed and on the order of calls. TryActivate and TryActivateOverTcp each send an
 * 8-byte random challenge with a hardware id, accept the reply only if its signature holds and the
 * challenge comes back, and then start a timed session. Every failure path ends in
 * HandleInvalidLicense or HandleExpiredLicense, which may disable the main window and end the
 * process. Refresh either reuses a stored identity candidate or recomputes and persists one, and
 * under DriveLock may start a polling timer once.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Threading;

namespace LicenseActivation
{
    internal partial class ActivationLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Puts the directory from GetLicenseDirectory and the owning assembly's name, joined to
        /// fileName by a stored string, into a stored format string; the directory depends on
        /// LicenseManager.CurrentContext at call time.
        /// </summary>
        internal static string BuildLicensePath(string fileName)
            {
                string directory = GetLicenseDirectory(LicenseManager.CurrentContext);
                return string.Format(Resources2.StringTable.Lookup(148768), directory, Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554520)).Assembly.GetName().Name + Resources2.StringTable.Lookup(100812) + fileName);
            }

        /// <summary>
        /// Builds the same assembly-name-plus-fileName tail as BuildLicensePath, but the directory
        /// is Path.GetTempPath and the format string is a different stored entry.
        /// </summary>
        internal static string BuildTempPath(string fileName) => string.Format(Resources2.StringTable.Lookup(148742), System.IO.Path.GetTempPath(), Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554520)).Assembly.GetName().Name + Resources2.StringTable.Lookup(100812) + fileName);

        /// <summary>
        /// Returns the hex of a hash of text, not the hex of the text itself; null or empty input
        /// returns an empty string without hashing.
        /// </summary>
        internal static string HexEncode(string text)
        {
            if (text == null || text.Length == 0)
                return string.Empty;

            // On .NET Framework, Encoding.Default is the system ANSI code page, so the same text
            // can give different bytes, and so a different hash, on machines with different code
            // pages.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(text);
            byte[] hashBytes = CryptoSupport.CryptoHelpers.ComputeHash(bytes);
            // BitConverter.ToString writes bytes as dash-separated pairs such as "0A-1B"; the
            // stored string is removed from that output.
            return System.BitConverter.ToString(hashBytes).Replace(Resources2.StringTable.Lookup(1938), "");
        }

        /// <summary>
        /// Prefers the design-time ITypeResolutionService from the licence context to locate the
        /// assembly, and otherwise falls back to the loaded assembly's own location.
        /// </summary>
        internal static string GetLicenseDirectory(LicenseContext context)
        {
            string path = null;
            if (context != null)
            {
                ITypeResolutionService r = (ITypeResolutionService)context.GetService(typeof(ITypeResolutionService));
                if (r != null)
                    path = System.IO.Path.GetDirectoryName(r.GetPathOfAssembly(Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554520)).Assembly.GetName()));
            }

            // A null context, a missing service or a null path from the service all reach the
            // runtime fallback below.
            if (path != null)
                return path;
            // under load context
            path = Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554520)).Assembly.CodeBase;
            // CodeBase is a URI; when it starts with the stored prefix, that prefix is removed to
            // leave a file path, and otherwise the module's FullyQualifiedName is used instead.
            if (path.StartsWith(Resources2.StringTable.Lookup(148796)))
                path = path.Replace(Resources2.StringTable.Lookup(148796), "");
            else
                path = Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554520)).Module.FullyQualifiedName;
            return System.IO.Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Only seedA takes the caller's value and the other three words restart at fixed
        /// constants, so equal seeds replay the same sequence; bitsRemaining and nTX4WgCsub, used
        /// by NextBool, are not reset here.
        /// </summary>
        internal void Seed(int seed)
        {
            seedA = (uint)seed;
            seedB = InitialSeedB;
            seedC = InitialSeedC;
            seedD = InitialSeedD;
        }

        internal int NextRaw()
        {
            // One xorshift step: t = a ^ (a << 11), the words shift down one place, and the new d
            // = d ^ (d >> 19) ^ t ^ (t >> 8).
            uint r = seedA ^ (seedA << 11);
            seedA = seedB;
            seedB = seedC;
            seedC = seedD;
            seedD = seedD ^ (seedD >> 19) ^ (r ^ (r >> 8));
            // Masking to 31 bits gives 0 to 2147483647; that top value is drawn again, so results
            // lie in 0 to 2147483646.
            uint y = seedD & 2147483647;

            if (y == 2147483647)
                return NextRaw();
            else
                return (int)y;
        }

        internal int NextBelow(int ceilingValue)
        {
            // A negative ceiling throws before the state advances; a ceiling of zero always yields
            // zero.
            if (ceilingValue < 0)
                throw new System.Exception(Resources2.StringTable.Lookup(148816) + ceilingValue.ToString() + Resources2.StringTable.Lookup(148842));

            uint r = seedA ^ (seedA << 11);
            seedA = seedB;
            seedB = seedC;
            seedC = seedD;
            seedD = seedD ^ (seedD >> 19);
            seedD = seedD ^ (r ^ (r >> 8));

            // Scales the low 31 bits of the new seedD by ScaleToUnit and by the ceiling, and the
            // cast truncates toward zero.
            return (int)(ScaleToUnit * (2147483647 & seedD) * ceilingValue);
        }

        internal int NextInRange(int minimumValue, int maximumValue)
        {
            // Any core result below minimumValue or above maximumValue is replaced by maximumValue
            // rather than redrawn.
            int value = NextRangeCore(minimumValue, maximumValue);
            if (value < minimumValue || value > maximumValue)
                return maximumValue;

            return value;
        }

        int NextRangeCore(int minimumValue, int maximumValue)
        {
            // Equal bounds are allowed; only min > max throws, and it does so before any state
            // changes.
            if (minimumValue > maximumValue)
                throw new System.Exception(Resources2.StringTable.Lookup(148894));

            // The state words shift before the range is known, so both branches below consume
            // exactly one step.
            uint r = seedA ^ (seedA << 11);
            seedA = seedB;
            seedB = seedC;
            seedC = seedD;
            // The span overflows to a negative value when it exceeds int.MaxValue; for example min
            // = -2,000,000,000 and max = 2,000,000,000 gives 4,000,000,000, which wraps to
            // -294,967,296.
            int range = maximumValue - minimumValue;

            if (range < 0)
            {
                seedD = seedD ^ (seedD >> 19) ^ (r ^ (r >> 8));
                // In the overflow case the full 32-bit seedD is scaled by HalfScale and the span
                // is recomputed as a long, so the wrapped int is not used.
                return minimumValue + (int)(HalfScale * seedD * ((long)maximumValue - minimumValue));
            }
            else
            {
                seedD = seedD ^ (seedD >> 19) ^ (r ^ (r >> 8));
                // The usual case scales the low 31 bits by ScaleToUnit times the non-negative
                // span.
                return minimumValue + (int)(ScaleToUnit * (2147483647 & seedD) * range);
            }
        }

        internal double NextDouble()
        {
            uint r = seedA ^ (seedA << 11);
            seedA = seedB;
            seedB = seedC;
            seedC = seedD;
            seedD = seedD ^ (seedD >> 19) ^ (r ^ (r >> 8));
            
            // Unlike NextRaw, the 31-bit value 2147483647 is not rejected here.
            return ScaleToUnit * (2147483647 & seedD);
        }

        /// <summary>
        /// Works on local copies of the four words and writes them back at the end; each step
        /// supplies four bytes, lowest byte first.
        /// </summary>
        internal void NextBytes(byte[] buffer)
        {
            uint r = seedA;
            uint r2 = seedB;
            uint r3 = seedC;
            uint r4 = seedD;

            int i = 0;
            // The loop runs while at least four bytes remain; for a 10-byte buffer it fills
            // indexes 0 to 7, stops at i = 8 because 8 < 7 is false, and the tail fills 8 and 9.
            while (i < buffer.Length - 3)
            {
                uint r5 = r ^ (r << 11);
                r = r2;
                r2 = r3;
                r3 = r4;
                r4 = (r4 ^ (r4 >> 19)) ^ (r5 ^ (r5 >> 8));
                buffer[i++] = (byte)r4;
                buffer[i++] = (byte)(r4 >> 8);
                buffer[i++] = (byte)(r4 >> 16);
                buffer[i++] = (byte)(r4 >> 24);
            }

            // A partial tail still consumes a whole step, and its unused high bytes are dropped;
            // an empty buffer skips both loop and tail and leaves the state unchanged.
            if (i < buffer.Length)
            {
                uint r6 = r ^ (r << 11);
                r = r2;
                r2 = r3;
                r3 = r4;
                r4 = (r4 ^ (r4 >> 19)) ^ (r6 ^ (r6 >> 8));
                buffer[i++] = (byte)r4;
                if (i < buffer.Length)
                {
                    buffer[i++] = (byte)(r4 >> 8);
                    if (i < buffer.Length)
                    {
                        buffer[i++] = (byte)(r4 >> 16);
                        if (i < buffer.Length)
                            buffer[i++] = (byte)(r4 >> 24);
                    }
                }
            }

            // Without this write-back the next call would repeat the same bytes.
            seedA = r;
            seedB = r2;
            seedC = r3;
            seedD = r4;
        }

        internal uint NextUInt()
        {
            uint r = seedA ^ (seedA << 11);
            seedA = seedB;
            seedB = seedC;
            seedC = seedD;

            // Returns the new seedD in full, all 32 bits, with no masking or rejection.
            return seedD = (seedD ^ (seedD >> 19) ^ (r ^ (r >> 8)));
        }

        internal int NextInt()
        {
            uint r = seedA ^ (seedA << 11);
            seedA = seedB;
            seedB = seedC;
            seedC = seedD;

            // Masks to 31 bits, so unlike NextRaw this can return int.MaxValue.
            return (Int32)(0x7FFFFFFF & (seedD = (seedD ^ (seedD >> 19) ^ (r ^ (r >> 8)))));
        }

        /// <summary>
        /// Hands out the bits of one cached step, nTX4WgCsub, one call at a time; bitsRemaining is
        /// a single-bit mask that shifts right on each call, and the result is true when the masked
        /// bit is zero.
        /// </summary>
        internal bool NextBool()
        {
            // A mask of 1 means bit 0 has just been used, so a new step is drawn and the mask
            // restarts at BitFlag31; how many calls one draw serves depends on which bit BitFlag31
            // sets.
            if (bitsRemaining == 1)
            {
                uint r = seedA ^ (seedA << 11);
                seedA = seedB;
                seedB = seedC;
                seedC = seedD;

                nTX4WgCsub = seedD = (seedD ^ (seedD >> 19) ^ (r ^ (r >> 8)));
                bitsRemaining = BitFlag31;
                return (nTX4WgCsub & bitsRemaining) ==0;
            }
            else
                return ((nTX4WgCsub & (bitsRemaining >>= 1)) == 0);
        }

        private static void OnClockCheck(object sender, System.Timers.ElapsedEventArgs e)
        {
            // FILETIME values count 100 ns ticks, so 10,000,000 ticks is one second; two checks
            // 0.4 s apart differ by 4,000,000 ticks and end the process with exit code 1, and
            // Math.Abs applies the same test when the clock moves backwards by under a second.
            if (Math.Abs(DateTime.Now.ToFileTimeUtc() - LastCheckTime.ToFileTimeUtc()) < 10000000L)
                TerminateProcess(GetCurrentProcess(), 1);

            // The stamp is written only when the process survives, so the next tick is measured
            // against this one.
            LastCheckTime = DateTime.Now;
        }

        static bool BytesMatchAt(byte[] first, byte[] second, int firstOffset, int secondOffset, int count)
        {
            // A span running past the end of either array returns false instead of throwing; a
            // count of zero returns true.
            if (firstOffset + count > first.Length || secondOffset + count > second.Length)
                return false;

            for (int i = 0; i < count; i++)
                if (first[firstOffset + i] != second[secondOffset + i])
                    return false;

            return true;
        }

        /// <summary>
        /// With ShowOfflineMessage set, shows OfflineMessage; UseHash adds a timer and window
        /// disabling before the message and termination after it, and Tick is raised on every path.
        /// </summary>
        static void HandleInvalidLicense(HostSettings settings)
        {
            if (settings.ShowOfflineMessage == true)
            {
                //Show message
                string message = settings.OfflineMessage;
                if (settings.UseHash)
                {
                    // The timer is kept in a static field, which replaces any earlier reference;
                    // its first run waits LicenseStatus ms and it repeats every 30,000 ms.
                    if (EnableTimers)
                        TimedActionRunner.timer = new System.Threading.Timer(new System.Threading.TimerCallback(new TimedActionRunner().Run), null, LicenseStatus, 30000);
                    try
                    {
                        // EnableWindow with false stops input to the main window; the empty catch
                        // lets the message still show if this call fails.
                        EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                    }
                    catch
                    {
                    }
                }

                ShowMessage(message);
            }
            // Raised whether or not a message was shown, so Tick handlers such as Unhook run on
            // every invalid-licence path.
            ApplicationHost.ApplicationEvents.RaiseTick();
            if (settings.UseHash)
            {
                try
                {
                    // Exit code 1 is used. Where the Windows call is missing (Mono), the process
                    // ends through the managed exit instead.
                    TerminateProcess(GetCurrentProcess(), 1);
                }
                catch
                {
                    Environment.Exit(1);
                }
            }
        }

        /// <summary>
        /// Follows the same sequence as HandleInvalidLicense, but is gated by AllowPrint and shows
        /// PromptMessage.
        /// </summary>
        static void HandleExpiredLicense(HostSettings settings)
        {
            if (settings.AllowPrint == true)
            {
                //Show message
                string message = settings.PromptMessage;
                if (settings.UseHash)
                {
                    if (EnableTimers)
                        TimedActionRunner.timer = new System.Threading.Timer(new System.Threading.TimerCallback(new TimedActionRunner().Run), null, LicenseStatus, 30000);
                    try
                    {
                        EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                    }
                    catch
                    {
                    }
                }
                ShowMessage(message);
            }
            ApplicationHost.ApplicationEvents.RaiseTick();
            if (settings.UseHash)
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

        internal static bool TryActivate(byte[] key, byte[] iv, byte[] payload, HostSettings serverSettings, HostSettings settings, ref ActivationTypes.ActivationResult result, bool silent)
        {
            try
            {
                //Generate a random challenge
                byte[] X = new byte[8];
                using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                    random.GetBytes(X);
                // The eight challenge bytes are also kept as an unsigned integer to hand to the
                // session on success.
                ulong gcLong = BitConverter.ToUInt64(X, 0);

                //Prepare hardware id and send to the server
                byte[] hardwareId = System.Text.Encoding.Unicode.GetBytes(ComposeKeyFragment(true, true, true, true, true, true, true));
                string inst = GetInstallationCode();
                if (inst != null && inst.Length > 0 && inst != Resources2.StringTable.Lookup(148960))
                    hardwareId = System.Text.Encoding.Unicode.GetBytes(inst);
                byte[] X2Bytes = BitConverter.GetBytes(payload.Length);

                // Request layout: byte 0 type, bytes 1 to 8 challenge, byte 9 hardware id length,
                // bytes 10 to 13 payload length, then hardware id and payload; a 40-byte id and
                // 100-byte payload give 154 bytes.
                byte[] buff = new byte[14 + hardwareId.Length + payload.Length];
                buff[0] = 0;//Key request
                Array.Copy(X, 0, buff, 1, 8);
                // Convert.ToByte throws OverflowException for ids over 255 bytes, which is 128 or
                // more UTF-16 characters; the outer catch turns that into ServerUnreachable.
                buff[9] = Convert.ToByte(hardwareId.Length);
                Array.Copy(X2Bytes, 0, buff, 10, 4);
                Array.Copy(hardwareId, 0, buff, 14, hardwareId.Length);
                Array.Copy(payload, 0, buff, 14 + hardwareId.Length, payload.Length);

                byte[] recvFullBA = null;

                string usedServer = serverSettings.ServerUrl;
                // Only when the stored marker appears past the URL's first character is the list
                // split on semicolons and tried in order; the first non-empty reply wins and its
                // address is recorded in usedServer.
                if (serverSettings.ServerUrl.IndexOf(Resources2.StringTable.Lookup(149014)) > 0)
                {
                    string[] serverAddresses = serverSettings.ServerUrl.Split(';');
                    Exception lastException = null;
                    foreach (string serverAddress in serverAddresses)
                    {
                        try
                        {
                            string serverAddressTrim = serverAddress.Trim();
                            LicenseActivator port = new LicenseActivator(serverAddressTrim);
                            recvFullBA = port.ActivateLicense(buff);

                            if (recvFullBA != null && recvFullBA.Length > 0)
                            {
                                usedServer = serverAddressTrim;
                                break;
                            }
                        }
                        catch (System.Exception excep)
                        {
                            lastException = excep;
                        }
                    }

                    // Rethrows only when every server failed and at least one threw; if all
                    // answered empty, the empty-reply check below reports ServerUnreachable
                    // instead.
                    if ((recvFullBA == null || recvFullBA.Length == 0) && lastException != null)
                        throw lastException;
                }
                else
                {
                    LicenseActivator port = new LicenseActivator(serverSettings.ServerUrl);
                    recvFullBA = port.ActivateLicense(buff);
                }

                //Check for license not found
                if (recvFullBA != null && recvFullBA.Length > 0 && recvFullBA[0] == 1)
                {
                    // The leading status byte is read before decryption, so a 1 there maps
                    // straight to LicenseNotFound and the expired-licence handler.
                    result = ActivationTypes.ActivationResult.LicenseNotFound;
                    if (!silent)
                        HandleExpiredLicense(settings);
                    return false;
                }

                //Check if the result was negative
                if (recvFullBA == null || recvFullBA.Length == 0)
                {
                    result = ActivationTypes.ActivationResult.ServerUnreachable;
                    if (!silent)
                        HandleInvalidLicense(settings);
                    return false;
                }

                //Decrypt
                byte[] cryptedBuffer = new byte[0];

                // Decrypts with the caller's key and iv in CBC mode; a wrong key or damaged reply
                // usually fails at FlushFinalBlock with a CryptographicException, which the outer
                // catch reports as ServerUnreachable.
                System.Security.Cryptography.SymmetricAlgorithm rsaAlgorithm = CryptoSupport.CryptoHelpers.CreateSymmetricAlgorithm();
                rsaAlgorithm.Mode = System.Security.Cryptography.CipherMode.CBC;
                System.Security.Cryptography.ICryptoTransform cryptoTransform = rsaAlgorithm.CreateDecryptor(key, iv);

                System.IO.MemoryStream memStreamDecrypt = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cryptoSteamDecrypt = new System.Security.Cryptography.CryptoStream(memStreamDecrypt, cryptoTransform, System.Security.Cryptography.CryptoStreamMode.Write);

                cryptoSteamDecrypt.Write(recvFullBA, 0, recvFullBA.Length);
                cryptoSteamDecrypt.FlushFinalBlock();
                cryptedBuffer = memStreamDecrypt.ToArray();
                memStreamDecrypt.Close();
                cryptoSteamDecrypt.Close();

                // The signature is checked over the decrypted bytes before any field is trusted;
                // failure is reported as ServerUnreachable.
                if (settings.VerifySignature(cryptedBuffer))
                {
                    //Deserialize to license info
                    System.IO.MemoryStream streamIn = new System.IO.MemoryStream(cryptedBuffer);

                    System.IO.BinaryReader reader = new System.IO.BinaryReader(streamIn);
                    streamIn.Position = 0;
                    // Decrypted layout: an Int32 length, that many bytes, then the rest as
                    // recvBuf; for a 60-byte buffer whose prefix says 16, recvBuf gets 60 - 4 - 16
                    // = 40 bytes.
                    byte[] inputDecr = reader.ReadBytes(reader.ReadInt32());//randomChallenge
                    byte[] recvBuf = reader.ReadBytes((int)(streamIn.Length - 4 - inputDecr.Length));
                    reader.Close();
                    // recvBuf status 0 means granted: bytes 1 to 8 echo the challenge, 9 to 24
                    // hold the licence Guid, 25 to 28 the no-response seconds and 29 to 32 the
                    // update seconds; a reply shorter than 33 bytes throws and ends as
                    // ServerUnreachable.
                    if (recvBuf.Length > 0 && recvBuf[0] == 0)
                    {
                        // The echoed challenge ties the reply to this request, so a recorded
                        // earlier reply fails here.
                        if (BytesMatchAt(X, recvBuf, 0, 1, 8))//Check random challenge
                        {
                            byte[] licBA = new byte[16];
                            Array.Copy(recvBuf, 9, licBA, 0, 16);
                            Guid licenseId = new Guid(licBA);

                            int noOfSecondsNoResponse = BitConverter.ToInt32(recvBuf, 25);
                            int noOfSecondsUpdate = BitConverter.ToInt32(recvBuf, 29);

                            // Stops the previous session first, so only one
                            // ActivationSession.current and its timer stay live.
                            if (ActivationSession.current != null)
                                ActivationSession.current.Stop();
                            ActivationSession.current = new ActivationSession(gcLong, hardwareId, licenseId, noOfSecondsNoResponse, usedServer, noOfSecondsUpdate, settings);
                            // The check runs every noOfSecondsUpdate seconds, so 300 gives a
                            // 300,000 ms first delay and period; with 0 the callback runs once at
                            // once and does not repeat.
                            ActivationSession.current.timer = new System.Threading.Timer(new System.Threading.TimerCallback(ActivationSession.current.CheckTimeout), null, noOfSecondsUpdate * 1000, noOfSecondsUpdate * 1000);
                            return true;
                        }
                        else
                        {
                            result = ActivationTypes.ActivationResult.ServerUnreachable;
                            if (!silent)
                                HandleInvalidLicense(settings);
                            return false;
                        }
                    }
                    else if (recvBuf.Length > 0 && recvBuf[0] != 0)
                    {
                        result = ActivationTypes.ActivationResult.LicenseNotFound;
                        if (!silent)
                            HandleExpiredLicense(settings);
                        return false;
                    }
                    else
                    {
                        // A granted status with an empty body is treated the same as a refusal.
                        result = ActivationTypes.ActivationResult.LicenseNotFound;
                        if (!silent)
                            HandleExpiredLicense(settings);
                        return false;
                    }
                }
                else
                {
                    result = ActivationTypes.ActivationResult.ServerUnreachable;
                    if (!silent)
                        HandleInvalidLicense(settings);
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                // Network faults, bad padding, short replies and id length overflow all end here
                // as ServerUnreachable.
                result = ActivationTypes.ActivationResult.ServerUnreachable;
                if (!silent)
                    HandleInvalidLicense(settings);
                return false;
            }
        }

        private static void OnProcessExit(object sender, EventArgs e)
        {
            try
            {
                // Exceptions are swallowed so a failed notification cannot disrupt process
                // shutdown.
                ChannelSession.NotifyAll(true);
            }
            catch { }
        }

        internal static bool TryActivateOverTcp(byte[] key, byte[] iv, HostSettings serverSettings, HostSettings settings, ref ActivationTypes.ActivationResult result, bool silent, bool replaceExisting, out string randomChallenge, System.ServiceModel.SecurityMode securityMode, System.Net.NetworkCredential networkCredential)
        {
            randomChallenge = "";
            try
            {
                // HasLicenseFile guards the ProcessExit subscription so repeated activations add
                // only one handler.
                if (!HasLicenseFile)
                {
                    HasLicenseFile = true;
                    AppDomain.CurrentDomain.ProcessExit += new EventHandler(OnProcessExit);
                }
                //Create random number
                byte[] X = new byte[8];
                using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                    random.GetBytes(X);
                ulong gcLong = BitConverter.ToUInt64(X, 0);

                //Call the server and receive a license
                //Prepare & send a challenge code and the hardware identifier
                byte[] hardwareId = System.Text.Encoding.Unicode.GetBytes(ComposeKeyFragment(true, true, true, true, true, true, true));
                string inst = GetInstallationCode();
                if (inst != null && inst.Length > 0 && inst != Resources2.StringTable.Lookup(148960))
                    hardwareId = System.Text.Encoding.Unicode.GetBytes(inst);
                byte[] machineInfo = System.Text.Encoding.Unicode.GetBytes(System.Environment.MachineName);
                // Layout: byte 0 type, bytes 1 to 8 challenge, byte 9 hardware id length, the id,
                // one byte of machine-name length, then the UTF-16 name; a 40-byte id and "PC01"
                // (8 bytes) give 11 + 40 + 8 = 59 bytes.
                byte[] buff = new byte[11 + hardwareId.Length + machineInfo.Length];
                buff[0] = 0;//Key request
                Array.Copy(X, 0, buff, 1, 8);
                buff[9] = Convert.ToByte(hardwareId.Length);
                Array.Copy(hardwareId, 0, buff, 10, hardwareId.Length);
                buff[10 + hardwareId.Length] = Convert.ToByte(machineInfo.Length);
                Array.Copy(machineInfo, 0, buff, 11 + hardwareId.Length, machineInfo.Length);

                // This path connects to ProxyUrl over net.tcp, not to ServerUrl.
                System.ServiceModel.EndpointAddress myEndpointAddress = new System.ServiceModel.EndpointAddress(new Uri(serverSettings.ProxyUrl));
                System.ServiceModel.NetTcpBinding xNetTcpBinding = new System.ServiceModel.NetTcpBinding(securityMode);
                xNetTcpBinding.MaxConnections = 4500;
                System.ServiceModel.ChannelFactory<IActivationService> xChannelFactory = new System.ServiceModel.ChannelFactory<IActivationService>(xNetTcpBinding, myEndpointAddress);
                // Windows credentials are set only when supplied; otherwise the binding's defaults
                // apply.
                if (networkCredential != null)
                    xChannelFactory.Credentials.Windows.ClientCredential = networkCredential;

                //Try get the license
                IActivationService xLicenseSignProvider = xChannelFactory.CreateChannel();
                // The channel is kept open and handed to the session on success.
                byte[] recvFullBA = xLicenseSignProvider.RequestLicense(buff);

                //Check for license not found
                if (recvFullBA != null && recvFullBA.Length > 0 && recvFullBA[0] == 1)
                {
                    result = ActivationTypes.ActivationResult.LicenseNotFound;
                    if (!silent)
                        HandleExpiredLicense(settings);
                    return false;
                }
                
                //Check if the result was negative
                if (recvFullBA == null || recvFullBA.Length == 0)
                {
                    result = ActivationTypes.ActivationResult.ServerUnreachable;
                    if (!silent)
                        HandleInvalidLicense(settings);
                    return false;
                }

                // This reply is not decrypted; the static VerifySignature2 checks the raw bytes,
                // and the reply then goes through the same layout as in TryActivate.
                byte[] cryptedBuffer = recvFullBA;

                if (HostSettings.VerifySignature2(cryptedBuffer))
                {
                    //Deserialize to license info
                    System.IO.MemoryStream streamIn = new System.IO.MemoryStream(cryptedBuffer);

                    System.IO.BinaryReader reader = new System.IO.BinaryReader(streamIn);
                    streamIn.Position = 0;
                    byte[] inputDecr = reader.ReadBytes(reader.ReadInt32());//randomChallenge
                    byte[] recvBuf = reader.ReadBytes((int)(streamIn.Length - 4 - inputDecr.Length));
                    reader.Close();
                    if (recvBuf.Length > 0 && recvBuf[0] == 0)
                    {
                        if (BytesMatchAt(X, recvBuf, 0, 1, 8))//Check random challenge
                        {
                            byte[] licBA = new byte[16];
                            Array.Copy(recvBuf, 9, licBA, 0, 16);
                            Guid licenseId = new Guid(licBA);

                            int noOfSecondsNoResponse = BitConverter.ToInt32(recvBuf, 25);
                            int noOfSecondsUpdate = BitConverter.ToInt32(recvBuf, 29);

                            // Without replaceExisting, earlier sessions stay registered alongside
                            // the new one.
                            if (replaceExisting)
                                ChannelSession.CloseAll();
                            ChannelSession session = new ChannelSession(gcLong, hardwareId, licenseId, noOfSecondsNoResponse, serverSettings.ProxyUrl, noOfSecondsUpdate, settings, xLicenseSignProvider, xChannelFactory);
                            // Endpoint, a fresh binding with the same security mode and connection
                            // limit, and the credential are stored on the session with the channel
                            // and factory.
                            session.endpointUrl = serverSettings.ProxyUrl;
                            session.binding = new System.ServiceModel.NetTcpBinding(securityMode);
                            session.binding.MaxConnections = 4500;
                            session.credential = networkCredential;

                            ChannelSession.Register(session.instanceId, session);
                            // Notify fires every noOfSecondsUpdate seconds, converted to
                            // milliseconds.
                            session.timer = new System.Threading.Timer(new System.Threading.TimerCallback(session.Notify), null, noOfSecondsUpdate * 1000, noOfSecondsUpdate * 1000);
                            // The out parameter receives the session's instanceId, not the
                            // challenge bytes, and stays empty on every failure path.
                            randomChallenge = session.instanceId;
                            return true;
                        }
                        else
                        {
                            result = ActivationTypes.ActivationResult.ServerUnreachable;
                            if (!silent)
                                HandleInvalidLicense(settings);
                            return false;
                        }
                    }
                    else if (recvBuf.Length > 0 && recvBuf[0] != 0)
                    {
                        result = ActivationTypes.ActivationResult.LicenseNotFound;
                        if (!silent)
                            HandleExpiredLicense(settings);
                        return false;
                    }
                    else
                    {
                        result = ActivationTypes.ActivationResult.LicenseNotFound;
                        if (!silent)
                            HandleExpiredLicense(settings);
                        return false;
                    }
                }
                else
                {
                    result = ActivationTypes.ActivationResult.ServerUnreachable;
                    if (!silent)
                        HandleInvalidLicense(settings);
                    return false;
                }
            }
            catch(System.Exception exc)
            {
                result = ActivationTypes.ActivationResult.ServerUnreachable;
                if (!silent)
                    HandleInvalidLicense(settings);
                return false;
            }
        }

        private static void OnBackgroundWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Always forces a refresh, which recomputes and persists identity instead of reusing a
            // stored candidate.
            Refresh(true);
        }

        internal static void Refresh(bool force)
        {
            if (!IsOnline || force)
            {//Call once on startup
                // Set before the work, so a later non-forced call is skipped even if this pass
                // fails partway.
                IsOnline = true;
                string tempPath = "";
                bool useLocal = false;
                LicenseCandidate user = null;
                try
                {
                    tempPath = GenerateLicenseKey(false);
                    // The same ref candidate passes through registry, file system and common app
                    // data readers in turn.
                    ReadRegistryCandidate(ref user, null, tempPath);
                    LoadFromFileSystem(ref user, Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554527)), tempPath);
                    ReadCommonAppDataFile(ref user, null, tempPath);
                    // A non-forced call with a stored Company reuses it: Company splits on the
                    // separator it was joined with into three parts and Email holds Base64 of
                    // UTF-16 ProductVersion; fewer than three parts throw into the empty catch
                    // with useLocal still false.
                    if (!force && user != null && user.Company != null && user.Company.Length > 0)
                    {
                        string[] pathParts = user.Company.Split(new string[] { Resources2.StringTable.Lookup(149020) }, StringSplitOptions.RemoveEmptyEntries);
                        MachineId = pathParts[0].Trim();
                        OwnerLabel = pathParts[1].Trim();
                        ProductName = pathParts[2].Trim();
                        ProductVersion = System.Text.Encoding.Unicode.GetString(Convert.FromBase64String(user.Email));
                        useLocal = true;
                    }
                }
                catch
                {
                }
                // A product code equal to ExpiredCode forces recomputation even when a stored
                // candidate was read.
                if (GetProductCode() == ExpiredCode)
                    useLocal = false;
                if (!useLocal)
                {
                    MachineId = ComposeMachineFragment(true, true, true, true, true, true, false);
                    OwnerLabel = ComposeOwnerFragment(true, true, true, true, true, true, false);
                    ProductName = ComposeKeyFragment(true, true, true, true, true, true, false);

                    // ProductVersion falls back from ServerResponse to FeatureLockMessage to
                    // ServerAddress; if all are empty it keeps its earlier value.
                    if (ServerResponse != null && ServerResponse.Length > 0)
                        ProductVersion = ServerResponse;
                    else if (FeatureLockMessage != null && FeatureLockMessage.Length > 0)
                        ProductVersion = FeatureLockMessage;
                    else if (ServerAddress != null && ServerAddress.Length > 0)
                        ProductVersion = ServerAddress;

                    if (user == null)
                        user = new LicenseCandidate();
                    user.Company = MachineId + Resources2.StringTable.Lookup(149020) + OwnerLabel + Resources2.StringTable.Lookup(149020) + ProductName;
                    // For example "1.0" becomes UTF-16 bytes 31 00 2E 00 30 00, stored as
                    // "MQAuADAA".
                    user.Email = Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(ProductVersion));
                    PersistCandidate(ref user, Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554527)), false, tempPath);
                }

                bool lockTaken = false;
                try
                {
                    // Monitor.Enter with ref lockTaken lets the finally release DriveLock only if
                    // it was acquired.
                    Monitor.Enter(DriveLock, ref lockTaken);
                    if (!force)
                    {
                        // Only a non-forced pass that reused stored identity starts the 500 ms
                        // polling timer, and IsRegistered ensures this happens once.
                        if (useLocal && !IsRegistered)
                        {
                            IsRegistered = true;
                            PollingHost.timer = new System.Threading.Timer(new System.Threading.TimerCallback(PollingHost.OnTimerTick), null, 500, 500);
                            ApplicationHost.ApplicationEvents.Tick += new ApplicationHost.ApplicationEvents.ApplicationEventHandler(Unhook);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(DriveLock);
                }
            }
        }

        private static void Unhook()
        {
            // The first Tick sets IsDriveChecked and unsubscribes, so the handler runs its body
            // once.
            if (!IsDriveChecked)
            {
                IsDriveChecked = true;
                try
                {
                    // A new delegate for the same static method compares equal to the one added,
                    // so this removes the earlier subscription.
                    ApplicationHost.ApplicationEvents.Tick -= new ApplicationHost.ApplicationEvents.ApplicationEventHandler(Unhook);
                }
                catch
                {
                }
            }
        }
    }
}
