/*
 * The program's start. Only one copy runs: a second start asks the running copy's main window to
 * come to the front with activateMessageId (FormMain.WndProc handles it) and ends. The first copy
 * runs the licence gate before the main window opens: the licence provider's one-time check, the
 * activation screen as the first-run gate (its Load closes it with OK at once when a valid licence
 * exists), and the dongle check, which accepts either kind of key. FormMain runs only when all pass.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham;

namespace AppStartup
{
	internal static class Program
	{
		/// <summary>
		/// The window message that brings the running copy to the front. It lies in the
		/// application range (WM_APP, 0x8000 and above), so no system message shares it.
		/// </summary>
		internal static readonly int activateMessageId = 0x8000 + 0x4D41;

		/// <summary>
		/// The product number the activation screen passes to the licence server.
		/// </summary>
		private const int ProjectID = 1;

		private const string SingleCopyName = "Al_Mawareeth_With_Zawee_Al_Arham.SingleCopy";

		[STAThread]
		private static void Main()
		{
			bool firstCopy;
			using (Mutex singleCopy = new Mutex(true, SingleCopyName, out firstCopy))
			{
				if (!firstCopy)
				{
					ActivateRunningCopy();
					return;
				}

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				// A failure inside a form's event is reported and the form stays open.
				Application.ThreadException += (sender, e) => Console.Error.WriteLine(e.Exception);

				try
				{
					LicenseActivation.ActivationLicenseProvider.EnsureInitialized();
				}
				catch (LicenseException)
				{
					// No licence yet: the activation screen below asks for one.
				}

				FormMain mainForm = new FormMain();
				using (ActivationScreen.ActivationForm activation = new ActivationScreen.ActivationForm(ProjectID, true, mainForm))
				{
					if (activation.ShowDialog() != DialogResult.OK)
						return;
				}
				if (!mainForm.CheckDongol() && !mainForm.CheckSelririxDongol())
					return;

				Application.Run(mainForm);
			}
		}

		/// <summary>
		/// Sends activateMessageId to the main window of the other running copy.
		/// </summary>
		private static void ActivateRunningCopy()
		{
			Process current = Process.GetCurrentProcess();
			foreach (Process other in Process.GetProcessesByName(current.ProcessName))
			{
				if (other.Id != current.Id && other.MainWindowHandle != IntPtr.Zero)
					Interop.NativeMethods2.SendMessage(other.MainWindowHandle, activateMessageId, false, 0);
			}
		}
	}
}
