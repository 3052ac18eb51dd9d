/*
 * Edits one Inheritor's RealName in a borderless dialog. The Load handler prefills the text box
 * with any existing name. Enter in the box or the confirm button writes the box's text back and
 * closes. Both cancel buttons only close, leaving the Inheritor unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using Al_Mawareeth_With_Zawee_Al_Arham.Properties;
using MawareethViewer;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
	/// <summary>
	/// Changes the passed Inheritor in place. The constructor keeps a reference to it, and the Load
	/// handler reads its name into the box. Both save paths assign the box's text to it before
	/// closing. No value comes back: ButtonOk sets no DialogResult, so a caller sees a save only
	/// through the Inheritor itself. closeButton is the form's CancelButton, so pressing Escape
	/// also closes without writing.
	/// </summary>
	public class FormInputQareebName : Form
	{
		/// <summary>
		/// Read by Load and written by both save handlers, and never reassigned after construction;
		/// a null argument would throw once Load reads RealName.
		/// </summary>
		private Inheritor inheritor;

		private IContainer components;

		private Label label1;

		private CustomButton closeButton;

		private PictureBox pictureBox3;

		private PictureBox pictureBox2;

		private PictureBox pictureBox1;

		private Label label3;

		private CustomButton ButtonOk;

		private CustomButton cancelButton;

		private PictureBox pnlHeader;

		private TextBox nameTextBox;

		public FormInputQareebName(Inheritor inheritor)
		{
			components = null;
            // This runs before InitializeComponent, so the input language is switched before any
            // control exists. The culture name comes from a string table entry.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo(Resources2.StringTable.Lookup(104304)));
            this.inheritor = inheritor;
			InitializeComponent();
		}

		private void ButtonOk_Click(object sender, EventArgs e)
		{
            // The text is stored exactly as typed, with no trimming or check, the same write the
            // Enter path in nameTextBox_KeyDown makes.
            inheritor.RealName = nameTextBox.Text;
            Close();
		}

		private void closeButton_Click(object sender, EventArgs e)
		{
			// cancelButton uses this handler too; nothing is written, so the Inheritor keeps the
			// name Load showed.
			Close();
		}

		private void FormInputQareebName_Load(object sender, EventArgs e)
		{
			// A null or empty name leaves the box blank, so confirming without typing stores an
			// empty string.
			if (inheritor.RealName != null && inheritor.RealName != string.Empty)
			{
                nameTextBox.Text = inheritor.RealName;
			}
		}

		private void nameTextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyData includes modifier keys, so it equals Return only for a bare Enter;
			// Shift+Enter does not save.
			if (e.KeyData == Keys.Return)
			{
                inheritor.RealName = nameTextBox.Text;
                Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormInputQareebName));
			label1 = new Label();
			label3 = new Label();
			closeButton = new CustomButton();
			pictureBox3 = new PictureBox();
			pictureBox2 = new PictureBox();
			pictureBox1 = new PictureBox();
			ButtonOk = new CustomButton();
			cancelButton = new CustomButton();
			pnlHeader = new PictureBox();
			nameTextBox = new TextBox();
			((ISupportInitialize)pictureBox3).BeginInit();
			((ISupportInitialize)pictureBox2).BeginInit();
			((ISupportInitialize)pictureBox1).BeginInit();
			((ISupportInitialize)pnlHeader).BeginInit();
			SuspendLayout();
			label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			label1.AutoSize = true;
			label1.BackColor = Color.FromArgb(67, 58, 49);
			label1.Font = new Font("B Nazanin", 14f, FontStyle.Bold);
			label1.ForeColor = Color.White;
			label1.Location = new Point(233, 7);
			label1.Name = "label1";
			label1.Size = new Size(77, 22);
			label1.TabIndex = 40;
			label1.Text = "اسم قريب";
			label3.AutoSize = true;
			label3.Font = new Font("B Nazanin", 14f, FontStyle.Bold);
			label3.ForeColor = Color.FromArgb(67, 58, 49);
			label3.Location = new Point(242, 62);
			label3.Margin = new Padding(6, 0, 6, 0);
			label3.Name = "label3";
			label3.RightToLeft = RightToLeft.Yes;
			label3.Size = new Size(49, 22);
			label3.TabIndex = 34;
			label3.Text = "النص";
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.DrawText = false;
			closeButton.HighLightColor = Color.Empty;
			closeButton.Location = new Point(7, 8);
			closeButton.MouseDownImage = Resources.close_press;
			closeButton.MouseOverImage = Resources.close_over;
			closeButton.Name = "closeButton";
			closeButton.NormalImage = Resources.close;
			closeButton.Size = new Size(19, 20);
			closeButton.TabIndex = 39;
			closeButton.Text = "customButton1";
			closeButton.TextDownColor = Color.Empty;
			closeButton.TextNormalColor = Color.Empty;
			closeButton.TextOverColor = Color.Empty;
			closeButton.UseVisualStyleBackColor = true;
			pictureBox3.BackColor = Color.FromArgb(108, 102, 86);
			pictureBox3.Dock = DockStyle.Bottom;
			pictureBox3.Location = new Point(2, 173);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new Size(311, 2);
			pictureBox3.TabIndex = 38;
			pictureBox3.TabStop = false;
			pictureBox2.BackColor = Color.FromArgb(108, 102, 86);
			pictureBox2.Dock = DockStyle.Right;
			pictureBox2.Location = new Point(313, 0);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(2, 175);
			pictureBox2.TabIndex = 37;
			pictureBox2.TabStop = false;
			pictureBox1.BackColor = Color.FromArgb(108, 102, 86);
			pictureBox1.Dock = DockStyle.Left;
			pictureBox1.Location = new Point(0, 0);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(2, 175);
			pictureBox1.TabIndex = 36;
			pictureBox1.TabStop = false;
			ButtonOk.DrawText = false;
			ButtonOk.Font = new Font("B Nazanin", 14f, FontStyle.Bold);
			ButtonOk.ForeColor = Color.FromArgb(67, 58, 49);
			ButtonOk.HighLightColor = Color.Empty;
			ButtonOk.Location = new Point(166, 109);
			ButtonOk.Margin = new Padding(6, 5, 6, 5);
			ButtonOk.MouseDownImage = Resources.done_press;
			ButtonOk.MouseOverImage = Resources.done_over;
			ButtonOk.Name = "ButtonOk";
			ButtonOk.NormalImage = Resources.done;
			ButtonOk.Size = new Size(97, 34);
			ButtonOk.TabIndex = 2;
			ButtonOk.Text = "تم";
			ButtonOk.TextDownColor = Color.Empty;
			ButtonOk.TextNormalColor = Color.Empty;
			ButtonOk.TextOverColor = Color.Empty;
			ButtonOk.UseVisualStyleBackColor = true;
			ButtonOk.Click += ButtonOk_Click;
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.DrawText = false;
			cancelButton.Font = new Font("B Nazanin", 14f, FontStyle.Bold);
			cancelButton.ForeColor = Color.FromArgb(67, 58, 49);
			cancelButton.HighLightColor = Color.Empty;
			cancelButton.Location = new Point(48, 109);
			cancelButton.Margin = new Padding(6, 5, 6, 5);
			cancelButton.MouseDownImage = Resources.cancel_press;
			cancelButton.MouseOverImage = Resources.cancel_over;
			cancelButton.Name = "cancelButton";
			cancelButton.NormalImage = Resources.cancel;
			cancelButton.Size = new Size(97, 34);
			cancelButton.TabIndex = 3;
			cancelButton.Text = "تجاهل";
			cancelButton.TextDownColor = Color.Empty;
			cancelButton.TextNormalColor = Color.Empty;
			cancelButton.TextOverColor = Color.Empty;
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += closeButton_Click;
			pnlHeader.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			pnlHeader.BackColor = Color.FromArgb(108, 102, 86);
			pnlHeader.BackgroundImage = Resources.WindowTitle;
			pnlHeader.Location = new Point(2, 0);
			pnlHeader.Margin = new Padding(0);
			pnlHeader.Name = "pnlHeader";
			pnlHeader.Size = new Size(311, 35);
			pnlHeader.TabIndex = 35;
			pnlHeader.TabStop = false;
			nameTextBox.Font = new Font("B Nazanin", 14f, FontStyle.Bold);
			nameTextBox.ForeColor = Color.FromArgb(67, 58, 49);
			nameTextBox.Location = new Point(34, 59);
			nameTextBox.Name = "nameTextBox";
			nameTextBox.Size = new Size(199, 29);
			nameTextBox.TabIndex = 1;
			nameTextBox.TextAlign = HorizontalAlignment.Right;
			nameTextBox.KeyDown += nameTextBox_KeyDown;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(236, 231, 211);
			CancelButton = closeButton;
			ClientSize = new Size(315, 175);
			Controls.Add(nameTextBox);
			Controls.Add(label1);
			Controls.Add(closeButton);
			Controls.Add(pictureBox3);
			Controls.Add(pictureBox2);
			Controls.Add(pictureBox1);
			Controls.Add(label3);
			Controls.Add(ButtonOk);
			Controls.Add(cancelButton);
			Controls.Add(pnlHeader);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "FormInputQareebName";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "اسم قريب";
			Load += FormInputQareebName_Load;
			((ISupportInitialize)pictureBox3).EndInit();
			((ISupportInitialize)pictureBox2).EndInit();
			((ISupportInitialize)pictureBox1).EndInit();
			((ISupportInitialize)pnlHeader).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
