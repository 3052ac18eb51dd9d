/*
 * Asks, in a borderless dialog like FormInputQareebName, how many heirs of one kind to add. The add
 * handlers of UserControlOneProblemTab show it modally and then read Count. Count stays 0 unless
 * the confirm button closes the dialog, so cancelling adds nothing. With limitToFour (the wives
 * added under the deceased) the count cannot pass four; the other limits are checked afterwards
 * by CanAddHeirs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using Al_Mawareeth_With_Zawee_Al_Arham.Properties;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
	public class FormInputAqarebCount : Form
	{
		private NumericUpDown countBox;
		private int count;

		public FormInputAqarebCount(bool limitToFour)
		{
			InitializeComponent();
			countBox.Maximum = limitToFour ? 4 : 1000;
		}

		/// <summary>
		/// The number confirmed by the user, or 0 when the dialog was closed otherwise.
		/// </summary>
		public int Count
		{
			get { return count; }
		}

		private void ButtonOk_Click(object sender, EventArgs e)
		{
			count = (int)countBox.Value;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			PictureBox header = new PictureBox();
			Label label = new Label();
			CustomButton buttonOk = new CustomButton();
			CustomButton buttonCancel = new CustomButton();
			countBox = new NumericUpDown();
			SuspendLayout();
			header.BackColor = Color.FromArgb(108, 102, 86);
			header.BackgroundImage = Resources.WindowTitle;
			header.Dock = DockStyle.Top;
			header.Size = new Size(315, 35);
			label.Font = new Font("B Nazanin", 14f, FontStyle.Bold);
			label.ForeColor = Color.FromArgb(67, 58, 49);
			label.Location = new Point(140, 55);
			label.Size = new Size(160, 30);
			label.Text = "عدد الورثة";
			label.TextAlign = ContentAlignment.MiddleRight;
			countBox.Font = new Font("B Nazanin", 14f, FontStyle.Bold);
			countBox.Location = new Point(34, 55);
			countBox.Minimum = 1;
			countBox.Size = new Size(100, 29);
			countBox.TextAlign = HorizontalAlignment.Right;
			buttonOk.DrawText = false;
			buttonOk.Location = new Point(166, 109);
			buttonOk.MouseDownImage = Resources.done_press;
			buttonOk.MouseOverImage = Resources.done_over;
			buttonOk.NormalImage = Resources.done;
			buttonOk.Size = new Size(97, 34);
			buttonOk.Text = "تم";
			buttonOk.Click += ButtonOk_Click;
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.DrawText = false;
			buttonCancel.Location = new Point(48, 109);
			buttonCancel.MouseDownImage = Resources.cancel_press;
			buttonCancel.MouseOverImage = Resources.cancel_over;
			buttonCancel.NormalImage = Resources.cancel;
			buttonCancel.Size = new Size(97, 34);
			buttonCancel.Text = "تجاهل";
			AcceptButton = buttonOk;
			BackColor = Color.FromArgb(236, 231, 211);
			CancelButton = buttonCancel;
			ClientSize = new Size(315, 175);
			Controls.Add(countBox);
			Controls.Add(label);
			Controls.Add(buttonOk);
			Controls.Add(buttonCancel);
			Controls.Add(header);
			FormBorderStyle = FormBorderStyle.None;
			RightToLeft = RightToLeft.Yes;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "عدد الورثة";
			ResumeLayout(false);
		}
	}
}
