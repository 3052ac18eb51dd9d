/*
 * Builds and drives the borderless, right-to-left main window. The window has a fixed header strip
 * and a MultiPanelView, and the menu handlers switch that view by setting ActivePanelIndex while
 * marking exactly one StateButton as pressed. CheckDongol and CheckSelririxDongol each call
 * InitializeDongle to prepare the Superpro packet and find a unit. Each then reads two cells,
 * whose addresses come from string-table entries parsed by isValidData and readHexData, and
 * compares them with fixed values. ConnectToServer sends one string over TCP and ends the
 * application unless the reply contains an expected string. Both the close button and FormClosing
 * ask for confirmation and then end the process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;
using System.IO;
using System.Web;

using System.Security.Permissions;
using System.Management;
using System.Net;
using System.Net.Sockets;

using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;
using AppStartup;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
	/// <summary>
	/// Summary description for FormMain.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set to a new thread on every click of the logo panel that is wired to
		/// OnLogoPanelMouseClick; OpenWebsite runs on it.
		/// </summary>
		Thread websiteThread;

		/// <summary>
		/// Groups the stream and the binary reader and writer that ConnectToServer wraps around a
		/// single TcpClient stream.
		/// </summary>
		public class Client
		{
        /// <summary>
        /// The writer and the reader both wrap this one stream, and closing either of them also
        /// closes the stream. That is why ConnectToServer's inner catch closes all three together
        /// with the socket.
        /// </summary>
        public NetworkStream output;
        public BinaryWriter writer;
        public BinaryReader reader;		  

        public Client()
        {
        }
		}

		/// <summary>
		/// ConnectToServer stores the stream, writer and reader into this object after connecting,
		/// and its inner catch closes them again.
		/// </summary>
		private Client client;
        /// <summary>
        /// ConnectToServer creates a new TcpClient each time it runs and connects it to port 5002.
        /// </summary>
        private TcpClient clientSocket;
		#region Callback

        #region Data
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and the null check in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The order of windowsView.Views fixes the panel numbers the handlers use: 0
		/// IntroductionView, 1 ProblemsView, 2 statesCanvasPanel15, 3 HelpView. Reordering that
		/// array changes which panel every handler shows.
		/// </summary>
		private Custom_Controls.MultiPanelView windowsView;
		private System.Windows.Forms.Panel IntroductionView;
		private System.Windows.Forms.Panel ProblemsView;
		private System.Windows.Forms.Panel HelpView;
		private UserControlProblems userControlProblem;

		/// <summary>
		/// Each menu handler sets one of these three buttons pressed and the other two not pressed.
		/// OnLogoClicked clears all three.
		/// </summary>
		private StateButton.StateButton buttonComplaintCategories;
		private StateButton.StateButton buttonProblems;				
		private StateButton.StateButton buttonHelp;

		private Custom_Controls.CustomButton closeButton;
		private Custom_Controls.CustomButton minimizeButton;
		private Custom_Controls.CustomButton aboutButton;
		private System.Windows.Forms.Panel canvasPanel;
		private System.Windows.Forms.Panel statesCanvasPanel4;
		private TreeViewerControl.TV libraryViewer;
        private System.Windows.Forms.Panel statesCanvasPanel6;
		private System.Windows.Forms.PictureBox pBoxLogoLeft;
		private System.Windows.Forms.PictureBox pBoxLogoRight;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel ViewsTamplet;
		private System.Windows.Forms.Panel statesCanvasPanel9;
		private System.Windows.Forms.Panel statesCanvasPanel8;
		private System.Windows.Forms.Panel statesCanvasPanel11;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
		private UserControlHelp userControlHelp1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.Panel statesCanvasPanel16;
		private System.Windows.Forms.Panel statesCanvasPanel17;
		private System.Windows.Forms.Panel statesCanvasPanel19;
		private System.Windows.Forms.Panel statesCanvasPanel7;
		private System.Windows.Forms.Panel statesCanvasPanel14;
		private System.Windows.Forms.Panel statesCanvasPanel15;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel statesCanvasPanel20;
		private System.Windows.Forms.Panel statesCanvasPanel21;
		private System.Windows.Forms.Panel statesCanvasPanel22;
		private System.Windows.Forms.Panel statesCanvasPanel13;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private System.Windows.Forms.Panel panelCoustomLowerBorder;
		private System.Windows.Forms.Panel statesCanvasPanel25;
		private System.Windows.Forms.Panel statesCanvasPanel26;
		private System.Windows.Forms.Panel statesCanvasPanel27;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private System.Windows.Forms.Panel statesCanvasPanel30;
		private System.Windows.Forms.Panel statesCanvasPanel31;
		#endregion
		/// <summary>
		/// Shows a modal dialog with one button, built from the agree images and the wrong image,
		/// and returns DialogResult.OK once it closes.
		/// </summary>
		DialogResult ShowConfirmMessageBox(string sMessage, string sTitle, MessageBoxButtons eButtons, MessageBoxIcon eIcon)
		{
			Custom_Controls.CustomMessageButtonsImages OKButtonImages = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.agree, Properties.Resources.agree_over, Properties.Resources.agree_press);
			Custom_Controls.CustomMessageButtonsImages CancelButtonImages = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.cancel, Properties.Resources.cancel_over, Properties.Resources.cancel_press);

			// The dialog always gets MessageBoxButtons.OK and a single image set, whatever the
			// caller passes.
			Custom_Controls.CustomDialogBox dialog = new Custom_Controls.CustomDialogBox(sTitle, sMessage, MessageBoxButtons.OK,
				new Custom_Controls.CustomMessageButtonsImages[] {OKButtonImages}, Properties.Resources.wrong);

			dialog.ShowDialog();

			// The value from ShowDialog is not kept, so callers get OK no matter how the dialog
			// was closed.
			return DialogResult.OK;
		}

		/// <summary>
		/// Returns true only when both cells read from the key hold the expected values; any
		/// exception along the way yields false.
		/// </summary>
		public bool CheckDongol()
		{
			int st0, st1, st2;
			try
			{
          // Only what InitializeDongle does to Superpro.packet matters here; its return value is
          // dropped.
          InitializeDongle();
				UInt32 res = 0;
				// These defaults are the cell addresses read when the string-table entry does not
				// parse.
				UInt16 p0 = 0x000E;		//(14)
				UInt16 p6 = 0x0015;		//(21)
				st0 = -1;
				st1 = -1;
				string s = "";
				UInt16 p0v = 0,p6v=0;
				// isValidData writes p0 only when the trimmed entry is one or two hex digits, so
				// an empty, longer or non-hex entry leaves the default 0x000E.
				s = Resources2.StringTable.Lookup(100108);
				// With length 2 the address cannot exceed 0xFF. For example, "1A" sets p0 to 0x1A
				// (26), while "" returns 1 and p0 stays 0x000E.
				st0 = isValidData(s.Trim(),2,ref p0);
				s = Resources2.StringTable.Lookup(742);
				st1 = isValidData(s.Trim(),2,ref p6);

				// The result rests on p0v and p6v alone, and a read that leaves either at 0 makes
				// the check fail.
				res = Superpro.RNBOsproRead(Superpro.packet,p0,ref p0v);
				res = Superpro.RNBOsproRead(Superpro.packet,p6,ref p6v);
				// Both values must match. For example, p0v 0x7b51 with p6v 0 returns false.
				if(( p0v != 0x7b51 )	|| ( p6v != 0x4a21 ))
					return false;

				return true;
			}
			catch
			{
				// A null string-table lookup makes s.Trim() throw a NullReferenceException. The
				// same holds for an exception that InitializeDongle does not catch itself. Either
				// way the method returns false here.
				return false;
			}
		}

		/// <summary>
		/// Uses the same scheme as CheckDongol, with other default addresses, other string-table
		/// entries and other expected values.
		/// </summary>
		public bool CheckSelririxDongol()
		{
			try
			{
          // As in CheckDongol, only InitializeDongle's effect on Superpro.packet is used, not its
          // return value.
          InitializeDongle();
				int st0,st1,st2;
				UInt32 res=0;
				UInt16 p0 = 0x0016;		//(22)
				UInt16 p6 = 0x001C;		//(28)
				UInt16 p12 = 0x002C;	//(44)

				st0=-1;
				st1=-1;
				st2 = -1;
				string s="";
				UInt16 p0v=0,p6v=0;

				// As in CheckDongol, p0 and p6 keep their defaults (0x0016, 0x001C) unless the
				// entry parses as one or two hex digits.
				s  = Resources2.StringTable.Lookup(792);
				st0 = isValidData(s.Trim(),2,ref p0);
				s  = Resources2.StringTable.Lookup(100116);
				st1 = isValidData(s.Trim(),2,ref p6);
				res = Superpro.RNBOsproRead(Superpro.packet,p0,ref p0v);
				res = Superpro.RNBOsproRead(Superpro.packet,p6,ref p6v);

				// A read that fails and leaves either value at 0 fails this comparison, so the
				// method returns false.
				if(( p0v != 0x7A02 )	|| ( p6v != 0x454C ))
					return false;

				return true;
			}
			catch
			{
				return false;
			}
		}
        
		/// <summary>
		/// Returns 1 for empty input, 2 when longer than length, 3 when not hex, and 0 after
		/// storing the parsed value. For example, "7B" with length 2 gives 0 and OutData 0x7B,
		/// while "123" gives 2 and leaves OutData unchanged.
		/// </summary>
		public static int isValidData(string thisString, ushort length,ref ushort OutData)
		{

			// A null string is not handled and throws when Length is read. Callers pass Trim()
			// results, so surrounding spaces do not count toward the length.
			if (thisString.Length > 0)
			{
				// Length counts characters. With length 2 the largest value is "FF" (255), and
				// with length 4 it is "FFFF" (65535).
				if (thisString.Length <= length)
				{
					// readHexData gives -1 both for a non-hex character and for an overflow, and
					// both become status 3.
					if(readHexData(thisString, ref OutData) == -1)
						return 3;
					return 0;
				}
				else
					return 2;
			}
			return 1;

		}
		
		
		/// <summary>
		/// Each character is checked against 0-9, A-F and a-f before parsing, and the first bad one
		/// returns -1 with OutData untouched. More than four hex digits, such as "10000", overflow
		/// UInt16; the catch turns that into -1.
		/// </summary>
		public static int readHexData(string thisString,ref ushort OutData)
		{
			// The loop copies one character at a time into a new one-element array and tests it.
			int idx = 0;
			char[] c = new char[1];
			while (idx < thisString.Length)
			{
				c = thisString.ToCharArray(idx, 1);
				// The letter x fails this test, so a "0x" prefix is rejected here even though
				// Convert.ToUInt16 with base 16 would accept it. A sign or an inner space is
				// rejected too.
				if ((c[0] < '0' || c[0] > '9') && (c[0] < 'A' || c[0] > 'F') && (c[0] < 'a' || c[0] > 'f'))
					return -1;
				idx++;
			}
			
			try
			{
				// Upper and lower case give the same result: "7b" and "7B" both store 0x7B.
				OutData = Convert.ToUInt16(thisString, 16);
			}
			catch
			{	
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// A nonzero format result shows a message and calls Close, and an exception shows another
		/// message and calls Application.Exit. Neither call returns from this method, so
		/// initialization and the unit search still run afterwards.
		/// </summary>
		private int InitializeDongle()
		{
			// res receives each Superpro status, but only the format result is tested. The later
			// ones are overwritten or reset to 0.
			UInt32 res = 0;
			try
			{
				// The format step runs first. The Initialize, FindFirstUnit and Read calls that
				// follow all use the same Superpro.packet.
				res = Superpro.RNBOsproFormatPacket(Superpro.packet, 4112);
				if (res != 0)
				{
					MessageBox.Show(Resources2.StringTable.Lookup(100124), Resources2.StringTable.Lookup(100198));
					// Close on this form raises FormClosing, so the user first sees the
					// confirmation dialog from FormMain_Closing. Choosing Cancel there keeps the
					// form open.
					Close();
				}
			}
			catch
			{
				MessageBox.Show(Resources2.StringTable.Lookup(100236), Resources2.StringTable.Lookup(100198));
				// Application.Exit raises FormClosing on open forms, so the same confirmation can
				// appear here, and Cancel keeps the application running.
				Application.Exit();
			}
			res = Superpro.RNBOsproInitialize(Superpro.packet);
			res = 0;
			int addrOut;
			string sAddress = "";
			ushort address = 0;

			sAddress = Resources2.StringTable.Lookup(100342);
			// Length 4 lets this address cover the whole UInt16 range; an invalid entry leaves it
			// at 0.
			addrOut = isValidData(sAddress.Trim(), 4, ref address);
			// The unit search uses the parsed address, or 0 when the entry is empty, longer than
			// four characters or not hex.
			res = Superpro.RNBOsproFindFirstUnit(Superpro.packet, address);
			res = 0;

			ushort Addr = 23;
			ushort ReadData = 0;
			addrOut = -1;
			string s1 = "";

			s1 = Resources2.StringTable.Lookup(760);
			// Addr keeps 23 unless the entry is one or two hex digits.
			addrOut = isValidData(s1.Trim(), 2, ref Addr);
			// With the default, the read comes from address 23 (0x17). If the read leaves ReadData
			// unchanged, the method returns 0.
			res = Superpro.RNBOsproRead(Superpro.packet, Addr, ref ReadData);

			return Convert.ToInt32(ReadData);
		}

		/// <summary>
		/// A failure to parse the address or to connect ends the application. A failed read closes
		/// the writer, reader, stream and socket, but the application keeps running.
		/// </summary>
		private void ConnectToServer()
		{
			#region server
			String MessageFromServer = "";
			try
			{
				// IPAddress.Parse accepts only a literal address. A host name throws
				// FormatException, and the outer catch then ends the application.
				IPAddress ServerAddress = IPAddress.Parse(Resources2.StringTable.Lookup(100354));
				clientSocket = new TcpClient();
				// Connect blocks the calling thread until the connection succeeds or fails.
				clientSocket.Connect(ServerAddress, 5002);


				// These assignments go through the client field; its three members are shared with
				// the cleanup in the inner catch.
				client.output = clientSocket.GetStream();
				client.writer = new BinaryWriter(client.output);
				client.reader = new BinaryReader(client.output);
				// BinaryWriter.Write(string) sends a length prefix and then the UTF-8 bytes, and
				// the server reply is read back in the same format.
				client.writer.Write(Resources2.StringTable.Lookup(100376));

				try
				{
					// With the socket's default receive timeout, this blocks until a whole string
					// arrives or the connection fails.
					MessageFromServer = client.reader.ReadString();
					// IndexOf returns -1 only when the expected text appears nowhere in the reply,
					// so a reply that merely contains it passes.
					if (MessageFromServer.IndexOf(Resources2.StringTable.Lookup(100398)) == -1)
						Application.Exit();
				}
				catch (Exception)
				{
					// The writer is closed first, which also closes the shared stream. Closing the
					// reader, stream and socket afterwards is still allowed.
					client.writer.Close();
					client.reader.Close();
					client.output.Close();
					clientSocket.Close();
				}
			}
			catch (Exception)
			{
				// A failure anywhere before the read ends up here. That includes parsing,
				// connecting, GetStream and the write.
				Application.Exit();
			}
			#endregion
		}

		/// <summary>
		/// Changes the panel without touching the menu buttons' pressed states.
		/// </summary>
		private void OnBackToComplaintCategoriesButton_Click(object sender, System.EventArgs e)
		{
			// The menu buttons keep whatever pressed state they had, so a button can look pressed
			// while another panel is shown.
			windowsView.ActivePanelIndex = 0;
		}

		private void OnBackToProblemsButton_Click(object sender, System.EventArgs e)
		{
			// As in the handler above, only the panel changes and the buttons stay as they were.
			windowsView.ActivePanelIndex = 1;
		}

		private void FormMain_Load(object sender, System.EventArgs e)
		{
			// Before this runs, ActivePanelIndex is -1 from InitializeComponent, so the
			// introduction panel is the first one shown.
			windowsView.ActivePanelIndex = 0;
		}
	
		/// <summary>
		/// In windowsView.Views, index 2 is statesCanvasPanel15, which holds the libraryViewer
		/// tree viewer.
		/// </summary>
		private void OnHelpPressed(object sender, System.EventArgs e)
		{
			// The other two buttons are cleared before this one is set, so exactly one menu button
			// ends up pressed.
			buttonComplaintCategories.ButtonPressed = false;
			buttonProblems.ButtonPressed = false;
			buttonHelp.ButtonPressed = true;

			windowsView.ActivePanelIndex = 2;
		}

		private void OnClientProblemPressed(object sender, System.EventArgs e)
		{
			buttonHelp.ButtonPressed = false;
			buttonComplaintCategories.ButtonPressed = false;
			buttonProblems.ButtonPressed = true;

			// Index 1 is ProblemsView, which holds userControlProblem.
			windowsView.ActivePanelIndex = 1;
		}

		/// <summary>
		/// Index 3 in windowsView.Views is HelpView.
		/// </summary>
		private void OnClientComplaintCategories(object sender, System.EventArgs e)
		{
			buttonProblems.ButtonPressed = false;
			buttonHelp.ButtonPressed = false;
			buttonComplaintCategories.ButtonPressed = true;
			
			windowsView.ActivePanelIndex = 3;
		}

		/// <summary>
		/// Environment.Exit ends the process at once without raising FormClosing, so the
		/// confirmation does not appear a second time.
		/// </summary>
		private void closeButton_Click(object sender, System.EventArgs e)
		{
			// This dialog is the same as the one in FormMain_Closing, with the OK images first and
			// the Cancel images second to match MessageBoxButtons.OKCancel.
			Custom_Controls.CustomMessageButtonsImages OKButtonImages = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.agree, Properties.Resources.agree_over, Properties.Resources.agree_press);
			Custom_Controls.CustomMessageButtonsImages CancelButtonImages = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.cancel, Properties.Resources.cancel_over, Properties.Resources.cancel_press);

			Custom_Controls.CustomDialogBox dialog = new Custom_Controls.CustomDialogBox(Resources2.StringTable.Lookup(100418), Resources2.StringTable.Lookup(100430), MessageBoxButtons.OKCancel,
				new Custom_Controls.CustomMessageButtonsImages[]{OKButtonImages,CancelButtonImages}, Properties.Resources.qustion);

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Environment.Exit(0);
			}
		}

		private void minimizeButton_Click(object sender, System.EventArgs e)
		{
			// Minimizing does not close the form. ShowMe later brings it back as maximized.
			this.WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Clears all three menu buttons, because the introduction panel has no menu button of its
		/// own.
		/// </summary>
		private void OnLogoClicked(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			buttonHelp.ButtonPressed = false;
			buttonComplaintCategories.ButtonPressed = false;
			buttonProblems.ButtonPressed = false;

			// Index 0 is the introduction panel, the same one FormMain_Load selects.
			windowsView.ActivePanelIndex = 0;

		}

		/// <summary>
		/// Messages with Program.activateMessageId are handled here and never reach base.WndProc.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			//Call this function if a user tried to run the program twice
			if (m.Msg == Program.activateMessageId)
			{
				// The message is used up here, so this message never reaches the default window
				// procedure.
				ShowMe();
			}
			else
			{
				// Every other message goes to the form's normal handling, which keeps painting,
				// input and closing working.
				base.WndProc(ref m);
			}
		}

		/// <summary>
		/// A minimized window comes back maximized, the same state the window starts in. Setting
		/// TopMost and then restoring it brings the form in front of other windows without leaving
		/// it topmost.
		/// </summary>
		private void ShowMe()
		{
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Maximized;
			}

			// Activate runs before the TopMost toggle, so the window has focus as well as being
			// brought to the front.
			Activate();
			// get our current "TopMost" value
			bool top = TopMost;
			// make our form jump to the top of everything
			TopMost = true;
			// set it back to whatever it was
			TopMost = top;
		}

		private void FormMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}

		private void aboutButton_Click(object sender, System.EventArgs e)
		{
            // ShowDialog is modal and blocks input to this form until the splash form closes.
            FormSplash t = new FormSplash();
            t.ShowDialog();
		}
		/// <summary>
		/// Process.Start passes the looked-up string to the shell on websiteThread, then the method
		/// aborts the thread it runs on.
		/// </summary>
		private void OpenWebsite()
		{
			// Running on websiteThread keeps the UI thread free while the shell opens the
			// looked-up string.
			Process.Start(Resources2.StringTable.Lookup(100514));
			// Abort raises ThreadAbortException on this thread, which ends it once Process.Start
			// has returned.
			Thread.CurrentThread.Abort();
		}

		private void OnLogoPanelMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
				// Each click starts a new thread and replaces the previous reference; earlier
				// threads are not joined.
				websiteThread = new Thread(new ThreadStart(OpenWebsite));
				websiteThread.Start();
		}

		/// <summary>
		/// This also runs when the window is closed in other ways, such as Alt+F4. Setting Cancel
		/// keeps the window open, while OK ends the process before the closing sequence continues.
		/// </summary>
		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The dialog matches closeButton_Click's, but this handler also runs for Close,
			// Application.Exit and system close requests.
			Custom_Controls.CustomMessageButtonsImages OKButtonImages = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.agree, Properties.Resources.agree_over, Properties.Resources.agree_press);
			Custom_Controls.CustomMessageButtonsImages CancelButtonImages = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.cancel, Properties.Resources.cancel_over, Properties.Resources.cancel_press);

			Custom_Controls.CustomDialogBox dialog = new Custom_Controls.CustomDialogBox(Resources2.StringTable.Lookup(100418), Resources2.StringTable.Lookup(100430), MessageBoxButtons.OKCancel,
				new Custom_Controls.CustomMessageButtonsImages[]{OKButtonImages,CancelButtonImages}, Properties.Resources.qustion);

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				Environment.Exit(0);
			}
			else
			{
				// Setting Cancel stops the close, so the window stays open and the application
				// keeps running.
				e.Cancel = true;
			}
		}
		#endregion

		#region Construction
		
		/// <summary>
		/// Only builds the controls; none of the licence checks run here.
		/// </summary>
		public FormMain()
		{
			// InitializeComponent must finish before any handler runs, because every handler uses
			// controls it creates.
			InitializeComponent();
		}

		#endregion

        #region Destruction
		/// <summary>
		/// Disposes the designer container and then lets the base form release its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only when disposing is true. On the finalizer path
			// only base.Dispose runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// base.Dispose runs in both cases and releases the form's child controls and window
			// handle.
			base.Dispose( disposing );
		}
		#endregion

		#region Initialization

		/// <summary>
		/// The header uses three panels side by side at x 0, 201 and 947, all 105 pixels high, and
		/// windowsView fills the rest (105 + 663 = 768). The order of the Views array sets the
		/// panel indices; ActivePanelIndex is -1 until FormMain_Load sets it to 0. In the
		/// introduction table the fixed rows take 44 + 541 + 66 = 651 of 663 pixels, which leaves 6
		/// pixels for each 50% row.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.canvasPanel = new System.Windows.Forms.Panel();
			this.statesCanvasPanel6 = new System.Windows.Forms.Panel();
			this.closeButton = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
			this.aboutButton = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
			this.minimizeButton = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
			this.statesCanvasPanel4 = new System.Windows.Forms.Panel();
			this.pBoxLogoLeft = new System.Windows.Forms.PictureBox();
			this.pBoxLogoRight = new System.Windows.Forms.PictureBox();
			this.buttonComplaintCategories = new StateButton.StateButton();
			this.buttonProblems = new StateButton.StateButton();
			this.buttonHelp = new StateButton.StateButton();
			this.statesCanvasPanel7 = new System.Windows.Forms.Panel();
			this.windowsView = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.MultiPanelView();
			this.IntroductionView = new System.Windows.Forms.Panel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
			this.statesCanvasPanel9 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel16 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel17 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.statesCanvasPanel20 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel21 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel22 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.statesCanvasPanel25 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel26 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel27 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.statesCanvasPanel14 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel19 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel11 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel30 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.statesCanvasPanel13 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel31 = new System.Windows.Forms.Panel();
			this.statesCanvasPanel8 = new System.Windows.Forms.Panel();
			this.ProblemsView = new System.Windows.Forms.Panel();
			this.userControlProblem = new UserControlProblems();
			this.statesCanvasPanel15 = new System.Windows.Forms.Panel();
			this.ViewsTamplet = new System.Windows.Forms.TableLayoutPanel();
			this.libraryViewer = new TreeViewerControl.TV();
			this.panelCoustomLowerBorder = new System.Windows.Forms.Panel();
			this.HelpView = new System.Windows.Forms.Panel();
			this.userControlHelp1 = new UserControlHelp();
			this.canvasPanel.SuspendLayout();
			this.statesCanvasPanel6.SuspendLayout();
			this.statesCanvasPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pBoxLogoLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxLogoRight)).BeginInit();
			this.windowsView.SuspendLayout();
			this.IntroductionView.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel23.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.ProblemsView.SuspendLayout();
			this.statesCanvasPanel15.SuspendLayout();
			this.ViewsTamplet.SuspendLayout();
			this.HelpView.SuspendLayout();
			this.SuspendLayout();
			// 
			// canvasPanel
			// 
			this.canvasPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.canvasPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(102)), ((System.Byte)(86)));
			this.canvasPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("canvasPanel.BackgroundImage")));
			this.canvasPanel.Controls.Add(this.statesCanvasPanel6);
			this.canvasPanel.Location = new System.Drawing.Point(947, 0);
			this.canvasPanel.Margin = new System.Windows.Forms.Padding(0);
			this.canvasPanel.Name = "canvasPanel";
			this.canvasPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.canvasPanel.Size = new System.Drawing.Size(77, 105);
			this.canvasPanel.TabIndex = 12;
			// 
			// statesCanvasPanel6
			// 
			this.statesCanvasPanel6.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.closeBg;
			this.statesCanvasPanel6.Controls.Add(this.closeButton);
			this.statesCanvasPanel6.Controls.Add(this.aboutButton);
			this.statesCanvasPanel6.Controls.Add(this.minimizeButton);
			this.statesCanvasPanel6.Location = new System.Drawing.Point(0, 0);
			this.statesCanvasPanel6.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel6.Name = "statesCanvasPanel6";
			this.statesCanvasPanel6.Size = new System.Drawing.Size(77, 31);
			this.statesCanvasPanel6.TabIndex = 10;
			// 
			// closeButton
			// 
			this.closeButton.DrawText = false;
			this.closeButton.HighLightColor = System.Drawing.Color.Empty;
			this.closeButton.Location = new System.Drawing.Point(12, 6);
			this.closeButton.Margin = new System.Windows.Forms.Padding(0);
			this.closeButton.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.close_press;
			this.closeButton.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.close_over;
			this.closeButton.Name = "closeButton";
			this.closeButton.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.close;
			this.closeButton.Size = new System.Drawing.Size(19, 20);
			this.closeButton.TabIndex = 7;
			this.closeButton.Text = "customButton1";
			this.closeButton.TextDownColor = System.Drawing.Color.Empty;
			this.closeButton.TextNormalColor = System.Drawing.Color.Empty;
			this.closeButton.TextOverColor = System.Drawing.Color.Empty;
			this.closeButton.UseVisualStyleBackColor = true;
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// aboutButton
			// 
			this.aboutButton.DrawText = false;
			this.aboutButton.HighLightColor = System.Drawing.Color.Empty;
			this.aboutButton.Location = new System.Drawing.Point(54, 6);
			this.aboutButton.Margin = new System.Windows.Forms.Padding(0);
			this.aboutButton.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.about_press;
			this.aboutButton.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.about_over;
			this.aboutButton.Name = "aboutButton";
			this.aboutButton.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.about;
			this.aboutButton.Size = new System.Drawing.Size(19, 20);
			this.aboutButton.TabIndex = 9;
			this.aboutButton.Text = "customButton3";
			this.aboutButton.TextDownColor = System.Drawing.Color.Empty;
			this.aboutButton.TextNormalColor = System.Drawing.Color.Empty;
			this.aboutButton.TextOverColor = System.Drawing.Color.Empty;
			this.aboutButton.UseVisualStyleBackColor = true;
			this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
			// 
			// minimizeButton
			// 
			this.minimizeButton.DrawText = false;
			this.minimizeButton.HighLightColor = System.Drawing.Color.Empty;
			this.minimizeButton.Location = new System.Drawing.Point(33, 6);
			this.minimizeButton.Margin = new System.Windows.Forms.Padding(0);
			this.minimizeButton.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.minimize_press;
			this.minimizeButton.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.minimize_over;
			this.minimizeButton.Name = "minimizeButton";
			this.minimizeButton.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.minimize;
			this.minimizeButton.Size = new System.Drawing.Size(19, 20);
			this.minimizeButton.TabIndex = 8;
			this.minimizeButton.Text = "customButton2";
			this.minimizeButton.TextDownColor = System.Drawing.Color.Empty;
			this.minimizeButton.TextNormalColor = System.Drawing.Color.Empty;
			this.minimizeButton.TextOverColor = System.Drawing.Color.Empty;
			this.minimizeButton.UseVisualStyleBackColor = true;
			this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
			// 
			// statesCanvasPanel4
			// 
			this.statesCanvasPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.statesCanvasPanel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(102)), ((System.Byte)(86)));
			this.statesCanvasPanel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statesCanvasPanel4.BackgroundImage")));
			this.statesCanvasPanel4.Controls.Add(this.pBoxLogoLeft);
			this.statesCanvasPanel4.Controls.Add(this.pBoxLogoRight);
			this.statesCanvasPanel4.Controls.Add(this.buttonComplaintCategories);
			this.statesCanvasPanel4.Controls.Add(this.buttonProblems);
			this.statesCanvasPanel4.Controls.Add(this.buttonHelp);
			this.statesCanvasPanel4.Location = new System.Drawing.Point(201, 0);
			this.statesCanvasPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel4.Name = "statesCanvasPanel4";
			this.statesCanvasPanel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.statesCanvasPanel4.Size = new System.Drawing.Size(746, 105);
			this.statesCanvasPanel4.TabIndex = 11;
			// 
			// pBoxLogoLeft
			// 
			this.pBoxLogoLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pBoxLogoLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.Lookup(100930))));
			this.pBoxLogoLeft.Image = ((System.Drawing.Image)(resources.GetObject("pBoxLogoLeft.Image")));
			this.pBoxLogoLeft.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBoxLogoLeft.InitialImage")));
			this.pBoxLogoLeft.Location = new System.Drawing.Point(388, 72);
			this.pBoxLogoLeft.Name = "pBoxLogoLeft";
			this.pBoxLogoLeft.Size = new System.Drawing.Size(2, 15);
			this.pBoxLogoLeft.TabIndex = 8;
			this.pBoxLogoLeft.TabStop = false;
			// 
			// pBoxLogoRight
			// 
			this.pBoxLogoRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pBoxLogoRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.Lookup(101264))));
			this.pBoxLogoRight.Image = ((System.Drawing.Image)(resources.GetObject("pBoxLogoRight.Image")));
			this.pBoxLogoRight.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBoxLogoRight.InitialImage")));
			this.pBoxLogoRight.Location = new System.Drawing.Point(563, 72);
			this.pBoxLogoRight.Name = "pBoxLogoRight";
			this.pBoxLogoRight.Size = new System.Drawing.Size(2, 15);
			this.pBoxLogoRight.TabIndex = 7;
			this.pBoxLogoRight.TabStop = false;
			// 
			// buttonComplaintCategories
			// 
			this.buttonComplaintCategories.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonComplaintCategories.ButtonPressed = false;
			this.buttonComplaintCategories.DownImage = null;
			this.buttonComplaintCategories.EnableState = true;
			this.buttonComplaintCategories.HighLightColor = System.Drawing.Color.Empty;
			this.buttonComplaintCategories.Location = new System.Drawing.Point(595, 55);
			this.buttonComplaintCategories.Margin = new System.Windows.Forms.Padding(0);
			this.buttonComplaintCategories.Name = "buttonComplaintCategories";
			this.buttonComplaintCategories.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.menu3off;
			this.buttonComplaintCategories.OverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.menu3_over;
			this.buttonComplaintCategories.PressedImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.menu3On;
			this.buttonComplaintCategories.ShowHighLight = true;
			this.buttonComplaintCategories.ShowPressedState = true;
			this.buttonComplaintCategories.Size = new System.Drawing.Size(106, 50);
			this.buttonComplaintCategories.TabIndex = 6;
			this.buttonComplaintCategories.Text = "stateButton1";
			this.buttonComplaintCategories.UseVisualStyleBackColor = true;
			this.buttonComplaintCategories.Click += new System.EventHandler(this.OnClientComplaintCategories);
			// 
			// buttonProblems
			// 
			this.buttonProblems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonProblems.ButtonPressed = false;
			this.buttonProblems.DownImage = ((System.Drawing.Image)(resources.GetObject("buttonProblems.DownImage")));
			this.buttonProblems.EnableState = true;
			this.buttonProblems.HighLightColor = System.Drawing.Color.Empty;
			this.buttonProblems.Location = new System.Drawing.Point(425, 55);
			this.buttonProblems.Margin = new System.Windows.Forms.Padding(0);
			this.buttonProblems.Name = "buttonProblems";
			this.buttonProblems.NormalImage = ((System.Drawing.Image)(resources.GetObject("buttonProblems.NormalImage")));
			this.buttonProblems.OverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.menu1_over;
			this.buttonProblems.PressedImage = ((System.Drawing.Image)(resources.GetObject("buttonProblems.PressedImage")));
			this.buttonProblems.ShowHighLight = true;
			this.buttonProblems.ShowPressedState = true;
			this.buttonProblems.Size = new System.Drawing.Size(106, 50);
			this.buttonProblems.TabIndex = 4;
			this.buttonProblems.Text = "stateButton2";
			this.buttonProblems.UseVisualStyleBackColor = true;
			this.buttonProblems.Click += new System.EventHandler(this.OnClientProblemPressed);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonHelp.ButtonPressed = false;
			this.buttonHelp.DownImage = null;
			this.buttonHelp.EnableState = true;
			this.buttonHelp.HighLightColor = System.Drawing.Color.Empty;
			this.buttonHelp.Location = new System.Drawing.Point(246, 55);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(0);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.menu2off;
			this.buttonHelp.OverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.menu2_over;
			this.buttonHelp.PressedImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.menu2On;
			this.buttonHelp.ShowHighLight = true;
			this.buttonHelp.ShowPressedState = true;
			this.buttonHelp.Size = new System.Drawing.Size(106, 50);
			this.buttonHelp.TabIndex = 5;
			this.buttonHelp.Text = "";
			this.buttonHelp.UseVisualStyleBackColor = true;
			this.buttonHelp.Click += new System.EventHandler(this.OnHelpPressed);
			// 
			// statesCanvasPanel7
			// 
			this.statesCanvasPanel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(109)), ((System.Byte)(102)), ((System.Byte)(86)));
			this.statesCanvasPanel7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Resources2.StringTable.Lookup(101990))));
			this.statesCanvasPanel7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.statesCanvasPanel7.Location = new System.Drawing.Point(0, 0);
			this.statesCanvasPanel7.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel7.Name = "statesCanvasPanel7";
			this.statesCanvasPanel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.statesCanvasPanel7.Size = new System.Drawing.Size(201, 105);
			this.statesCanvasPanel7.TabIndex = 10;
			this.statesCanvasPanel7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnLogoClicked);
			// 
			// windowsView
			// 
			this.windowsView.ActivePanelIndex = -1;
			this.windowsView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.windowsView.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(226)), ((System.Byte)(211)));
			this.windowsView.Controls.Add(this.IntroductionView);
			this.windowsView.Controls.Add(this.ProblemsView);
			this.windowsView.Controls.Add(this.statesCanvasPanel15);
			this.windowsView.Controls.Add(this.HelpView);
			this.windowsView.Location = new System.Drawing.Point(0, 105);
			this.windowsView.Margin = new System.Windows.Forms.Padding(0);
			this.windowsView.Name = "windowsView";
			this.windowsView.Size = new System.Drawing.Size(1024, 663);
			this.windowsView.TabIndex = 3;
			this.windowsView.Views = new System.Windows.Forms.Panel[] {
																		  this.IntroductionView,
																		  this.ProblemsView,
																		  this.statesCanvasPanel15,
																		  this.HelpView};
			// 
			// IntroductionView
			// 
			this.IntroductionView.Controls.Add(this.tableLayoutPanel3);
			this.IntroductionView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IntroductionView.Location = new System.Drawing.Point(0, 0);
			this.IntroductionView.Name = "IntroductionView";
			this.IntroductionView.Size = new System.Drawing.Size(1024, 663);
			this.IntroductionView.TabIndex = 3;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(231)), ((System.Byte)(211)));
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel23, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.statesCanvasPanel30, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 4);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 6;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 541F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(1024, 663);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// tableLayoutPanel23
			// 
			this.tableLayoutPanel23.ColumnCount = 3;
			this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1014F));
			this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel23.Controls.Add(this.statesCanvasPanel9, 0, 0);
			this.tableLayoutPanel23.Controls.Add(this.statesCanvasPanel16, 2, 0);
			this.tableLayoutPanel23.Controls.Add(this.statesCanvasPanel17, 1, 0);
			this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel23.Location = new System.Drawing.Point(0, 50);
			this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel23.Name = "tableLayoutPanel23";
			this.tableLayoutPanel23.RowCount = 1;
			this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 541F));
			this.tableLayoutPanel23.Size = new System.Drawing.Size(1024, 541);
			this.tableLayoutPanel23.TabIndex = 4;
			// 
			// statesCanvasPanel9
			// 
			this.statesCanvasPanel9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(57)), ((System.Byte)(45)), ((System.Byte)(33)));
			this.statesCanvasPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel9.Location = new System.Drawing.Point(1019, 0);
			this.statesCanvasPanel9.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel9.Name = "statesCanvasPanel9";
			this.statesCanvasPanel9.Size = new System.Drawing.Size(5, 541);
			this.statesCanvasPanel9.TabIndex = 0;
			// 
			// statesCanvasPanel16
			// 
			this.statesCanvasPanel16.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.mainbgRepeat;
			this.statesCanvasPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel16.Location = new System.Drawing.Point(0, 0);
			this.statesCanvasPanel16.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel16.Name = "statesCanvasPanel16";
			this.statesCanvasPanel16.Size = new System.Drawing.Size(5, 541);
			this.statesCanvasPanel16.TabIndex = 1;
			// 
			// statesCanvasPanel17
			// 
			this.statesCanvasPanel17.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.mainbg;
			this.statesCanvasPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel17.Location = new System.Drawing.Point(5, 0);
			this.statesCanvasPanel17.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel17.Name = "statesCanvasPanel17";
			this.statesCanvasPanel17.Size = new System.Drawing.Size(1014, 541);
			this.statesCanvasPanel17.TabIndex = 2;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(231)), ((System.Byte)(211)));
			this.tableLayoutPanel4.ColumnCount = 5;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 710F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.statesCanvasPanel20, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.statesCanvasPanel21, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.statesCanvasPanel22, 1, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 591);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(1024, 66);
			this.tableLayoutPanel4.TabIndex = 5;
			// 
			// statesCanvasPanel20
			// 
			this.statesCanvasPanel20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(57)), ((System.Byte)(45)), ((System.Byte)(33)));
			this.statesCanvasPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel20.Location = new System.Drawing.Point(1019, 0);
			this.statesCanvasPanel20.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel20.Name = "statesCanvasPanel20";
			this.statesCanvasPanel20.Size = new System.Drawing.Size(5, 66);
			this.statesCanvasPanel20.TabIndex = 2;
			// 
			// statesCanvasPanel21
			// 
			this.statesCanvasPanel21.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.lorravioLogo;
			this.statesCanvasPanel21.Cursor = System.Windows.Forms.Cursors.Hand;
			this.statesCanvasPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel21.Location = new System.Drawing.Point(9, 0);
			this.statesCanvasPanel21.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel21.Name = "statesCanvasPanel21";
			this.statesCanvasPanel21.Size = new System.Drawing.Size(300, 66);
			this.statesCanvasPanel21.TabIndex = 3;
			this.statesCanvasPanel21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnLogoPanelMouseClick);
			// 
			// statesCanvasPanel22
			// 
			this.statesCanvasPanel22.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.LogoMiddleRightSide;
			this.statesCanvasPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel22.Location = new System.Drawing.Point(309, 0);
			this.statesCanvasPanel22.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel22.Name = "statesCanvasPanel22";
			this.statesCanvasPanel22.Size = new System.Drawing.Size(710, 66);
			this.statesCanvasPanel22.TabIndex = 4;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1014F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Controls.Add(this.statesCanvasPanel25, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.statesCanvasPanel26, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.statesCanvasPanel27, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1024, 44);
			this.tableLayoutPanel2.TabIndex = 6;
			// 
			// statesCanvasPanel25
			// 
			this.statesCanvasPanel25.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.yellowBarIntersectionWithMainBG;
			this.statesCanvasPanel25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel25.Location = new System.Drawing.Point(5, 0);
			this.statesCanvasPanel25.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel25.Name = "statesCanvasPanel25";
			this.statesCanvasPanel25.Size = new System.Drawing.Size(1014, 44);
			this.statesCanvasPanel25.TabIndex = 0;
			// 
			// statesCanvasPanel26
			// 
			this.statesCanvasPanel26.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.yellowBarWhite;
			this.statesCanvasPanel26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel26.Location = new System.Drawing.Point(0, 0);
			this.statesCanvasPanel26.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel26.Name = "statesCanvasPanel26";
			this.statesCanvasPanel26.Size = new System.Drawing.Size(5, 44);
			this.statesCanvasPanel26.TabIndex = 1;
			// 
			// statesCanvasPanel27
			// 
			this.statesCanvasPanel27.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.yellowBarDark;
			this.statesCanvasPanel27.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel27.Location = new System.Drawing.Point(1019, 0);
			this.statesCanvasPanel27.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel27.Name = "statesCanvasPanel27";
			this.statesCanvasPanel27.Size = new System.Drawing.Size(5, 44);
			this.statesCanvasPanel27.TabIndex = 2;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 3;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1014F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.Controls.Add(this.statesCanvasPanel14, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.statesCanvasPanel19, 2, 0);
			this.tableLayoutPanel5.Controls.Add(this.statesCanvasPanel11, 0, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 44);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(1024, 6);
			this.tableLayoutPanel5.TabIndex = 7;
			// 
			// statesCanvasPanel14
			// 
			this.statesCanvasPanel14.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.mainTopIntersection;
			this.statesCanvasPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel14.Location = new System.Drawing.Point(5, 0);
			this.statesCanvasPanel14.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel14.Name = "statesCanvasPanel14";
			this.statesCanvasPanel14.Size = new System.Drawing.Size(1014, 6);
			this.statesCanvasPanel14.TabIndex = 0;
			// 
			// statesCanvasPanel19
			// 
			this.statesCanvasPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel19.Location = new System.Drawing.Point(0, 0);
			this.statesCanvasPanel19.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel19.Name = "statesCanvasPanel19";
			this.statesCanvasPanel19.Size = new System.Drawing.Size(5, 6);
			this.statesCanvasPanel19.TabIndex = 1;
			// 
			// statesCanvasPanel11
			// 
			this.statesCanvasPanel11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(57)), ((System.Byte)(45)), ((System.Byte)(33)));
			this.statesCanvasPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel11.Location = new System.Drawing.Point(1019, 0);
			this.statesCanvasPanel11.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel11.Name = "statesCanvasPanel11";
			this.statesCanvasPanel11.Size = new System.Drawing.Size(5, 6);
			this.statesCanvasPanel11.TabIndex = 2;
			// 
			// statesCanvasPanel30
			// 
			this.statesCanvasPanel30.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.downRepeat;
			this.statesCanvasPanel30.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel30.Location = new System.Drawing.Point(0, 663);
			this.statesCanvasPanel30.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel30.Name = "statesCanvasPanel30";
			this.statesCanvasPanel30.Size = new System.Drawing.Size(1024, 1);
			this.statesCanvasPanel30.TabIndex = 3;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 3;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1014F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel6.Controls.Add(this.statesCanvasPanel13, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.statesCanvasPanel31, 2, 0);
			this.tableLayoutPanel6.Controls.Add(this.statesCanvasPanel8, 1, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 657);
			this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(1024, 6);
			this.tableLayoutPanel6.TabIndex = 8;
			// 
			// statesCanvasPanel13
			// 
			this.statesCanvasPanel13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(57)), ((System.Byte)(45)), ((System.Byte)(33)));
			this.statesCanvasPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel13.Location = new System.Drawing.Point(1019, 0);
			this.statesCanvasPanel13.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel13.Name = "statesCanvasPanel13";
			this.statesCanvasPanel13.Size = new System.Drawing.Size(5, 6);
			this.statesCanvasPanel13.TabIndex = 2;
			// 
			// statesCanvasPanel31
			// 
			this.statesCanvasPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel31.Location = new System.Drawing.Point(0, 0);
			this.statesCanvasPanel31.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel31.Name = "statesCanvasPanel31";
			this.statesCanvasPanel31.Size = new System.Drawing.Size(5, 6);
			this.statesCanvasPanel31.TabIndex = 0;
			// 
			// statesCanvasPanel8
			// 
			this.statesCanvasPanel8.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.mainBottomIntersection;
			this.statesCanvasPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel8.Location = new System.Drawing.Point(5, 0);
			this.statesCanvasPanel8.Margin = new System.Windows.Forms.Padding(0);
			this.statesCanvasPanel8.Name = "statesCanvasPanel8";
			this.statesCanvasPanel8.Size = new System.Drawing.Size(1014, 6);
			this.statesCanvasPanel8.TabIndex = 1;
			// 
			// ProblemsView
			// 
			this.ProblemsView.Controls.Add(this.userControlProblem);
			this.ProblemsView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProblemsView.Location = new System.Drawing.Point(0, 0);
			this.ProblemsView.Name = "ProblemsView";
			this.ProblemsView.Size = new System.Drawing.Size(1024, 663);
			this.ProblemsView.TabIndex = 0;
			// 
			// userControlProblem
			// 
			this.userControlProblem.BackColor = System.Drawing.Color.White;
			this.userControlProblem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlProblem.Location = new System.Drawing.Point(0, 0);
			this.userControlProblem.Margin = new System.Windows.Forms.Padding(0);
			this.userControlProblem.MinimumSize = new System.Drawing.Size(784, 480);
			this.userControlProblem.Name = "userControlProblem";
			this.userControlProblem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.userControlProblem.Size = new System.Drawing.Size(1024, 663);
			this.userControlProblem.TabIndex = 0;
			// 
			// statesCanvasPanel15
			// 
			this.statesCanvasPanel15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(231)), ((System.Byte)(211)));
			this.statesCanvasPanel15.Controls.Add(this.ViewsTamplet);
			this.statesCanvasPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statesCanvasPanel15.Location = new System.Drawing.Point(0, 0);
			this.statesCanvasPanel15.Name = "statesCanvasPanel15";
			this.statesCanvasPanel15.Size = new System.Drawing.Size(1024, 663);
			this.statesCanvasPanel15.TabIndex = 1;
			// 
			// ViewsTamplet
			// 
			this.ViewsTamplet.ColumnCount = 1;
			this.ViewsTamplet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.ViewsTamplet.Controls.Add(this.libraryViewer, 0, 0);
			this.ViewsTamplet.Controls.Add(this.panelCoustomLowerBorder, 0, 1);
			this.ViewsTamplet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ViewsTamplet.Location = new System.Drawing.Point(0, 0);
			this.ViewsTamplet.Margin = new System.Windows.Forms.Padding(0);
			this.ViewsTamplet.Name = "ViewsTamplet";
			this.ViewsTamplet.RowCount = 2;
			this.ViewsTamplet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.ViewsTamplet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
			this.ViewsTamplet.Size = new System.Drawing.Size(1024, 663);
			this.ViewsTamplet.TabIndex = 1;
			// 
			// libraryViewer
			// 
			this.libraryViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.libraryViewer.Location = new System.Drawing.Point(0, 0);
			this.libraryViewer.Margin = new System.Windows.Forms.Padding(0);
			this.libraryViewer.Name = Resources2.StringTable.Lookup(103430);
			this.libraryViewer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.libraryViewer.Size = new System.Drawing.Size(1024, 652);
			this.libraryViewer.TabIndex = 0;
			// 
			// panelCoustomLowerBorder
			// 
			this.panelCoustomLowerBorder.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.DataViewerLowerBorder;
			this.panelCoustomLowerBorder.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCoustomLowerBorder.Location = new System.Drawing.Point(0, 652);
			this.panelCoustomLowerBorder.Margin = new System.Windows.Forms.Padding(0);
			this.panelCoustomLowerBorder.Name = "panelCoustomLowerBorder";
			this.panelCoustomLowerBorder.Size = new System.Drawing.Size(1024, 11);
			this.panelCoustomLowerBorder.TabIndex = 1;
			// 
			// HelpView
			// 
			this.HelpView.Controls.Add(this.userControlHelp1);
			this.HelpView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HelpView.Location = new System.Drawing.Point(0, 0);
			this.HelpView.Margin = new System.Windows.Forms.Padding(0);
			this.HelpView.Name = "HelpView";
			this.HelpView.Size = new System.Drawing.Size(1024, 663);
			this.HelpView.TabIndex = 2;
			// 
			// userControlHelp1
			// 
			this.userControlHelp1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(231)), ((System.Byte)(211)));
			this.userControlHelp1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.userControlHelp1.Location = new System.Drawing.Point(0, 0);
			this.userControlHelp1.Name = "userControlHelp1";
			this.userControlHelp1.Size = new System.Drawing.Size(1024, 663);
			this.userControlHelp1.TabIndex = 0;
			// 
			// FormMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(231)), ((System.Byte)(211)));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.canvasPanel);
			this.Controls.Add(this.statesCanvasPanel4);
			this.Controls.Add(this.statesCanvasPanel7);
			this.Controls.Add(this.windowsView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(1022, 726);
			this.Name = "FormMain";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "البرنامج المجانى للمواريث";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_Closing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
			this.canvasPanel.ResumeLayout(false);
			this.statesCanvasPanel6.ResumeLayout(false);
			this.statesCanvasPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pBoxLogoLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pBoxLogoRight)).EndInit();
			this.windowsView.ResumeLayout(false);
			this.IntroductionView.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel23.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel6.ResumeLayout(false);
			this.ProblemsView.ResumeLayout(false);
			this.statesCanvasPanel15.ResumeLayout(false);
			this.ViewsTamplet.ResumeLayout(false);
			this.HelpView.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

    }
}
