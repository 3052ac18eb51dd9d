/*
 * Runs the licence activation dialog for the application. On load it builds the offline web-page
 * links and checks whether a valid licence is already loaded. It then either closes at once or
 * brings one of seven stacked panels to the front: licensed, reactivate or activate. Buttons swap
 * panels by z-order only, call ActivationApiClient for online activate, deactivate or reactivate,
 * or run CodeUtilities checks offline. The licence bytes, serial number and deactivation code are
 * kept in files under a per-user folder, which is created on demand and shared through the static
 * path properties.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using DalvaTixV2;
using Licensing;

namespace ActivationScreen
{
    /// <summary>
    /// The form keeps only three values of its own: the first-run flag, the main form reference and
    /// the project ID. All licence state is read from the licence manager reached through
    /// ApplicationHost, or from the files under AppDataDir.
    /// </summary>
    public class ActivationForm : Form
    {
        /// <summary>
        /// When true and a valid licence is found during Load, the dialog closes with OK before any
        /// panel is shown.
        /// </summary>
        private bool _FirstRun;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is the serial box on the activate panel. Load fills it from the serial file, and it
        /// is the value btnActivate_Click sends to the server and later saves back to that file.
        /// </summary>
        private TextBox txtSerialNumber;
        private Label lblSerialNumber;
        private Button btnActivate;
        private Label lblActivateTitle;
        private Label lblNoInternet;
        private Button btnShowOfflineActivation;
        /// <summary>
        /// The seven Panel fields occupy the same area of the form. Calling BringToFront on one of
        /// them is the only navigation the dialog has, and no panel is ever hidden or removed.
        /// </summary>
        private Panel panelActivate;
        private Panel panelOfflineActivation;
        private Button btnCopyHardwareIdOffline;
        private TextBox txtHardwareIdOffline;
        private Label lblHardwareIdOffline;
        private Label lblOfflineDescription;
        private Label lblOfflineInstructions;
        private LinkLabel lnkActivationUrl;
        private Button btnCopyActivationUrl;
        private Button btnBackToActivate;
        private Panel panelDeactivate;
        private Panel panelOfflineDeactivation;
        private Button btnBackToLicensed;
        private Button btnCopyDeactivationUrl;
        private LinkLabel lnkDeactivationUrl;
        private Label lblOfflineDeactivateDescription;
        private Button btnCopyDeactivationCodeOffline;
        /// <summary>
        /// This box receives the code made by offline deactivation. At Load it is also the source
        /// that is copied into the other two deactivation-code boxes.
        /// </summary>
        private TextBox txtDeactivationCodeOffline;
        private Label lblDeactivationCodeOffline;
        private Label lblNoInternetDeactivate;
        private Label lblDeactivateDescription;
        /// <summary>
        /// btnDeactivate_Click reads the serial from this box, not from txtSerialNumber, so an edit
        /// on the activate panel does not reach it.
        /// </summary>
        private TextBox txtSerialNumberDeactivate;
        private Button btnDeactivate;
        private Label lblSerialNumberDeactivate;
        private Button btnShowOfflineDeactivation;
        private Panel panelLicensed;
        private Button btnActivateLicensed;
        /// <summary>
        /// btnActivateLicensed_Click reads its serial from this box, which Load fills from the same
        /// serial file as the others.
        /// </summary>
        private TextBox txtSerialNumberLicensed;
        private Label lblLicensedTitle;
        private Label lblDeactivateHint;
        private Button btnShowDeactivate;
        /// <summary>
        /// The hardware-ID boxes are read-only and are filled once at Load. A copy button puts
        /// their text on the clipboard for pasting into the offline web page.
        /// </summary>
        private TextBox txtHardwareIdActivate;
        private Label lblHardwareIdActivate;
        private Button btnCopyHardwareIdActivate;
        private Button btnCopyDeactivationCode;
        private TextBox txtDeactivationCode;
        private Label lblDeactivationCode;
        private Label lblSerialNumberLicensed;
        private Panel panelReactivate;
        private Label lblDeactivationCodeReactivate;
        /// <summary>
        /// btnReactivate_Click sends this value to the server together with the reactivate-panel
        /// serial. Load pre-fills it from the saved deactivation-code file when that file exists.
        /// </summary>
        private TextBox txtDeactivationCodeReactivate;
        private Button btnReactivate;
        private Label lblSerialNumberReactivate;
        private TextBox txtSerialNumberReactivate;
        private Button btnDeactivateOffline;
        private Button btnCopyHardwareIdOfflineDeactivate;
        private TextBox txtHardwareIdOfflineDeactivate;
        private Label lblHardwareIdOfflineDeactivate;
        private Label lblReactivateDescription;
        private Label lblNoInternetReactivate;
        private Button btnShowOfflineReactivation;
        private Panel panelOfflineReactivate;
        private Button btnCopyReactivationUrl;
        private LinkLabel lnkReactivationUrl;
        private Label lblOfflineReactivateDescription;
        private Button btnActivateOfflineReactivate;
        /// <summary>
        /// This is the code the user types for offline reactivation. It is checked locally by
        /// CodeUtilities.CheckActivationCode, and no server call is made.
        /// </summary>
        private TextBox txtActivationCode;
        private Label lblActivationCode;
        private Label lblOfflineReactivateInstructions;
        private Button btnCopyHardwareIdOfflineReactivate;
        private TextBox txtHardwareIdOfflineReactivate;
        private Label lblHardwareIdOfflineReactivate;
        private Button btnBackToReactivate;

        /// <summary>
        /// Shown modally after a successful offline reactivation, so it must not be null when that
        /// button is used.
        /// </summary>
        public Form MainForm { get; set; }

        /// <summary>
        /// Passed unchanged to every ActivationApiClient call.
        /// </summary>
        public int ProjectID { get; set; }

        /// <summary>
        /// InitializeComponent must run first because it creates every control that Load and the
        /// handlers touch; the arguments are only stored here.
        /// </summary>
        public ActivationForm(int ProjectID, bool FirstRun, Form MainForm)
        {
            InitializeComponent();
            _FirstRun = FirstRun;
            // MainForm is stored here but is read only by btnActivateOfflineReactivate_Click.
            this.MainForm = MainForm;
            // The handlers read ProjectID when they are clicked, so setting the property after
            // construction still changes the ID sent by later API calls.
            this.ProjectID = ProjectID;
        }

        /// <summary>
        /// InitializeComponent wires this handler to Load, so it runs once before the form first
        /// appears. Every choice of starting panel and every pre-filled box is decided here.
        /// </summary>
        private void ActivationForm_Load(object sender, EventArgs e)
        {
            // TopMost keeps the dialog above the application's other windows while it is open.
            TopMost = true;
            // The icon path is the startup folder joined directly to a looked-up string with no
            // separator added, so that string must carry its own leading separator.
            Icon = new Icon(Application.StartupPath + Resources2.StringTable.Lookup(142262));

            // Build URLs from the configured API base and identifier
            string baseUrl = (ActivationScreen.Properties.Settings.Default.ApiBaseUrl ?? string.Empty).TrimEnd('/');
            // A null Identifier becomes an empty string, so building the links never fails on a
            // missing setting.
            string id = ActivationScreen.Properties.Settings.Default.Identifier ?? string.Empty;
            // Each link is the trimmed base, then a looked-up segment, then the identifier.
            // Because the trim removes every trailing slash, the segment must begin with its own
            // separator. For example, a base ending in two slashes loses both before the segment
            // is added.
            lnkActivationUrl.Text = baseUrl + Resources2.StringTable.Lookup(142282) + id;
            lnkDeactivationUrl.Text = baseUrl + Resources2.StringTable.Lookup(142306) + id;
            lnkReactivationUrl.Text = baseUrl + Resources2.StringTable.Lookup(142334) + id;

            // This call also tries to load the licence file, so the GetActivationResult read in
            // the else branch sees the state left by that load.
            bool IsValidLicenseAvailable = this.IsValidLicenseAvailable();

            // When FirstRun is false, a valid licence still shows the dialog and lands on the
            // licensed panel rather than closing.
            if (IsValidLicenseAvailable && _FirstRun)
            {
                // Setting DialogResult and closing inside Load ends a ShowDialog call before the
                // form is displayed, so a caller sees OK without user interaction.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Panel choice has three states: a valid licence shows the licensed panel, the
                // expired-min state shows reactivation, and anything else, including no licence
                // file, shows activation.
                if (IsValidLicenseAvailable)
                    panelLicensed.BringToFront();
                else if (ApplicationHost.ApplicationEvents.GetLicenseManager().GetActivationResult() == ActivationTypes.ActivationResult.LicenseExistsAndExpiredMin)
                    panelReactivate.BringToFront();
                else
                    panelActivate.BringToFront();
                // GetHardwareID is recomputed for each box rather than cached; all four boxes show
                // the same value only if CheckLicense returns the same string each time.
                txtHardwareIdOffline.Text = GetHardwareID();
                txtHardwareIdActivate.Text = GetHardwareID();
                txtHardwareIdOfflineDeactivate.Text = GetHardwareID();
                txtHardwareIdOfflineReactivate.Text = GetHardwareID();

                // Without a serial file the four serial boxes keep their initial text.
                // InitializeComponent sets no Text on them, so they start empty.
                if (File.Exists(SerialNumberFilePath))
                {
                    // Encoding.Default is the system ANSI code page, matching the encoding used
                    // when the serial is written, and the one value fills all four serial boxes.
                    txtSerialNumber.Text = File.ReadAllText(SerialNumberFilePath, System.Text.Encoding.Default);
                    // The four boxes receive independent copies of the string. Editing one later
                    // does not change the others, and each handler reads only the box on its own
                    // panel.
                    txtSerialNumberDeactivate.Text = txtSerialNumber.Text;
                    txtSerialNumberLicensed.Text = txtSerialNumber.Text;
                    txtSerialNumberReactivate.Text = txtSerialNumber.Text;
                }

                if (File.Exists(DeActivationCodeFilePath))
                {
                    // A saved deactivation code from an earlier deactivation is pre-filled into
                    // all three code boxes, so the reactivate panel can be submitted without
                    // retyping it.
                    txtDeactivationCodeOffline.Text = File.ReadAllText(DeActivationCodeFilePath, System.Text.Encoding.Default);
                    txtDeactivationCode.Text = txtDeactivationCodeOffline.Text;
                    txtDeactivationCodeReactivate.Text = txtDeactivationCodeOffline.Text;
                }
            }
        }

        /// <summary>
        /// Every access rebuilds the path and calls CreateDirectory, which does nothing if the
        /// folder exists. Because the file path properties go through here, the folder always
        /// exists before any file write.
        /// </summary>
        public static string AppDataDir
        {
            get
            {
                // The folder is LocalApplicationData joined with two looked-up names, so it lives
                // in the current user's local, non-roaming profile.
                string path = System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), Resources2.StringTable.Lookup(142362)), Resources2.StringTable.Lookup(142378));
                // CreateDirectory also creates any missing parent folders, so both nested levels
                // appear on the first access.
                System.IO.Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// The three file paths are rebuilt on every read from AppDataDir and a looked-up file
        /// name. Even a File.Exists check on one of them therefore creates the folder.
        /// </summary>
        public static string LicenseFilePath
        {
            get
            {
                return System.IO.Path.Combine(AppDataDir, Resources2.StringTable.Lookup(142400));
            }
        }

        public static string SerialNumberFilePath
        {
            get
            {
                return System.IO.Path.Combine(AppDataDir, Resources2.StringTable.Lookup(142434));
            }
        }

        public static string DeActivationCodeFilePath
        {
            get
            {
                return System.IO.Path.Combine(AppDataDir, Resources2.StringTable.Lookup(142470));
            }
        }

        /// <summary>
        /// A failed load is swallowed, so a corrupt or unreadable file does not throw. The result
        /// is then whatever state the licence manager holds, and only LicenseExistsAndValid counts
        /// as true.
        /// </summary>
        public bool IsValidLicenseAvailable()
        {
            bool functionReturnValue;
            // With no licence file, nothing is loaded and the result below reflects whatever the
            // licence manager already held.
            if (System.IO.File.Exists(LicenseFilePath))
            {
                try
                {
                    // Errors are discarded here. The activate handlers call LoadLicense directly,
                    // outside any try, before calling this method, so a load failure there
                    // propagates out of the click handler instead.
                    ApplicationHost.ApplicationEvents.LoadLicense(LicenseFilePath);
                }
                catch (Exception)
                {
                }
            }
            // Only LicenseExistsAndValid yields true, so the expired-min state returns false here
            // and Load can then route it to the reactivate panel.
            functionReturnValue = ApplicationHost.ApplicationEvents.GetLicenseManager().GetActivationResult() == ActivationTypes.ActivationResult.LicenseExistsAndValid;
            return functionReturnValue;
        }

        /// <summary>
        /// All six flags are passed as true and the returned string is used as this machine's
        /// hardware ID everywhere in the dialog.
        /// </summary>
        public string GetHardwareID()
        {
            return LicenseUtilities.CheckLicense(true, true, true, true, true, true);
        }

        /// <summary>
        /// The Show and Back handlers only change which panel is on top. They neither clear nor
        /// refill any text boxes, so values typed earlier survive navigation.
        /// </summary>
        private void btnShowOfflineActivation_Click(object sender, EventArgs e)
        {
            panelOfflineActivation.BringToFront();
        }

        private void btnShowDeactivate_Click(object sender, EventArgs e)
        {
            // The deactivate panel's serial box was filled at Load and is not refreshed when this
            // panel is brought forward.
            panelDeactivate.BringToFront();
        }

        /// <summary>
        /// The copy handlers put the plain text of one box or link on the clipboard, with no check
        /// for empty text.
        /// </summary>
        private void btnCopyHardwareIdActivate_Click(object sender, EventArgs e)
        {
            // The one-argument SetDataObject overload places non-persistent data, so the copied
            // text does not stay on the clipboard once this process exits.
            Clipboard.SetDataObject(txtHardwareIdActivate.Text);
        }

        private void btnCopyDeactivationCodeOffline_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtDeactivationCodeOffline.Text);
        }

        private void btnCopyDeactivationUrl_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(lnkDeactivationUrl.Text);
        }

        private void btnCopyHardwareIdOffline_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtHardwareIdOffline.Text);
        }

        private void btnCopyActivationUrl_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(lnkActivationUrl.Text);
        }

        private void btnBackToLicensed_Click(object sender, EventArgs e)
        {
            panelLicensed.BringToFront();
        }

        private void btnShowOfflineDeactivation_Click(object sender, EventArgs e)
        {
            panelOfflineDeactivation.BringToFront();
        }

        private void btnBackToActivate_Click(object sender, EventArgs e)
        {
            panelActivate.BringToFront();
        }

        /// <summary>
        /// Server messages are shown whenever they are non-empty, even on success. A null info ends
        /// the handler silently after that message.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            // A new client is built on each click from the raw ApiBaseUrl setting, not from the
            // trimmed base used for the links.
            ActivationApiClient api = new ActivationApiClient(ActivationScreen.Properties.Settings.Default.ApiBaseUrl);
            string deviceIdirmware = GetHardwareID();
            // Because requestMessage is an out argument, Activate must assign it, and this empty
            // initial value is always overwritten.
            string requestMessage = "";
            byte[] info = api.Activate(ProjectID, txtSerialNumber.Text, deviceIdirmware, out requestMessage);
            // A null message is not equal to "", so any value other than an exact empty string
            // reaches MessageBox.Show.
            if (requestMessage != "")
                MessageBox.Show(requestMessage);
            // A null array means no licence came back. Nothing is written, and the dialog stays
            // open on the same panel for another try.
            if (info != null)
            {
                // The licence bytes are written before loading. IsValidLicenseAvailable then
                // reloads from the same file, and only a valid result saves the serial and closes
                // with OK.
                File.WriteAllBytes(LicenseFilePath, info);
                // LoadLicense is called here with no try block. IsValidLicenseAvailable then loads
                // the same file a second time before testing the result.
                ApplicationHost.ApplicationEvents.LoadLicense(LicenseFilePath);
                if (IsValidLicenseAvailable())
                {
                    MessageBox.Show(Resources2.StringTable.Lookup(142514));
                    // The serial is persisted only after the new licence proves valid, so a failed
                    // activation leaves the previously saved serial untouched.
                    File.WriteAllText(SerialNumberFilePath, txtSerialNumber.Text, System.Text.Encoding.Default);
                    // Setting DialogResult to OK and then closing makes a ShowDialog call on this
                    // form return OK.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    MessageBox.Show(Resources2.StringTable.Lookup(142566));
            }
        }

        private void btnDeactivate_Click(object sender, EventArgs e)
        {
            // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
            // deactivate. RightAlign with RtlReading lays the prompt out right to left.
            if (MessageBox.Show(Resources2.StringTable.Lookup(142614), Resources2.StringTable.Lookup(142800), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                ActivationApiClient api = new ActivationApiClient(ActivationScreen.Properties.Settings.Default.ApiBaseUrl);
                string requestMessage = "";
                // The serial is taken from the deactivate panel's box, and the hardware ID is
                // computed again for this call.
                bool isValid = api.Deactivate(ProjectID, txtSerialNumberDeactivate.Text, GetHardwareID(), out requestMessage);
                if (isValid)
                {
                    // The deactivation code is generated locally only after the server accepts the
                    // deactivation.
                    txtDeactivationCode.Text = CodeUtilities.GenerateDeactivationCode();
                    // The success message appears before the file write and the process exit, so
                    // the code box is already filled while the message is open.
                    MessageBox.Show(Resources2.StringTable.Lookup(142830));
                    // The code is written to disk before Environment.Exit, because the process
                    // ends immediately afterwards and the text box is lost. The dialog result is
                    // never set on this path.
                    File.WriteAllText(DeActivationCodeFilePath, txtDeactivationCode.Text, System.Text.Encoding.Default);
                    System.Environment.Exit(0);
                }
                else
                {
                    // A failed deactivation with no server text falls back to a generic looked-up
                    // message, so the user always sees something.
                    if (requestMessage == "")
                        MessageBox.Show(Resources2.StringTable.Lookup(142978));
                    else
                        MessageBox.Show(requestMessage);
                }
            }
        }

        /// <summary>
        /// Re-activation from the licensed panel follows the same steps as btnActivate_Click, but
        /// it reads the licensed-panel serial box and does not rewrite the serial file.
        /// </summary>
        private void btnActivateLicensed_Click(object sender, EventArgs e)
        {
            ActivationApiClient api = new ActivationApiClient(ActivationScreen.Properties.Settings.Default.ApiBaseUrl);
            string requestMessage = "";
            byte[] info = api.Activate(ProjectID, txtSerialNumberLicensed.Text, GetHardwareID(), out requestMessage);
            if (requestMessage != "")
                MessageBox.Show(requestMessage);
            if (info != null)
            {
                // WriteAllBytes replaces the earlier licence file contents with the returned bytes
                // before they are validated.
                File.WriteAllBytes(LicenseFilePath, info);
                ApplicationHost.ApplicationEvents.LoadLicense(LicenseFilePath);
                if (IsValidLicenseAvailable())
                {
                    MessageBox.Show(Resources2.StringTable.Lookup(142514));
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                    MessageBox.Show(Resources2.StringTable.Lookup(142566));
            }
        }

        private void btnCopyDeactivationCode_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtDeactivationCode.Text);
        }

        private void btnReactivate_Click(object sender, EventArgs e)
        {
            // Online reactivation is attempted only in the expired-min state; any other state just
            // shows a message and makes no network call.
            if (ApplicationHost.ApplicationEvents.GetLicenseManager().GetActivationResult() == ActivationTypes.ActivationResult.LicenseExistsAndExpiredMin)
            {
                ActivationApiClient api = new ActivationApiClient(ActivationScreen.Properties.Settings.Default.ApiBaseUrl);
                // No initial value is needed here because Reactivate must assign the out argument
                // before it returns.
                string requestMessage;
                // The serial and deactivation code are taken as typed, without trimming. A null
                // licenseResult after the message display means nothing more happens.
                string licenseResult = api.Reactivate(ProjectID, txtSerialNumberReactivate.Text, txtDeactivationCodeReactivate.Text, GetHardwareID(), out requestMessage);
                // As in btnActivate_Click, any server text is shown first, whether the call
                // succeeded or not.
                if (requestMessage != "")
                    MessageBox.Show(requestMessage);
                // A returned string that fails CheckActivationCode only shows the failure message.
                // The form stays open so the user can try again.
                if (licenseResult != null)
                {
                    // The returned string is accepted only if CheckActivationCode passes; no
                    // licence file is written in this handler.
                    if (CodeUtilities.CheckActivationCode(licenseResult))
                    {
                        MessageBox.Show(Resources2.StringTable.Lookup(143032));
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                        MessageBox.Show(Resources2.StringTable.Lookup(143094));
                }
            }
            else
            {
                // This message appears both when the licence is still valid and when no licence
                // exists, since both differ from the expired-min state.
                MessageBox.Show(Resources2.StringTable.Lookup(143162));
            }
        }

        /// <summary>
        /// Offline deactivation makes no server call. It asks the same No-default confirmation,
        /// then generates the code locally, saves it and exits the process, as the online path
        /// does.
        /// </summary>
        private void btnDeactivateOffline_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Resources2.StringTable.Lookup(142614), Resources2.StringTable.Lookup(142800), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                // The generated code is placed in the offline panel's box, and the save two lines
                // below reads it from that same box.
                txtDeactivationCodeOffline.Text = CodeUtilities.GenerateDeactivationCode();
                MessageBox.Show(Resources2.StringTable.Lookup(143316));
                // The file written here is the one Load later reads to pre-fill all three
                // deactivation-code boxes the next time the dialog opens.
                File.WriteAllText(DeActivationCodeFilePath, txtDeactivationCodeOffline.Text, System.Text.Encoding.Default);
                // Environment.Exit ends the whole process with exit code 0. No DialogResult is
                // set, and no code after this line runs.
                System.Environment.Exit(0);
            }
        }

        private void btnCopyHardwareIdOfflineDeactivate_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtHardwareIdOfflineDeactivate.Text);
        }

        private void btnCopyHardwareIdOfflineReactivate_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtHardwareIdOfflineReactivate.Text);
        }

        /// <summary>
        /// Like btnReactivate_Click, this handler acts only in the expired-min state.
        /// </summary>
        private void btnActivateOfflineReactivate_Click(object sender, EventArgs e)
        {
            if (ApplicationHost.ApplicationEvents.GetLicenseManager().GetActivationResult() == ActivationTypes.ActivationResult.LicenseExistsAndExpiredMin)
            {
                // The Trim check rejects blank or whitespace-only input. Because &&
                // short-circuits, CheckActivationCode only ever sees non-blank text, and it
                // receives the untrimmed value.
                if (txtActivationCode.Text.Trim() != "" && CodeUtilities.CheckActivationCode(txtActivationCode.Text))
                {
                    MessageBox.Show(Resources2.StringTable.Lookup(143032));
                    // This form is hidden rather than closed, and MainForm.ShowDialog blocks this
                    // handler until the main form closes, so the activation dialog stays alive
                    // underneath.
                    Visible = false;
                    // ShowDialog here uses MainForm directly, so the property must have been given
                    // a form when this form was constructed.
                    MainForm.ShowDialog();
                }
                else
                    MessageBox.Show(Resources2.StringTable.Lookup(143094));
            }
            else
            {
                MessageBox.Show(Resources2.StringTable.Lookup(143162));
            }
        }

        private void btnBackToReactivate_Click(object sender, EventArgs e)
        {
            panelReactivate.BringToFront();
        }

        private void btnShowOfflineReactivation_Click(object sender, EventArgs e)
        {
            panelOfflineReactivate.BringToFront();
        }

        private void btnCopyReactivationUrl_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(lnkReactivationUrl.Text);
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form release the
        /// controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed objects are not touched. Only an explicit Dispose
            // releases the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the Form's own handles and child controls are
            // always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all seven panels in the same area of the client region; only z-order decides
        /// which one is visible. Layout is suspended on each panel and the form while properties
        /// are set, then resumed. Controls.Add places later panels lower, so panelActivate starts
        /// on top until Load brings the chosen panel forward.
        /// </summary>
        private void InitializeComponent()
        {
            txtSerialNumber = new TextBox();
            lblSerialNumber = new Label();
            btnActivate = new Button();
            lblActivateTitle = new Label();
            lblNoInternet = new Label();
            btnShowOfflineActivation = new Button();
            panelActivate = new Panel();
            btnCopyHardwareIdActivate = new Button();
            txtHardwareIdActivate = new TextBox();
            lblHardwareIdActivate = new Label();
            panelOfflineActivation = new Panel();
            btnBackToActivate = new Button();
            lblOfflineInstructions = new Label();
            btnCopyHardwareIdOffline = new Button();
            txtHardwareIdOffline = new TextBox();
            lblHardwareIdOffline = new Label();
            btnCopyActivationUrl = new Button();
            lnkActivationUrl = new LinkLabel();
            lblOfflineDescription = new Label();
            panelDeactivate = new Panel();
            lblDeactivationCode = new Label();
            btnCopyDeactivationCode = new Button();
            txtDeactivationCode = new TextBox();
            lblNoInternetDeactivate = new Label();
            lblDeactivateDescription = new Label();
            txtSerialNumberDeactivate = new TextBox();
            btnDeactivate = new Button();
            lblSerialNumberDeactivate = new Label();
            btnShowOfflineDeactivation = new Button();
            panelOfflineDeactivation = new Panel();
            btnDeactivateOffline = new Button();
            btnCopyHardwareIdOfflineDeactivate = new Button();
            txtHardwareIdOfflineDeactivate = new TextBox();
            lblHardwareIdOfflineDeactivate = new Label();
            lblDeactivationCodeOffline = new Label();
            btnCopyDeactivationCodeOffline = new Button();
            txtDeactivationCodeOffline = new TextBox();
            btnBackToLicensed = new Button();
            btnCopyDeactivationUrl = new Button();
            lnkDeactivationUrl = new LinkLabel();
            lblOfflineDeactivateDescription = new Label();
            panelLicensed = new Panel();
            lblSerialNumberLicensed = new Label();
            lblDeactivateHint = new Label();
            lblLicensedTitle = new Label();
            btnActivateLicensed = new Button();
            txtSerialNumberLicensed = new TextBox();
            btnShowDeactivate = new Button();
            panelReactivate = new Panel();
            lblNoInternetReactivate = new Label();
            btnShowOfflineReactivation = new Button();
            lblReactivateDescription = new Label();
            lblSerialNumberReactivate = new Label();
            txtSerialNumberReactivate = new TextBox();
            btnReactivate = new Button();
            lblDeactivationCodeReactivate = new Label();
            txtDeactivationCodeReactivate = new TextBox();
            panelOfflineReactivate = new Panel();
            btnBackToReactivate = new Button();
            btnCopyHardwareIdOfflineReactivate = new Button();
            txtHardwareIdOfflineReactivate = new TextBox();
            lblHardwareIdOfflineReactivate = new Label();
            btnActivateOfflineReactivate = new Button();
            txtActivationCode = new TextBox();
            lblActivationCode = new Label();
            lblOfflineReactivateInstructions = new Label();
            btnCopyReactivationUrl = new Button();
            lnkReactivationUrl = new LinkLabel();
            lblOfflineReactivateDescription = new Label();
            panelActivate.SuspendLayout();
            panelOfflineActivation.SuspendLayout();
            panelDeactivate.SuspendLayout();
            panelOfflineDeactivation.SuspendLayout();
            panelLicensed.SuspendLayout();
            panelReactivate.SuspendLayout();
            panelOfflineReactivate.SuspendLayout();
            SuspendLayout();
            // 
            // txtSerialNumber
            // 
            txtSerialNumber.Location = new Point(96, 37);
            txtSerialNumber.Name = Resources2.StringTable.Lookup(143404);
            txtSerialNumber.Size = new Size(392, 20);
            txtSerialNumber.TabIndex = 0;
            // 
            // lblSerialNumber
            // 
            lblSerialNumber.AutoSize = true;
            lblSerialNumber.Location = new Point(490, 40);
            lblSerialNumber.Name = Resources2.StringTable.Lookup(103882);
            lblSerialNumber.Size = new Size(76, 13);
            lblSerialNumber.TabIndex = 1;
            lblSerialNumber.Text = Resources2.StringTable.Lookup(143438);
            // 
            // btnActivate
            // 
            btnActivate.Location = new Point(15, 37);
            btnActivate.Name = Resources2.StringTable.Lookup(143464);
            btnActivate.Size = new Size(75, 23);
            btnActivate.TabIndex = 2;
            btnActivate.Text = Resources2.StringTable.Lookup(143490);
            btnActivate.UseVisualStyleBackColor = true;
            btnActivate.Click += new EventHandler(btnActivate_Click);
            // 
            // lblActivateTitle
            // 
            lblActivateTitle.AutoSize = true;
            lblActivateTitle.Font = new Font(Resources2.StringTable.Lookup(108170), 8f);
            lblActivateTitle.Location = new Point(175, 11);
            lblActivateTitle.Name = Resources2.StringTable.Lookup(108924);
            lblActivateTitle.Size = new Size(385, 13);
            lblActivateTitle.TabIndex = 3;
            lblActivateTitle.Text = Resources2.StringTable.Lookup(143504);
            // 
            // lblNoInternet
            // 
            lblNoInternet.AutoSize = true;
            lblNoInternet.Location = new Point(302, 167);
            lblNoInternet.Name = Resources2.StringTable.Lookup(109320);
            lblNoInternet.Size = new Size(255, 13);
            lblNoInternet.TabIndex = 4;
            lblNoInternet.Text = Resources2.StringTable.Lookup(143662);
            // 
            // btnShowOfflineActivation
            // 
            btnShowOfflineActivation.FlatAppearance.BorderSize = 0;
            btnShowOfflineActivation.FlatStyle = FlatStyle.Flat;
            btnShowOfflineActivation.Font = new Font(Resources2.StringTable.Lookup(108170), 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            btnShowOfflineActivation.ForeColor = Color.Blue;
            btnShowOfflineActivation.Location = new Point(264, 163);
            btnShowOfflineActivation.Name = Resources2.StringTable.Lookup(143764);
            btnShowOfflineActivation.Size = new Size(46, 23);
            btnShowOfflineActivation.TabIndex = 5;
            btnShowOfflineActivation.Text = Resources2.StringTable.Lookup(143794);
            btnShowOfflineActivation.UseVisualStyleBackColor = true;
            btnShowOfflineActivation.Click += new EventHandler(btnShowOfflineActivation_Click);
            // 
            // panelActivate
            // 
            panelActivate.Controls.Add(btnCopyHardwareIdActivate);
            panelActivate.Controls.Add(txtHardwareIdActivate);
            panelActivate.Controls.Add(lblHardwareIdActivate);
            panelActivate.Controls.Add(lblNoInternet);
            panelActivate.Controls.Add(lblActivateTitle);
            panelActivate.Controls.Add(txtSerialNumber);
            panelActivate.Controls.Add(btnActivate);
            panelActivate.Controls.Add(lblSerialNumber);
            panelActivate.Controls.Add(btnShowOfflineActivation);
            panelActivate.Location = new Point(1, 3);
            panelActivate.Name = Resources2.StringTable.Lookup(143806);
            panelActivate.Size = new Size(571, 208);
            panelActivate.TabIndex = 6;
            // 
            // btnCopyHardwareIdActivate
            // 
            btnCopyHardwareIdActivate.Location = new Point(15, 69);
            btnCopyHardwareIdActivate.Name = Resources2.StringTable.Lookup(143824);
            btnCopyHardwareIdActivate.Size = new Size(75, 23);
            btnCopyHardwareIdActivate.TabIndex = 8;
            btnCopyHardwareIdActivate.Text = Resources2.StringTable.Lookup(143872);
            btnCopyHardwareIdActivate.UseVisualStyleBackColor = true;
            btnCopyHardwareIdActivate.Click += new EventHandler(btnCopyHardwareIdActivate_Click);
            // 
            // txtHardwareIdActivate
            // 
            txtHardwareIdActivate.Location = new Point(96, 71);
            txtHardwareIdActivate.Name = Resources2.StringTable.Lookup(143882);
            txtHardwareIdActivate.ReadOnly = true;
            txtHardwareIdActivate.Size = new Size(283, 20);
            txtHardwareIdActivate.TabIndex = 7;
            // 
            // lblHardwareIdActivate
            // 
            lblHardwareIdActivate.AutoSize = true;
            lblHardwareIdActivate.Location = new Point(398, 74);
            lblHardwareIdActivate.Name = Resources2.StringTable.Lookup(113578);
            lblHardwareIdActivate.Size = new Size(165, 13);
            lblHardwareIdActivate.TabIndex = 6;
            lblHardwareIdActivate.Text = Resources2.StringTable.Lookup(143936);
            // 
            // panelOfflineActivation
            // 
            panelOfflineActivation.Controls.Add(btnBackToActivate);
            panelOfflineActivation.Controls.Add(lblOfflineInstructions);
            panelOfflineActivation.Controls.Add(btnCopyHardwareIdOffline);
            panelOfflineActivation.Controls.Add(txtHardwareIdOffline);
            panelOfflineActivation.Controls.Add(lblHardwareIdOffline);
            panelOfflineActivation.Controls.Add(btnCopyActivationUrl);
            panelOfflineActivation.Controls.Add(lnkActivationUrl);
            panelOfflineActivation.Controls.Add(lblOfflineDescription);
            panelOfflineActivation.Location = new Point(1, 4);
            panelOfflineActivation.Name = Resources2.StringTable.Lookup(144008);
            panelOfflineActivation.Size = new Size(571, 207);
            panelOfflineActivation.TabIndex = 7;
            // 
            // btnBackToActivate
            // 
            btnBackToActivate.Location = new Point(11, 172);
            btnBackToActivate.Name = Resources2.StringTable.Lookup(144038);
            btnBackToActivate.Size = new Size(75, 23);
            btnBackToActivate.TabIndex = 7;
            btnBackToActivate.Text = Resources2.StringTable.Lookup(144056);
            btnBackToActivate.UseVisualStyleBackColor = true;
            btnBackToActivate.Click += new EventHandler(btnBackToActivate_Click);
            // 
            // lblOfflineInstructions
            // 
            lblOfflineInstructions.AutoSize = true;
            lblOfflineInstructions.Location = new Point(248, 133);
            lblOfflineInstructions.Name = Resources2.StringTable.Lookup(110344);
            lblOfflineInstructions.Size = new Size(303, 13);
            lblOfflineInstructions.TabIndex = 5;
            lblOfflineInstructions.Text = Resources2.StringTable.Lookup(144068);
            // 
            // btnCopyHardwareIdOffline
            // 
            btnCopyHardwareIdOffline.Location = new Point(15, 37);
            btnCopyHardwareIdOffline.Name = Resources2.StringTable.Lookup(144186);
            btnCopyHardwareIdOffline.Size = new Size(49, 23);
            btnCopyHardwareIdOffline.TabIndex = 3;
            btnCopyHardwareIdOffline.Text = Resources2.StringTable.Lookup(143872);
            btnCopyHardwareIdOffline.UseVisualStyleBackColor = true;
            btnCopyHardwareIdOffline.Click += new EventHandler(btnCopyHardwareIdOffline_Click);
            // 
            // txtHardwareIdOffline
            // 
            txtHardwareIdOffline.Location = new Point(70, 38);
            txtHardwareIdOffline.Name = Resources2.StringTable.Lookup(144226);
            txtHardwareIdOffline.ReadOnly = true;
            txtHardwareIdOffline.Size = new Size(321, 20);
            txtHardwareIdOffline.TabIndex = 2;
            // 
            // lblHardwareIdOffline
            // 
            lblHardwareIdOffline.AutoSize = true;
            lblHardwareIdOffline.Location = new Point(397, 39);
            lblHardwareIdOffline.Name = Resources2.StringTable.Lookup(110138);
            lblHardwareIdOffline.RightToLeft = RightToLeft.Yes;
            lblHardwareIdOffline.Size = new Size(165, 13);
            lblHardwareIdOffline.TabIndex = 1;
            lblHardwareIdOffline.Text = Resources2.StringTable.Lookup(143936);
            // 
            // btnCopyActivationUrl
            // 
            btnCopyActivationUrl.Location = new Point(270, 106);
            btnCopyActivationUrl.Name = Resources2.StringTable.Lookup(144258);
            btnCopyActivationUrl.Size = new Size(49, 23);
            btnCopyActivationUrl.TabIndex = 6;
            btnCopyActivationUrl.Text = Resources2.StringTable.Lookup(143872);
            btnCopyActivationUrl.UseVisualStyleBackColor = true;
            btnCopyActivationUrl.Click += new EventHandler(btnCopyActivationUrl_Click);
            // 
            // lnkActivationUrl
            // 
            lnkActivationUrl.AutoSize = true;
            lnkActivationUrl.Location = new Point(326, 111);
            lnkActivationUrl.Name = Resources2.StringTable.Lookup(144300);
            lnkActivationUrl.Size = new Size(225, 13);
            lnkActivationUrl.TabIndex = 4;
            lnkActivationUrl.TabStop = true;
            lnkActivationUrl.Text = Resources2.StringTable.Lookup(144324);
            // 
            // lblOfflineDescription
            // 
            lblOfflineDescription.Location = new Point(138, 89);
            lblOfflineDescription.Name = Resources2.StringTable.Lookup(109662);
            lblOfflineDescription.RightToLeft = RightToLeft.Yes;
            lblOfflineDescription.Size = new Size(411, 22);
            lblOfflineDescription.TabIndex = 0;
            lblOfflineDescription.Text = Resources2.StringTable.Lookup(144404);
            // 
            // panelDeactivate
            // 
            panelDeactivate.Controls.Add(lblDeactivationCode);
            panelDeactivate.Controls.Add(btnCopyDeactivationCode);
            panelDeactivate.Controls.Add(txtDeactivationCode);
            panelDeactivate.Controls.Add(lblNoInternetDeactivate);
            panelDeactivate.Controls.Add(lblDeactivateDescription);
            panelDeactivate.Controls.Add(txtSerialNumberDeactivate);
            panelDeactivate.Controls.Add(btnDeactivate);
            panelDeactivate.Controls.Add(lblSerialNumberDeactivate);
            panelDeactivate.Controls.Add(btnShowOfflineDeactivation);
            panelDeactivate.Location = new Point(4, 2);
            panelDeactivate.Name = Resources2.StringTable.Lookup(144562);
            panelDeactivate.Size = new Size(565, 209);
            panelDeactivate.TabIndex = 8;
            // 
            // lblDeactivationCode
            // 
            lblDeactivationCode.AutoSize = true;
            lblDeactivationCode.Location = new Point(476, 92);
            lblDeactivationCode.Name = Resources2.StringTable.Lookup(113974);
            lblDeactivationCode.Size = new Size(81, 13);
            lblDeactivationCode.TabIndex = 14;
            lblDeactivationCode.Text = Resources2.StringTable.Lookup(144592);
            // 
            // btnCopyDeactivationCode
            // 
            btnCopyDeactivationCode.Location = new Point(11, 86);
            btnCopyDeactivationCode.Name = Resources2.StringTable.Lookup(144630);
            btnCopyDeactivationCode.Size = new Size(50, 23);
            btnCopyDeactivationCode.TabIndex = 13;
            btnCopyDeactivationCode.Text = Resources2.StringTable.Lookup(143872);
            btnCopyDeactivationCode.UseVisualStyleBackColor = true;
            btnCopyDeactivationCode.Click += new EventHandler(btnCopyDeactivationCode_Click);
            // 
            // txtDeactivationCode
            // 
            txtDeactivationCode.Location = new Point(67, 87);
            txtDeactivationCode.Name = Resources2.StringTable.Lookup(144706);
            txtDeactivationCode.Size = new Size(405, 20);
            txtDeactivationCode.TabIndex = 12;
            // 
            // lblNoInternetDeactivate
            // 
            lblNoInternetDeactivate.AutoSize = true;
            lblNoInternetDeactivate.Location = new Point(275, 128);
            lblNoInternetDeactivate.Name = Resources2.StringTable.Lookup(110898);
            lblNoInternetDeactivate.Size = new Size(278, 13);
            lblNoInternetDeactivate.TabIndex = 10;
            lblNoInternetDeactivate.Text = Resources2.StringTable.Lookup(144774);
            // 
            // lblDeactivateDescription
            // 
            lblDeactivateDescription.Location = new Point(12, 15);
            lblDeactivateDescription.Name = Resources2.StringTable.Lookup(111462);
            lblDeactivateDescription.RightToLeft = RightToLeft.Yes;
            lblDeactivateDescription.Size = new Size(553, 31);
            lblDeactivateDescription.TabIndex = 9;
            lblDeactivateDescription.Text = Resources2.StringTable.Lookup(144888);
            // 
            // txtSerialNumberDeactivate
            // 
            txtSerialNumberDeactivate.Location = new Point(93, 52);
            txtSerialNumberDeactivate.Name = Resources2.StringTable.Lookup(145240);
            txtSerialNumberDeactivate.Size = new Size(379, 20);
            txtSerialNumberDeactivate.TabIndex = 6;
            // 
            // btnDeactivate
            // 
            btnDeactivate.Location = new Point(12, 49);
            btnDeactivate.Name = Resources2.StringTable.Lookup(145300);
            btnDeactivate.Size = new Size(75, 23);
            btnDeactivate.TabIndex = 8;
            btnDeactivate.Text = Resources2.StringTable.Lookup(142800);
            btnDeactivate.UseVisualStyleBackColor = true;
            btnDeactivate.Click += new EventHandler(btnDeactivate_Click);
            // 
            // lblSerialNumberDeactivate
            // 
            lblSerialNumberDeactivate.AutoSize = true;
            lblSerialNumberDeactivate.Location = new Point(478, 54);
            lblSerialNumberDeactivate.Name = Resources2.StringTable.Lookup(112236);
            lblSerialNumberDeactivate.Size = new Size(76, 13);
            lblSerialNumberDeactivate.TabIndex = 7;
            lblSerialNumberDeactivate.Text = Resources2.StringTable.Lookup(143438);
            // 
            // btnShowOfflineDeactivation
            // 
            btnShowOfflineDeactivation.FlatAppearance.BorderSize = 0;
            btnShowOfflineDeactivation.FlatStyle = FlatStyle.Flat;
            btnShowOfflineDeactivation.Font = new Font(Resources2.StringTable.Lookup(108170), 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            btnShowOfflineDeactivation.ForeColor = Color.Blue;
            btnShowOfflineDeactivation.Location = new Point(238, 125);
            btnShowOfflineDeactivation.Name = Resources2.StringTable.Lookup(145330);
            btnShowOfflineDeactivation.Size = new Size(46, 23);
            btnShowOfflineDeactivation.TabIndex = 11;
            btnShowOfflineDeactivation.Text = Resources2.StringTable.Lookup(143794);
            btnShowOfflineDeactivation.UseVisualStyleBackColor = true;
            btnShowOfflineDeactivation.Click += new EventHandler(btnShowOfflineDeactivation_Click);
            // 
            // panelOfflineDeactivation
            // 
            panelOfflineDeactivation.Controls.Add(btnDeactivateOffline);
            panelOfflineDeactivation.Controls.Add(btnCopyHardwareIdOfflineDeactivate);
            panelOfflineDeactivation.Controls.Add(txtHardwareIdOfflineDeactivate);
            panelOfflineDeactivation.Controls.Add(lblHardwareIdOfflineDeactivate);
            panelOfflineDeactivation.Controls.Add(lblDeactivationCodeOffline);
            panelOfflineDeactivation.Controls.Add(btnCopyDeactivationCodeOffline);
            panelOfflineDeactivation.Controls.Add(txtDeactivationCodeOffline);
            panelOfflineDeactivation.Controls.Add(btnBackToLicensed);
            panelOfflineDeactivation.Controls.Add(btnCopyDeactivationUrl);
            panelOfflineDeactivation.Controls.Add(lnkDeactivationUrl);
            panelOfflineDeactivation.Controls.Add(lblOfflineDeactivateDescription);
            panelOfflineDeactivation.Location = new Point(0, 0);
            panelOfflineDeactivation.Name = Resources2.StringTable.Lookup(145384);
            panelOfflineDeactivation.Size = new Size(571, 207);
            panelOfflineDeactivation.TabIndex = 9;
            // 
            // btnDeactivateOffline
            // 
            btnDeactivateOffline.Location = new Point(7, 84);
            btnDeactivateOffline.Name = Resources2.StringTable.Lookup(145434);
            btnDeactivateOffline.Size = new Size(75, 23);
            btnDeactivateOffline.TabIndex = 15;
            btnDeactivateOffline.Text = Resources2.StringTable.Lookup(142800);
            btnDeactivateOffline.UseVisualStyleBackColor = true;
            btnDeactivateOffline.Click += new EventHandler(btnDeactivateOffline_Click);
            // 
            // btnCopyHardwareIdOfflineDeactivate
            // 
            btnCopyHardwareIdOfflineDeactivate.Location = new Point(6, 48);
            btnCopyHardwareIdOfflineDeactivate.Name = Resources2.StringTable.Lookup(145484);
            btnCopyHardwareIdOfflineDeactivate.Size = new Size(52, 23);
            btnCopyHardwareIdOfflineDeactivate.TabIndex = 14;
            btnCopyHardwareIdOfflineDeactivate.Text = Resources2.StringTable.Lookup(143872);
            btnCopyHardwareIdOfflineDeactivate.UseVisualStyleBackColor = true;
            btnCopyHardwareIdOfflineDeactivate.Click += new EventHandler(btnCopyHardwareIdOfflineDeactivate_Click);
            // 
            // txtHardwareIdOfflineDeactivate
            // 
            txtHardwareIdOfflineDeactivate.Location = new Point(71, 50);
            txtHardwareIdOfflineDeactivate.Name = Resources2.StringTable.Lookup(145570);
            txtHardwareIdOfflineDeactivate.ReadOnly = true;
            txtHardwareIdOfflineDeactivate.Size = new Size(316, 20);
            txtHardwareIdOfflineDeactivate.TabIndex = 13;
            // 
            // lblHardwareIdOfflineDeactivate
            // 
            lblHardwareIdOfflineDeactivate.AutoSize = true;
            lblHardwareIdOfflineDeactivate.Location = new Point(406, 53);
            lblHardwareIdOfflineDeactivate.Name = Resources2.StringTable.Lookup(115972);
            lblHardwareIdOfflineDeactivate.Size = new Size(165, 13);
            lblHardwareIdOfflineDeactivate.TabIndex = 12;
            lblHardwareIdOfflineDeactivate.Text = Resources2.StringTable.Lookup(143936);
            // 
            // lblDeactivationCodeOffline
            // 
            lblDeactivationCodeOffline.AutoSize = true;
            lblDeactivationCodeOffline.Location = new Point(483, 22);
            lblDeactivationCodeOffline.Name = Resources2.StringTable.Lookup(110606);
            lblDeactivationCodeOffline.Size = new Size(81, 13);
            lblDeactivationCodeOffline.TabIndex = 11;
            lblDeactivationCodeOffline.Text = Resources2.StringTable.Lookup(144592);
            // 
            // btnCopyDeactivationCodeOffline
            // 
            btnCopyDeactivationCodeOffline.Location = new Point(7, 19);
            btnCopyDeactivationCodeOffline.Name = Resources2.StringTable.Lookup(145642);
            btnCopyDeactivationCodeOffline.Size = new Size(49, 23);
            btnCopyDeactivationCodeOffline.TabIndex = 10;
            btnCopyDeactivationCodeOffline.Text = Resources2.StringTable.Lookup(143872);
            btnCopyDeactivationCodeOffline.UseVisualStyleBackColor = true;
            btnCopyDeactivationCodeOffline.Click += new EventHandler(btnCopyDeactivationCodeOffline_Click);
            // 
            // txtDeactivationCodeOffline
            // 
            txtDeactivationCodeOffline.Location = new Point(71, 19);
            txtDeactivationCodeOffline.Name = Resources2.StringTable.Lookup(145692);
            txtDeactivationCodeOffline.Size = new Size(395, 20);
            txtDeactivationCodeOffline.TabIndex = 9;
            // 
            // btnBackToLicensed
            // 
            btnBackToLicensed.Location = new Point(7, 176);
            btnBackToLicensed.Name = Resources2.StringTable.Lookup(145754);
            btnBackToLicensed.Size = new Size(75, 23);
            btnBackToLicensed.TabIndex = 7;
            btnBackToLicensed.Text = Resources2.StringTable.Lookup(144056);
            btnBackToLicensed.UseVisualStyleBackColor = true;
            btnBackToLicensed.Click += new EventHandler(btnBackToLicensed_Click);
            // 
            // btnCopyDeactivationUrl
            // 
            btnCopyDeactivationUrl.Location = new Point(242, 119);
            btnCopyDeactivationUrl.Name = Resources2.StringTable.Lookup(145796);
            btnCopyDeactivationUrl.Size = new Size(49, 23);
            btnCopyDeactivationUrl.TabIndex = 6;
            btnCopyDeactivationUrl.Text = Resources2.StringTable.Lookup(143872);
            btnCopyDeactivationUrl.UseVisualStyleBackColor = true;
            btnCopyDeactivationUrl.Click += new EventHandler(btnCopyDeactivationUrl_Click);
            // 
            // lnkDeactivationUrl
            // 
            lnkDeactivationUrl.AutoSize = true;
            lnkDeactivationUrl.Location = new Point(312, 124);
            lnkDeactivationUrl.Name = Resources2.StringTable.Lookup(145842);
            lnkDeactivationUrl.Size = new Size(239, 13);
            lnkDeactivationUrl.TabIndex = 4;
            lnkDeactivationUrl.TabStop = true;
            lnkDeactivationUrl.Text = Resources2.StringTable.Lookup(145866);
            // 
            // lblOfflineDeactivateDescription
            // 
            lblOfflineDeactivateDescription.Location = new Point(124, 79);
            lblOfflineDeactivateDescription.Name = Resources2.StringTable.Lookup(111886);
            lblOfflineDeactivateDescription.RightToLeft = RightToLeft.Yes;
            lblOfflineDeactivateDescription.Size = new Size(441, 30);
            lblOfflineDeactivateDescription.TabIndex = 0;
            lblOfflineDeactivateDescription.Text = Resources2.StringTable.Lookup(145950);
            // 
            // panelLicensed
            // 
            panelLicensed.Controls.Add(lblSerialNumberLicensed);
            panelLicensed.Controls.Add(lblDeactivateHint);
            panelLicensed.Controls.Add(lblLicensedTitle);
            panelLicensed.Controls.Add(btnActivateLicensed);
            panelLicensed.Controls.Add(txtSerialNumberLicensed);
            panelLicensed.Controls.Add(btnShowDeactivate);
            panelLicensed.Location = new Point(3, 0);
            panelLicensed.Name = Resources2.StringTable.Lookup(146262);
            panelLicensed.Size = new Size(564, 209);
            panelLicensed.TabIndex = 10;
            // 
            // lblSerialNumberLicensed
            // 
            lblSerialNumberLicensed.AutoSize = true;
            lblSerialNumberLicensed.Location = new Point(478, 43);
            lblSerialNumberLicensed.Name = Resources2.StringTable.Lookup(114782);
            lblSerialNumberLicensed.Size = new Size(87, 13);
            lblSerialNumberLicensed.TabIndex = 5;
            lblSerialNumberLicensed.Text = Resources2.StringTable.Lookup(146302);
            // 
            // lblDeactivateHint
            // 
            lblDeactivateHint.AutoSize = true;
            lblDeactivateHint.Location = new Point(294, 83);
            lblDeactivateHint.Name = Resources2.StringTable.Lookup(113188);
            lblDeactivateHint.Size = new Size(235, 13);
            lblDeactivateHint.TabIndex = 4;
            lblDeactivateHint.Text = Resources2.StringTable.Lookup(146334);
            // 
            // lblLicensedTitle
            // 
            lblLicensedTitle.AutoSize = true;
            lblLicensedTitle.Location = new Point(261, 15);
            lblLicensedTitle.Name = Resources2.StringTable.Lookup(112660);
            lblLicensedTitle.Size = new Size(293, 13);
            lblLicensedTitle.TabIndex = 2;
            lblLicensedTitle.Text = Resources2.StringTable.Lookup(146432);
            // 
            // btnActivateLicensed
            // 
            btnActivateLicensed.Location = new Point(3, 38);
            btnActivateLicensed.Name = Resources2.StringTable.Lookup(146554);
            btnActivateLicensed.Size = new Size(75, 23);
            btnActivateLicensed.TabIndex = 1;
            btnActivateLicensed.Text = Resources2.StringTable.Lookup(146584);
            btnActivateLicensed.UseVisualStyleBackColor = true;
            btnActivateLicensed.Click += new EventHandler(btnActivateLicensed_Click);
            // 
            // txtSerialNumberLicensed
            // 
            txtSerialNumberLicensed.Location = new Point(86, 40);
            txtSerialNumberLicensed.Name = Resources2.StringTable.Lookup(146610);
            txtSerialNumberLicensed.Size = new Size(387, 20);
            txtSerialNumberLicensed.TabIndex = 0;
            // 
            // btnShowDeactivate
            // 
            btnShowDeactivate.FlatAppearance.BorderSize = 0;
            btnShowDeactivate.FlatStyle = FlatStyle.Flat;
            btnShowDeactivate.ForeColor = Color.Blue;
            btnShowDeactivate.Location = new Point(226, 78);
            btnShowDeactivate.Name = Resources2.StringTable.Lookup(146664);
            btnShowDeactivate.Size = new Size(75, 23);
            btnShowDeactivate.TabIndex = 3;
            btnShowDeactivate.Text = Resources2.StringTable.Lookup(142800);
            btnShowDeactivate.UseVisualStyleBackColor = true;
            btnShowDeactivate.Click += new EventHandler(btnShowDeactivate_Click);
            // 
            // panelReactivate
            // 
            panelReactivate.Controls.Add(lblNoInternetReactivate);
            panelReactivate.Controls.Add(btnShowOfflineReactivation);
            panelReactivate.Controls.Add(lblReactivateDescription);
            panelReactivate.Controls.Add(lblSerialNumberReactivate);
            panelReactivate.Controls.Add(txtSerialNumberReactivate);
            panelReactivate.Controls.Add(btnReactivate);
            panelReactivate.Controls.Add(lblDeactivationCodeReactivate);
            panelReactivate.Controls.Add(txtDeactivationCodeReactivate);
            panelReactivate.Location = new Point(4, 0);
            panelReactivate.Name = Resources2.StringTable.Lookup(146712);
            panelReactivate.Size = new Size(568, 211);
            panelReactivate.TabIndex = 11;
            // 
            // lblNoInternetReactivate
            // 
            lblNoInternetReactivate.AutoSize = true;
            lblNoInternetReactivate.Location = new Point(269, 175);
            lblNoInternetReactivate.Name = Resources2.StringTable.Lookup(116484);
            lblNoInternetReactivate.Size = new Size(282, 13);
            lblNoInternetReactivate.TabIndex = 6;
            lblNoInternetReactivate.Text = Resources2.StringTable.Lookup(146758);
            // 
            // btnShowOfflineReactivation
            // 
            btnShowOfflineReactivation.FlatAppearance.BorderSize = 0;
            btnShowOfflineReactivation.FlatStyle = FlatStyle.Flat;
            btnShowOfflineReactivation.Font = new Font(Resources2.StringTable.Lookup(108170), 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
            btnShowOfflineReactivation.ForeColor = Color.Blue;
            btnShowOfflineReactivation.Location = new Point(232, 170);
            btnShowOfflineReactivation.Name = Resources2.StringTable.Lookup(146872);
            btnShowOfflineReactivation.Size = new Size(46, 23);
            btnShowOfflineReactivation.TabIndex = 7;
            btnShowOfflineReactivation.Text = Resources2.StringTable.Lookup(143794);
            btnShowOfflineReactivation.UseVisualStyleBackColor = true;
            btnShowOfflineReactivation.Click += new EventHandler(btnShowOfflineReactivation_Click);
            // 
            // lblReactivateDescription
            // 
            lblReactivateDescription.Location = new Point(21, 12);
            lblReactivateDescription.Name = Resources2.StringTable.Lookup(111116);
            lblReactivateDescription.RightToLeft = RightToLeft.Yes;
            lblReactivateDescription.Size = new Size(532, 36);
            lblReactivateDescription.TabIndex = 5;
            lblReactivateDescription.Text = Resources2.StringTable.Lookup(146930);
            // 
            // lblSerialNumberReactivate
            // 
            lblSerialNumberReactivate.AutoSize = true;
            lblSerialNumberReactivate.Location = new Point(475, 58);
            lblSerialNumberReactivate.Name = Resources2.StringTable.Lookup(115504);
            lblSerialNumberReactivate.Size = new Size(87, 13);
            lblSerialNumberReactivate.TabIndex = 4;
            lblSerialNumberReactivate.Text = Resources2.StringTable.Lookup(146302);
            // 
            // txtSerialNumberReactivate
            // 
            txtSerialNumberReactivate.Location = new Point(18, 58);
            txtSerialNumberReactivate.Name = Resources2.StringTable.Lookup(147178);
            txtSerialNumberReactivate.Size = new Size(451, 20);
            txtSerialNumberReactivate.TabIndex = 3;
            // 
            // btnReactivate
            // 
            btnReactivate.Location = new Point(21, 130);
            btnReactivate.Name = Resources2.StringTable.Lookup(147248);
            btnReactivate.Size = new Size(75, 23);
            btnReactivate.TabIndex = 2;
            btnReactivate.Text = Resources2.StringTable.Lookup(147288);
            btnReactivate.UseVisualStyleBackColor = true;
            btnReactivate.Click += new EventHandler(btnReactivate_Click);
            // 
            // lblDeactivationCodeReactivate
            // 
            lblDeactivationCodeReactivate.AutoSize = true;
            lblDeactivationCodeReactivate.Location = new Point(475, 96);
            lblDeactivationCodeReactivate.Name = Resources2.StringTable.Lookup(115146);
            lblDeactivationCodeReactivate.Size = new Size(81, 13);
            lblDeactivationCodeReactivate.TabIndex = 1;
            lblDeactivationCodeReactivate.Text = Resources2.StringTable.Lookup(144592);
            // 
            // txtDeactivationCodeReactivate
            // 
            txtDeactivationCodeReactivate.Location = new Point(18, 93);
            txtDeactivationCodeReactivate.Name = Resources2.StringTable.Lookup(147318);
            txtDeactivationCodeReactivate.Size = new Size(450, 20);
            txtDeactivationCodeReactivate.TabIndex = 0;
            // 
            // panelOfflineReactivate
            // 
            panelOfflineReactivate.Controls.Add(btnBackToReactivate);
            panelOfflineReactivate.Controls.Add(btnCopyHardwareIdOfflineReactivate);
            panelOfflineReactivate.Controls.Add(txtHardwareIdOfflineReactivate);
            panelOfflineReactivate.Controls.Add(lblHardwareIdOfflineReactivate);
            panelOfflineReactivate.Controls.Add(btnActivateOfflineReactivate);
            panelOfflineReactivate.Controls.Add(txtActivationCode);
            panelOfflineReactivate.Controls.Add(lblActivationCode);
            panelOfflineReactivate.Controls.Add(lblOfflineReactivateInstructions);
            panelOfflineReactivate.Controls.Add(btnCopyReactivationUrl);
            panelOfflineReactivate.Controls.Add(lnkReactivationUrl);
            panelOfflineReactivate.Controls.Add(lblOfflineReactivateDescription);
            panelOfflineReactivate.Location = new Point(4, 0);
            panelOfflineReactivate.Name = Resources2.StringTable.Lookup(147372);
            panelOfflineReactivate.Size = new Size(562, 209);
            panelOfflineReactivate.TabIndex = 12;
            // 
            // btnBackToReactivate
            // 
            btnBackToReactivate.Location = new Point(12, 176);
            btnBackToReactivate.Name = Resources2.StringTable.Lookup(147426);
            btnBackToReactivate.Size = new Size(75, 23);
            btnBackToReactivate.TabIndex = 21;
            btnBackToReactivate.Text = Resources2.StringTable.Lookup(144056);
            btnBackToReactivate.UseVisualStyleBackColor = true;
            btnBackToReactivate.Click += new EventHandler(btnBackToReactivate_Click);
            // 
            // btnCopyHardwareIdOfflineReactivate
            // 
            btnCopyHardwareIdOfflineReactivate.Location = new Point(12, 26);
            btnCopyHardwareIdOfflineReactivate.Name = Resources2.StringTable.Lookup(147472);
            btnCopyHardwareIdOfflineReactivate.Size = new Size(52, 23);
            btnCopyHardwareIdOfflineReactivate.TabIndex = 20;
            btnCopyHardwareIdOfflineReactivate.Text = Resources2.StringTable.Lookup(143872);
            btnCopyHardwareIdOfflineReactivate.UseVisualStyleBackColor = true;
            btnCopyHardwareIdOfflineReactivate.Click += new EventHandler(btnCopyHardwareIdOfflineReactivate_Click);
            // 
            // txtHardwareIdOfflineReactivate
            // 
            txtHardwareIdOfflineReactivate.Location = new Point(83, 28);
            txtHardwareIdOfflineReactivate.Name = Resources2.StringTable.Lookup(147562);
            txtHardwareIdOfflineReactivate.ReadOnly = true;
            txtHardwareIdOfflineReactivate.Size = new Size(316, 20);
            txtHardwareIdOfflineReactivate.TabIndex = 19;
            // 
            // lblHardwareIdOfflineReactivate
            // 
            lblHardwareIdOfflineReactivate.AutoSize = true;
            lblHardwareIdOfflineReactivate.Location = new Point(398, 30);
            lblHardwareIdOfflineReactivate.Name = Resources2.StringTable.Lookup(147638);
            lblHardwareIdOfflineReactivate.Size = new Size(165, 13);
            lblHardwareIdOfflineReactivate.TabIndex = 18;
            lblHardwareIdOfflineReactivate.Text = Resources2.StringTable.Lookup(143936);
            // 
            // btnActivateOfflineReactivate
            // 
            btnActivateOfflineReactivate.Location = new Point(12, 143);
            btnActivateOfflineReactivate.Name = Resources2.StringTable.Lookup(147656);
            btnActivateOfflineReactivate.Size = new Size(75, 23);
            btnActivateOfflineReactivate.TabIndex = 13;
            btnActivateOfflineReactivate.Text = Resources2.StringTable.Lookup(146584);
            btnActivateOfflineReactivate.UseVisualStyleBackColor = true;
            btnActivateOfflineReactivate.Click += new EventHandler(btnActivateOfflineReactivate_Click);
            // 
            // txtActivationCode
            // 
            txtActivationCode.Location = new Point(97, 148);
            txtActivationCode.Name = Resources2.StringTable.Lookup(147706);
            txtActivationCode.Size = new Size(369, 20);
            txtActivationCode.TabIndex = 12;
            // 
            // lblActivationCode
            // 
            lblActivationCode.AutoSize = true;
            lblActivationCode.Location = new Point(473, 151);
            lblActivationCode.Name = Resources2.StringTable.Lookup(147788);
            lblActivationCode.Size = new Size(85, 13);
            lblActivationCode.TabIndex = 11;
            lblActivationCode.Text = Resources2.StringTable.Lookup(147806);
            // 
            // lblOfflineReactivateInstructions
            // 
            lblOfflineReactivateInstructions.AutoSize = true;
            lblOfflineReactivateInstructions.Location = new Point(249, 127);
            lblOfflineReactivateInstructions.Name = Resources2.StringTable.Lookup(147844);
            lblOfflineReactivateInstructions.Size = new Size(311, 13);
            lblOfflineReactivateInstructions.TabIndex = 10;
            lblOfflineReactivateInstructions.Text = Resources2.StringTable.Lookup(147862);
            // 
            // btnCopyReactivationUrl
            // 
            btnCopyReactivationUrl.Location = new Point(266, 85);
            btnCopyReactivationUrl.Name = Resources2.StringTable.Lookup(147990);
            btnCopyReactivationUrl.Size = new Size(49, 23);
            btnCopyReactivationUrl.TabIndex = 9;
            btnCopyReactivationUrl.Text = Resources2.StringTable.Lookup(143872);
            btnCopyReactivationUrl.UseVisualStyleBackColor = true;
            btnCopyReactivationUrl.Click += new EventHandler(btnCopyReactivationUrl_Click);
            // 
            // lnkReactivationUrl
            // 
            lnkReactivationUrl.AutoSize = true;
            lnkReactivationUrl.Location = new Point(322, 90);
            lnkReactivationUrl.Name = Resources2.StringTable.Lookup(148036);
            lnkReactivationUrl.Size = new Size(239, 13);
            lnkReactivationUrl.TabIndex = 8;
            lnkReactivationUrl.TabStop = true;
            lnkReactivationUrl.Text = Resources2.StringTable.Lookup(148060);
            // 
            // lblOfflineReactivateDescription
            // 
            lblOfflineReactivateDescription.Location = new Point(43, 68);
            lblOfflineReactivateDescription.Name = Resources2.StringTable.Lookup(148144);
            lblOfflineReactivateDescription.RightToLeft = RightToLeft.Yes;
            lblOfflineReactivateDescription.Size = new Size(502, 22);
            lblOfflineReactivateDescription.TabIndex = 7;
            lblOfflineReactivateDescription.Text = Resources2.StringTable.Lookup(148162);
            // 
            // ActivationForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(573, 211);
            Controls.Add(panelActivate);
            Controls.Add(panelLicensed);
            Controls.Add(panelDeactivate);
            Controls.Add(panelReactivate);
            Controls.Add(panelOfflineReactivate);
            Controls.Add(panelOfflineActivation);
            Controls.Add(panelOfflineDeactivation);
            Name = Resources2.StringTable.Lookup(148360);
            StartPosition = FormStartPosition.CenterScreen;
            Text = Resources2.StringTable.Lookup(148392);
            Load += new EventHandler(ActivationForm_Load);
            panelActivate.ResumeLayout(false);
            panelActivate.PerformLayout();
            panelOfflineActivation.ResumeLayout(false);
            panelOfflineActivation.PerformLayout();
            panelDeactivate.ResumeLayout(false);
            panelDeactivate.PerformLayout();
            panelOfflineDeactivation.ResumeLayout(false);
            panelOfflineDeactivation.PerformLayout();
            panelLicensed.ResumeLayout(false);
            panelLicensed.PerformLayout();
            panelReactivate.ResumeLayout(false);
            panelReactivate.PerformLayout();
            panelOfflineReactivate.ResumeLayout(false);
            panelOfflineReactivate.PerformLayout();
            ResumeLayout(false);
        }
    }
}
