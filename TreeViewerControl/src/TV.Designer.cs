namespace TreeViewerControl
{
    partial class TV
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TV));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stateButton_P7 = new StateButton.StateButton();
            this.stateButton_P6 = new StateButton.StateButton();
            this.stateButton_P5 = new StateButton.StateButton();
            this.stateButton_P4 = new StateButton.StateButton();
            this.stateButton_P3 = new StateButton.StateButton();
            this.stateButton_P2 = new StateButton.StateButton();
            this.stateButton_P1 = new StateButton.StateButton();
            this.stateButton_P0 = new StateButton.StateButton();
            this.multiPanelView1 = new TreeViewerControl.MultiPanelView();
            this.panel7_Kotob = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P7 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P7_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P7_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P7_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P7_4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P7_5 = new System.Windows.Forms.PictureBox();
            this.stateButton_P7_1 = new StateButton.StateButton();
            this.stateButton_P7_2 = new StateButton.StateButton();
            this.stateButton_P7_3 = new StateButton.StateButton();
            this.stateButton_P7_4 = new StateButton.StateButton();
            this.panel0_Quran = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P0 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P0_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P0_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P0_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P0_4 = new System.Windows.Forms.PictureBox();
            this.stateButton_P0_1 = new StateButton.StateButton();
            this.stateButton_P0_2 = new StateButton.StateButton();
            this.stateButton_P0_3 = new StateButton.StateButton();
            this.panel1_Mustalhat = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P1_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P1_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P1_3 = new System.Windows.Forms.PictureBox();
            this.stateButton_P1_1 = new StateButton.StateButton();
            this.stateButton_P1_2 = new StateButton.StateButton();
            this.panel2_Manzoomat = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P2_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P2_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P2_4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P2_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P2_5 = new System.Windows.Forms.PictureBox();
            this.stateButton_P2_1 = new StateButton.StateButton();
            this.stateButton_P2_2 = new StateButton.StateButton();
            this.stateButton_P2_3 = new StateButton.StateButton();
            this.stateButton_P2_4 = new StateButton.StateButton();
            this.panel3_Ahkam = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P3_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P3_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P3_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P3_4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P3_5 = new System.Windows.Forms.PictureBox();
            this.stateButton_P3_1 = new StateButton.StateButton();
            this.stateButton_P3_2 = new StateButton.StateButton();
            this.stateButton_P3_3 = new StateButton.StateButton();
            this.stateButton_P3_4 = new StateButton.StateButton();
            this.panel4_Qawaneen = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P4_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P4_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P4_3 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P4_4 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P4_5 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P4_6 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P4_7 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P4_8 = new System.Windows.Forms.PictureBox();
            this.stateButton_P4_1 = new StateButton.StateButton();
            this.stateButton_P4_2 = new StateButton.StateButton();
            this.stateButton_P4_3 = new StateButton.StateButton();
            this.stateButton_P4_4 = new StateButton.StateButton();
            this.stateButton_P4_5 = new StateButton.StateButton();
            this.stateButton_P4_6 = new StateButton.StateButton();
            this.stateButton_P4_7 = new StateButton.StateButton();
            this.panel5_MasaEl = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P5 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P5_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P5_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P5_3 = new System.Windows.Forms.PictureBox();
            this.stateButton_P5_1 = new StateButton.StateButton();
            this.stateButton_P5_2 = new StateButton.StateButton();
            this.panel6_Fatawa = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_P6 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_P6_1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P6_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox_P6_3 = new System.Windows.Forms.PictureBox();
            this.stateButton_P6_1 = new StateButton.StateButton();
            this.stateButton_P6_2 = new StateButton.StateButton();
            this.treEuc1 = new TreeViewerControl.TREEuc();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.multiPanelView1.SuspendLayout();
            this.panel7_Kotob.SuspendLayout();
            this.tableLayoutPanel_P7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_5)).BeginInit();
            this.panel0_Quran.SuspendLayout();
            this.tableLayoutPanel_P0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_4)).BeginInit();
            this.panel1_Mustalhat.SuspendLayout();
            this.tableLayoutPanel_P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1_3)).BeginInit();
            this.panel2_Manzoomat.SuspendLayout();
            this.tableLayoutPanel_P2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_5)).BeginInit();
            this.panel3_Ahkam.SuspendLayout();
            this.tableLayoutPanel_P3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_5)).BeginInit();
            this.panel4_Qawaneen.SuspendLayout();
            this.tableLayoutPanel_P4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_8)).BeginInit();
            this.panel5_MasaEl.SuspendLayout();
            this.tableLayoutPanel_P5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P5_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P5_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P5_3)).BeginInit();
            this.panel6_Fatawa.SuspendLayout();
            this.tableLayoutPanel_P6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P6_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P6_3)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(236, 231, 211);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.multiPanelView1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.treEuc1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(980, 580);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(216, 156, 16);
            this.panel1.Controls.Add(this.stateButton_P7);
            this.panel1.Controls.Add(this.stateButton_P6);
            this.panel1.Controls.Add(this.stateButton_P5);
            this.panel1.Controls.Add(this.stateButton_P4);
            this.panel1.Controls.Add(this.stateButton_P3);
            this.panel1.Controls.Add(this.stateButton_P2);
            this.panel1.Controls.Add(this.stateButton_P1);
            this.panel1.Controls.Add(this.stateButton_P0);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 39);
            this.panel1.TabIndex = 0;
            // 
            // stateButton_P7
            // 
            this.stateButton_P7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P7.ButtonPressed = false;
            this.stateButton_P7.DownImage = null;
            this.stateButton_P7.EnableState = true;
            this.stateButton_P7.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P7.Location = new System.Drawing.Point(190, 0);
            this.stateButton_P7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P7.Name = "stateButton_P7";
            this.stateButton_P7.NormalImage = global::TreeViewerControl.Properties.Resources.book;
            this.stateButton_P7.OverImage = global::TreeViewerControl.Properties.Resources.book;
            this.stateButton_P7.PressedImage = global::TreeViewerControl.Properties.Resources.book_over;
            this.stateButton_P7.ShowHighLight = true;
            this.stateButton_P7.ShowPressedState = true;
            this.stateButton_P7.Size = new System.Drawing.Size(73, 39);
            this.stateButton_P7.TabIndex = 7;
            this.stateButton_P7.Text = "كتب";
            this.stateButton_P7.UseVisualStyleBackColor = true;
            this.stateButton_P7.Click += new System.EventHandler(this.stateButton_P7_Click);
            // 
            // stateButton_P6
            // 
            this.stateButton_P6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P6.ButtonPressed = false;
            this.stateButton_P6.DownImage = null;
            this.stateButton_P6.EnableState = true;
            this.stateButton_P6.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P6.Location = new System.Drawing.Point(265, 0);
            this.stateButton_P6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P6.Name = "stateButton_P6";
            this.stateButton_P6.NormalImage = global::TreeViewerControl.Properties.Resources.fatwa;
            this.stateButton_P6.OverImage = global::TreeViewerControl.Properties.Resources.fatwa;
            this.stateButton_P6.PressedImage = global::TreeViewerControl.Properties.Resources.fatwa_over;
            this.stateButton_P6.ShowHighLight = true;
            this.stateButton_P6.ShowPressedState = true;
            this.stateButton_P6.Size = new System.Drawing.Size(83, 39);
            this.stateButton_P6.TabIndex = 6;
            this.stateButton_P6.Text = "فتاوى";
            this.stateButton_P6.UseVisualStyleBackColor = true;
            this.stateButton_P6.Click += new System.EventHandler(this.stateButton_P6_Click);
            // 
            // stateButton_P5
            // 
            this.stateButton_P5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P5.ButtonPressed = false;
            this.stateButton_P5.DownImage = null;
            this.stateButton_P5.EnableState = true;
            this.stateButton_P5.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P5.Location = new System.Drawing.Point(350, 0);
            this.stateButton_P5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P5.Name = "stateButton_P5";
            this.stateButton_P5.NormalImage = global::TreeViewerControl.Properties.Resources.msael;
            this.stateButton_P5.OverImage = global::TreeViewerControl.Properties.Resources.msael;
            this.stateButton_P5.PressedImage = global::TreeViewerControl.Properties.Resources.msael_over;
            this.stateButton_P5.ShowHighLight = true;
            this.stateButton_P5.ShowPressedState = true;
            this.stateButton_P5.Size = new System.Drawing.Size(83, 39);
            this.stateButton_P5.TabIndex = 5;
            this.stateButton_P5.Text = "مسائل";
            this.stateButton_P5.UseVisualStyleBackColor = true;
            this.stateButton_P5.Click += new System.EventHandler(this.stateButton_P5_Click);
            // 
            // stateButton_P4
            // 
            this.stateButton_P4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P4.ButtonPressed = false;
            this.stateButton_P4.DownImage = null;
            this.stateButton_P4.EnableState = true;
            this.stateButton_P4.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4.Location = new System.Drawing.Point(435, 0);
            this.stateButton_P4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P4.Name = "stateButton_P4";
            this.stateButton_P4.NormalImage = global::TreeViewerControl.Properties.Resources.Law;
            this.stateButton_P4.OverImage = global::TreeViewerControl.Properties.Resources.Law;
            this.stateButton_P4.PressedImage = global::TreeViewerControl.Properties.Resources.Law_over;
            this.stateButton_P4.ShowHighLight = true;
            this.stateButton_P4.ShowPressedState = true;
            this.stateButton_P4.Size = new System.Drawing.Size(83, 39);
            this.stateButton_P4.TabIndex = 4;
            this.stateButton_P4.Text = "قوانين";
            this.stateButton_P4.UseVisualStyleBackColor = true;
            this.stateButton_P4.Click += new System.EventHandler(this.stateButton_P4_Click);
            // 
            // stateButton_P3
            // 
            this.stateButton_P3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P3.ButtonPressed = false;
            this.stateButton_P3.DownImage = null;
            this.stateButton_P3.EnableState = true;
            this.stateButton_P3.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P3.Location = new System.Drawing.Point(520, 0);
            this.stateButton_P3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P3.Name = "stateButton_P3";
            this.stateButton_P3.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("stateButton_P3.NormalImage")));
            this.stateButton_P3.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("stateButton_P3.OverImage")));
            this.stateButton_P3.PressedImage = global::TreeViewerControl.Properties.Resources.ahkam_over;
            this.stateButton_P3.ShowHighLight = true;
            this.stateButton_P3.ShowPressedState = true;
            this.stateButton_P3.Size = new System.Drawing.Size(79, 39);
            this.stateButton_P3.TabIndex = 3;
            this.stateButton_P3.Text = "أحكام";
            this.stateButton_P3.UseVisualStyleBackColor = true;
            this.stateButton_P3.Click += new System.EventHandler(this.stateButton_P3_Click);
            // 
            // stateButton_P2
            // 
            this.stateButton_P2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P2.ButtonPressed = false;
            this.stateButton_P2.DownImage = null;
            this.stateButton_P2.EnableState = true;
            this.stateButton_P2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P2.Location = new System.Drawing.Point(601, 0);
            this.stateButton_P2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P2.Name = "stateButton_P2";
            this.stateButton_P2.NormalImage = global::TreeViewerControl.Properties.Resources.Manzomat;
            this.stateButton_P2.OverImage = global::TreeViewerControl.Properties.Resources.Manzomat;
            this.stateButton_P2.PressedImage = global::TreeViewerControl.Properties.Resources.Manzomat_over;
            this.stateButton_P2.ShowHighLight = true;
            this.stateButton_P2.ShowPressedState = true;
            this.stateButton_P2.Size = new System.Drawing.Size(102, 39);
            this.stateButton_P2.TabIndex = 2;
            this.stateButton_P2.Text = "منظومات";
            this.stateButton_P2.UseVisualStyleBackColor = true;
            this.stateButton_P2.Click += new System.EventHandler(this.stateButton_P2_Click);
            // 
            // stateButton_P1
            // 
            this.stateButton_P1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P1.ButtonPressed = false;
            this.stateButton_P1.DownImage = null;
            this.stateButton_P1.EnableState = true;
            this.stateButton_P1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P1.Location = new System.Drawing.Point(705, 0);
            this.stateButton_P1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P1.Name = "stateButton_P1";
            this.stateButton_P1.NormalImage = global::TreeViewerControl.Properties.Resources.Mostalah;
            this.stateButton_P1.OverImage = global::TreeViewerControl.Properties.Resources.Mostalah;
            this.stateButton_P1.PressedImage = global::TreeViewerControl.Properties.Resources.Mostalah_over;
            this.stateButton_P1.ShowHighLight = true;
            this.stateButton_P1.ShowPressedState = true;
            this.stateButton_P1.Size = new System.Drawing.Size(102, 39);
            this.stateButton_P1.TabIndex = 1;
            this.stateButton_P1.Text = "مصطلحات";
            this.stateButton_P1.UseVisualStyleBackColor = true;
            this.stateButton_P1.Click += new System.EventHandler(this.stateButton_P1_Click);
            // 
            // stateButton_P0
            // 
            this.stateButton_P0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stateButton_P0.ButtonPressed = true;
            this.stateButton_P0.DownImage = null;
            this.stateButton_P0.EnableState = true;
            this.stateButton_P0.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P0.Location = new System.Drawing.Point(809, 0);
            this.stateButton_P0.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.stateButton_P0.Name = "stateButton_P0";
            this.stateButton_P0.NormalImage = global::TreeViewerControl.Properties.Resources.quran;
            this.stateButton_P0.OverImage = global::TreeViewerControl.Properties.Resources.quran;
            this.stateButton_P0.PressedImage = global::TreeViewerControl.Properties.Resources.quran_over;
            this.stateButton_P0.ShowHighLight = true;
            this.stateButton_P0.ShowPressedState = true;
            this.stateButton_P0.Size = new System.Drawing.Size(102, 39);
            this.stateButton_P0.TabIndex = 0;
            this.stateButton_P0.Text = "قرآن وسنة";
            this.stateButton_P0.UseVisualStyleBackColor = true;
            this.stateButton_P0.Click += new System.EventHandler(this.stateButton_P0_Click);
            // 
            // multiPanelView1
            // 
            this.multiPanelView1.ActivePanelIndex = -1;
            this.multiPanelView1.Controls.Add(this.panel7_Kotob);
            this.multiPanelView1.Controls.Add(this.panel0_Quran);
            this.multiPanelView1.Controls.Add(this.panel1_Mustalhat);
            this.multiPanelView1.Controls.Add(this.panel2_Manzoomat);
            this.multiPanelView1.Controls.Add(this.panel3_Ahkam);
            this.multiPanelView1.Controls.Add(this.panel4_Qawaneen);
            this.multiPanelView1.Controls.Add(this.panel5_MasaEl);
            this.multiPanelView1.Controls.Add(this.panel6_Fatawa);
            this.multiPanelView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanelView1.Location = new System.Drawing.Point(0, 39);
            this.multiPanelView1.Margin = new System.Windows.Forms.Padding(0);
            this.multiPanelView1.Name = "multiPanelView1";
            this.multiPanelView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.multiPanelView1.Size = new System.Drawing.Size(980, 39);
            this.multiPanelView1.TabIndex = 2;
            this.multiPanelView1.Views = new System.Windows.Forms.Panel[] {
        this.panel0_Quran,
        this.panel1_Mustalhat,
        this.panel2_Manzoomat,
        this.panel3_Ahkam,
        this.panel4_Qawaneen,
        this.panel5_MasaEl,
        this.panel6_Fatawa,
        this.panel7_Kotob};
            // 
            // panel7_Kotob
            // 
            this.panel7_Kotob.Controls.Add(this.tableLayoutPanel_P7);
            this.panel7_Kotob.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7_Kotob.Location = new System.Drawing.Point(0, 0);
            this.panel7_Kotob.Name = "panel7_Kotob";
            this.panel7_Kotob.Size = new System.Drawing.Size(980, 39);
            this.panel7_Kotob.TabIndex = 7;
            // 
            // tableLayoutPanel_P7
            // 
            this.tableLayoutPanel_P7.ColumnCount = 10;
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 122F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P7.Controls.Add(this.pictureBox_P7_1, 0, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.pictureBox_P7_2, 2, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.pictureBox_P7_3, 4, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.pictureBox_P7_4, 6, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.pictureBox_P7_5, 8, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.stateButton_P7_1, 1, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.stateButton_P7_2, 3, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.stateButton_P7_3, 5, 0);
            this.tableLayoutPanel_P7.Controls.Add(this.stateButton_P7_4, 7, 0);
            this.tableLayoutPanel_P7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P7.Name = "tableLayoutPanel_P7";
            this.tableLayoutPanel_P7.RowCount = 1;
            this.tableLayoutPanel_P7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P7.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P7.TabIndex = 0;
            // 
            // pictureBox_P7_1
            // 
            this.pictureBox_P7_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P7_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P7_1.Image")));
            this.pictureBox_P7_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P7_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P7_1.Name = "pictureBox_P7_1";
            this.pictureBox_P7_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P7_1.TabIndex = 0;
            this.pictureBox_P7_1.TabStop = false;
            // 
            // pictureBox_P7_2
            // 
            this.pictureBox_P7_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P7_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P7_2.Image")));
            this.pictureBox_P7_2.Location = new System.Drawing.Point(810, 0);
            this.pictureBox_P7_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P7_2.Name = "pictureBox_P7_2";
            this.pictureBox_P7_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P7_2.TabIndex = 1;
            this.pictureBox_P7_2.TabStop = false;
            // 
            // pictureBox_P7_3
            // 
            this.pictureBox_P7_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P7_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P7_3.Image")));
            this.pictureBox_P7_3.Location = new System.Drawing.Point(674, 0);
            this.pictureBox_P7_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P7_3.Name = "pictureBox_P7_3";
            this.pictureBox_P7_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P7_3.TabIndex = 2;
            this.pictureBox_P7_3.TabStop = false;
            // 
            // pictureBox_P7_4
            // 
            this.pictureBox_P7_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P7_4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P7_4.Image")));
            this.pictureBox_P7_4.Location = new System.Drawing.Point(529, 0);
            this.pictureBox_P7_4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P7_4.Name = "pictureBox_P7_4";
            this.pictureBox_P7_4.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P7_4.TabIndex = 3;
            this.pictureBox_P7_4.TabStop = false;
            // 
            // pictureBox_P7_5
            // 
            this.pictureBox_P7_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P7_5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P7_5.Image")));
            this.pictureBox_P7_5.Location = new System.Drawing.Point(349, 0);
            this.pictureBox_P7_5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P7_5.Name = "pictureBox_P7_5";
            this.pictureBox_P7_5.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P7_5.TabIndex = 4;
            this.pictureBox_P7_5.TabStop = false;
            // 
            // stateButton_P7_1
            // 
            this.stateButton_P7_1.ButtonPressed = false;
            this.stateButton_P7_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P7_1.DownImage = null;
            this.stateButton_P7_1.EnableState = true;
            this.stateButton_P7_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P7_1.Location = new System.Drawing.Point(834, 0);
            this.stateButton_P7_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P7_1.Name = "stateButton_P7_1";
            this.stateButton_P7_1.NormalImage = global::TreeViewerControl.Properties.Resources.book01;
            this.stateButton_P7_1.OverImage = global::TreeViewerControl.Properties.Resources.book01_over;
            this.stateButton_P7_1.PressedImage = global::TreeViewerControl.Properties.Resources.book01_over;
            this.stateButton_P7_1.ShowHighLight = true;
            this.stateButton_P7_1.ShowPressedState = true;
            this.stateButton_P7_1.Size = new System.Drawing.Size(122, 39);
            this.stateButton_P7_1.TabIndex = 5;
            this.stateButton_P7_1.Text = "stateButton1";
            this.stateButton_P7_1.UseVisualStyleBackColor = true;
            this.stateButton_P7_1.Click += new System.EventHandler(this.stateButton_P7_1_Click);
            // 
            // stateButton_P7_2
            // 
            this.stateButton_P7_2.ButtonPressed = false;
            this.stateButton_P7_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P7_2.DownImage = null;
            this.stateButton_P7_2.EnableState = true;
            this.stateButton_P7_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P7_2.Location = new System.Drawing.Point(698, 0);
            this.stateButton_P7_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P7_2.Name = "stateButton_P7_2";
            this.stateButton_P7_2.NormalImage = global::TreeViewerControl.Properties.Resources.book02;
            this.stateButton_P7_2.OverImage = global::TreeViewerControl.Properties.Resources.book02_over;
            this.stateButton_P7_2.PressedImage = global::TreeViewerControl.Properties.Resources.book02_over;
            this.stateButton_P7_2.ShowHighLight = true;
            this.stateButton_P7_2.ShowPressedState = true;
            this.stateButton_P7_2.Size = new System.Drawing.Size(112, 39);
            this.stateButton_P7_2.TabIndex = 6;
            this.stateButton_P7_2.Text = "stateButton2";
            this.stateButton_P7_2.UseVisualStyleBackColor = true;
            this.stateButton_P7_2.Click += new System.EventHandler(this.stateButton_P7_2_Click);
            // 
            // stateButton_P7_3
            // 
            this.stateButton_P7_3.ButtonPressed = false;
            this.stateButton_P7_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P7_3.DownImage = null;
            this.stateButton_P7_3.EnableState = true;
            this.stateButton_P7_3.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P7_3.Location = new System.Drawing.Point(553, 0);
            this.stateButton_P7_3.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P7_3.Name = "stateButton_P7_3";
            this.stateButton_P7_3.NormalImage = global::TreeViewerControl.Properties.Resources.book03;
            this.stateButton_P7_3.OverImage = global::TreeViewerControl.Properties.Resources.book03_over;
            this.stateButton_P7_3.PressedImage = global::TreeViewerControl.Properties.Resources.book03_over;
            this.stateButton_P7_3.ShowHighLight = true;
            this.stateButton_P7_3.ShowPressedState = true;
            this.stateButton_P7_3.Size = new System.Drawing.Size(121, 39);
            this.stateButton_P7_3.TabIndex = 7;
            this.stateButton_P7_3.Text = "stateButton3";
            this.stateButton_P7_3.UseVisualStyleBackColor = true;
            this.stateButton_P7_3.Click += new System.EventHandler(this.stateButton_P7_3_Click);
            // 
            // stateButton_P7_4
            // 
            this.stateButton_P7_4.ButtonPressed = false;
            this.stateButton_P7_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P7_4.DownImage = null;
            this.stateButton_P7_4.EnableState = true;
            this.stateButton_P7_4.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P7_4.Location = new System.Drawing.Point(373, 0);
            this.stateButton_P7_4.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P7_4.Name = "stateButton_P7_4";
            this.stateButton_P7_4.NormalImage = global::TreeViewerControl.Properties.Resources.book04;
            this.stateButton_P7_4.OverImage = global::TreeViewerControl.Properties.Resources.book04_over;
            this.stateButton_P7_4.PressedImage = global::TreeViewerControl.Properties.Resources.book04_over;
            this.stateButton_P7_4.ShowHighLight = true;
            this.stateButton_P7_4.ShowPressedState = true;
            this.stateButton_P7_4.Size = new System.Drawing.Size(156, 39);
            this.stateButton_P7_4.TabIndex = 8;
            this.stateButton_P7_4.Text = "stateButton4";
            this.stateButton_P7_4.UseVisualStyleBackColor = true;
            this.stateButton_P7_4.Click += new System.EventHandler(this.stateButton_P7_4_Click);
            // 
            // panel0_Quran
            // 
            this.panel0_Quran.Controls.Add(this.tableLayoutPanel_P0);
            this.panel0_Quran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel0_Quran.Location = new System.Drawing.Point(0, 0);
            this.panel0_Quran.Name = "panel0_Quran";
            this.panel0_Quran.Size = new System.Drawing.Size(980, 39);
            this.panel0_Quran.TabIndex = 0;
            // 
            // tableLayoutPanel_P0
            // 
            this.tableLayoutPanel_P0.ColumnCount = 8;
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P0.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P0.Controls.Add(this.pictureBox_P0_1, 0, 0);
            this.tableLayoutPanel_P0.Controls.Add(this.pictureBox_P0_2, 2, 0);
            this.tableLayoutPanel_P0.Controls.Add(this.pictureBox_P0_3, 4, 0);
            this.tableLayoutPanel_P0.Controls.Add(this.pictureBox_P0_4, 6, 0);
            this.tableLayoutPanel_P0.Controls.Add(this.stateButton_P0_1, 1, 0);
            this.tableLayoutPanel_P0.Controls.Add(this.stateButton_P0_2, 3, 0);
            this.tableLayoutPanel_P0.Controls.Add(this.stateButton_P0_3, 5, 0);
            this.tableLayoutPanel_P0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P0.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P0.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P0.Name = "tableLayoutPanel_P0";
            this.tableLayoutPanel_P0.RowCount = 1;
            this.tableLayoutPanel_P0.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P0.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P0.TabIndex = 0;
            // 
            // pictureBox_P0_1
            // 
            this.pictureBox_P0_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_P0_1.BackgroundImage")));
            this.pictureBox_P0_1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox_P0_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P0_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P0_1.Name = "pictureBox_P0_1";
            this.pictureBox_P0_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P0_1.TabIndex = 0;
            this.pictureBox_P0_1.TabStop = false;
            // 
            // pictureBox_P0_2
            // 
            this.pictureBox_P0_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_P0_2.BackgroundImage")));
            this.pictureBox_P0_2.Location = new System.Drawing.Point(872, 0);
            this.pictureBox_P0_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P0_2.Name = "pictureBox_P0_2";
            this.pictureBox_P0_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P0_2.TabIndex = 1;
            this.pictureBox_P0_2.TabStop = false;
            // 
            // pictureBox_P0_3
            // 
            this.pictureBox_P0_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_P0_3.BackgroundImage")));
            this.pictureBox_P0_3.Location = new System.Drawing.Point(788, 0);
            this.pictureBox_P0_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P0_3.Name = "pictureBox_P0_3";
            this.pictureBox_P0_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P0_3.TabIndex = 2;
            this.pictureBox_P0_3.TabStop = false;
            // 
            // pictureBox_P0_4
            // 
            this.pictureBox_P0_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_P0_4.BackgroundImage")));
            this.pictureBox_P0_4.Location = new System.Drawing.Point(704, 0);
            this.pictureBox_P0_4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P0_4.Name = "pictureBox_P0_4";
            this.pictureBox_P0_4.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P0_4.TabIndex = 3;
            this.pictureBox_P0_4.TabStop = false;
            // 
            // stateButton_P0_1
            // 
            this.stateButton_P0_1.ButtonPressed = false;
            this.stateButton_P0_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P0_1.DownImage = null;
            this.stateButton_P0_1.EnableState = true;
            this.stateButton_P0_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P0_1.Location = new System.Drawing.Point(896, 0);
            this.stateButton_P0_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P0_1.Name = "stateButton_P0_1";
            this.stateButton_P0_1.NormalImage = global::TreeViewerControl.Properties.Resources.quran01;
            this.stateButton_P0_1.OverImage = global::TreeViewerControl.Properties.Resources.quran01_over;
            this.stateButton_P0_1.PressedImage = global::TreeViewerControl.Properties.Resources.quran01_over;
            this.stateButton_P0_1.ShowHighLight = true;
            this.stateButton_P0_1.ShowPressedState = true;
            this.stateButton_P0_1.Size = new System.Drawing.Size(60, 39);
            this.stateButton_P0_1.TabIndex = 4;
            this.stateButton_P0_1.Text = "آيات";
            this.stateButton_P0_1.UseVisualStyleBackColor = true;
            this.stateButton_P0_1.Click += new System.EventHandler(this.stateButton_P0_1_Click);
            // 
            // stateButton_P0_2
            // 
            this.stateButton_P0_2.ButtonPressed = false;
            this.stateButton_P0_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P0_2.DownImage = null;
            this.stateButton_P0_2.EnableState = true;
            this.stateButton_P0_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P0_2.Location = new System.Drawing.Point(812, 0);
            this.stateButton_P0_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P0_2.Name = "stateButton_P0_2";
            this.stateButton_P0_2.NormalImage = global::TreeViewerControl.Properties.Resources.quran02;
            this.stateButton_P0_2.OverImage = global::TreeViewerControl.Properties.Resources.quran02_over;
            this.stateButton_P0_2.PressedImage = global::TreeViewerControl.Properties.Resources.quran02_over;
            this.stateButton_P0_2.ShowHighLight = true;
            this.stateButton_P0_2.ShowPressedState = true;
            this.stateButton_P0_2.Size = new System.Drawing.Size(60, 39);
            this.stateButton_P0_2.TabIndex = 5;
            this.stateButton_P0_2.Text = "أحاديث";
            this.stateButton_P0_2.UseVisualStyleBackColor = true;
            this.stateButton_P0_2.Click += new System.EventHandler(this.stateButton_P0_2_Click);
            // 
            // stateButton_P0_3
            // 
            this.stateButton_P0_3.ButtonPressed = false;
            this.stateButton_P0_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P0_3.DownImage = null;
            this.stateButton_P0_3.EnableState = true;
            this.stateButton_P0_3.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P0_3.Location = new System.Drawing.Point(728, 0);
            this.stateButton_P0_3.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P0_3.Name = "stateButton_P0_3";
            this.stateButton_P0_3.NormalImage = global::TreeViewerControl.Properties.Resources.quran03;
            this.stateButton_P0_3.OverImage = global::TreeViewerControl.Properties.Resources.quran03_over;
            this.stateButton_P0_3.PressedImage = global::TreeViewerControl.Properties.Resources.quran03_over;
            this.stateButton_P0_3.ShowHighLight = true;
            this.stateButton_P0_3.ShowPressedState = true;
            this.stateButton_P0_3.Size = new System.Drawing.Size(60, 39);
            this.stateButton_P0_3.TabIndex = 6;
            this.stateButton_P0_3.Text = "آثار";
            this.stateButton_P0_3.UseVisualStyleBackColor = true;
            this.stateButton_P0_3.Click += new System.EventHandler(this.stateButton_P0_3_Click);
            // 
            // panel1_Mustalhat
            // 
            this.panel1_Mustalhat.Controls.Add(this.tableLayoutPanel_P1);
            this.panel1_Mustalhat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1_Mustalhat.Location = new System.Drawing.Point(0, 0);
            this.panel1_Mustalhat.Name = "panel1_Mustalhat";
            this.panel1_Mustalhat.Size = new System.Drawing.Size(980, 39);
            this.panel1_Mustalhat.TabIndex = 1;
            // 
            // tableLayoutPanel_P1
            // 
            this.tableLayoutPanel_P1.ColumnCount = 6;
            this.tableLayoutPanel_P1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel_P1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel_P1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P1.Controls.Add(this.pictureBox_P1_1, 0, 0);
            this.tableLayoutPanel_P1.Controls.Add(this.pictureBox_P1_2, 2, 0);
            this.tableLayoutPanel_P1.Controls.Add(this.pictureBox_P1_3, 4, 0);
            this.tableLayoutPanel_P1.Controls.Add(this.stateButton_P1_1, 1, 0);
            this.tableLayoutPanel_P1.Controls.Add(this.stateButton_P1_2, 3, 0);
            this.tableLayoutPanel_P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P1.Name = "tableLayoutPanel_P1";
            this.tableLayoutPanel_P1.RowCount = 1;
            this.tableLayoutPanel_P1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P1.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P1.TabIndex = 0;
            // 
            // pictureBox_P1_1
            // 
            this.pictureBox_P1_1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_P1_1.BackgroundImage")));
            this.pictureBox_P1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P1_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P1_1.Image")));
            this.pictureBox_P1_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P1_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P1_1.Name = "pictureBox_P1_1";
            this.pictureBox_P1_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P1_1.TabIndex = 0;
            this.pictureBox_P1_1.TabStop = false;
            // 
            // pictureBox_P1_2
            // 
            this.pictureBox_P1_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_P1_2.BackgroundImage")));
            this.pictureBox_P1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P1_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P1_2.Image")));
            this.pictureBox_P1_2.Location = new System.Drawing.Point(860, 0);
            this.pictureBox_P1_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P1_2.Name = "pictureBox_P1_2";
            this.pictureBox_P1_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P1_2.TabIndex = 1;
            this.pictureBox_P1_2.TabStop = false;
            // 
            // pictureBox_P1_3
            // 
            this.pictureBox_P1_3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_P1_3.BackgroundImage")));
            this.pictureBox_P1_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P1_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P1_3.Image")));
            this.pictureBox_P1_3.Location = new System.Drawing.Point(748, 0);
            this.pictureBox_P1_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P1_3.Name = "pictureBox_P1_3";
            this.pictureBox_P1_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P1_3.TabIndex = 2;
            this.pictureBox_P1_3.TabStop = false;
            // 
            // stateButton_P1_1
            // 
            this.stateButton_P1_1.ButtonPressed = false;
            this.stateButton_P1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P1_1.DownImage = null;
            this.stateButton_P1_1.EnableState = true;
            this.stateButton_P1_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P1_1.Location = new System.Drawing.Point(884, 0);
            this.stateButton_P1_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P1_1.Name = "stateButton_P1_1";
            this.stateButton_P1_1.NormalImage = global::TreeViewerControl.Properties.Resources.Mostalah01;
            this.stateButton_P1_1.OverImage = global::TreeViewerControl.Properties.Resources.Mostalah01_over;
            this.stateButton_P1_1.PressedImage = global::TreeViewerControl.Properties.Resources.Mostalah01_over;
            this.stateButton_P1_1.ShowHighLight = true;
            this.stateButton_P1_1.ShowPressedState = true;
            this.stateButton_P1_1.Size = new System.Drawing.Size(72, 39);
            this.stateButton_P1_1.TabIndex = 3;
            this.stateButton_P1_1.Text = "تعريفات";
            this.stateButton_P1_1.UseVisualStyleBackColor = true;
            this.stateButton_P1_1.Click += new System.EventHandler(this.stateButton_P1_1_Click);
            // 
            // stateButton_P1_2
            // 
            this.stateButton_P1_2.ButtonPressed = false;
            this.stateButton_P1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P1_2.DownImage = null;
            this.stateButton_P1_2.EnableState = true;
            this.stateButton_P1_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P1_2.Location = new System.Drawing.Point(772, 0);
            this.stateButton_P1_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P1_2.Name = "stateButton_P1_2";
            this.stateButton_P1_2.NormalImage = global::TreeViewerControl.Properties.Resources.Mostalah02;
            this.stateButton_P1_2.OverImage = global::TreeViewerControl.Properties.Resources.Mostalah02_over;
            this.stateButton_P1_2.PressedImage = global::TreeViewerControl.Properties.Resources.Mostalah02_over;
            this.stateButton_P1_2.ShowHighLight = true;
            this.stateButton_P1_2.ShowPressedState = true;
            this.stateButton_P1_2.Size = new System.Drawing.Size(88, 39);
            this.stateButton_P1_2.TabIndex = 4;
            this.stateButton_P1_2.Text = "مصطلحات";
            this.stateButton_P1_2.UseVisualStyleBackColor = true;
            this.stateButton_P1_2.Click += new System.EventHandler(this.stateButton_P1_2_Click);
            // 
            // panel2_Manzoomat
            // 
            this.panel2_Manzoomat.Controls.Add(this.tableLayoutPanel_P2);
            this.panel2_Manzoomat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2_Manzoomat.Location = new System.Drawing.Point(0, 0);
            this.panel2_Manzoomat.Name = "panel2_Manzoomat";
            this.panel2_Manzoomat.Size = new System.Drawing.Size(980, 39);
            this.panel2_Manzoomat.TabIndex = 2;
            // 
            // tableLayoutPanel_P2
            // 
            this.tableLayoutPanel_P2.ColumnCount = 10;
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P2.Controls.Add(this.pictureBox_P2_1, 0, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.pictureBox_P2_2, 2, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.pictureBox_P2_4, 6, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.pictureBox_P2_3, 4, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.pictureBox_P2_5, 8, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.stateButton_P2_1, 1, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.stateButton_P2_2, 3, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.stateButton_P2_3, 5, 0);
            this.tableLayoutPanel_P2.Controls.Add(this.stateButton_P2_4, 7, 0);
            this.tableLayoutPanel_P2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P2.Name = "tableLayoutPanel_P2";
            this.tableLayoutPanel_P2.RowCount = 1;
            this.tableLayoutPanel_P2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P2.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P2.TabIndex = 0;
            // 
            // pictureBox_P2_1
            // 
            this.pictureBox_P2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P2_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P2_1.Image")));
            this.pictureBox_P2_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P2_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P2_1.Name = "pictureBox_P2_1";
            this.pictureBox_P2_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P2_1.TabIndex = 0;
            this.pictureBox_P2_1.TabStop = false;
            // 
            // pictureBox_P2_2
            // 
            this.pictureBox_P2_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P2_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P2_2.Image")));
            this.pictureBox_P2_2.Location = new System.Drawing.Point(804, 0);
            this.pictureBox_P2_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P2_2.Name = "pictureBox_P2_2";
            this.pictureBox_P2_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P2_2.TabIndex = 1;
            this.pictureBox_P2_2.TabStop = false;
            // 
            // pictureBox_P2_4
            // 
            this.pictureBox_P2_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P2_4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P2_4.Image")));
            this.pictureBox_P2_4.Location = new System.Drawing.Point(500, 0);
            this.pictureBox_P2_4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P2_4.Name = "pictureBox_P2_4";
            this.pictureBox_P2_4.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P2_4.TabIndex = 2;
            this.pictureBox_P2_4.TabStop = false;
            // 
            // pictureBox_P2_3
            // 
            this.pictureBox_P2_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P2_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P2_3.Image")));
            this.pictureBox_P2_3.Location = new System.Drawing.Point(652, 0);
            this.pictureBox_P2_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P2_3.Name = "pictureBox_P2_3";
            this.pictureBox_P2_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P2_3.TabIndex = 3;
            this.pictureBox_P2_3.TabStop = false;
            // 
            // pictureBox_P2_5
            // 
            this.pictureBox_P2_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P2_5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P2_5.Image")));
            this.pictureBox_P2_5.Location = new System.Drawing.Point(348, 0);
            this.pictureBox_P2_5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P2_5.Name = "pictureBox_P2_5";
            this.pictureBox_P2_5.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P2_5.TabIndex = 4;
            this.pictureBox_P2_5.TabStop = false;
            // 
            // stateButton_P2_1
            // 
            this.stateButton_P2_1.ButtonPressed = false;
            this.stateButton_P2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P2_1.DownImage = null;
            this.stateButton_P2_1.EnableState = true;
            this.stateButton_P2_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P2_1.Location = new System.Drawing.Point(828, 0);
            this.stateButton_P2_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P2_1.Name = "stateButton_P2_1";
            this.stateButton_P2_1.NormalImage = global::TreeViewerControl.Properties.Resources.Manzomat01;
            this.stateButton_P2_1.OverImage = global::TreeViewerControl.Properties.Resources.Manzomat01_over;
            this.stateButton_P2_1.PressedImage = global::TreeViewerControl.Properties.Resources.Manzomat01_over;
            this.stateButton_P2_1.ShowHighLight = true;
            this.stateButton_P2_1.ShowPressedState = true;
            this.stateButton_P2_1.Size = new System.Drawing.Size(128, 39);
            this.stateButton_P2_1.TabIndex = 5;
            this.stateButton_P2_1.Text = "stateButton1";
            this.stateButton_P2_1.UseVisualStyleBackColor = true;
            this.stateButton_P2_1.Click += new System.EventHandler(this.stateButton_P2_1_Click);
            // 
            // stateButton_P2_2
            // 
            this.stateButton_P2_2.ButtonPressed = false;
            this.stateButton_P2_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P2_2.DownImage = null;
            this.stateButton_P2_2.EnableState = true;
            this.stateButton_P2_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P2_2.Location = new System.Drawing.Point(676, 0);
            this.stateButton_P2_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P2_2.Name = "stateButton_P2_2";
            this.stateButton_P2_2.NormalImage = global::TreeViewerControl.Properties.Resources.Manzomat02;
            this.stateButton_P2_2.OverImage = global::TreeViewerControl.Properties.Resources.Manzomat02_over;
            this.stateButton_P2_2.PressedImage = global::TreeViewerControl.Properties.Resources.Manzomat02_over;
            this.stateButton_P2_2.ShowHighLight = true;
            this.stateButton_P2_2.ShowPressedState = true;
            this.stateButton_P2_2.Size = new System.Drawing.Size(128, 39);
            this.stateButton_P2_2.TabIndex = 6;
            this.stateButton_P2_2.Text = "stateButton2";
            this.stateButton_P2_2.UseVisualStyleBackColor = true;
            this.stateButton_P2_2.Click += new System.EventHandler(this.stateButton_P2_2_Click);
            // 
            // stateButton_P2_3
            // 
            this.stateButton_P2_3.ButtonPressed = false;
            this.stateButton_P2_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P2_3.DownImage = null;
            this.stateButton_P2_3.EnableState = true;
            this.stateButton_P2_3.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P2_3.Location = new System.Drawing.Point(524, 0);
            this.stateButton_P2_3.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P2_3.Name = "stateButton_P2_3";
            this.stateButton_P2_3.NormalImage = global::TreeViewerControl.Properties.Resources.Manzomat03;
            this.stateButton_P2_3.OverImage = global::TreeViewerControl.Properties.Resources.Manzomat03_over;
            this.stateButton_P2_3.PressedImage = global::TreeViewerControl.Properties.Resources.Manzomat03_over;
            this.stateButton_P2_3.ShowHighLight = true;
            this.stateButton_P2_3.ShowPressedState = true;
            this.stateButton_P2_3.Size = new System.Drawing.Size(128, 39);
            this.stateButton_P2_3.TabIndex = 7;
            this.stateButton_P2_3.Text = "stateButton3";
            this.stateButton_P2_3.UseVisualStyleBackColor = true;
            this.stateButton_P2_3.Click += new System.EventHandler(this.stateButton_P2_3_Click);
            // 
            // stateButton_P2_4
            // 
            this.stateButton_P2_4.ButtonPressed = false;
            this.stateButton_P2_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P2_4.DownImage = null;
            this.stateButton_P2_4.EnableState = true;
            this.stateButton_P2_4.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P2_4.Location = new System.Drawing.Point(372, 0);
            this.stateButton_P2_4.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P2_4.Name = "stateButton_P2_4";
            this.stateButton_P2_4.NormalImage = global::TreeViewerControl.Properties.Resources.Manzomat04;
            this.stateButton_P2_4.OverImage = global::TreeViewerControl.Properties.Resources.Manzomat04_over;
            this.stateButton_P2_4.PressedImage = global::TreeViewerControl.Properties.Resources.Manzomat04_over;
            this.stateButton_P2_4.ShowHighLight = true;
            this.stateButton_P2_4.ShowPressedState = true;
            this.stateButton_P2_4.Size = new System.Drawing.Size(128, 39);
            this.stateButton_P2_4.TabIndex = 8;
            this.stateButton_P2_4.Text = "stateButton4";
            this.stateButton_P2_4.UseVisualStyleBackColor = true;
            this.stateButton_P2_4.Click += new System.EventHandler(this.stateButton_P2_4_Click);
            // 
            // panel3_Ahkam
            // 
            this.panel3_Ahkam.Controls.Add(this.tableLayoutPanel_P3);
            this.panel3_Ahkam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3_Ahkam.Location = new System.Drawing.Point(0, 0);
            this.panel3_Ahkam.Name = "panel3_Ahkam";
            this.panel3_Ahkam.Size = new System.Drawing.Size(980, 39);
            this.panel3_Ahkam.TabIndex = 3;
            // 
            // tableLayoutPanel_P3
            // 
            this.tableLayoutPanel_P3.ColumnCount = 10;
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P3.Controls.Add(this.pictureBox_P3_1, 0, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.pictureBox_P3_2, 2, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.pictureBox_P3_3, 4, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.pictureBox_P3_4, 6, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.pictureBox_P3_5, 8, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.stateButton_P3_1, 1, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.stateButton_P3_2, 3, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.stateButton_P3_3, 5, 0);
            this.tableLayoutPanel_P3.Controls.Add(this.stateButton_P3_4, 7, 0);
            this.tableLayoutPanel_P3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P3.Name = "tableLayoutPanel_P3";
            this.tableLayoutPanel_P3.RowCount = 1;
            this.tableLayoutPanel_P3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P3.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P3.TabIndex = 0;
            // 
            // pictureBox_P3_1
            // 
            this.pictureBox_P3_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P3_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P3_1.Image")));
            this.pictureBox_P3_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P3_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P3_1.Name = "pictureBox_P3_1";
            this.pictureBox_P3_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P3_1.TabIndex = 0;
            this.pictureBox_P3_1.TabStop = false;
            // 
            // pictureBox_P3_2
            // 
            this.pictureBox_P3_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P3_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P3_2.Image")));
            this.pictureBox_P3_2.Location = new System.Drawing.Point(853, 0);
            this.pictureBox_P3_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P3_2.Name = "pictureBox_P3_2";
            this.pictureBox_P3_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P3_2.TabIndex = 1;
            this.pictureBox_P3_2.TabStop = false;
            // 
            // pictureBox_P3_3
            // 
            this.pictureBox_P3_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P3_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P3_3.Image")));
            this.pictureBox_P3_3.Location = new System.Drawing.Point(725, 0);
            this.pictureBox_P3_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P3_3.Name = "pictureBox_P3_3";
            this.pictureBox_P3_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P3_3.TabIndex = 2;
            this.pictureBox_P3_3.TabStop = false;
            // 
            // pictureBox_P3_4
            // 
            this.pictureBox_P3_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P3_4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P3_4.Image")));
            this.pictureBox_P3_4.Location = new System.Drawing.Point(623, 0);
            this.pictureBox_P3_4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P3_4.Name = "pictureBox_P3_4";
            this.pictureBox_P3_4.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P3_4.TabIndex = 3;
            this.pictureBox_P3_4.TabStop = false;
            // 
            // pictureBox_P3_5
            // 
            this.pictureBox_P3_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P3_5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P3_5.Image")));
            this.pictureBox_P3_5.Location = new System.Drawing.Point(521, 0);
            this.pictureBox_P3_5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P3_5.Name = "pictureBox_P3_5";
            this.pictureBox_P3_5.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P3_5.TabIndex = 4;
            this.pictureBox_P3_5.TabStop = false;
            // 
            // stateButton_P3_1
            // 
            this.stateButton_P3_1.ButtonPressed = false;
            this.stateButton_P3_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P3_1.DownImage = null;
            this.stateButton_P3_1.EnableState = true;
            this.stateButton_P3_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P3_1.Location = new System.Drawing.Point(877, 0);
            this.stateButton_P3_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P3_1.Name = "stateButton_P3_1";
            this.stateButton_P3_1.NormalImage = global::TreeViewerControl.Properties.Resources.ahkam01;
            this.stateButton_P3_1.OverImage = global::TreeViewerControl.Properties.Resources.ahkam01_over;
            this.stateButton_P3_1.PressedImage = global::TreeViewerControl.Properties.Resources.ahkam01_over;
            this.stateButton_P3_1.ShowHighLight = true;
            this.stateButton_P3_1.ShowPressedState = true;
            this.stateButton_P3_1.Size = new System.Drawing.Size(79, 39);
            this.stateButton_P3_1.TabIndex = 5;
            this.stateButton_P3_1.Text = "stateButton1";
            this.stateButton_P3_1.UseVisualStyleBackColor = true;
            this.stateButton_P3_1.Click += new System.EventHandler(this.stateButton_P3_1_Click);
            // 
            // stateButton_P3_2
            // 
            this.stateButton_P3_2.ButtonPressed = false;
            this.stateButton_P3_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P3_2.DownImage = null;
            this.stateButton_P3_2.EnableState = true;
            this.stateButton_P3_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P3_2.Location = new System.Drawing.Point(749, 0);
            this.stateButton_P3_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P3_2.Name = "stateButton_P3_2";
            this.stateButton_P3_2.NormalImage = global::TreeViewerControl.Properties.Resources.ahkam02;
            this.stateButton_P3_2.OverImage = global::TreeViewerControl.Properties.Resources.ahkam02_over;
            this.stateButton_P3_2.PressedImage = global::TreeViewerControl.Properties.Resources.ahkam02_over;
            this.stateButton_P3_2.ShowHighLight = true;
            this.stateButton_P3_2.ShowPressedState = true;
            this.stateButton_P3_2.Size = new System.Drawing.Size(104, 39);
            this.stateButton_P3_2.TabIndex = 6;
            this.stateButton_P3_2.Text = "stateButton2";
            this.stateButton_P3_2.UseVisualStyleBackColor = true;
            this.stateButton_P3_2.Click += new System.EventHandler(this.stateButton_P3_2_Click);
            // 
            // stateButton_P3_3
            // 
            this.stateButton_P3_3.ButtonPressed = false;
            this.stateButton_P3_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P3_3.DownImage = null;
            this.stateButton_P3_3.EnableState = true;
            this.stateButton_P3_3.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P3_3.Location = new System.Drawing.Point(647, 0);
            this.stateButton_P3_3.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P3_3.Name = "stateButton_P3_3";
            this.stateButton_P3_3.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("stateButton_P3_3.NormalImage")));
            this.stateButton_P3_3.OverImage = ((System.Drawing.Bitmap)(resources.GetObject("stateButton_P3_3.OverImage")));
            this.stateButton_P3_3.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("stateButton_P3_3.PressedImage")));
            this.stateButton_P3_3.ShowHighLight = true;
            this.stateButton_P3_3.ShowPressedState = true;
            this.stateButton_P3_3.Size = new System.Drawing.Size(78, 39);
            this.stateButton_P3_3.TabIndex = 7;
            this.stateButton_P3_3.Text = "stateButton3";
            this.stateButton_P3_3.UseVisualStyleBackColor = true;
            this.stateButton_P3_3.Click += new System.EventHandler(this.stateButton_P3_3_Click);
            // 
            // stateButton_P3_4
            // 
            this.stateButton_P3_4.ButtonPressed = false;
            this.stateButton_P3_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P3_4.DownImage = null;
            this.stateButton_P3_4.EnableState = true;
            this.stateButton_P3_4.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P3_4.Location = new System.Drawing.Point(545, 0);
            this.stateButton_P3_4.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P3_4.Name = "stateButton_P3_4";
            this.stateButton_P3_4.NormalImage = global::TreeViewerControl.Properties.Resources.ahkam04;
            this.stateButton_P3_4.OverImage = global::TreeViewerControl.Properties.Resources.ahkam04_over;
            this.stateButton_P3_4.PressedImage = global::TreeViewerControl.Properties.Resources.ahkam04_over;
            this.stateButton_P3_4.ShowHighLight = true;
            this.stateButton_P3_4.ShowPressedState = true;
            this.stateButton_P3_4.Size = new System.Drawing.Size(78, 39);
            this.stateButton_P3_4.TabIndex = 8;
            this.stateButton_P3_4.Text = "stateButton4";
            this.stateButton_P3_4.UseVisualStyleBackColor = true;
            this.stateButton_P3_4.Click += new System.EventHandler(this.stateButton_P3_4_Click);
            // 
            // panel4_Qawaneen
            // 
            this.panel4_Qawaneen.Controls.Add(this.tableLayoutPanel_P4);
            this.panel4_Qawaneen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4_Qawaneen.Location = new System.Drawing.Point(0, 0);
            this.panel4_Qawaneen.Name = "panel4_Qawaneen";
            this.panel4_Qawaneen.Size = new System.Drawing.Size(980, 39);
            this.panel4_Qawaneen.TabIndex = 4;
            // 
            // tableLayoutPanel_P4
            // 
            this.tableLayoutPanel_P4.ColumnCount = 16;
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_1, 0, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_2, 2, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_3, 4, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_4, 6, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_5, 8, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_6, 10, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_7, 12, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.pictureBox_P4_8, 14, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.stateButton_P4_1, 1, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.stateButton_P4_2, 3, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.stateButton_P4_3, 5, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.stateButton_P4_4, 7, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.stateButton_P4_5, 9, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.stateButton_P4_6, 11, 0);
            this.tableLayoutPanel_P4.Controls.Add(this.stateButton_P4_7, 13, 0);
            this.tableLayoutPanel_P4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P4.Name = "tableLayoutPanel_P4";
            this.tableLayoutPanel_P4.RowCount = 1;
            this.tableLayoutPanel_P4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel_P4.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P4.TabIndex = 0;
            // 
            // pictureBox_P4_1
            // 
            this.pictureBox_P4_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_1.Image")));
            this.pictureBox_P4_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P4_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_1.Name = "pictureBox_P4_1";
            this.pictureBox_P4_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_1.TabIndex = 0;
            this.pictureBox_P4_1.TabStop = false;
            // 
            // pictureBox_P4_2
            // 
            this.pictureBox_P4_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_2.Image")));
            this.pictureBox_P4_2.Location = new System.Drawing.Point(822, 0);
            this.pictureBox_P4_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_2.Name = "pictureBox_P4_2";
            this.pictureBox_P4_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_2.TabIndex = 1;
            this.pictureBox_P4_2.TabStop = false;
            // 
            // pictureBox_P4_3
            // 
            this.pictureBox_P4_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_3.Image")));
            this.pictureBox_P4_3.Location = new System.Drawing.Point(688, 0);
            this.pictureBox_P4_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_3.Name = "pictureBox_P4_3";
            this.pictureBox_P4_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_3.TabIndex = 2;
            this.pictureBox_P4_3.TabStop = false;
            // 
            // pictureBox_P4_4
            // 
            this.pictureBox_P4_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_4.Image")));
            this.pictureBox_P4_4.Location = new System.Drawing.Point(554, 0);
            this.pictureBox_P4_4.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_4.Name = "pictureBox_P4_4";
            this.pictureBox_P4_4.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_4.TabIndex = 3;
            this.pictureBox_P4_4.TabStop = false;
            // 
            // pictureBox_P4_5
            // 
            this.pictureBox_P4_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_5.Image")));
            this.pictureBox_P4_5.Location = new System.Drawing.Point(420, 0);
            this.pictureBox_P4_5.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_5.Name = "pictureBox_P4_5";
            this.pictureBox_P4_5.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_5.TabIndex = 4;
            this.pictureBox_P4_5.TabStop = false;
            // 
            // pictureBox_P4_6
            // 
            this.pictureBox_P4_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_6.Image")));
            this.pictureBox_P4_6.Location = new System.Drawing.Point(286, 0);
            this.pictureBox_P4_6.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_6.Name = "pictureBox_P4_6";
            this.pictureBox_P4_6.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_6.TabIndex = 5;
            this.pictureBox_P4_6.TabStop = false;
            // 
            // pictureBox_P4_7
            // 
            this.pictureBox_P4_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_7.Image")));
            this.pictureBox_P4_7.Location = new System.Drawing.Point(152, 0);
            this.pictureBox_P4_7.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_7.Name = "pictureBox_P4_7";
            this.pictureBox_P4_7.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_7.TabIndex = 6;
            this.pictureBox_P4_7.TabStop = false;
            // 
            // pictureBox_P4_8
            // 
            this.pictureBox_P4_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P4_8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P4_8.Image")));
            this.pictureBox_P4_8.Location = new System.Drawing.Point(11, 0);
            this.pictureBox_P4_8.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P4_8.Name = "pictureBox_P4_8";
            this.pictureBox_P4_8.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P4_8.TabIndex = 7;
            this.pictureBox_P4_8.TabStop = false;
            // 
            // stateButton_P4_1
            // 
            this.stateButton_P4_1.ButtonPressed = false;
            this.stateButton_P4_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P4_1.DownImage = null;
            this.stateButton_P4_1.EnableState = true;
            this.stateButton_P4_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4_1.Location = new System.Drawing.Point(846, 0);
            this.stateButton_P4_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P4_1.Name = "stateButton_P4_1";
            this.stateButton_P4_1.NormalImage = global::TreeViewerControl.Properties.Resources.Law01;
            this.stateButton_P4_1.OverImage = global::TreeViewerControl.Properties.Resources.Law01_over;
            this.stateButton_P4_1.PressedImage = global::TreeViewerControl.Properties.Resources.Law01_over;
            this.stateButton_P4_1.ShowHighLight = true;
            this.stateButton_P4_1.ShowPressedState = true;
            this.stateButton_P4_1.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P4_1.TabIndex = 8;
            this.stateButton_P4_1.Text = "stateButton1";
            this.stateButton_P4_1.UseVisualStyleBackColor = true;
            this.stateButton_P4_1.Click += new System.EventHandler(this.stateButton_P4_1_Click);
            // 
            // stateButton_P4_2
            // 
            this.stateButton_P4_2.ButtonPressed = false;
            this.stateButton_P4_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P4_2.DownImage = null;
            this.stateButton_P4_2.EnableState = true;
            this.stateButton_P4_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4_2.Location = new System.Drawing.Point(712, 0);
            this.stateButton_P4_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P4_2.Name = "stateButton_P4_2";
            this.stateButton_P4_2.NormalImage = global::TreeViewerControl.Properties.Resources.Law02;
            this.stateButton_P4_2.OverImage = global::TreeViewerControl.Properties.Resources.Law02_over;
            this.stateButton_P4_2.PressedImage = global::TreeViewerControl.Properties.Resources.Law02_over;
            this.stateButton_P4_2.ShowHighLight = true;
            this.stateButton_P4_2.ShowPressedState = true;
            this.stateButton_P4_2.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P4_2.TabIndex = 9;
            this.stateButton_P4_2.Text = "stateButton2";
            this.stateButton_P4_2.UseVisualStyleBackColor = true;
            this.stateButton_P4_2.Click += new System.EventHandler(this.stateButton_P4_2_Click);
            // 
            // stateButton_P4_3
            // 
            this.stateButton_P4_3.ButtonPressed = false;
            this.stateButton_P4_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P4_3.DownImage = null;
            this.stateButton_P4_3.EnableState = true;
            this.stateButton_P4_3.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4_3.Location = new System.Drawing.Point(578, 0);
            this.stateButton_P4_3.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P4_3.Name = "stateButton_P4_3";
            this.stateButton_P4_3.NormalImage = global::TreeViewerControl.Properties.Resources.Law03;
            this.stateButton_P4_3.OverImage = global::TreeViewerControl.Properties.Resources.Law03_over;
            this.stateButton_P4_3.PressedImage = global::TreeViewerControl.Properties.Resources.Law03_over;
            this.stateButton_P4_3.ShowHighLight = true;
            this.stateButton_P4_3.ShowPressedState = true;
            this.stateButton_P4_3.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P4_3.TabIndex = 10;
            this.stateButton_P4_3.Text = "stateButton3";
            this.stateButton_P4_3.UseVisualStyleBackColor = true;
            this.stateButton_P4_3.Click += new System.EventHandler(this.stateButton_P4_3_Click);
            // 
            // stateButton_P4_4
            // 
            this.stateButton_P4_4.ButtonPressed = false;
            this.stateButton_P4_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P4_4.DownImage = null;
            this.stateButton_P4_4.EnableState = true;
            this.stateButton_P4_4.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4_4.Location = new System.Drawing.Point(444, 0);
            this.stateButton_P4_4.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P4_4.Name = "stateButton_P4_4";
            this.stateButton_P4_4.NormalImage = global::TreeViewerControl.Properties.Resources.Law04;
            this.stateButton_P4_4.OverImage = global::TreeViewerControl.Properties.Resources.Law04_over;
            this.stateButton_P4_4.PressedImage = global::TreeViewerControl.Properties.Resources.Law04_over;
            this.stateButton_P4_4.ShowHighLight = true;
            this.stateButton_P4_4.ShowPressedState = true;
            this.stateButton_P4_4.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P4_4.TabIndex = 11;
            this.stateButton_P4_4.Text = "stateButton4";
            this.stateButton_P4_4.UseVisualStyleBackColor = true;
            this.stateButton_P4_4.Click += new System.EventHandler(this.stateButton_P4_4_Click);
            // 
            // stateButton_P4_5
            // 
            this.stateButton_P4_5.ButtonPressed = false;
            this.stateButton_P4_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P4_5.DownImage = null;
            this.stateButton_P4_5.EnableState = true;
            this.stateButton_P4_5.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4_5.Location = new System.Drawing.Point(310, 0);
            this.stateButton_P4_5.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P4_5.Name = "stateButton_P4_5";
            this.stateButton_P4_5.NormalImage = global::TreeViewerControl.Properties.Resources.Law05;
            this.stateButton_P4_5.OverImage = global::TreeViewerControl.Properties.Resources.Law05_over;
            this.stateButton_P4_5.PressedImage = global::TreeViewerControl.Properties.Resources.Law05_over;
            this.stateButton_P4_5.ShowHighLight = true;
            this.stateButton_P4_5.ShowPressedState = true;
            this.stateButton_P4_5.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P4_5.TabIndex = 12;
            this.stateButton_P4_5.Text = "stateButton5";
            this.stateButton_P4_5.UseVisualStyleBackColor = true;
            this.stateButton_P4_5.Click += new System.EventHandler(this.stateButton_P4_5_Click);
            // 
            // stateButton_P4_6
            // 
            this.stateButton_P4_6.ButtonPressed = false;
            this.stateButton_P4_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P4_6.DownImage = null;
            this.stateButton_P4_6.EnableState = true;
            this.stateButton_P4_6.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4_6.Location = new System.Drawing.Point(176, 0);
            this.stateButton_P4_6.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P4_6.Name = "stateButton_P4_6";
            this.stateButton_P4_6.NormalImage = global::TreeViewerControl.Properties.Resources.Law06;
            this.stateButton_P4_6.OverImage = global::TreeViewerControl.Properties.Resources.Law06_over;
            this.stateButton_P4_6.PressedImage = global::TreeViewerControl.Properties.Resources.Law06_over;
            this.stateButton_P4_6.ShowHighLight = true;
            this.stateButton_P4_6.ShowPressedState = true;
            this.stateButton_P4_6.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P4_6.TabIndex = 13;
            this.stateButton_P4_6.Text = "stateButton6";
            this.stateButton_P4_6.UseVisualStyleBackColor = true;
            this.stateButton_P4_6.Click += new System.EventHandler(this.stateButton_P4_6_Click);
            // 
            // stateButton_P4_7
            // 
            this.stateButton_P4_7.ButtonPressed = false;
            this.stateButton_P4_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P4_7.DownImage = null;
            this.stateButton_P4_7.EnableState = true;
            this.stateButton_P4_7.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P4_7.Location = new System.Drawing.Point(35, 0);
            this.stateButton_P4_7.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P4_7.Name = "stateButton_P4_7";
            this.stateButton_P4_7.NormalImage = global::TreeViewerControl.Properties.Resources.Law07;
            this.stateButton_P4_7.OverImage = global::TreeViewerControl.Properties.Resources.Law07_over;
            this.stateButton_P4_7.PressedImage = global::TreeViewerControl.Properties.Resources.Law07_over;
            this.stateButton_P4_7.ShowHighLight = true;
            this.stateButton_P4_7.ShowPressedState = true;
            this.stateButton_P4_7.Size = new System.Drawing.Size(117, 39);
            this.stateButton_P4_7.TabIndex = 14;
            this.stateButton_P4_7.Text = "stateButton7";
            this.stateButton_P4_7.UseVisualStyleBackColor = true;
            this.stateButton_P4_7.Click += new System.EventHandler(this.stateButton_P4_7_Click);
            // 
            // panel5_MasaEl
            // 
            this.panel5_MasaEl.Controls.Add(this.tableLayoutPanel_P5);
            this.panel5_MasaEl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5_MasaEl.Location = new System.Drawing.Point(0, 0);
            this.panel5_MasaEl.Name = "panel5_MasaEl";
            this.panel5_MasaEl.Size = new System.Drawing.Size(980, 39);
            this.panel5_MasaEl.TabIndex = 5;
            // 
            // tableLayoutPanel_P5
            // 
            this.tableLayoutPanel_P5.ColumnCount = 6;
            this.tableLayoutPanel_P5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tableLayoutPanel_P5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel_P5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P5.Controls.Add(this.pictureBox_P5_1, 0, 0);
            this.tableLayoutPanel_P5.Controls.Add(this.pictureBox_P5_2, 2, 0);
            this.tableLayoutPanel_P5.Controls.Add(this.pictureBox_P5_3, 4, 0);
            this.tableLayoutPanel_P5.Controls.Add(this.stateButton_P5_1, 1, 0);
            this.tableLayoutPanel_P5.Controls.Add(this.stateButton_P5_2, 3, 0);
            this.tableLayoutPanel_P5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P5.Name = "tableLayoutPanel_P5";
            this.tableLayoutPanel_P5.RowCount = 1;
            this.tableLayoutPanel_P5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel_P5.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P5.TabIndex = 0;
            // 
            // pictureBox_P5_1
            // 
            this.pictureBox_P5_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P5_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P5_1.Image")));
            this.pictureBox_P5_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P5_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P5_1.Name = "pictureBox_P5_1";
            this.pictureBox_P5_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P5_1.TabIndex = 0;
            this.pictureBox_P5_1.TabStop = false;
            // 
            // pictureBox_P5_2
            // 
            this.pictureBox_P5_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P5_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P5_2.Image")));
            this.pictureBox_P5_2.Location = new System.Drawing.Point(818, 0);
            this.pictureBox_P5_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P5_2.Name = "pictureBox_P5_2";
            this.pictureBox_P5_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P5_2.TabIndex = 1;
            this.pictureBox_P5_2.TabStop = false;
            // 
            // pictureBox_P5_3
            // 
            this.pictureBox_P5_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P5_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P5_3.Image")));
            this.pictureBox_P5_3.Location = new System.Drawing.Point(685, 0);
            this.pictureBox_P5_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P5_3.Name = "pictureBox_P5_3";
            this.pictureBox_P5_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P5_3.TabIndex = 2;
            this.pictureBox_P5_3.TabStop = false;
            // 
            // stateButton_P5_1
            // 
            this.stateButton_P5_1.ButtonPressed = false;
            this.stateButton_P5_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P5_1.DownImage = null;
            this.stateButton_P5_1.EnableState = true;
            this.stateButton_P5_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P5_1.Location = new System.Drawing.Point(842, 0);
            this.stateButton_P5_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P5_1.Name = "stateButton_P5_1";
            this.stateButton_P5_1.NormalImage = global::TreeViewerControl.Properties.Resources.msael02;
            this.stateButton_P5_1.OverImage = global::TreeViewerControl.Properties.Resources.msael02_over;
            this.stateButton_P5_1.PressedImage = global::TreeViewerControl.Properties.Resources.msael02_over;
            this.stateButton_P5_1.ShowHighLight = true;
            this.stateButton_P5_1.ShowPressedState = true;
            this.stateButton_P5_1.Size = new System.Drawing.Size(114, 39);
            this.stateButton_P5_1.TabIndex = 3;
            this.stateButton_P5_1.Text = "stateButton1";
            this.stateButton_P5_1.UseVisualStyleBackColor = true;
            this.stateButton_P5_1.Click += new System.EventHandler(this.stateButton_P5_1_Click);
            // 
            // stateButton_P5_2
            // 
            this.stateButton_P5_2.ButtonPressed = false;
            this.stateButton_P5_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P5_2.DownImage = null;
            this.stateButton_P5_2.EnableState = true;
            this.stateButton_P5_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P5_2.Location = new System.Drawing.Point(709, 0);
            this.stateButton_P5_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P5_2.Name = "stateButton_P5_2";
            this.stateButton_P5_2.NormalImage = global::TreeViewerControl.Properties.Resources.msael03;
            this.stateButton_P5_2.OverImage = global::TreeViewerControl.Properties.Resources.msael03_over;
            this.stateButton_P5_2.PressedImage = global::TreeViewerControl.Properties.Resources.msael03_over;
            this.stateButton_P5_2.ShowHighLight = true;
            this.stateButton_P5_2.ShowPressedState = true;
            this.stateButton_P5_2.Size = new System.Drawing.Size(109, 39);
            this.stateButton_P5_2.TabIndex = 4;
            this.stateButton_P5_2.Text = "stateButton2";
            this.stateButton_P5_2.UseVisualStyleBackColor = true;
            this.stateButton_P5_2.Click += new System.EventHandler(this.stateButton_P5_2_Click);
            // 
            // panel6_Fatawa
            // 
            this.panel6_Fatawa.Controls.Add(this.tableLayoutPanel_P6);
            this.panel6_Fatawa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6_Fatawa.Location = new System.Drawing.Point(0, 0);
            this.panel6_Fatawa.Name = "panel6_Fatawa";
            this.panel6_Fatawa.Size = new System.Drawing.Size(980, 39);
            this.panel6_Fatawa.TabIndex = 6;
            // 
            // tableLayoutPanel_P6
            // 
            this.tableLayoutPanel_P6.ColumnCount = 6;
            this.tableLayoutPanel_P6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel_P6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_P6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P6.Controls.Add(this.pictureBox_P6_1, 0, 0);
            this.tableLayoutPanel_P6.Controls.Add(this.pictureBox_P6_2, 2, 0);
            this.tableLayoutPanel_P6.Controls.Add(this.pictureBox_P6_3, 4, 0);
            this.tableLayoutPanel_P6.Controls.Add(this.stateButton_P6_1, 1, 0);
            this.tableLayoutPanel_P6.Controls.Add(this.stateButton_P6_2, 3, 0);
            this.tableLayoutPanel_P6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_P6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_P6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_P6.Name = "tableLayoutPanel_P6";
            this.tableLayoutPanel_P6.RowCount = 1;
            this.tableLayoutPanel_P6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_P6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel_P6.Size = new System.Drawing.Size(980, 39);
            this.tableLayoutPanel_P6.TabIndex = 0;
            // 
            // pictureBox_P6_1
            // 
            this.pictureBox_P6_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P6_1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P6_1.Image")));
            this.pictureBox_P6_1.Location = new System.Drawing.Point(956, 0);
            this.pictureBox_P6_1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P6_1.Name = "pictureBox_P6_1";
            this.pictureBox_P6_1.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P6_1.TabIndex = 0;
            this.pictureBox_P6_1.TabStop = false;
            // 
            // pictureBox_P6_2
            // 
            this.pictureBox_P6_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P6_2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P6_2.Image")));
            this.pictureBox_P6_2.Location = new System.Drawing.Point(822, 0);
            this.pictureBox_P6_2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P6_2.Name = "pictureBox_P6_2";
            this.pictureBox_P6_2.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P6_2.TabIndex = 1;
            this.pictureBox_P6_2.TabStop = false;
            // 
            // pictureBox_P6_3
            // 
            this.pictureBox_P6_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_P6_3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_P6_3.Image")));
            this.pictureBox_P6_3.Location = new System.Drawing.Point(688, 0);
            this.pictureBox_P6_3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox_P6_3.Name = "pictureBox_P6_3";
            this.pictureBox_P6_3.Size = new System.Drawing.Size(24, 39);
            this.pictureBox_P6_3.TabIndex = 2;
            this.pictureBox_P6_3.TabStop = false;
            // 
            // stateButton_P6_1
            // 
            this.stateButton_P6_1.ButtonPressed = false;
            this.stateButton_P6_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P6_1.DownImage = null;
            this.stateButton_P6_1.EnableState = true;
            this.stateButton_P6_1.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P6_1.Location = new System.Drawing.Point(846, 0);
            this.stateButton_P6_1.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P6_1.Name = "stateButton_P6_1";
            this.stateButton_P6_1.NormalImage = global::TreeViewerControl.Properties.Resources.fatwa01;
            this.stateButton_P6_1.OverImage = global::TreeViewerControl.Properties.Resources.fatwa01_over;
            this.stateButton_P6_1.PressedImage = global::TreeViewerControl.Properties.Resources.fatwa01_over;
            this.stateButton_P6_1.ShowHighLight = true;
            this.stateButton_P6_1.ShowPressedState = true;
            this.stateButton_P6_1.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P6_1.TabIndex = 3;
            this.stateButton_P6_1.Text = "stateButton1";
            this.stateButton_P6_1.UseVisualStyleBackColor = true;
            this.stateButton_P6_1.Click += new System.EventHandler(this.stateButton_P6_1_Click);
            // 
            // stateButton_P6_2
            // 
            this.stateButton_P6_2.ButtonPressed = false;
            this.stateButton_P6_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stateButton_P6_2.DownImage = null;
            this.stateButton_P6_2.EnableState = true;
            this.stateButton_P6_2.HighLightColor = System.Drawing.Color.Empty;
            this.stateButton_P6_2.Location = new System.Drawing.Point(712, 0);
            this.stateButton_P6_2.Margin = new System.Windows.Forms.Padding(0);
            this.stateButton_P6_2.Name = "stateButton_P6_2";
            this.stateButton_P6_2.NormalImage = global::TreeViewerControl.Properties.Resources.fatwa02;
            this.stateButton_P6_2.OverImage = global::TreeViewerControl.Properties.Resources.fatwa02_over;
            this.stateButton_P6_2.PressedImage = global::TreeViewerControl.Properties.Resources.fatwa02_over;
            this.stateButton_P6_2.ShowHighLight = true;
            this.stateButton_P6_2.ShowPressedState = true;
            this.stateButton_P6_2.Size = new System.Drawing.Size(110, 39);
            this.stateButton_P6_2.TabIndex = 4;
            this.stateButton_P6_2.Text = "stateButton2";
            this.stateButton_P6_2.UseVisualStyleBackColor = true;
            this.stateButton_P6_2.Click += new System.EventHandler(this.stateButton_P6_2_Click);
            // 
            // treEuc1
            // 
            this.treEuc1.BackColor = System.Drawing.Color.FromArgb(68, 60, 49);
            this.treEuc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treEuc1.Location = new System.Drawing.Point(0, 78);
            this.treEuc1.Margin = new System.Windows.Forms.Padding(0);
            this.treEuc1.MinimumSize = new System.Drawing.Size(300, 111);
            this.treEuc1.Name = "treEuc1";
            this.treEuc1.Size = new System.Drawing.Size(980, 502);
            this.treEuc1.TabIndex = 1;
            // 
            // TV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TV";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(980, 580);
            this.Load += new System.EventHandler(this.TV_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.multiPanelView1.ResumeLayout(false);
            this.panel7_Kotob.ResumeLayout(false);
            this.tableLayoutPanel_P7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P7_5)).EndInit();
            this.panel0_Quran.ResumeLayout(false);
            this.tableLayoutPanel_P0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P0_4)).EndInit();
            this.panel1_Mustalhat.ResumeLayout(false);
            this.tableLayoutPanel_P1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P1_3)).EndInit();
            this.panel2_Manzoomat.ResumeLayout(false);
            this.tableLayoutPanel_P2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P2_5)).EndInit();
            this.panel3_Ahkam.ResumeLayout(false);
            this.tableLayoutPanel_P3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P3_5)).EndInit();
            this.panel4_Qawaneen.ResumeLayout(false);
            this.tableLayoutPanel_P4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P4_8)).EndInit();
            this.panel5_MasaEl.ResumeLayout(false);
            this.tableLayoutPanel_P5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P5_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P5_3)).EndInit();
            this.panel6_Fatawa.ResumeLayout(false);
            this.tableLayoutPanel_P6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P6_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_P6_3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private TREEuc treEuc1;
        private MultiPanelView multiPanelView1;
        private System.Windows.Forms.Panel panel0_Quran;
        private System.Windows.Forms.Panel panel1_Mustalhat;
        private System.Windows.Forms.Panel panel2_Manzoomat;
        private System.Windows.Forms.Panel panel3_Ahkam;
        private System.Windows.Forms.Panel panel4_Qawaneen;
        private System.Windows.Forms.Panel panel5_MasaEl;
        private System.Windows.Forms.Panel panel6_Fatawa;
        private System.Windows.Forms.Panel panel7_Kotob;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P0;
        private StateButton.StateButton stateButton_P0;
        private StateButton.StateButton stateButton_P7;
        private StateButton.StateButton stateButton_P6;
        private StateButton.StateButton stateButton_P5;
        private StateButton.StateButton stateButton_P4;
        private StateButton.StateButton stateButton_P3;
        private StateButton.StateButton stateButton_P2;
        private StateButton.StateButton stateButton_P1;
        private System.Windows.Forms.PictureBox pictureBox_P0_1;
        private System.Windows.Forms.PictureBox pictureBox_P0_2;
        private System.Windows.Forms.PictureBox pictureBox_P0_3;
        private System.Windows.Forms.PictureBox pictureBox_P0_4;
        private StateButton.StateButton stateButton_P0_1;
        private StateButton.StateButton stateButton_P0_2;
        private StateButton.StateButton stateButton_P0_3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P1;
        private System.Windows.Forms.PictureBox pictureBox_P1_1;
        private System.Windows.Forms.PictureBox pictureBox_P1_2;
        private System.Windows.Forms.PictureBox pictureBox_P1_3;
        private StateButton.StateButton stateButton_P1_1;
        private StateButton.StateButton stateButton_P1_2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P2;
        private System.Windows.Forms.PictureBox pictureBox_P2_1;
        private System.Windows.Forms.PictureBox pictureBox_P2_2;
        private System.Windows.Forms.PictureBox pictureBox_P2_4;
        private System.Windows.Forms.PictureBox pictureBox_P2_3;
        private System.Windows.Forms.PictureBox pictureBox_P2_5;
        private StateButton.StateButton stateButton_P2_1;
        private StateButton.StateButton stateButton_P2_2;
        private StateButton.StateButton stateButton_P2_3;
        private StateButton.StateButton stateButton_P2_4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P3;
        private System.Windows.Forms.PictureBox pictureBox_P3_1;
        private System.Windows.Forms.PictureBox pictureBox_P3_2;
        private System.Windows.Forms.PictureBox pictureBox_P3_3;
        private System.Windows.Forms.PictureBox pictureBox_P3_4;
        private System.Windows.Forms.PictureBox pictureBox_P3_5;
        private StateButton.StateButton stateButton_P3_1;
        private StateButton.StateButton stateButton_P3_2;
        private StateButton.StateButton stateButton_P3_3;
        private StateButton.StateButton stateButton_P3_4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P4;
        private System.Windows.Forms.PictureBox pictureBox_P4_1;
        private System.Windows.Forms.PictureBox pictureBox_P4_2;
        private System.Windows.Forms.PictureBox pictureBox_P4_3;
        private System.Windows.Forms.PictureBox pictureBox_P4_4;
        private System.Windows.Forms.PictureBox pictureBox_P4_5;
        private System.Windows.Forms.PictureBox pictureBox_P4_6;
        private System.Windows.Forms.PictureBox pictureBox_P4_7;
        private System.Windows.Forms.PictureBox pictureBox_P4_8;
        private StateButton.StateButton stateButton_P4_1;
        private StateButton.StateButton stateButton_P4_2;
        private StateButton.StateButton stateButton_P4_3;
        private StateButton.StateButton stateButton_P4_4;
        private StateButton.StateButton stateButton_P4_5;
        private StateButton.StateButton stateButton_P4_6;
        private StateButton.StateButton stateButton_P4_7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P5;
        private System.Windows.Forms.PictureBox pictureBox_P5_1;
        private System.Windows.Forms.PictureBox pictureBox_P5_2;
        private System.Windows.Forms.PictureBox pictureBox_P5_3;
        private StateButton.StateButton stateButton_P5_1;
        private StateButton.StateButton stateButton_P5_2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P6;
        private System.Windows.Forms.PictureBox pictureBox_P6_1;
        private System.Windows.Forms.PictureBox pictureBox_P6_2;
        private System.Windows.Forms.PictureBox pictureBox_P6_3;
        private StateButton.StateButton stateButton_P6_1;
        private StateButton.StateButton stateButton_P6_2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_P7;
        private System.Windows.Forms.PictureBox pictureBox_P7_1;
        private System.Windows.Forms.PictureBox pictureBox_P7_2;
        private System.Windows.Forms.PictureBox pictureBox_P7_3;
        private System.Windows.Forms.PictureBox pictureBox_P7_4;
        private System.Windows.Forms.PictureBox pictureBox_P7_5;
        private StateButton.StateButton stateButton_P7_1;
        private StateButton.StateButton stateButton_P7_2;
        private StateButton.StateButton stateButton_P7_3;
        private StateButton.StateButton stateButton_P7_4;
    }
}
