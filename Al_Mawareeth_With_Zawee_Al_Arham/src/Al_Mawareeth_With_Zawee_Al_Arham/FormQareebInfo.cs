/*
 * Shows one relative's details in a borderless, read-only dialog. The caller sets CurrentInheritor
 * before the form is shown. On load, Form_Load takes the inheritor's Tag as a Relative and fills
 * the text boxes and two embedded browsers from it. Share figures, analysis and evidence are
 * filled only for a living relative.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using MawareethCalculations;
using MawareethViewer;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
	public class FormQareebInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be set before the form loads. Form_Load dereferences it, and its Tag must be null
		/// or a Relative, or the cast throws.
		/// </summary>
		public MawareethViewer.Inheritor CurrentInheritor
		{
			get { return _currentInheritor; }
			set { _currentInheritor = value; }
		}
		public FormQareebInfo()
		{
			InitializeComponent();
		}

		#region Form Controls Events
		private void Form_Load(object sender, System.EventArgs e)
		{
			Relative q = (Relative)_currentInheritor.Tag;
			if (q != null)
			{
				txtDegree.Text = q.Degree.ToString();
				txtDisplayName.Text = q.DisplayName;
				// A null or empty real name shows as "-", so the box is never blank.
				if (q.RealName == null || q.RealName.Equals(""))
					txtRealName.Text = "-";
				else
					txtRealName.Text = q.RealName;
				// For a relative who is not alive, only degree and names are filled, and the share
				// fields and browsers stay empty.
				if (q.IsAlive)
				{
					txtSahm.Text = q.Sahm.ToString();
					// Rounded to four decimals, so 12.345678 shows as 12.3457.
					txtShare.Text = Math.Round(q.ActualShare, 4).ToString();
					// The fraction's text gets "\" in place of "/", followed by an approximate
					// percentage. For example, a ratio whose text is "1/4" starts as "1\4".
					txtRatio.Text = q.TotalRatio.ToString().Replace("/", "\\") + "    ~    " + ((q.TotalRatio * 100).ToDouble(2)).ToString() + "%";
					// The analysis is inserted as raw HTML inside a right-to-left white div.
					wbAnalysis.DocumentText = "<div dir=\"rtl\" style=\"background-color: white\">" + q.Analysis + "</div>";
					// The evidence browser stays untouched when there is no evidence text.
					if (q.Daleel != null && !q.Daleel.Equals(""))
					{
						string strHtml = "<div dir=\"rtl\" style=\"background-color: white\">" + q.Daleel + "</div>";
						wbDalel.DocumentText = strHtml;
					}
				}
			}
		}
		#endregion

		#region Windows Form Designer
		private MawareethViewer.Inheritor _currentInheritor;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The pg picture boxes draw the frame and title bar of the borderless window. btnClose is
		/// the CancelButton, so Escape closes the dialog as well.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQareebInfo));
			this.lblDegree = new System.Windows.Forms.Label();
			this.lblDisplayName = new System.Windows.Forms.Label();
			this.lblCurrentSahm = new System.Windows.Forms.Label();
			this.lblCurrentShare = new System.Windows.Forms.Label();
			this.lblActualShare = new System.Windows.Forms.Label();
			this.lblQarabah = new System.Windows.Forms.Label();
			this.txtDisplayName = new System.Windows.Forms.TextBox();
			this.txtRatio = new System.Windows.Forms.TextBox();
			this.txtShare = new System.Windows.Forms.TextBox();
			this.txtSahm = new System.Windows.Forms.TextBox();
			this.rbCousin = new System.Windows.Forms.RadioButton();
			this.rbUncle = new System.Windows.Forms.RadioButton();
			this.rbUncleFather = new System.Windows.Forms.RadioButton();
			this.lblRealName = new System.Windows.Forms.Label();
			this.txtDegree = new System.Windows.Forms.TextBox();
			this.wbDalel = new System.Windows.Forms.WebBrowser();
			this.lblAnalysis = new System.Windows.Forms.Label();
			this.pgBottom = new System.Windows.Forms.PictureBox();
			this.pgRight = new System.Windows.Forms.PictureBox();
			this.pgLeft = new System.Windows.Forms.PictureBox();
			this.pgTitle = new System.Windows.Forms.PictureBox();
			this.btnClose = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
			this.lblTitle = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtRealName = new System.Windows.Forms.TextBox();
			this.wbAnalysis = new System.Windows.Forms.WebBrowser();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.PBBottomBorder = new System.Windows.Forms.PictureBox();
			this.PBTopBorder = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pgBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pgRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pgLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pgTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PBBottomBorder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PBTopBorder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDegree
			// 
			this.lblDegree.AutoSize = true;
			this.lblDegree.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblDegree.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblDegree.Location = new System.Drawing.Point(516, 50);
			this.lblDegree.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblDegree.Name = Resources2.StringTable.Lookup(104762);
			this.lblDegree.Size = new System.Drawing.Size(90, 22);
			this.lblDegree.TabIndex = 0;
			this.lblDegree.Text = Resources2.StringTable.Lookup(104800);
			// 
			// lblDisplayName
			// 
			this.lblDisplayName.AutoSize = true;
			this.lblDisplayName.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblDisplayName.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblDisplayName.Location = new System.Drawing.Point(432, 206);
			this.lblDisplayName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblDisplayName.Name = Resources2.StringTable.Lookup(104826);
			this.lblDisplayName.Size = new System.Drawing.Size(85, 22);
			this.lblDisplayName.TabIndex = 1;
			this.lblDisplayName.Text = Resources2.StringTable.Lookup(104866);
			this.lblDisplayName.Visible = false;
			// 
			// lblCurrentSahm
			// 
			this.lblCurrentSahm.AutoSize = true;
			this.lblCurrentSahm.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblCurrentSahm.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblCurrentSahm.Location = new System.Drawing.Point(179, 129);
			this.lblCurrentSahm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCurrentSahm.Name = Resources2.StringTable.Lookup(104894);
			this.lblCurrentSahm.Size = new System.Drawing.Size(154, 22);
			this.lblCurrentSahm.TabIndex = 2;
			this.lblCurrentSahm.Text = Resources2.StringTable.Lookup(104930);
			// 
			// lblCurrentShare
			// 
			this.lblCurrentShare.AutoSize = true;
			this.lblCurrentShare.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblCurrentShare.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblCurrentShare.Location = new System.Drawing.Point(516, 129);
			this.lblCurrentShare.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCurrentShare.Name = Resources2.StringTable.Lookup(104976);
			this.lblCurrentShare.Size = new System.Drawing.Size(151, 22);
			this.lblCurrentShare.TabIndex = 3;
			this.lblCurrentShare.Text = Resources2.StringTable.Lookup(105014);
			// 
			// lblActualShare
			// 
			this.lblActualShare.AutoSize = true;
			this.lblActualShare.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblActualShare.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblActualShare.Location = new System.Drawing.Point(516, 168);
			this.lblActualShare.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblActualShare.Name = Resources2.StringTable.Lookup(105060);
			this.lblActualShare.Size = new System.Drawing.Size(54, 22);
			this.lblActualShare.TabIndex = 5;
			this.lblActualShare.Text = Resources2.StringTable.Lookup(105084);
			// 
			// lblQarabah
			// 
			this.lblQarabah.AutoSize = true;
			this.lblQarabah.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblQarabah.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblQarabah.Location = new System.Drawing.Point(614, 211);
			this.lblQarabah.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblQarabah.Name = Resources2.StringTable.Lookup(105098);
			this.lblQarabah.Size = new System.Drawing.Size(63, 22);
			this.lblQarabah.TabIndex = 6;
			this.lblQarabah.Text = Resources2.StringTable.Lookup(105130);
			// 
			// txtDisplayName
			// 
			this.txtDisplayName.BackColor = System.Drawing.Color.White;
			this.txtDisplayName.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.txtDisplayName.ForeColor = System.Drawing.Color.Black;
			this.txtDisplayName.Location = new System.Drawing.Point(13, 47);
			this.txtDisplayName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtDisplayName.Name = Resources2.StringTable.Lookup(105152);
			this.txtDisplayName.ReadOnly = true;
			this.txtDisplayName.Size = new System.Drawing.Size(495, 29);
			this.txtDisplayName.TabIndex = 7;
			// 
			// txtRatio
			// 
			this.txtRatio.BackColor = System.Drawing.Color.White;
			this.txtRatio.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.txtRatio.ForeColor = System.Drawing.Color.Black;
			this.txtRatio.Location = new System.Drawing.Point(13, 124);
			this.txtRatio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtRatio.Name = Resources2.StringTable.Lookup(105194);
			this.txtRatio.ReadOnly = true;
			this.txtRatio.Size = new System.Drawing.Size(158, 29);
			this.txtRatio.TabIndex = 9;
			// 
			// txtShare
			// 
			this.txtShare.BackColor = System.Drawing.Color.White;
			this.txtShare.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.txtShare.ForeColor = System.Drawing.Color.Black;
			this.txtShare.Location = new System.Drawing.Point(350, 124);
			this.txtShare.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtShare.Name = Resources2.StringTable.Lookup(105234);
			this.txtShare.ReadOnly = true;
			this.txtShare.Size = new System.Drawing.Size(158, 29);
			this.txtShare.TabIndex = 10;
			// 
			// txtSahm
			// 
			this.txtSahm.BackColor = System.Drawing.Color.White;
			this.txtSahm.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.txtSahm.ForeColor = System.Drawing.Color.Black;
			this.txtSahm.Location = new System.Drawing.Point(350, 165);
			this.txtSahm.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtSahm.Name = Resources2.StringTable.Lookup(105276);
			this.txtSahm.ReadOnly = true;
			this.txtSahm.Size = new System.Drawing.Size(158, 29);
			this.txtSahm.TabIndex = 11;
			// 
			// rbCousin
			// 
			this.rbCousin.AutoSize = true;
			this.rbCousin.Enabled = false;
			this.rbCousin.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.rbCousin.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.rbCousin.Location = new System.Drawing.Point(133, 204);
			this.rbCousin.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.rbCousin.Name = Resources2.StringTable.Lookup(105304);
			this.rbCousin.Size = new System.Drawing.Size(108, 26);
			this.rbCousin.TabIndex = 13;
			this.rbCousin.TabStop = true;
			this.rbCousin.Text = Resources2.StringTable.Lookup(105340);
			this.rbCousin.UseVisualStyleBackColor = true;
			this.rbCousin.Visible = false;
			// 
			// rbUncle
			// 
			this.rbUncle.AutoSize = true;
			this.rbUncle.Enabled = false;
			this.rbUncle.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.rbUncle.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.rbUncle.Location = new System.Drawing.Point(249, 204);
			this.rbUncle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.rbUncle.Name = Resources2.StringTable.Lookup(105360);
			this.rbUncle.Size = new System.Drawing.Size(66, 26);
			this.rbUncle.TabIndex = 14;
			this.rbUncle.TabStop = true;
			this.rbUncle.Text = Resources2.StringTable.Lookup(105398);
			this.rbUncle.UseVisualStyleBackColor = true;
			this.rbUncle.Visible = false;
			// 
			// rbUncleFather
			// 
			this.rbUncleFather.AutoSize = true;
			this.rbUncleFather.Enabled = false;
			this.rbUncleFather.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.rbUncleFather.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.rbUncleFather.Location = new System.Drawing.Point(323, 204);
			this.rbUncleFather.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.rbUncleFather.Name = Resources2.StringTable.Lookup(105410);
			this.rbUncleFather.Size = new System.Drawing.Size(94, 26);
			this.rbUncleFather.TabIndex = 15;
			this.rbUncleFather.TabStop = true;
			this.rbUncleFather.Text = Resources2.StringTable.Lookup(105458);
			this.rbUncleFather.UseVisualStyleBackColor = true;
			this.rbUncleFather.Visible = false;
			// 
			// lblRealName
			// 
			this.lblRealName.AutoSize = true;
			this.lblRealName.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblRealName.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblRealName.Location = new System.Drawing.Point(179, 168);
			this.lblRealName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRealName.Name = Resources2.StringTable.Lookup(105480);
			this.lblRealName.Size = new System.Drawing.Size(157, 22);
			this.lblRealName.TabIndex = 16;
			this.lblRealName.Text = Resources2.StringTable.Lookup(105508);
			// 
			// txtDegree
			// 
			this.txtDegree.BackColor = System.Drawing.Color.White;
			this.txtDegree.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.txtDegree.ForeColor = System.Drawing.Color.Black;
			this.txtDegree.Location = new System.Drawing.Point(13, 165);
			this.txtDegree.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtDegree.Name = Resources2.StringTable.Lookup(105554);
			this.txtDegree.ReadOnly = true;
			this.txtDegree.Size = new System.Drawing.Size(158, 29);
			this.txtDegree.TabIndex = 17;
			// 
			// wbDalel
			// 
			this.wbDalel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.wbDalel.Location = new System.Drawing.Point(13, 391);
			this.wbDalel.Margin = new System.Windows.Forms.Padding(0);
			this.wbDalel.MinimumSize = new System.Drawing.Size(24, 23);
			this.wbDalel.Name = Resources2.StringTable.Lookup(105586);
			this.wbDalel.Size = new System.Drawing.Size(654, 139);
			this.wbDalel.TabIndex = 18;
			// 
			// lblAnalysis
			// 
			this.lblAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAnalysis.AutoSize = true;
			this.lblAnalysis.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.lblAnalysis.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblAnalysis.Location = new System.Drawing.Point(621, 366);
			this.lblAnalysis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAnalysis.Name = Resources2.StringTable.Lookup(105624);
			this.lblAnalysis.Size = new System.Drawing.Size(50, 22);
			this.lblAnalysis.TabIndex = 19;
			this.lblAnalysis.Text = Resources2.StringTable.Lookup(105652);
			// 
			// pgBottom
			// 
			this.pgBottom.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pgBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pgBottom.Location = new System.Drawing.Point(2, 550);
			this.pgBottom.Name = Resources2.StringTable.Lookup(104034);
			this.pgBottom.Size = new System.Drawing.Size(676, 2);
			this.pgBottom.TabIndex = 23;
			this.pgBottom.TabStop = false;
			// 
			// pgRight
			// 
			this.pgRight.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pgRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pgRight.Location = new System.Drawing.Point(678, 0);
			this.pgRight.Name = Resources2.StringTable.Lookup(104084);
			this.pgRight.Size = new System.Drawing.Size(2, 552);
			this.pgRight.TabIndex = 22;
			this.pgRight.TabStop = false;
			// 
			// pgLeft
			// 
			this.pgLeft.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pgLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pgLeft.Location = new System.Drawing.Point(0, 0);
			this.pgLeft.Name = Resources2.StringTable.Lookup(104130);
			this.pgLeft.Size = new System.Drawing.Size(2, 552);
			this.pgLeft.TabIndex = 21;
			this.pgLeft.TabStop = false;
			// 
			// pgTitle
			// 
			this.pgTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pgTitle.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pgTitle.BackgroundImage = Properties.Resources.WindowTitle;
			this.pgTitle.Location = new System.Drawing.Point(2, 0);
			this.pgTitle.Margin = new System.Windows.Forms.Padding(0);
			this.pgTitle.Name = Resources2.StringTable.Lookup(104224);
			this.pgTitle.Size = new System.Drawing.Size(676, 35);
			this.pgTitle.TabIndex = 20;
			this.pgTitle.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.DrawText = false;
			this.btnClose.HighLightColor = System.Drawing.Color.Empty;
			this.btnClose.Location = new System.Drawing.Point(7, 8);
			this.btnClose.MouseDownImage = Properties.Resources.close_press;
			this.btnClose.MouseOverImage = Properties.Resources.close_over;
			this.btnClose.Name = Resources2.StringTable.Lookup(100676);
			this.btnClose.NormalImage = Properties.Resources.close;
			this.btnClose.Size = new System.Drawing.Size(19, 20);
			this.btnClose.TabIndex = 24;
			this.btnClose.Text = Resources2.StringTable.Lookup(104004);
			this.btnClose.TextDownColor = System.Drawing.Color.Empty;
			this.btnClose.TextNormalColor = System.Drawing.Color.Empty;
			this.btnClose.TextOverColor = System.Drawing.Color.Empty;
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.BackColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(583, 7);
			this.lblTitle.Name = Resources2.StringTable.Lookup(103946);
			this.lblTitle.Size = new System.Drawing.Size(89, 22);
			this.lblTitle.TabIndex = 25;
			this.lblTitle.Text = Resources2.StringTable.Lookup(105670);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
			this.label2.Location = new System.Drawing.Point(516, 88);
			this.label2.Name = Resources2.StringTable.Lookup(105700);
			this.label2.Size = new System.Drawing.Size(49, 22);
			this.label2.TabIndex = 26;
			this.label2.Text = Resources2.StringTable.Lookup(104342);
			// 
			// txtRealName
			// 
			this.txtRealName.ForeColor = System.Drawing.Color.Black;
			this.txtRealName.Location = new System.Drawing.Point(13, 85);
			this.txtRealName.Name = Resources2.StringTable.Lookup(105724);
			this.txtRealName.Size = new System.Drawing.Size(495, 29);
			this.txtRealName.TabIndex = 27;
			// 
			// wbAnalysis
			// 
			this.wbAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.wbAnalysis.Location = new System.Drawing.Point(13, 236);
			this.wbAnalysis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.wbAnalysis.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbAnalysis.Name = Resources2.StringTable.Lookup(105752);
			this.wbAnalysis.Size = new System.Drawing.Size(654, 104);
			this.wbAnalysis.TabIndex = 28;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pictureBox4.Location = new System.Drawing.Point(12, 236);
			this.pictureBox4.Name = Resources2.StringTable.Lookup(105794);
			this.pictureBox4.Size = new System.Drawing.Size(3, 104);
			this.pictureBox4.TabIndex = 29;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pictureBox3.Location = new System.Drawing.Point(665, 236);
			this.pictureBox3.Name = Resources2.StringTable.Lookup(105820);
			this.pictureBox3.Size = new System.Drawing.Size(3, 104);
			this.pictureBox3.TabIndex = 30;
			this.pictureBox3.TabStop = false;
			// 
			// PBBottomBorder
			// 
			this.PBBottomBorder.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.PBBottomBorder.Location = new System.Drawing.Point(12, 340);
			this.PBBottomBorder.Margin = new System.Windows.Forms.Padding(0);
			this.PBBottomBorder.Name = Resources2.StringTable.Lookup(105846);
			this.PBBottomBorder.Size = new System.Drawing.Size(656, 3);
			this.PBBottomBorder.TabIndex = 31;
			this.PBBottomBorder.TabStop = false;
			// 
			// PBTopBorder
			// 
			this.PBTopBorder.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.PBTopBorder.Location = new System.Drawing.Point(12, 233);
			this.PBTopBorder.Margin = new System.Windows.Forms.Padding(0);
			this.PBTopBorder.Name = Resources2.StringTable.Lookup(105872);
			this.PBTopBorder.Size = new System.Drawing.Size(656, 3);
			this.PBTopBorder.TabIndex = 32;
			this.PBTopBorder.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pictureBox6.Location = new System.Drawing.Point(12, 388);
			this.pictureBox6.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox6.Name = Resources2.StringTable.Lookup(105898);
			this.pictureBox6.Size = new System.Drawing.Size(656, 3);
			this.pictureBox6.TabIndex = 36;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pictureBox5.Location = new System.Drawing.Point(12, 530);
			this.pictureBox5.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox5.Name = Resources2.StringTable.Lookup(105924);
			this.pictureBox5.Size = new System.Drawing.Size(656, 3);
			this.pictureBox5.TabIndex = 35;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pictureBox2.Location = new System.Drawing.Point(665, 388);
			this.pictureBox2.Name = Resources2.StringTable.Lookup(105950);
			this.pictureBox2.Size = new System.Drawing.Size(3, 145);
			this.pictureBox2.TabIndex = 34;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
			this.pictureBox1.Location = new System.Drawing.Point(12, 388);
			this.pictureBox1.Name = Resources2.StringTable.Lookup(105976);
			this.pictureBox1.Size = new System.Drawing.Size(3, 145);
			this.pictureBox1.TabIndex = 33;
			this.pictureBox1.TabStop = false;
			// 
			// FormQareebInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(236, 231, 211);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(680, 552);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.PBTopBorder);
			this.Controls.Add(this.PBBottomBorder);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.wbAnalysis);
			this.Controls.Add(this.txtRealName);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.pgBottom);
			this.Controls.Add(this.pgRight);
			this.Controls.Add(this.pgLeft);
			this.Controls.Add(this.pgTitle);
			this.Controls.Add(this.lblAnalysis);
			this.Controls.Add(this.wbDalel);
			this.Controls.Add(this.txtDegree);
			this.Controls.Add(this.lblRealName);
			this.Controls.Add(this.rbUncleFather);
			this.Controls.Add(this.rbUncle);
			this.Controls.Add(this.rbCousin);
			this.Controls.Add(this.txtSahm);
			this.Controls.Add(this.txtShare);
			this.Controls.Add(this.txtRatio);
			this.Controls.Add(this.txtDisplayName);
			this.Controls.Add(this.lblQarabah);
			this.Controls.Add(this.lblActualShare);
			this.Controls.Add(this.lblCurrentShare);
			this.Controls.Add(this.lblCurrentSahm);
			this.Controls.Add(this.lblDisplayName);
			this.Controls.Add(this.lblDegree);
			this.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14F, System.Drawing.FontStyle.Bold);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(Resources2.StringTable.Lookup(103544))));
			this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.Name = Resources2.StringTable.Lookup(106002);
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = Resources2.StringTable.Lookup(105670);
			this.Load += new System.EventHandler(this.Form_Load);
			((System.ComponentModel.ISupportInitialize)(this.pgBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pgRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pgLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pgTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PBBottomBorder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PBTopBorder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label lblDegree;
		private System.Windows.Forms.Label lblDisplayName;
		private System.Windows.Forms.Label lblCurrentSahm;
		private System.Windows.Forms.Label lblCurrentShare;
		private System.Windows.Forms.Label lblActualShare;
		private System.Windows.Forms.Label lblQarabah;
		private System.Windows.Forms.TextBox txtDisplayName;
		private System.Windows.Forms.TextBox txtRatio;
		private System.Windows.Forms.TextBox txtShare;
		private System.Windows.Forms.TextBox txtSahm;
		private System.Windows.Forms.RadioButton rbCousin;
		private System.Windows.Forms.RadioButton rbUncle;
		private System.Windows.Forms.RadioButton rbUncleFather;
		private System.Windows.Forms.Label lblRealName;
		private System.Windows.Forms.TextBox txtDegree;
		private System.Windows.Forms.WebBrowser wbAnalysis;
		private System.Windows.Forms.Label lblAnalysis;
        private PictureBox pgLeft;
        private PictureBox pgTitle;
        private PictureBox pgRight;
        private PictureBox pgBottom;
        private CustomButton btnClose;
        private Label lblTitle;
        private Label label2;
        private TextBox txtRealName;
        private WebBrowser wbDalel;
		private PictureBox pictureBox4;
		private PictureBox PBTopBorder;
		private PictureBox PBBottomBorder;
		private PictureBox pictureBox3;
		private PictureBox pictureBox6;
		private PictureBox pictureBox5;
		private PictureBox pictureBox2;
		private PictureBox pictureBox1;
		#endregion
	}
}
