/*
 * Decides the component's license through a LicenseProvider override and keeps the process-wide
 * licensing state in static fields. GetLicense is the entry point. A call that arrives while a
 * check is running gets a PendingLicense at once. Otherwise the check runs through abYLS09Ox3,
 * either inline or on a BackgroundWorker whose work and completion handlers both hold SyncRoot.
 * EnsureInitialized runs the same check once for the whole application under that lock, and the
 * native declarations expose Win32 window, process, file and adapter functions to other licensing
 * code.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Threading;

namespace LicenseActivation {
/// <summary>
/// License provider that validates the licensing of the component and keeps the activation state
/// </summary>
[DesignTimeVisible(false)]
internal partial class ActivationLicenseProvider : LicenseProvider {
/// <summary>
/// GetLicense compares this with GetProductCode's result to choose between the background path and
/// the inline path.
/// </summary>
private const int ExpiredCode = 1718264361;
private const double ScaleToUnit = 4.656612873077393E-10;
private const double HalfScale = 2.3283064365386963E-10;
private const uint InitialSeedB = 842502087u;
private const uint InitialSeedC = 3579807591u;
private const uint InitialSeedD = 273326509u;
private const uint BitFlag30 = 1073741824u;
private const uint BitFlag31 = 2147483648u;
private const uint FlagOne = 1u;
private const uint FlagTwo = 2u;
private const uint ModeOne = 1u;
private const uint ModeTwo = 2u;
private const uint ModeThree = 3u;
private const uint ModeFour = 4u;
/// <summary>
/// Every run of abYLS09Ox3 and T3gWgOAY7m that goes through RunLicenseWork, OnLicenseWorkCompleted
/// or EnsureInitialized holds this lock, so those runs never overlap each other.
/// </summary>
internal static object SyncRoot;
internal static object KeyLock;
private static SortedList ValidatedLicenses;
private static SortedList PendingLicenses;
/// <summary>
/// GetLicense uses this as a re-entrancy guard: while it is true, further calls return a
/// PendingLicense instead of starting another check.
/// </summary>
private static bool IsLicensing;
/// <summary>
/// Set before the one-time check in EnsureInitialized runs, not after it.
/// </summary>
private static bool IsInitialized;
internal static byte[] EmptyPayload;
private uint seedA;
private uint seedB;
private uint seedC;
private uint seedD;
private uint seedE;
internal static byte[] CipherKey;
internal static byte[] CipherIv;
internal static string KeyPrefix;
internal static string ActivationToken;
private static System.Timers.Timer HeartbeatTimer;
private static DateTime LastCheckTime;
private static byte[] ExtraPayload;
private static bool HasLicenseFile;
private static string MachineId;
private static string OwnerLabel;
private static string ProductName;
private static string ProductVersion;
private static bool IsOnline;
private static bool IsRegistered;
private static object DriveLock;
private static bool IsDriveChecked;
private static bool IsNetworkChecked;
private static List<DriveInfo> AttachedDrives;
internal static bool EnableTimers;
internal static int LicenseStatus;
internal static HostSettings CurrentLicense;
private static string LicenseFilePath;
internal static string DefaultStoreName;
internal static string AlternateStoreName;
private static string ServerAddress;
private static bool IsServerReachable;
private static string ServerResponse;
private static bool IsCacheValid;
private static string CachedToken;
private static bool IsOfflineMode;
private static string OfflineToken;
private static bool IsUpdateAvailable;
private static Hashtable UpdateDetails;
private static string LastValidationMessage;
private static bool IsLicenseRevoked;
private static string RevocationMessage;
private static bool IsFeatureLocked;
private static string FeatureLockMessage;
private static bool IsTamperDetected;
private static Hashtable TamperDetails;
private static string IntegrityReport;
private static bool IsIntegrityFailed;
private static string IntegrityMessage;
private static bool IsShutdownRequested;
/// <summary>
/// Gives every static field a defined value before first use: the collections and payload arrays
/// start empty, the strings start empty and the flags start false. The key and IV buffers are sized
/// 32 and 16 bytes.
/// </summary>
static ActivationLicenseProvider() {
SyncRoot = new object();
KeyLock = new object();
ValidatedLicenses = new SortedList();
PendingLicenses = new SortedList();
IsLicensing = false;
IsInitialized = false;
EmptyPayload = new byte[0];
CipherKey = new byte[32];
CipherIv = new byte[16];
KeyPrefix = "";
ActivationToken = "";
ExtraPayload = new byte[0];
HasLicenseFile = false;
MachineId = string.Empty;
OwnerLabel = string.Empty;
ProductName = string.Empty;
ProductVersion = string.Empty;
IsOnline = false;
IsRegistered = false;
DriveLock = new object();
IsDriveChecked = false;
IsNetworkChecked = false;
AttachedDrives = new List<DriveInfo>();
EnableTimers = false;
// LicenseStatus holds -1 and CurrentLicense holds null until some check assigns them.
LicenseStatus = -1;
CurrentLicense = null;
LicenseFilePath = null;
DefaultStoreName = "";
AlternateStoreName = "";
ServerAddress = "";
IsServerReachable = false;
ServerResponse = "";
IsCacheValid = false;
CachedToken = "";
IsOfflineMode = false;
OfflineToken = "";
IsUpdateAvailable = false;
UpdateDetails = new Hashtable();
LastValidationMessage = "";
IsLicenseRevoked = false;
RevocationMessage = "";
IsFeatureLocked = false;
FeatureLockMessage = "";
IsTamperDetected = false;
TamperDetails = new Hashtable();
IntegrityReport = "";
IsIntegrityFailed = false;
IntegrityMessage = "";
IsShutdownRequested = false;
}
/// <summary>
/// Supplies the value that GetLicense compares with ExpiredCode.
/// </summary>
private static int GetProductCode() => ExpiredCode;
///<summary>Completes asynchronous operations on the BackgroundWorker</summary>
///<param name="sender">The BackgroundWorker</param>
///<param name="e">RunWorkerCompletedEventArgs</param>
private void OnLicenseWorkCompleted(object sender, RunWorkerCompletedEventArgs e) {
// Runs when the worker reports completion. Taking SyncRoot keeps this T3gWgOAY7m call from
// overlapping a check still running under the lock.
bool lockTaken = false;
object lockObject = null;
try {
// lockObject is assigned inside the call and lockTaken is checked in finally. Together they make
// Exit run only for a lock that was actually acquired, even if Enter is interrupted.
Monitor.Enter(lockObject = SyncRoot, ref lockTaken);
ApplicationHost.ApplicationEvents.T3gWgOAY7m();
} finally {
if (lockTaken) Monitor.Exit(lockObject);
}
}
///<summary>Processes asynchronous operations on the BackgroundWorker</summary>
///<param name="sender">The BackgroundWorker</param>
///<param name="e">DoWorkEventArgs</param>
private void RunLicenseWork(object sender, DoWorkEventArgs e) {
// The unpacking order must match the array built in GetLicense: context, type, instance,
// allowExceptions. The unboxing cast on index 3 throws if that element is not a bool.
object[] args = (object[])e.Argument;
LicenseContext context = args[0] as LicenseContext;
Type type = args[1] as Type;
object instance = args[2];
bool allowExceptions = (bool)args[3];
bool lockTaken = false;
object lockObject = null;
try {
Monitor.Enter(lockObject = SyncRoot, ref lockTaken);
// Uses the same fixed trailing arguments as the inline call in GetLicense, so both paths check the
// same way. The License is placed in e.Result.
e.Result = abYLS09Ox3(context, type, instance, allowExceptions, false, false, false, "", "", null, false, false, false);
} finally {
if (lockTaken) Monitor.Exit(lockObject);
}
}
///<summary> <see cref="LicenseProvider.GetLicense">LicenseProvider.GetLicense</see></summary>
public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions
) {
// Sets the CiACscnrij flag before any early return, so every call sets it, including a re-entrant
// one.
ApplicationHost.ApplicationEvents.CiACscnrij = true;
if (IsLicensing) return new PendingLicense(this, "");
IsLicensing = true;
bool runInBackground = true;
// Design-time contexts always take the inline path. A null context counts as runtime.
if (context != null && context.UsageMode == LicenseUsageMode.Designtime) runInBackground = false;
// The background worker is used only when GetProductCode differs from ExpiredCode and the context
// is not design time.
if (GetProductCode() != ExpiredCode) {
if (runInBackground) {
BackgroundWorker worker = new BackgroundWorker();
worker.DoWork += new DoWorkEventHandler(RunLicenseWork);
worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnLicenseWorkCompleted);
// Packs the four arguments in the order RunLicenseWork unpacks them. The caller receives a
// PendingLicense right away rather than the worker's result.
worker.RunWorkerAsync(new object[] { context, type, instance, allowExceptions });
return new PendingLicense(this, "");
}
}
// The inline path runs without taking SyncRoot. It then clears IsLicensing so later calls check
// again, and calls T3gWgOAY7m, the same step the completion handler performs.
License license;
try {
license = abYLS09Ox3(context, type, instance, allowExceptions, false, false, false, "", "", null, false, false, false);
} finally {
// Cleared on a refusal that throws too, so the next call checks again instead of getting a
// PendingLicense.
IsLicensing = false;
}
ApplicationHost.ApplicationEvents.T3gWgOAY7m();
return license;
}
///<summary>Runs the license check once for the whole application</summary>
internal static void EnsureInitialized() {
// The flag is set before the check runs, so any later call skips the check, including one made
// during it. A check that throws is not retried.
if (!IsInitialized) {
IsInitialized = true;
bool lockTaken = false;
object lockObject = null;
try {
Monitor.Enter(lockObject = SyncRoot, ref lockTaken);
// Passes no LicenseContext and passes true as both the instance and allowExceptions. The type is
// resolved from a metadata token through TokenResolution.
new ActivationLicenseProvider().abYLS09Ox3(null, Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554527)), true, true, false, false, false, "", "", null, false, false, false);
ApplicationHost.ApplicationEvents.T3gWgOAY7m();
} finally {
if (lockTaken) Monitor.Exit(lockObject);
}
}
}
///<summary>Builds a license message for the current license context</summary>
///<returns>The formatted message</returns>
internal static string FormatLicenseMessage(string text) {
// Placeholder 0 is the directory for the current LicenseManager context. Placeholder 1 is the
// resolved type's assembly name, followed by a StringTable entry and the caller's text.
string key = GetLicenseDirectory(LicenseManager.CurrentContext);
return string.Format( Resources2.StringTable.Lookup(148742),
key,
Type.GetTypeFromHandle(ResourceHost.MetadataHandles.ResolveTypeHandle(33554520)).Assembly.GetName().Name
+ Resources2.StringTable.Lookup(100812)
+ text
);
}
/// <summary>
/// EnableWindow turns input to a window on or off. Its return value reports whether the window was
/// disabled before the call, not whether the call succeeded.
/// </summary>
[DllImport("user32.dll", EntryPoint = "EnableWindow")]
internal static extern bool EnableWindow(IntPtr hWnd, bool bEnable);
/// <summary>
/// GetModuleFileName copies at most nSize characters into lpFilename. A zero hModule means the
/// executable of the current process. The return is the copied length, or zero on failure, with the
/// error code available through Marshal.GetLastWin32Error.
/// </summary>
[DllImport("kernel32.dll", EntryPoint = "GetModuleFileName", SetLastError = true)]
public static extern uint GetModuleFileName([In] IntPtr hModule, [Out] StringBuilder lpFilename, [In][MarshalAs(UnmanagedType.U4)] int nSize);
/// <summary>
/// Called with the pseudo-handle from GetCurrentProcess, TerminateProcess ends the process at once,
/// without running finally blocks or finalizers.
/// </summary>
[DllImport("kernel32.dll", EntryPoint = "TerminateProcess", CharSet = CharSet.Auto, SetLastError = true)]
internal static extern bool TerminateProcess(IntPtr hProcess, int uExitCode);
[DllImport("kernel32.dll", EntryPoint = "GetCurrentProcess", CharSet = CharSet.Ansi, SetLastError = true)]
internal static extern IntPtr GetCurrentProcess();
/// <summary>
/// GetFileSize, ReadFile, WriteFile and CloseHandle take handles as uint. This pairs them with the
/// uint-returning CreateFile overload rather than the IntPtr one.
/// </summary>
[DllImport("kernel32", EntryPoint = "GetFileSize", SetLastError = true)]
private static extern uint GetFileSize(uint hFile, IntPtr lpFileSizeHigh);
[DllImport("kernel32", EntryPoint = "ReadFile", SetLastError = true)]
private static extern uint ReadFile(uint hFile, byte[] lpBuffer, uint nNumberOfBytesToRead,
ref uint lpNumberOfBytesRead, IntPtr lpOverlapped);
[DllImport("kernel32", EntryPoint = "CreateFile", SetLastError = true)]
private static extern uint CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,
IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);
[DllImport("kernel32.dll", EntryPoint = "CreateFile")]
private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess,
int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);
[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
private static extern bool WriteFile(uint hFile, byte[] lpBuffer, uint nNumberOfBytesToWrite,
ref uint lpNumberOfBytesWritten, IntPtr lpOverlapped);
[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
private static extern bool CloseHandle(uint hFile);
/// <summary>
/// When the buffer is too small, GetAdaptersInfo fails with ERROR_BUFFER_OVERFLOW and writes the
/// required size into pOutBufLen. Callers therefore call it once to learn the size and again with a
/// buffer of that size.
/// </summary>
[DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Ansi)]
internal static extern int GetAdaptersInfo(IntPtr pAdapterInfo, ref long pOutBufLen);
}
}
