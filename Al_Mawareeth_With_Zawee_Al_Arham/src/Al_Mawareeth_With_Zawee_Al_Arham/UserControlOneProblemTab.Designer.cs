/*
 * Builds the tab's controls and connects their zoom, school and panel-toggle handlers; the lower
 * panel starts collapsed.
 */
using System.Windows.Forms;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlOneProblemTab : UserControl
    {
        /// <summary>
        /// Creates no controls unless Resources2.StringTable.IsEnabled(856) returns true.
        /// </summary>
        private void InitializeComponent()
        {
            if (Resources2.StringTable.IsEnabled(856))
            {
                splitContainer = new SplitContainer();
                buttonLayoutPanel = new TableLayoutPanel();
                viewerHost = new System.Windows.Forms.Integration.ElementHost();
                viewerPanel = new Panel();
                zoomFitButton = new Custom_Controls.CustomButton();
                zoomOutButton = new Custom_Controls.CustomButton();
                zoomInButton = new Custom_Controls.CustomButton();
                hanafySubComboBox = new ComboBox();
                askCountCheckBox = new CheckBox();
                tarekaTextBox = new TextBox();
                mazhabLabel = new Label();
                countPromptLabel = new Label();
                madhabComboBox = new ComboBox();
                hanafySubLabel = new Label();
                iconPictureBox = new PictureBox();
                leftPanel = new Panel();
                statusLabel = new Label();
                logoPictureBox = new PictureBox();
                infoLabel = new Label();
                raddRadioButton = new RadioButton();
                beforeAwllTextBox = new TextBox();
                countLabel = new Label();
                defaultRadioButton = new RadioButton();
                titleLabel = new Label();
                awllRadioButton = new RadioButton();
                uslTextBox = new TextBox();
                awllLabel = new Label();
                bottomBorderPanel = new Panel();
                stateButton = new StateButton.StateButton();
                ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
                splitContainer.Panel1.SuspendLayout();
                splitContainer.Panel2.SuspendLayout();
                splitContainer.SuspendLayout();
                buttonLayoutPanel.SuspendLayout();
                viewerPanel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)iconPictureBox).BeginInit();
                ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
                bottomBorderPanel.SuspendLayout();
                SuspendLayout();
                // 
                // splitContainer
                // 
                splitContainer.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
                splitContainer.Dock = DockStyle.Fill;
                splitContainer.FixedPanel = FixedPanel.Panel2;
                splitContainer.IsSplitterFixed = true;
                splitContainer.Location = new System.Drawing.Point(0, 0);
                splitContainer.Margin = new Padding(0);
                splitContainer.Name = Resources2.StringTable.Lookup(135426);
                splitContainer.Orientation = Orientation.Horizontal;
                // 
                // splitContainer.Panel1
                // 
                splitContainer.Panel1.Controls.Add(buttonLayoutPanel);
                splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
                // 
                // splitContainer.Panel2
                // 
                splitContainer.Panel2.BackColor = System.Drawing.Color.FromArgb(218, 205, 189);
                splitContainer.Panel2.Controls.Add(statusLabel);
                splitContainer.Panel2.Controls.Add(logoPictureBox);
                splitContainer.Panel2.Controls.Add(infoLabel);
                splitContainer.Panel2.Controls.Add(raddRadioButton);
                splitContainer.Panel2.Controls.Add(beforeAwllTextBox);
                splitContainer.Panel2.Controls.Add(countLabel);
                splitContainer.Panel2.Controls.Add(defaultRadioButton);
                splitContainer.Panel2.Controls.Add(titleLabel);
                splitContainer.Panel2.Controls.Add(awllRadioButton);
                splitContainer.Panel2.Controls.Add(uslTextBox);
                splitContainer.Panel2.Controls.Add(awllLabel);
                splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
                splitContainer.Panel2Collapsed = true;
                splitContainer.Panel2MinSize = 100;
                splitContainer.RightToLeft = RightToLeft.Yes;
                splitContainer.Size = new System.Drawing.Size(1020, 438);
                splitContainer.SplitterDistance = 336;
                splitContainer.SplitterWidth = 2;
                splitContainer.TabIndex = 0;
                // 
                // buttonLayoutPanel
                // 
                buttonLayoutPanel.BackColor = System.Drawing.Color.FromArgb(236, 231, 211);
                buttonLayoutPanel.ColumnCount = 1;
                buttonLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                buttonLayoutPanel.Controls.Add(viewerHost, 0, 2);
                buttonLayoutPanel.Controls.Add(viewerPanel, 0, 0);
                buttonLayoutPanel.Controls.Add(bottomBorderPanel, 0, 3);
                buttonLayoutPanel.Controls.Add(leftPanel, 0, 1);
                buttonLayoutPanel.Dock = DockStyle.Fill;
                buttonLayoutPanel.Location = new System.Drawing.Point(0, 0);
                buttonLayoutPanel.Margin = new Padding(0);
                buttonLayoutPanel.Name = Resources2.StringTable.Lookup(135356);
                buttonLayoutPanel.RowCount = 4;
                buttonLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
                buttonLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
                buttonLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                buttonLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
                buttonLayoutPanel.Size = new System.Drawing.Size(1020, 438);
                buttonLayoutPanel.TabIndex = 82;
                // 
                // viewerHost
                // 
                viewerHost.BackColor = System.Drawing.SystemColors.Control;
                viewerHost.BackgroundImage = Properties.Resources.Islamic_Star_BG;
                viewerHost.Dock = DockStyle.Fill;
                viewerHost.Location = new System.Drawing.Point(0, 68);
                viewerHost.Margin = new Padding(0);
                viewerHost.Name = Resources2.StringTable.Lookup(137150);
                viewerHost.Size = new System.Drawing.Size(1020, 354);
                viewerHost.TabIndex = 73;
                viewerHost.Text = Resources2.StringTable.Lookup(137150);
                viewerHost.Child = null;
                // 
                // viewerPanel
                // 
                viewerPanel.BackColor = System.Drawing.Color.FromArgb(236, 231, 211);
                viewerPanel.Controls.Add(zoomFitButton);
                viewerPanel.Controls.Add(zoomOutButton);
                viewerPanel.Controls.Add(zoomInButton);
                viewerPanel.Controls.Add(hanafySubComboBox);
                viewerPanel.Controls.Add(askCountCheckBox);
                viewerPanel.Controls.Add(tarekaTextBox);
                viewerPanel.Controls.Add(mazhabLabel);
                viewerPanel.Controls.Add(countPromptLabel);
                viewerPanel.Controls.Add(madhabComboBox);
                viewerPanel.Controls.Add(hanafySubLabel);
                viewerPanel.Controls.Add(iconPictureBox);
                viewerPanel.Dock = DockStyle.Fill;
                viewerPanel.Location = new System.Drawing.Point(0, 0);
                viewerPanel.Margin = new Padding(0);
                viewerPanel.Name = Resources2.StringTable.Lookup(100660);
                viewerPanel.Size = new System.Drawing.Size(1020, 65);
                viewerPanel.TabIndex = 81;
                // 
                // zoomFitButton
                // 
                zoomFitButton.DrawText = false;
                zoomFitButton.HighLightColor = System.Drawing.Color.Empty;
                zoomFitButton.Location = new System.Drawing.Point(23, 33);
                zoomFitButton.Margin = new Padding(0);
                zoomFitButton.MouseDownImage = Properties.Resources.zoomFit_press;
                zoomFitButton.MouseOverImage = Properties.Resources.zoomFit_over;
                zoomFitButton.Name = Resources2.StringTable.Lookup(137178);
                zoomFitButton.NormalImage = Properties.Resources.zoomFit;
                zoomFitButton.Size = new System.Drawing.Size(36, 32);
                zoomFitButton.TabIndex = 85;
                zoomFitButton.Text = Resources2.StringTable.Lookup(104004);
                zoomFitButton.TextDownColor = System.Drawing.Color.Empty;
                zoomFitButton.TextNormalColor = System.Drawing.Color.Empty;
                zoomFitButton.TextOverColor = System.Drawing.Color.Empty;
                zoomFitButton.UseVisualStyleBackColor = true;
                zoomFitButton.Click += ResetZoom;
                // 
                // zoomOutButton
                // 
                zoomOutButton.DrawText = false;
                zoomOutButton.HighLightColor = System.Drawing.Color.Empty;
                zoomOutButton.Location = new System.Drawing.Point(64, 33);
                zoomOutButton.Margin = new Padding(0);
                zoomOutButton.MouseDownImage = Properties.Resources.zoomOut_press;
                zoomOutButton.MouseOverImage = Properties.Resources.zoomOut_over;
                zoomOutButton.Name = Resources2.StringTable.Lookup(137226);
                zoomOutButton.NormalImage = Properties.Resources.zoomOut;
                zoomOutButton.Size = new System.Drawing.Size(36, 32);
                zoomOutButton.TabIndex = 83;
                zoomOutButton.Text = Resources2.StringTable.Lookup(1938);
                zoomOutButton.TextDownColor = System.Drawing.Color.Empty;
                zoomOutButton.TextNormalColor = System.Drawing.Color.Empty;
                zoomOutButton.TextOverColor = System.Drawing.Color.Empty;
                zoomOutButton.UseVisualStyleBackColor = true;
                zoomOutButton.Click += ZoomOut;
                // 
                // zoomInButton
                // 
                zoomInButton.DrawText = false;
                zoomInButton.HighLightColor = System.Drawing.Color.Empty;
                zoomInButton.Location = new System.Drawing.Point(105, 33);
                zoomInButton.Margin = new Padding(0);
                zoomInButton.MouseDownImage = Properties.Resources.zoomIn_press;
                zoomInButton.MouseOverImage = Properties.Resources.zoomIn_over;
                zoomInButton.Name = Resources2.StringTable.Lookup(137270);
                zoomInButton.NormalImage = Properties.Resources.zoomIn;
                zoomInButton.Size = new System.Drawing.Size(36, 32);
                zoomInButton.TabIndex = 82;
                zoomInButton.Text = Resources2.StringTable.Lookup(137312);
                zoomInButton.TextDownColor = System.Drawing.Color.Empty;
                zoomInButton.TextNormalColor = System.Drawing.Color.Empty;
                zoomInButton.TextOverColor = System.Drawing.Color.Empty;
                zoomInButton.UseVisualStyleBackColor = true;
                zoomInButton.Click += ZoomIn;
                // 
                // hanafySubComboBox
                // 
                hanafySubComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                hanafySubComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                hanafySubComboBox.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
                hanafySubComboBox.FormattingEnabled = true;
                hanafySubComboBox.Items.AddRange(new object[] { Resources2.StringTable.Lookup(137318), Resources2.StringTable.Lookup(137338) });
                hanafySubComboBox.Location = new System.Drawing.Point(209, 19);
                hanafySubComboBox.Margin = new Padding(2, 3, 2, 3);
                hanafySubComboBox.Name = Resources2.StringTable.Lookup(137368);
                hanafySubComboBox.Size = new System.Drawing.Size(113, 27);
                hanafySubComboBox.TabIndex = 79;
                hanafySubComboBox.Visible = false;
                hanafySubComboBox.SelectedIndexChanged += OnSubMazhabChanged;
                // 
                // askCountCheckBox
                // 
                askCountCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                askCountCheckBox.AutoSize = true;
                askCountCheckBox.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                askCountCheckBox.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                askCountCheckBox.Location = new System.Drawing.Point(631, 21);
                askCountCheckBox.Name = Resources2.StringTable.Lookup(137420);
                askCountCheckBox.Size = new System.Drawing.Size(166, 26);
                askCountCheckBox.TabIndex = 81;
                askCountCheckBox.Text = Resources2.StringTable.Lookup(137468);
                askCountCheckBox.UseVisualStyleBackColor = true;
                // 
                // tarekaTextBox
                // 
                tarekaTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                tarekaTextBox.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
                tarekaTextBox.Location = new System.Drawing.Point(805, 20);
                tarekaTextBox.Margin = new Padding(5, 3, 5, 3);
                tarekaTextBox.Name = Resources2.StringTable.Lookup(137512);
                tarekaTextBox.Size = new System.Drawing.Size(121, 26);
                tarekaTextBox.TabIndex = 76;
                tarekaTextBox.Text = Resources2.StringTable.Lookup(137554);
                tarekaTextBox.TextChanged += OnTarekaTextChanged;
                // 
                // mazhabLabel
                // 
                mazhabLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                mazhabLabel.AutoSize = true;
                mazhabLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                mazhabLabel.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                mazhabLabel.Location = new System.Drawing.Point(930, 22);
                mazhabLabel.Margin = new Padding(5, 0, 5, 0);
                mazhabLabel.Name = Resources2.StringTable.Lookup(127424);
                mazhabLabel.Size = new System.Drawing.Size(85, 22);
                mazhabLabel.TabIndex = 77;
                mazhabLabel.Text = Resources2.StringTable.Lookup(137564);
                // 
                // countPromptLabel
                // 
                countPromptLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                countPromptLabel.AutoSize = true;
                countPromptLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                countPromptLabel.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                countPromptLabel.Location = new System.Drawing.Point(550, 22);
                countPromptLabel.Margin = new Padding(5, 0, 5, 0);
                countPromptLabel.Name = Resources2.StringTable.Lookup(127552);
                countPromptLabel.RightToLeft = RightToLeft.Yes;
                countPromptLabel.Size = new System.Drawing.Size(61, 22);
                countPromptLabel.TabIndex = 75;
                countPromptLabel.Text = Resources2.StringTable.Lookup(137592);
                // 
                // madhabComboBox
                // 
                madhabComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                madhabComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                madhabComboBox.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
                madhabComboBox.FormattingEnabled = true;
                madhabComboBox.Items.AddRange(new object[] { Resources2.StringTable.Lookup(108762), Resources2.StringTable.Lookup(108774), Resources2.StringTable.Lookup(108788), Resources2.StringTable.Lookup(108802) });
                madhabComboBox.Location = new System.Drawing.Point(458, 19);
                madhabComboBox.Margin = new Padding(5, 3, 5, 3);
                madhabComboBox.Name = Resources2.StringTable.Lookup(137610);
                madhabComboBox.RightToLeft = RightToLeft.Yes;
                madhabComboBox.Size = new System.Drawing.Size(82, 27);
                madhabComboBox.TabIndex = 74;
                madhabComboBox.SelectedIndexChanged += OnMazhabChanged;
                // 
                // hanafySubLabel
                // 
                hanafySubLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                hanafySubLabel.AutoSize = true;
                hanafySubLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                hanafySubLabel.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                hanafySubLabel.Location = new System.Drawing.Point(326, 22);
                hanafySubLabel.Margin = new Padding(2, 0, 2, 0);
                hanafySubLabel.Name = Resources2.StringTable.Lookup(127616);
                hanafySubLabel.Size = new System.Drawing.Size(122, 22);
                hanafySubLabel.TabIndex = 78;
                hanafySubLabel.Text = Resources2.StringTable.Lookup(137644);
                hanafySubLabel.Visible = false;
                // 
                // iconPictureBox
                // 
                iconPictureBox.BackgroundImage = Properties.Resources.zoomBg;
                iconPictureBox.Location = new System.Drawing.Point(16, 29);
                iconPictureBox.Name = Resources2.StringTable.Lookup(137678);
                iconPictureBox.Size = new System.Drawing.Size(133, 36);
                iconPictureBox.TabIndex = 84;
                iconPictureBox.TabStop = false;
                // 
                // leftPanel
                // 
                leftPanel.BackColor = System.Drawing.Color.FromArgb(215, 156, 16);
                leftPanel.Dock = DockStyle.Fill;
                leftPanel.Location = new System.Drawing.Point(0, 65);
                leftPanel.Margin = new Padding(0);
                leftPanel.Name = Resources2.StringTable.Lookup(135006);
                leftPanel.Size = new System.Drawing.Size(1020, 3);
                leftPanel.TabIndex = 83;
                // 
                // statusLabel
                // 
                statusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                statusLabel.AutoSize = true;
                statusLabel.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
                statusLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                statusLabel.ForeColor = System.Drawing.Color.White;
                statusLabel.Location = new System.Drawing.Point(914, 1);
                statusLabel.Margin = new Padding(0);
                statusLabel.Name = Resources2.StringTable.Lookup(137716);
                statusLabel.RightToLeft = RightToLeft.Yes;
                statusLabel.Size = new System.Drawing.Size(101, 22);
                statusLabel.TabIndex = 90;
                statusLabel.Text = Resources2.StringTable.Lookup(137750);
                // 
                // logoPictureBox
                // 
                logoPictureBox.BackColor = System.Drawing.Color.FromArgb(108, 102, 86);
                logoPictureBox.Dock = DockStyle.Top;
                logoPictureBox.Location = new System.Drawing.Point(0, 0);
                logoPictureBox.Name = Resources2.StringTable.Lookup(105794);
                logoPictureBox.Size = new System.Drawing.Size(1020, 23);
                logoPictureBox.TabIndex = 89;
                logoPictureBox.TabStop = false;
                // 
                // infoLabel
                // 
                infoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                infoLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 12F, System.Drawing.FontStyle.Bold);
                infoLabel.ForeColor = System.Drawing.Color.Red;
                infoLabel.Location = new System.Drawing.Point(533, 36);
                infoLabel.Margin = new Padding(0, 0, 5, 0);
                infoLabel.Name = Resources2.StringTable.Lookup(137784);
                infoLabel.RightToLeft = RightToLeft.Yes;
                infoLabel.Size = new System.Drawing.Size(482, 19);
                infoLabel.TabIndex = 88;
                infoLabel.Text = Resources2.StringTable.Lookup(136248);
                infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                infoLabel.Visible = false;
                // 
                // raddRadioButton
                // 
                raddRadioButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                raddRadioButton.AutoSize = true;
                raddRadioButton.Enabled = false;
                raddRadioButton.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                raddRadioButton.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                raddRadioButton.Location = new System.Drawing.Point(760, 64);
                raddRadioButton.Name = Resources2.StringTable.Lookup(137822);
                raddRadioButton.RightToLeft = RightToLeft.Yes;
                raddRadioButton.Size = new System.Drawing.Size(43, 26);
                raddRadioButton.TabIndex = 85;
                raddRadioButton.TabStop = true;
                raddRadioButton.Text = Resources2.StringTable.Lookup(137858);
                raddRadioButton.UseVisualStyleBackColor = true;
                // 
                // beforeAwllTextBox
                // 
                beforeAwllTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                beforeAwllTextBox.BackColor = System.Drawing.Color.White;
                beforeAwllTextBox.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 12F, System.Drawing.FontStyle.Bold);
                beforeAwllTextBox.Location = new System.Drawing.Point(256, 62);
                beforeAwllTextBox.Name = Resources2.StringTable.Lookup(137866);
                beforeAwllTextBox.ReadOnly = true;
                beforeAwllTextBox.RightToLeft = RightToLeft.Yes;
                beforeAwllTextBox.Size = new System.Drawing.Size(95, 26);
                beforeAwllTextBox.TabIndex = 87;
                beforeAwllTextBox.Visible = false;
                // 
                // countLabel
                // 
                countLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                countLabel.AutoSize = true;
                countLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                countLabel.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                countLabel.Location = new System.Drawing.Point(925, 64);
                countLabel.Margin = new Padding(2, 0, 2, 0);
                countLabel.Name = Resources2.StringTable.Lookup(137912);
                countLabel.RightToLeft = RightToLeft.Yes;
                countLabel.Size = new System.Drawing.Size(90, 22);
                countLabel.TabIndex = 83;
                countLabel.Text = Resources2.StringTable.Lookup(137950);
                // 
                // defaultRadioButton
                // 
                defaultRadioButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                defaultRadioButton.AutoSize = true;
                defaultRadioButton.Enabled = false;
                defaultRadioButton.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                defaultRadioButton.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                defaultRadioButton.Location = new System.Drawing.Point(868, 64);
                defaultRadioButton.Margin = new Padding(2, 3, 2, 3);
                defaultRadioButton.Name = Resources2.StringTable.Lookup(137978);
                defaultRadioButton.RightToLeft = RightToLeft.Yes;
                defaultRadioButton.Size = new System.Drawing.Size(53, 26);
                defaultRadioButton.TabIndex = 81;
                defaultRadioButton.TabStop = true;
                defaultRadioButton.Text = Resources2.StringTable.Lookup(138014);
                defaultRadioButton.UseVisualStyleBackColor = true;
                // 
                // titleLabel
                // 
                titleLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                titleLabel.AutoSize = true;
                titleLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                titleLabel.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                titleLabel.Location = new System.Drawing.Point(633, 66);
                titleLabel.Margin = new Padding(2, 0, 2, 0);
                titleLabel.Name = Resources2.StringTable.Lookup(127498);
                titleLabel.RightToLeft = RightToLeft.Yes;
                titleLabel.Size = new System.Drawing.Size(94, 22);
                titleLabel.TabIndex = 80;
                titleLabel.Text = Resources2.StringTable.Lookup(138026);
                // 
                // awllRadioButton
                // 
                awllRadioButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                awllRadioButton.AutoSize = true;
                awllRadioButton.Enabled = false;
                awllRadioButton.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                awllRadioButton.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                awllRadioButton.Location = new System.Drawing.Point(808, 64);
                awllRadioButton.Margin = new Padding(2, 3, 2, 3);
                awllRadioButton.Name = Resources2.StringTable.Lookup(138054);
                awllRadioButton.RightToLeft = RightToLeft.Yes;
                awllRadioButton.Size = new System.Drawing.Size(56, 26);
                awllRadioButton.TabIndex = 82;
                awllRadioButton.TabStop = true;
                awllRadioButton.Text = Resources2.StringTable.Lookup(138090);
                awllRadioButton.UseVisualStyleBackColor = true;
                // 
                // uslTextBox
                // 
                uslTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                uslTextBox.BackColor = System.Drawing.Color.White;
                uslTextBox.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                uslTextBox.Location = new System.Drawing.Point(533, 62);
                uslTextBox.Name = Resources2.StringTable.Lookup(138100);
                uslTextBox.ReadOnly = true;
                uslTextBox.RightToLeft = RightToLeft.Yes;
                uslTextBox.Size = new System.Drawing.Size(95, 26);
                uslTextBox.TabIndex = 86;
                // 
                // awllLabel
                // 
                awllLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                awllLabel.AutoSize = true;
                awllLabel.Font = new System.Drawing.Font(Resources2.StringTable.Lookup(103812), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                awllLabel.ForeColor = System.Drawing.Color.FromArgb(67, 58, 49);
                awllLabel.Location = new System.Drawing.Point(356, 64);
                awllLabel.Margin = new Padding(2, 0, 2, 0);
                awllLabel.Name = Resources2.StringTable.Lookup(127700);
                awllLabel.RightToLeft = RightToLeft.Yes;
                awllLabel.Size = new System.Drawing.Size(157, 22);
                awllLabel.TabIndex = 84;
                awllLabel.Text = Resources2.StringTable.Lookup(138126);
                awllLabel.Visible = false;
                // 
                // bottomBorderPanel
                // 
                bottomBorderPanel.BackgroundImage = Properties.Resources.ProblemViewerLowerBorder;
                bottomBorderPanel.Controls.Add(stateButton);
                bottomBorderPanel.Dock = DockStyle.Fill;
                bottomBorderPanel.Location = new System.Drawing.Point(0, 422);
                bottomBorderPanel.Margin = new Padding(0);
                bottomBorderPanel.Name = Resources2.StringTable.Lookup(138174);
                bottomBorderPanel.Size = new System.Drawing.Size(1020, 16);
                bottomBorderPanel.TabIndex = 82;
                // 
                // stateButton
                // 
                stateButton.Anchor = AnchorStyles.Bottom;
                stateButton.ButtonPressed = false;
                stateButton.DownImage = null;
                stateButton.EnableState = true;
                stateButton.HighLightColor = System.Drawing.Color.Empty;
                stateButton.Location = new System.Drawing.Point(488, 6);
                stateButton.Margin = new Padding(0);
                stateButton.Name = Resources2.StringTable.Lookup(138224);
                stateButton.NormalImage = Properties.Resources.PanelHide;
                stateButton.OverImage = Properties.Resources.PanelHide;
                stateButton.PressedImage = Properties.Resources.PanelShow;
                stateButton.ShowHighLight = true;
                stateButton.ShowPressedState = true;
                stateButton.Size = new System.Drawing.Size(46, 10);
                stateButton.TabIndex = 0;
                stateButton.Text = Resources2.StringTable.Lookup(135144);
                stateButton.UseVisualStyleBackColor = true;
                stateButton.Visible = false;
                stateButton.Click += TogglePanel;
                // 
                // UserControlOneProblemTab
                // 
                AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                AutoScaleMode = AutoScaleMode.Font;
                Controls.Add(splitContainer);
                Name = Resources2.StringTable.Lookup(138290);
                RightToLeft = RightToLeft.Yes;
                Size = new System.Drawing.Size(1020, 438);
                Load += HandleControlLoad;
                splitContainer.Panel1.ResumeLayout(false);
                splitContainer.Panel2.ResumeLayout(false);
                splitContainer.Panel2.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
                splitContainer.ResumeLayout(false);
                buttonLayoutPanel.ResumeLayout(false);
                viewerPanel.ResumeLayout(false);
                viewerPanel.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)iconPictureBox).EndInit();
                ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
                bottomBorderPanel.ResumeLayout(false);
                ResumeLayout(false);
            }
        }
    }
}
