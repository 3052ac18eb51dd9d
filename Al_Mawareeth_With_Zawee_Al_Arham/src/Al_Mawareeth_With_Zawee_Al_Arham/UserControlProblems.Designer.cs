namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    partial class UserControlProblems: System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (component1 != null))
            {
                component1.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FATabStrip1 = new FarsiLibrary.Win.FATabStrip();
            this.customButtonShowResults = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.customButtonLoadNoInheritance = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.customButtonSolveCurrentProblem = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.customButtonLoadProblem = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.customButtonEditCurrentProblem = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.btnNew = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.FATabStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // FATabStrip1
            //             
            this.FATabStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FATabStrip1.BorderColor = System.Drawing.Color.Empty;
            this.FATabStrip1.CrossBackGroundMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.FATabStrip1.CrossMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(156)))), ((int)(((byte)(16)))));
            this.FATabStrip1.CrossNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(231)))), ((int)(((byte)(211)))));
            this.FATabStrip1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FATabStrip1.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.FATabStrip1.HeaderImage = null;
            this.FATabStrip1.Location = new System.Drawing.Point(0, 45);
            this.FATabStrip1.MenuIconBackGroundMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.FATabStrip1.MenuIconMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(156)))), ((int)(((byte)(16)))));
            this.FATabStrip1.MenuIconNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(231)))), ((int)(((byte)(211)))));
            this.FATabStrip1.MenuItemMouseMoveColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.FATabStrip1.MenuItemNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.FATabStrip1.Name = "FATabStrip1";
            this.FATabStrip1.SelectedTabPageColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(231)))), ((int)(((byte)(211)))));
            this.FATabStrip1.SelectedTabPageColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(231)))), ((int)(((byte)(211)))));
            this.FATabStrip1.SelectedTabPageFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FATabStrip1.SelectedTabPageFontColor = System.Drawing.Color.Black;
            this.FATabStrip1.SelectedTabPageLinesColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(169)))), ((int)(((byte)(103)))));
            this.FATabStrip1.Size = new System.Drawing.Size(784, 618);
            this.FATabStrip1.TabIndex = 78;
            this.FATabStrip1.Text = "fatabStrip1";
            this.FATabStrip1.UnSelectedTabPageColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(156)))), ((int)(((byte)(16)))));
            this.FATabStrip1.UnSelectedTabPageColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(156)))), ((int)(((byte)(16)))));
            this.FATabStrip1.UnSelectedtabPageFont = new System.Drawing.Font("Segoe UI", 10F);
            this.FATabStrip1.UnSelectedTabPageFontColor = System.Drawing.Color.Black;
            this.FATabStrip1.TabStripItemClosing += new FarsiLibrary.Win.TabStripItemClosingHandler(this.FATabStrip1_TabStripItemClosing);
            this.FATabStrip1.TabStripItemClosed += new System.EventHandler(this.FATabStrip1_TabStripItemClosed);
            this.FATabStrip1.TabIndexChanged += new System.EventHandler(this.FATabStrip1_TabIndexChanged);
            // 
            // customButtonShowResults
            // 
            this.customButtonShowResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customButtonShowResults.DrawText = false;
            this.customButtonShowResults.HighLightColor = System.Drawing.Color.Empty;
            this.customButtonShowResults.Location = new System.Drawing.Point(95, 0);
            this.customButtonShowResults.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.customButtonShowResults.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub05_press;
            this.customButtonShowResults.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub05_over;
            this.customButtonShowResults.Name = "customButtonShow";
            this.customButtonShowResults.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub05;
            this.customButtonShowResults.Size = new System.Drawing.Size(104, 39);
            this.customButtonShowResults.TabIndex = 5;
            this.customButtonShowResults.Text = "عــــرض";
            this.customButtonShowResults.TextDownColor = System.Drawing.Color.Empty;
            this.customButtonShowResults.TextNormalColor = System.Drawing.Color.Empty;
            this.customButtonShowResults.TextOverColor = System.Drawing.Color.Empty;
            this.customButtonShowResults.UseVisualStyleBackColor = true;
            this.customButtonShowResults.Visible = false;
            this.customButtonShowResults.Click += new System.EventHandler(this.customButtonShowResults_Click);
            // 
            // customButtonLoadNoInheritance
            // 
            this.customButtonLoadNoInheritance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customButtonLoadNoInheritance.DrawText = false;
            this.customButtonLoadNoInheritance.HighLightColor = System.Drawing.Color.Empty;
            this.customButtonLoadNoInheritance.Location = new System.Drawing.Point(201, 0);
            this.customButtonLoadNoInheritance.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.customButtonLoadNoInheritance.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub06_press;
            this.customButtonLoadNoInheritance.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub06_over;
            this.customButtonLoadNoInheritance.Name = "customButtonLoadNoInheritance";
            this.customButtonLoadNoInheritance.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub06;
            this.customButtonLoadNoInheritance.Size = new System.Drawing.Size(142, 39);
            this.customButtonLoadNoInheritance.TabIndex = 4;
            this.customButtonLoadNoInheritance.Text = "حل مسألة بلا ارث";
            this.customButtonLoadNoInheritance.TextDownColor = System.Drawing.Color.Empty;
            this.customButtonLoadNoInheritance.TextNormalColor = System.Drawing.Color.Empty;
            this.customButtonLoadNoInheritance.TextOverColor = System.Drawing.Color.Empty;
            this.customButtonLoadNoInheritance.UseVisualStyleBackColor = true;
            this.customButtonLoadNoInheritance.Click += new System.EventHandler(this.customButtonLoadNoInheritance_Click);
            // 
            // customButtonSolveCurrentProblem
            // 
            this.customButtonSolveCurrentProblem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customButtonSolveCurrentProblem.DrawText = false;
            this.customButtonSolveCurrentProblem.HighLightColor = System.Drawing.Color.Empty;
            this.customButtonSolveCurrentProblem.Location = new System.Drawing.Point(557, 0);
            this.customButtonSolveCurrentProblem.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.customButtonSolveCurrentProblem.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub02_press;
            this.customButtonSolveCurrentProblem.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub02_over;
            this.customButtonSolveCurrentProblem.Name = "customButtonSolveCurrentProblem";
            this.customButtonSolveCurrentProblem.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub02;
            this.customButtonSolveCurrentProblem.Size = new System.Drawing.Size(104, 39);
            this.customButtonSolveCurrentProblem.TabIndex = 3;
            this.customButtonSolveCurrentProblem.Text = "إحسب";
            this.customButtonSolveCurrentProblem.TextDownColor = System.Drawing.Color.Empty;
            this.customButtonSolveCurrentProblem.TextNormalColor = System.Drawing.Color.Empty;
            this.customButtonSolveCurrentProblem.TextOverColor = System.Drawing.Color.Empty;
            this.customButtonSolveCurrentProblem.UseVisualStyleBackColor = true;
            this.customButtonSolveCurrentProblem.Click += new System.EventHandler(this.customButtonSolveCurrentProblem_Click);
            // 
            // customButtonLoadProblem
            // 
            this.customButtonLoadProblem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customButtonLoadProblem.DrawText = false;
            this.customButtonLoadProblem.HighLightColor = System.Drawing.Color.Empty;
            this.customButtonLoadProblem.Location = new System.Drawing.Point(345, 0);
            this.customButtonLoadProblem.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.customButtonLoadProblem.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub04_press;
            this.customButtonLoadProblem.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub04_over;
            this.customButtonLoadProblem.Name = "customButtonLoadProblem";
            this.customButtonLoadProblem.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub04;
            this.customButtonLoadProblem.Size = new System.Drawing.Size(104, 39);
            this.customButtonLoadProblem.TabIndex = 2;
            this.customButtonLoadProblem.Text = "مسألة جديدة";
            this.customButtonLoadProblem.TextDownColor = System.Drawing.Color.Empty;
            this.customButtonLoadProblem.TextNormalColor = System.Drawing.Color.Empty;
            this.customButtonLoadProblem.TextOverColor = System.Drawing.Color.Empty;
            this.customButtonLoadProblem.UseVisualStyleBackColor = true;
            this.customButtonLoadProblem.Click += new System.EventHandler(this.customButtonLoadProblem_Click);
            // 
            // customButtonEditCurrentProblem
            // 
            this.customButtonEditCurrentProblem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customButtonEditCurrentProblem.DrawText = false;
            this.customButtonEditCurrentProblem.HighLightColor = System.Drawing.Color.Empty;
            this.customButtonEditCurrentProblem.Location = new System.Drawing.Point(451, 0);
            this.customButtonEditCurrentProblem.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.customButtonEditCurrentProblem.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub03_press;
            this.customButtonEditCurrentProblem.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub03_over;
            this.customButtonEditCurrentProblem.Name = "customButtonEditCurrentProblem";
            this.customButtonEditCurrentProblem.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub03;
            this.customButtonEditCurrentProblem.Size = new System.Drawing.Size(104, 39);
            this.customButtonEditCurrentProblem.TabIndex = 1;
            this.customButtonEditCurrentProblem.Text = "حفظ المسألة";
            this.customButtonEditCurrentProblem.TextDownColor = System.Drawing.Color.Empty;
            this.customButtonEditCurrentProblem.TextNormalColor = System.Drawing.Color.Empty;
            this.customButtonEditCurrentProblem.TextOverColor = System.Drawing.Color.Empty;
            this.customButtonEditCurrentProblem.UseVisualStyleBackColor = true;
            this.customButtonEditCurrentProblem.Click += new System.EventHandler(this.customButtonEditCurrentProblem_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.DrawText = false;
            this.btnNew.HighLightColor = System.Drawing.Color.Empty;
            this.btnNew.Location = new System.Drawing.Point(663, 0);
            this.btnNew.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.btnNew.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub01_press;
            this.btnNew.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub01_over;
            this.btnNew.Name = "btnNew";
            this.btnNew.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.sub01;
            this.btnNew.Size = new System.Drawing.Size(104, 39);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "جديد";
            this.btnNew.TextDownColor = System.Drawing.Color.Red;
            this.btnNew.TextNormalColor = System.Drawing.Color.Black;
            this.btnNew.TextOverColor = System.Drawing.Color.Empty;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(156)))), ((int)(((byte)(16)))));
            this.pictureBox1.BackgroundImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.ProblemsBar;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(784, 45);
            this.pictureBox1.TabIndex = 74;
            this.pictureBox1.TabStop = false;
            // 
            // UserControlProblems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.FATabStrip1);
            this.Controls.Add(this.customButtonShowResults);
            this.Controls.Add(this.customButtonLoadNoInheritance);
            this.Controls.Add(this.customButtonSolveCurrentProblem);
            this.Controls.Add(this.customButtonLoadProblem);
            this.Controls.Add(this.customButtonEditCurrentProblem);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.pictureBox1);
            this.MinimumSize = new System.Drawing.Size(784, 480);
            this.Name = "UserControlProblems";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(784, 663);
            this.Load += new System.EventHandler(this.UserControlProblems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FATabStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.ComponentModel.IContainer component1;
        private Custom_Controls.CustomButton btnNew;
        private Custom_Controls.CustomButton customButtonEditCurrentProblem;
        private Custom_Controls.CustomButton customButtonLoadProblem;
        private Custom_Controls.CustomButton customButtonSolveCurrentProblem;
        private Custom_Controls.CustomButton customButtonLoadNoInheritance;
        private Custom_Controls.CustomButton customButtonShowResults;
        private System.Windows.Forms.PictureBox pictureBox1;
        private FarsiLibrary.Win.FATabStrip FATabStrip1;
    }
}
