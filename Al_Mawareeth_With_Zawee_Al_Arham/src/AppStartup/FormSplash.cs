/*
 * The about box that FormMain's about button opens: a borderless window that shows the splash
 * image the resources hold. A click anywhere on it, or Escape, closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppStartup
{
	public class FormSplash : Form
	{
		public FormSplash()
		{
			InitializeComponent();
		}

		private void Splash_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Splash_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			BackColor = Color.FromArgb(236, 231, 211);
			BackgroundImage = Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.splash;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(500, 300);
			FormBorderStyle = FormBorderStyle.None;
			KeyPreview = true;
			Name = "FormSplash";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Click += Splash_Click;
			KeyDown += Splash_KeyDown;
			ResumeLayout(false);
		}
	}
}
