namespace Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls
{
    partial class CustomDialogBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomDialogBox));
            this.lbltitle = new System.Windows.Forms.Label();
            this.msg = new System.Windows.Forms.Label();
            this.picbxIcon = new System.Windows.Forms.Label();
            this.closeButton = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.TopWinstrip = new System.Windows.Forms.PictureBox();
            this.RightWinstrip = new System.Windows.Forms.PictureBox();
            this.LeftWinstrip = new System.Windows.Forms.PictureBox();
            this.panCaption = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.TopWinstrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightWinstrip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftWinstrip)).BeginInit();
            this.panCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbltitle
            // 
            this.lbltitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbltitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.lbltitle.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbltitle.ForeColor = System.Drawing.Color.White;
            this.lbltitle.Location = new System.Drawing.Point(51, 7);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(308, 23);
            this.lbltitle.TabIndex = 0;
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // msg
            // 
            this.msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.msg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(231)))), ((int)(((byte)(211)))));
            this.msg.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.msg.Location = new System.Drawing.Point(79, 49);
            this.msg.Name = "msg";
            this.msg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.msg.Size = new System.Drawing.Size(281, 61);
            this.msg.TabIndex = 1;
            this.msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picbxIcon
            // 
            this.picbxIcon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picbxIcon.BackColor = System.Drawing.Color.Transparent;
            this.picbxIcon.Location = new System.Drawing.Point(24, 58);
            this.picbxIcon.Name = "picbxIcon";
            this.picbxIcon.Size = new System.Drawing.Size(48, 48);
            this.picbxIcon.TabIndex = 3;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.DrawText = false;
            this.closeButton.HighLightColor = System.Drawing.Color.Empty;
            this.closeButton.Location = new System.Drawing.Point(7, 8);
            this.closeButton.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.close_press;
            this.closeButton.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.close_over;
            this.closeButton.Name = "jwDAbTx5vS";
            this.closeButton.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.close;
            this.closeButton.Size = new System.Drawing.Size(19, 20);
            this.closeButton.TabIndex = 5;
            this.closeButton.TextDownColor = System.Drawing.Color.Empty;
            this.closeButton.TextNormalColor = System.Drawing.Color.Empty;
            this.closeButton.TextOverColor = System.Drawing.Color.Empty;
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // TopWinstrip
            // 
            this.TopWinstrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.TopWinstrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TopWinstrip.Location = new System.Drawing.Point(2, 180);
            this.TopWinstrip.Name = "TopWinstrip";
            this.TopWinstrip.Size = new System.Drawing.Size(368, 2);
            this.TopWinstrip.TabIndex = 32;
            this.TopWinstrip.TabStop = false;
            // 
            // RightWinstrip
            // 
            this.RightWinstrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.RightWinstrip.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightWinstrip.Location = new System.Drawing.Point(370, 0);
            this.RightWinstrip.Name = "RightWinstrip";
            this.RightWinstrip.Size = new System.Drawing.Size(2, 182);
            this.RightWinstrip.TabIndex = 31;
            this.RightWinstrip.TabStop = false;
            // 
            // LeftWinstrip
            // 
            this.LeftWinstrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.LeftWinstrip.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftWinstrip.Location = new System.Drawing.Point(0, 0);
            this.LeftWinstrip.Name = "LeftWinstrip";
            this.LeftWinstrip.Size = new System.Drawing.Size(2, 182);
            this.LeftWinstrip.TabIndex = 30;
            this.LeftWinstrip.TabStop = false;
            // 
            // panCaption
            // 
            this.panCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.panCaption.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.WindowTitle;
            this.panCaption.Controls.Add(this.closeButton);
            this.panCaption.Controls.Add(this.lbltitle);
            this.panCaption.Location = new System.Drawing.Point(2, 0);
            this.panCaption.Name = "panCaption";
            this.panCaption.Size = new System.Drawing.Size(368, 35);
            this.panCaption.TabIndex = 33;
            // 
            // CustomDialogBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(231)))), ((int)(((byte)(211)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(372, 182);
            this.Controls.Add(this.panCaption);
            this.Controls.Add(this.TopWinstrip);
            this.Controls.Add(this.RightWinstrip);
            this.Controls.Add(this.LeftWinstrip);
            this.Controls.Add(this.picbxIcon);
            this.Controls.Add(this.msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomDialogBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "رسالة من قائد البرنامج";
            this.Load += new System.EventHandler(this.OnLoad_Dialog);
            ((System.ComponentModel.ISupportInitialize)(this.TopWinstrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightWinstrip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftWinstrip)).EndInit();
            this.panCaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.Label msg;
        private System.Windows.Forms.Label picbxIcon;
        private CustomButton closeButton;
        private System.Windows.Forms.PictureBox TopWinstrip;
        private System.Windows.Forms.PictureBox RightWinstrip;
        private System.Windows.Forms.PictureBox LeftWinstrip;
        private System.Windows.Forms.Panel panCaption;
    }
}
