/*
 * Designer half of the question wizard: the constructor and InitializeComponent. A MultiPanelView
 * holds the 23 question pages at indexes 0 to 22, which the handlers in FormQuestionMode.cs and
 * FormQuestionMode.LaterPanels.cs switch between, and the introduction page at index 23, shown first. Each
 * page has its question, the controls its Next handler reads, and Next/Back buttons wired to the
 * handlers; the school page nests its school row and estate row in panels. The footer holds the
 * button that leaves the wizard, and four picture boxes draw the borderless form's edges.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    partial class FormQuestionMode
    {
        /// <summary>
        /// Rows 0 to 23 of the answers table are the rows the problem tab's builder reads. The
        /// deceased starts as male, the option checked first, and the introduction page is shown.
        /// </summary>
        public FormQuestionMode()
        {
            answers = new int[24, 3];
            navigationHistory = new Stack<int>();
            isMale = true;
            InitializeComponent();
            panelView.ActivePanelIndex = 23;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.panelView = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.MultiPanelView();
            this.panelGender = new System.Windows.Forms.Panel();
            this.panelMazhab = new System.Windows.Forms.Panel();
            this.panelMazhabHost = new System.Windows.Forms.Panel();
            this.panelMazhabRow = new System.Windows.Forms.Panel();
            this.panelMazhabBody = new System.Windows.Forms.Panel();
            this.panelTareka = new System.Windows.Forms.Panel();
            this.panelAnswerOne = new System.Windows.Forms.Panel();
            this.panelAnswerTwo = new System.Windows.Forms.Panel();
            this.panelAnswerThree = new System.Windows.Forms.Panel();
            this.panelAnswerFour = new System.Windows.Forms.Panel();
            this.panelAnswerFive = new System.Windows.Forms.Panel();
            this.panelAnswerSix = new System.Windows.Forms.Panel();
            this.panelAnswerSeven = new System.Windows.Forms.Panel();
            this.panelAnswerEight = new System.Windows.Forms.Panel();
            this.panelAnswerNine = new System.Windows.Forms.Panel();
            this.panelAnswerTen = new System.Windows.Forms.Panel();
            this.panelAnswerEleven = new System.Windows.Forms.Panel();
            this.panelAnswerTwelve = new System.Windows.Forms.Panel();
            this.panelAnswerThirteen = new System.Windows.Forms.Panel();
            this.panelAnswerFourteen = new System.Windows.Forms.Panel();
            this.panelAnswerFifteen = new System.Windows.Forms.Panel();
            this.panelAnswerSixteen = new System.Windows.Forms.Panel();
            this.panelAnswerSeventeen = new System.Windows.Forms.Panel();
            this.panelAnswerEighteen = new System.Windows.Forms.Panel();
            this.panelAnswerNineteen = new System.Windows.Forms.Panel();
            this.panelAnswerTwenty = new System.Windows.Forms.Panel();
            this.panelResult = new System.Windows.Forms.Panel();
            this.panelIntro = new System.Windows.Forms.Panel();
            this.panelFooter = new System.Windows.Forms.Panel();
            this.labelGenderTitle = new System.Windows.Forms.Label();
            this.radioMale = new System.Windows.Forms.RadioButton();
            this.radioFemale = new System.Windows.Forms.RadioButton();
            this.buttonGenderNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelMazhab = new System.Windows.Forms.Label();
            this.comboMazhab = new System.Windows.Forms.ComboBox();
            this.labelTareka = new System.Windows.Forms.Label();
            this.textTareka = new System.Windows.Forms.TextBox();
            this.labelTarekaUnit = new System.Windows.Forms.Label();
            this.buttonTarekaNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonGenderBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelQuestionOne = new System.Windows.Forms.Label();
            this.radioOneYes = new System.Windows.Forms.RadioButton();
            this.radioOneNo = new System.Windows.Forms.RadioButton();
            this.buttonOneNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTarekaBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelQuestionTwo = new System.Windows.Forms.Label();
            this.comboGenderHeir = new System.Windows.Forms.ComboBox();
            this.buttonTwoNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonOneBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelShareThree = new System.Windows.Forms.Label();
            this.labelShareOne = new System.Windows.Forms.Label();
            this.textShareOne = new System.Windows.Forms.TextBox();
            this.labelShareTwo = new System.Windows.Forms.Label();
            this.textShareTwo = new System.Windows.Forms.TextBox();
            this.buttonThreeNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonThreeBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelFourTitle = new System.Windows.Forms.Label();
            this.labelFourHint = new System.Windows.Forms.Label();
            this.textFourShare = new System.Windows.Forms.TextBox();
            this.labelFourHeir = new System.Windows.Forms.Label();
            this.comboFourHeir = new System.Windows.Forms.ComboBox();
            this.buttonSeventeenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTwoBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelFiveTitle = new System.Windows.Forms.Label();
            this.labelFiveShare = new System.Windows.Forms.Label();
            this.textFiveShare = new System.Windows.Forms.TextBox();
            this.labelFiveHint = new System.Windows.Forms.Label();
            this.comboFiveHeir = new System.Windows.Forms.ComboBox();
            this.buttonFiveNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonFiveBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelSixTitle = new System.Windows.Forms.Label();
            this.radioSixYes = new System.Windows.Forms.RadioButton();
            this.radioSixNo = new System.Windows.Forms.RadioButton();
            this.buttonSixNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonSixBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelSevenTitle = new System.Windows.Forms.Label();
            this.radioSevenYes = new System.Windows.Forms.RadioButton();
            this.radioSevenNo = new System.Windows.Forms.RadioButton();
            this.buttonSevenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonSevenBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelEightHint = new System.Windows.Forms.Label();
            this.firstYesRadio = new System.Windows.Forms.RadioButton();
            this.firstNoRadio = new System.Windows.Forms.RadioButton();
            this.firstCountLabel = new System.Windows.Forms.Label();
            this.comboEightHeir = new System.Windows.Forms.ComboBox();
            this.buttonEightNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonEightBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelNineHint = new System.Windows.Forms.Label();
            this.radioNineYes = new System.Windows.Forms.RadioButton();
            this.radioNineNo = new System.Windows.Forms.RadioButton();
            this.labelNineTitle = new System.Windows.Forms.Label();
            this.comboNineHeir = new System.Windows.Forms.ComboBox();
            this.buttonNineNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonNineBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTenHint = new System.Windows.Forms.Label();
            this.radioTenYes = new System.Windows.Forms.RadioButton();
            this.radioTenNo = new System.Windows.Forms.RadioButton();
            this.labelTenTitle = new System.Windows.Forms.Label();
            this.comboTenHeir = new System.Windows.Forms.ComboBox();
            this.buttonTenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTenBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelElevenHint = new System.Windows.Forms.Label();
            this.fourthYesRadio = new System.Windows.Forms.RadioButton();
            this.fourthNoRadio = new System.Windows.Forms.RadioButton();
            this.fourthCountLabel = new System.Windows.Forms.Label();
            this.comboElevenHeir = new System.Windows.Forms.ComboBox();
            this.buttonElevenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonElevenBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTwelveTitle = new System.Windows.Forms.Label();
            this.fifthYesRadio = new System.Windows.Forms.RadioButton();
            this.fifthNoRadio = new System.Windows.Forms.RadioButton();
            this.fifthCountLabel = new System.Windows.Forms.Label();
            this.comboTwelveHeir = new System.Windows.Forms.ComboBox();
            this.fifthSecondLabel = new System.Windows.Forms.Label();
            this.comboThirteenHeir = new System.Windows.Forms.ComboBox();
            this.buttonTwelveNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTwelveBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelFourteenTitle = new System.Windows.Forms.Label();
            this.labelFourteenHint = new System.Windows.Forms.Label();
            this.firstValueBox = new System.Windows.Forms.TextBox();
            this.labelFourteenShare = new System.Windows.Forms.Label();
            this.secondValueBox = new System.Windows.Forms.TextBox();
            this.buttonFourteenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonFourteenBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelFifteenTitle = new System.Windows.Forms.Label();
            this.labelFifteenHint = new System.Windows.Forms.Label();
            this.textFifteenShare = new System.Windows.Forms.TextBox();
            this.labelSixteenTitle = new System.Windows.Forms.Label();
            this.fourthValueBox = new System.Windows.Forms.TextBox();
            this.buttonSixteenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonSixteenBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelSeventeenTitle = new System.Windows.Forms.Label();
            this.labelEighteenTitle = new System.Windows.Forms.Label();
            this.fifthValueBox = new System.Windows.Forms.TextBox();
            this.labelNineteenTitle = new System.Windows.Forms.Label();
            this.sixthValueBox = new System.Windows.Forms.TextBox();
            this.buttonNineteenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonNineteenBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTwentyTitle = new System.Windows.Forms.Label();
            this.labelTwentyOneTitle = new System.Windows.Forms.Label();
            this.seventhValueBox = new System.Windows.Forms.TextBox();
            this.labelTwentyHint = new System.Windows.Forms.Label();
            this.comboTwentyHeir = new System.Windows.Forms.ComboBox();
            this.buttonTwentyOneNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTwentyOneBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTwentyTwoTitle = new System.Windows.Forms.Label();
            this.labelTwentyThreeTitle = new System.Windows.Forms.Label();
            this.eighthValueBox = new System.Windows.Forms.TextBox();
            this.labelTwentyTwoHint = new System.Windows.Forms.Label();
            this.comboTwentyTwoHeir = new System.Windows.Forms.ComboBox();
            this.buttonTwentyThreeNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTwentyThreeBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTwentyFourTitle = new System.Windows.Forms.Label();
            this.labelTwentyFiveTitle = new System.Windows.Forms.Label();
            this.ninthValueBox = new System.Windows.Forms.TextBox();
            this.labelTwentyFourHint = new System.Windows.Forms.Label();
            this.comboTwentyFourHeir = new System.Windows.Forms.ComboBox();
            this.buttonTwentyFiveNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTwentyFiveBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTwentySixTitle = new System.Windows.Forms.Label();
            this.labelTwentySixHint = new System.Windows.Forms.Label();
            this.tenthValueBox = new System.Windows.Forms.TextBox();
            this.labelThirtyOneTitle = new System.Windows.Forms.Label();
            this.comboTwentySixHeir = new System.Windows.Forms.ComboBox();
            this.buttonTwentySevenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTwentySevenBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTwentySevenTitle = new System.Windows.Forms.Label();
            this.labelTwentyEightTitle = new System.Windows.Forms.Label();
            this.eleventhValueBox = new System.Windows.Forms.TextBox();
            this.labelTwentySevenHint = new System.Windows.Forms.Label();
            this.comboTwentySevenHeir = new System.Windows.Forms.ComboBox();
            this.labelTwentyEightHint = new System.Windows.Forms.Label();
            this.comboTwentyEightHeir = new System.Windows.Forms.ComboBox();
            this.buttonTwentyNineNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonTwentyNineBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelTwentyNineTitle = new System.Windows.Forms.Label();
            this.labelThirtyTitle = new System.Windows.Forms.Label();
            this.textThirtyShare = new System.Windows.Forms.TextBox();
            this.labelTwentyNineHint = new System.Windows.Forms.Label();
            this.comboTwentyNineHeir = new System.Windows.Forms.ComboBox();
            this.labelThirtyHint = new System.Windows.Forms.Label();
            this.comboThirtyHeir = new System.Windows.Forms.ComboBox();
            this.buttonThirtyOneNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.buttonThirtyOneBack = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelIntroTitle = new System.Windows.Forms.Label();
            this.buttonEighteenNext = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.labelFooterTitle = new System.Windows.Forms.Label();
            this.buttonOneSkip = new Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls.CustomButton();
            this.pictureBoxOne = new System.Windows.Forms.PictureBox();
            this.pictureBoxTwo = new System.Windows.Forms.PictureBox();
            this.pictureBoxThree = new System.Windows.Forms.PictureBox();
            this.pictureBoxFour = new System.Windows.Forms.PictureBox();
            this.panelView.SuspendLayout();
            this.panelGender.SuspendLayout();
            this.panelMazhab.SuspendLayout();
            this.panelMazhabHost.SuspendLayout();
            this.panelMazhabRow.SuspendLayout();
            this.panelMazhabBody.SuspendLayout();
            this.panelTareka.SuspendLayout();
            this.panelAnswerOne.SuspendLayout();
            this.panelAnswerTwo.SuspendLayout();
            this.panelAnswerThree.SuspendLayout();
            this.panelAnswerFour.SuspendLayout();
            this.panelAnswerFive.SuspendLayout();
            this.panelAnswerSix.SuspendLayout();
            this.panelAnswerSeven.SuspendLayout();
            this.panelAnswerEight.SuspendLayout();
            this.panelAnswerNine.SuspendLayout();
            this.panelAnswerTen.SuspendLayout();
            this.panelAnswerEleven.SuspendLayout();
            this.panelAnswerTwelve.SuspendLayout();
            this.panelAnswerThirteen.SuspendLayout();
            this.panelAnswerFourteen.SuspendLayout();
            this.panelAnswerFifteen.SuspendLayout();
            this.panelAnswerSixteen.SuspendLayout();
            this.panelAnswerSeventeen.SuspendLayout();
            this.panelAnswerEighteen.SuspendLayout();
            this.panelAnswerNineteen.SuspendLayout();
            this.panelAnswerTwenty.SuspendLayout();
            this.panelResult.SuspendLayout();
            this.panelIntro.SuspendLayout();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTwo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFour)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.titleLabel.ForeColor = System.Drawing.Color.White;
            this.titleLabel.Location = new System.Drawing.Point(2, 2);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.titleLabel.Size = new System.Drawing.Size(596, 45);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.Text = "حل مسألة بالأسئلة";
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelView
            // 
            this.panelView.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(2, 47);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(596, 361);
            this.panelView.TabIndex = 0;
            this.panelView.Views = new System.Windows.Forms.Panel[] {
            this.panelGender,
            this.panelMazhab,
            this.panelAnswerOne,
            this.panelAnswerTwo,
            this.panelAnswerThree,
            this.panelAnswerFour,
            this.panelAnswerFive,
            this.panelAnswerSix,
            this.panelAnswerSeven,
            this.panelAnswerEight,
            this.panelAnswerNine,
            this.panelAnswerTen,
            this.panelAnswerEleven,
            this.panelAnswerTwelve,
            this.panelAnswerThirteen,
            this.panelAnswerFourteen,
            this.panelAnswerFifteen,
            this.panelAnswerSixteen,
            this.panelAnswerSeventeen,
            this.panelAnswerEighteen,
            this.panelAnswerNineteen,
            this.panelAnswerTwenty,
            this.panelResult,
            this.panelIntro
            };
            // 
            // panelGender
            // 
            this.panelGender.Controls.Add(this.labelGenderTitle);
            this.panelGender.Controls.Add(this.radioMale);
            this.panelGender.Controls.Add(this.radioFemale);
            this.panelGender.Controls.Add(this.buttonGenderNext);
            this.panelGender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGender.Name = "panelGender";
            this.panelGender.TabIndex = 0;
            // 
            // labelGenderTitle
            // 
            this.labelGenderTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelGenderTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelGenderTitle.Location = new System.Drawing.Point(20, 15);
            this.labelGenderTitle.Name = "labelGenderTitle";
            this.labelGenderTitle.Size = new System.Drawing.Size(560, 60);
            this.labelGenderTitle.TabIndex = 0;
            this.labelGenderTitle.Text = "ما جنس المتوفى؟";
            this.labelGenderTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // radioMale
            // 
            this.radioMale.Checked = true;
            this.radioMale.Location = new System.Drawing.Point(430, 95);
            this.radioMale.Name = "radioMale";
            this.radioMale.Size = new System.Drawing.Size(150, 30);
            this.radioMale.TabIndex = 1;
            this.radioMale.TabStop = true;
            this.radioMale.Text = "ذكر";
            this.radioMale.UseVisualStyleBackColor = true;
            // 
            // radioFemale
            // 
            this.radioFemale.Location = new System.Drawing.Point(250, 95);
            this.radioFemale.Name = "radioFemale";
            this.radioFemale.Size = new System.Drawing.Size(150, 30);
            this.radioFemale.TabIndex = 2;
            this.radioFemale.Text = "أنثى";
            this.radioFemale.UseVisualStyleBackColor = true;
            // 
            // buttonGenderNext
            // 
            this.buttonGenderNext.DrawText = true;
            this.buttonGenderNext.Location = new System.Drawing.Point(20, 305);
            this.buttonGenderNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonGenderNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonGenderNext.Name = "buttonGenderNext";
            this.buttonGenderNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonGenderNext.Size = new System.Drawing.Size(100, 35);
            this.buttonGenderNext.TabIndex = 3;
            this.buttonGenderNext.Text = "التالي";
            this.buttonGenderNext.TextDownColor = System.Drawing.Color.White;
            this.buttonGenderNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonGenderNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonGenderNext.UseVisualStyleBackColor = true;
            this.buttonGenderNext.Click += new System.EventHandler(this.OnGenderNextClick);
            // 
            // panelMazhab
            // 
            this.panelMazhab.Controls.Add(this.panelMazhabHost);
            this.panelMazhab.Controls.Add(this.buttonTarekaNext);
            this.panelMazhab.Controls.Add(this.buttonGenderBack);
            this.panelMazhab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMazhab.Name = "panelMazhab";
            this.panelMazhab.TabIndex = 1;
            // 
            // panelMazhabHost
            // 
            this.panelMazhabHost.Controls.Add(this.panelMazhabBody);
            this.panelMazhabHost.Controls.Add(this.panelMazhabRow);
            this.panelMazhabHost.Location = new System.Drawing.Point(20, 15);
            this.panelMazhabHost.Name = "panelMazhabHost";
            this.panelMazhabHost.Size = new System.Drawing.Size(560, 280);
            this.panelMazhabHost.TabIndex = 0;
            // 
            // panelMazhabRow
            // 
            this.panelMazhabRow.Controls.Add(this.labelMazhab);
            this.panelMazhabRow.Controls.Add(this.comboMazhab);
            this.panelMazhabRow.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMazhabRow.Location = new System.Drawing.Point(0, 0);
            this.panelMazhabRow.Name = "panelMazhabRow";
            this.panelMazhabRow.Size = new System.Drawing.Size(560, 115);
            this.panelMazhabRow.TabIndex = 0;
            // 
            // labelMazhab
            // 
            this.labelMazhab.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelMazhab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelMazhab.Location = new System.Drawing.Point(0, 0);
            this.labelMazhab.Name = "labelMazhab";
            this.labelMazhab.Size = new System.Drawing.Size(560, 60);
            this.labelMazhab.TabIndex = 0;
            this.labelMazhab.Text = "على أي مذهب تُحل المسألة؟";
            this.labelMazhab.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // comboMazhab
            // 
            this.comboMazhab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMazhab.FormattingEnabled = true;
            this.comboMazhab.Items.AddRange(new object[] {
            "الحنفي",
            "المالكي",
            "الشافعي",
            "الحنبلي"});
            this.comboMazhab.Location = new System.Drawing.Point(250, 80);
            this.comboMazhab.Name = "comboMazhab";
            this.comboMazhab.Size = new System.Drawing.Size(120, 28);
            this.comboMazhab.TabIndex = 1;
            // 
            // panelMazhabBody
            // 
            this.panelMazhabBody.Controls.Add(this.panelTareka);
            this.panelMazhabBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMazhabBody.Location = new System.Drawing.Point(0, 115);
            this.panelMazhabBody.Name = "panelMazhabBody";
            this.panelMazhabBody.Size = new System.Drawing.Size(560, 165);
            this.panelMazhabBody.TabIndex = 1;
            // 
            // panelTareka
            // 
            this.panelTareka.Controls.Add(this.labelTareka);
            this.panelTareka.Controls.Add(this.textTareka);
            this.panelTareka.Controls.Add(this.labelTarekaUnit);
            this.panelTareka.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTareka.Location = new System.Drawing.Point(0, 0);
            this.panelTareka.Name = "panelTareka";
            this.panelTareka.Size = new System.Drawing.Size(560, 40);
            this.panelTareka.TabIndex = 0;
            // 
            // labelTareka
            // 
            this.labelTareka.Location = new System.Drawing.Point(380, 5);
            this.labelTareka.Name = "labelTareka";
            this.labelTareka.Size = new System.Drawing.Size(180, 28);
            this.labelTareka.TabIndex = 0;
            this.labelTareka.Text = "مقدار التركة";
            this.labelTareka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textTareka
            // 
            this.textTareka.Location = new System.Drawing.Point(250, 5);
            this.textTareka.MaxLength = 15;
            this.textTareka.Name = "textTareka";
            this.textTareka.Size = new System.Drawing.Size(120, 28);
            this.textTareka.TabIndex = 1;
            // 
            // labelTarekaUnit
            // 
            this.labelTarekaUnit.Location = new System.Drawing.Point(130, 5);
            this.labelTarekaUnit.Name = "labelTarekaUnit";
            this.labelTarekaUnit.Size = new System.Drawing.Size(110, 28);
            this.labelTarekaUnit.TabIndex = 2;
            this.labelTarekaUnit.Text = "بأي عملة";
            this.labelTarekaUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonTarekaNext
            // 
            this.buttonTarekaNext.DrawText = true;
            this.buttonTarekaNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTarekaNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTarekaNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTarekaNext.Name = "buttonTarekaNext";
            this.buttonTarekaNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTarekaNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTarekaNext.TabIndex = 1;
            this.buttonTarekaNext.Text = "التالي";
            this.buttonTarekaNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTarekaNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTarekaNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTarekaNext.UseVisualStyleBackColor = true;
            this.buttonTarekaNext.Click += new System.EventHandler(this.OnMazhabNextClick);
            // 
            // buttonGenderBack
            // 
            this.buttonGenderBack.DrawText = true;
            this.buttonGenderBack.Location = new System.Drawing.Point(130, 305);
            this.buttonGenderBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonGenderBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonGenderBack.Name = "buttonGenderBack";
            this.buttonGenderBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonGenderBack.Size = new System.Drawing.Size(100, 35);
            this.buttonGenderBack.TabIndex = 2;
            this.buttonGenderBack.Text = "السابق";
            this.buttonGenderBack.TextDownColor = System.Drawing.Color.White;
            this.buttonGenderBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonGenderBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonGenderBack.UseVisualStyleBackColor = true;
            this.buttonGenderBack.Click += new System.EventHandler(this.OnGenderBackClick);
            // 
            // panelAnswerOne
            // 
            this.panelAnswerOne.Controls.Add(this.labelQuestionOne);
            this.panelAnswerOne.Controls.Add(this.radioOneYes);
            this.panelAnswerOne.Controls.Add(this.radioOneNo);
            this.panelAnswerOne.Controls.Add(this.buttonOneNext);
            this.panelAnswerOne.Controls.Add(this.buttonTarekaBack);
            this.panelAnswerOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerOne.Name = "panelAnswerOne";
            this.panelAnswerOne.TabIndex = 2;
            // 
            // labelQuestionOne
            // 
            this.labelQuestionOne.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelQuestionOne.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelQuestionOne.Location = new System.Drawing.Point(20, 15);
            this.labelQuestionOne.Name = "labelQuestionOne";
            this.labelQuestionOne.Size = new System.Drawing.Size(560, 60);
            this.labelQuestionOne.TabIndex = 0;
            this.labelQuestionOne.Text = "هل ماتت المتوفاة غير متزوجة؟";
            this.labelQuestionOne.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // radioOneYes
            // 
            this.radioOneYes.Checked = true;
            this.radioOneYes.Location = new System.Drawing.Point(430, 95);
            this.radioOneYes.Name = "radioOneYes";
            this.radioOneYes.Size = new System.Drawing.Size(150, 30);
            this.radioOneYes.TabIndex = 1;
            this.radioOneYes.TabStop = true;
            this.radioOneYes.Text = "نعم";
            this.radioOneYes.UseVisualStyleBackColor = true;
            // 
            // radioOneNo
            // 
            this.radioOneNo.Location = new System.Drawing.Point(250, 95);
            this.radioOneNo.Name = "radioOneNo";
            this.radioOneNo.Size = new System.Drawing.Size(150, 30);
            this.radioOneNo.TabIndex = 2;
            this.radioOneNo.Text = "لا، لها زوج";
            this.radioOneNo.UseVisualStyleBackColor = true;
            // 
            // buttonOneNext
            // 
            this.buttonOneNext.DrawText = true;
            this.buttonOneNext.Location = new System.Drawing.Point(20, 305);
            this.buttonOneNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonOneNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonOneNext.Name = "buttonOneNext";
            this.buttonOneNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonOneNext.Size = new System.Drawing.Size(100, 35);
            this.buttonOneNext.TabIndex = 3;
            this.buttonOneNext.Text = "التالي";
            this.buttonOneNext.TextDownColor = System.Drawing.Color.White;
            this.buttonOneNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonOneNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonOneNext.UseVisualStyleBackColor = true;
            this.buttonOneNext.Click += new System.EventHandler(this.OnOneNextClick);
            // 
            // buttonTarekaBack
            // 
            this.buttonTarekaBack.DrawText = true;
            this.buttonTarekaBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTarekaBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTarekaBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTarekaBack.Name = "buttonTarekaBack";
            this.buttonTarekaBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTarekaBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTarekaBack.TabIndex = 4;
            this.buttonTarekaBack.Text = "السابق";
            this.buttonTarekaBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTarekaBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTarekaBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTarekaBack.UseVisualStyleBackColor = true;
            this.buttonTarekaBack.Click += new System.EventHandler(this.OnTarekaBackClick);
            // 
            // panelAnswerTwo
            // 
            this.panelAnswerTwo.Controls.Add(this.labelQuestionTwo);
            this.panelAnswerTwo.Controls.Add(this.comboGenderHeir);
            this.panelAnswerTwo.Controls.Add(this.buttonTwoNext);
            this.panelAnswerTwo.Controls.Add(this.buttonOneBack);
            this.panelAnswerTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerTwo.Name = "panelAnswerTwo";
            this.panelAnswerTwo.TabIndex = 3;
            // 
            // labelQuestionTwo
            // 
            this.labelQuestionTwo.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelQuestionTwo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelQuestionTwo.Location = new System.Drawing.Point(20, 15);
            this.labelQuestionTwo.Name = "labelQuestionTwo";
            this.labelQuestionTwo.Size = new System.Drawing.Size(560, 60);
            this.labelQuestionTwo.TabIndex = 0;
            this.labelQuestionTwo.Text = "كم عدد زوجات المتوفى الأحياء عند وفاته؟";
            this.labelQuestionTwo.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // comboGenderHeir
            // 
            this.comboGenderHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGenderHeir.FormattingEnabled = true;
            this.comboGenderHeir.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.comboGenderHeir.Location = new System.Drawing.Point(270, 95);
            this.comboGenderHeir.Name = "comboGenderHeir";
            this.comboGenderHeir.Size = new System.Drawing.Size(120, 28);
            this.comboGenderHeir.TabIndex = 2;
            // 
            // buttonTwoNext
            // 
            this.buttonTwoNext.DrawText = true;
            this.buttonTwoNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTwoNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTwoNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTwoNext.Name = "buttonTwoNext";
            this.buttonTwoNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTwoNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTwoNext.TabIndex = 3;
            this.buttonTwoNext.Text = "التالي";
            this.buttonTwoNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTwoNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwoNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwoNext.UseVisualStyleBackColor = true;
            this.buttonTwoNext.Click += new System.EventHandler(this.OnTwoNextClick);
            // 
            // buttonOneBack
            // 
            this.buttonOneBack.DrawText = true;
            this.buttonOneBack.Location = new System.Drawing.Point(130, 305);
            this.buttonOneBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonOneBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonOneBack.Name = "buttonOneBack";
            this.buttonOneBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonOneBack.Size = new System.Drawing.Size(100, 35);
            this.buttonOneBack.TabIndex = 4;
            this.buttonOneBack.Text = "السابق";
            this.buttonOneBack.TextDownColor = System.Drawing.Color.White;
            this.buttonOneBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonOneBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonOneBack.UseVisualStyleBackColor = true;
            this.buttonOneBack.Click += new System.EventHandler(this.OnOneBackClick);
            // 
            // panelAnswerThree
            // 
            this.panelAnswerThree.Controls.Add(this.labelShareThree);
            this.panelAnswerThree.Controls.Add(this.labelShareOne);
            this.panelAnswerThree.Controls.Add(this.textShareOne);
            this.panelAnswerThree.Controls.Add(this.labelShareTwo);
            this.panelAnswerThree.Controls.Add(this.textShareTwo);
            this.panelAnswerThree.Controls.Add(this.buttonThreeNext);
            this.panelAnswerThree.Controls.Add(this.buttonThreeBack);
            this.panelAnswerThree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerThree.Name = "panelAnswerThree";
            this.panelAnswerThree.TabIndex = 4;
            // 
            // labelShareThree
            // 
            this.labelShareThree.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelShareThree.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelShareThree.Location = new System.Drawing.Point(20, 15);
            this.labelShareThree.Name = "labelShareThree";
            this.labelShareThree.Size = new System.Drawing.Size(560, 60);
            this.labelShareThree.TabIndex = 0;
            this.labelShareThree.Text = "كم عدد أبناء المتوفى وبناته الأحياء؟";
            this.labelShareThree.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelShareOne
            // 
            this.labelShareOne.Location = new System.Drawing.Point(400, 95);
            this.labelShareOne.Name = "labelShareOne";
            this.labelShareOne.Size = new System.Drawing.Size(180, 28);
            this.labelShareOne.TabIndex = 1;
            this.labelShareOne.Text = "عدد الأبناء";
            this.labelShareOne.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textShareOne
            // 
            this.textShareOne.Location = new System.Drawing.Point(270, 95);
            this.textShareOne.MaxLength = 3;
            this.textShareOne.Name = "textShareOne";
            this.textShareOne.Size = new System.Drawing.Size(120, 28);
            this.textShareOne.TabIndex = 2;
            this.textShareOne.Text = "0";
            // 
            // labelShareTwo
            // 
            this.labelShareTwo.Location = new System.Drawing.Point(400, 140);
            this.labelShareTwo.Name = "labelShareTwo";
            this.labelShareTwo.Size = new System.Drawing.Size(180, 28);
            this.labelShareTwo.TabIndex = 3;
            this.labelShareTwo.Text = "عدد البنات";
            this.labelShareTwo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textShareTwo
            // 
            this.textShareTwo.Location = new System.Drawing.Point(270, 140);
            this.textShareTwo.MaxLength = 3;
            this.textShareTwo.Name = "textShareTwo";
            this.textShareTwo.Size = new System.Drawing.Size(120, 28);
            this.textShareTwo.TabIndex = 4;
            this.textShareTwo.Text = "0";
            // 
            // buttonThreeNext
            // 
            this.buttonThreeNext.DrawText = true;
            this.buttonThreeNext.Location = new System.Drawing.Point(20, 305);
            this.buttonThreeNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonThreeNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonThreeNext.Name = "buttonThreeNext";
            this.buttonThreeNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonThreeNext.Size = new System.Drawing.Size(100, 35);
            this.buttonThreeNext.TabIndex = 5;
            this.buttonThreeNext.Text = "التالي";
            this.buttonThreeNext.TextDownColor = System.Drawing.Color.White;
            this.buttonThreeNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThreeNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThreeNext.UseVisualStyleBackColor = true;
            this.buttonThreeNext.Click += new System.EventHandler(this.OnThreeNextClick);
            // 
            // buttonThreeBack
            // 
            this.buttonThreeBack.DrawText = true;
            this.buttonThreeBack.Location = new System.Drawing.Point(130, 305);
            this.buttonThreeBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonThreeBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonThreeBack.Name = "buttonThreeBack";
            this.buttonThreeBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonThreeBack.Size = new System.Drawing.Size(100, 35);
            this.buttonThreeBack.TabIndex = 6;
            this.buttonThreeBack.Text = "السابق";
            this.buttonThreeBack.TextDownColor = System.Drawing.Color.White;
            this.buttonThreeBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThreeBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThreeBack.UseVisualStyleBackColor = true;
            this.buttonThreeBack.Click += new System.EventHandler(this.OnThreeBackClick);
            // 
            // panelAnswerFour
            // 
            this.panelAnswerFour.Controls.Add(this.labelFourTitle);
            this.panelAnswerFour.Controls.Add(this.labelFourHint);
            this.panelAnswerFour.Controls.Add(this.textFourShare);
            this.panelAnswerFour.Controls.Add(this.labelFourHeir);
            this.panelAnswerFour.Controls.Add(this.comboFourHeir);
            this.panelAnswerFour.Controls.Add(this.buttonSeventeenNext);
            this.panelAnswerFour.Controls.Add(this.buttonTwoBack);
            this.panelAnswerFour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerFour.Name = "panelAnswerFour";
            this.panelAnswerFour.TabIndex = 5;
            // 
            // labelFourTitle
            // 
            this.labelFourTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelFourTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelFourTitle.Location = new System.Drawing.Point(20, 15);
            this.labelFourTitle.Name = "labelFourTitle";
            this.labelFourTitle.Size = new System.Drawing.Size(560, 60);
            this.labelFourTitle.TabIndex = 0;
            this.labelFourTitle.Text = "كم عدد أبناء أبناء المتوفى الأحياء؟";
            this.labelFourTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelFourHint
            // 
            this.labelFourHint.Location = new System.Drawing.Point(400, 95);
            this.labelFourHint.Name = "labelFourHint";
            this.labelFourHint.Size = new System.Drawing.Size(180, 28);
            this.labelFourHint.TabIndex = 1;
            this.labelFourHint.Text = "العدد";
            this.labelFourHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFourShare
            // 
            this.textFourShare.Location = new System.Drawing.Point(270, 95);
            this.textFourShare.MaxLength = 3;
            this.textFourShare.Name = "textFourShare";
            this.textFourShare.Size = new System.Drawing.Size(120, 28);
            this.textFourShare.TabIndex = 2;
            this.textFourShare.Text = "0";
            // 
            // labelFourHeir
            // 
            this.labelFourHeir.Location = new System.Drawing.Point(400, 140);
            this.labelFourHeir.Name = "labelFourHeir";
            this.labelFourHeir.Size = new System.Drawing.Size(180, 28);
            this.labelFourHeir.TabIndex = 3;
            this.labelFourHeir.Text = "درجتهم";
            this.labelFourHeir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboFourHeir
            // 
            this.comboFourHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFourHeir.FormattingEnabled = true;
            this.comboFourHeir.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboFourHeir.Location = new System.Drawing.Point(270, 140);
            this.comboFourHeir.Name = "comboFourHeir";
            this.comboFourHeir.Size = new System.Drawing.Size(120, 28);
            this.comboFourHeir.TabIndex = 4;
            // 
            // buttonSeventeenNext
            // 
            this.buttonSeventeenNext.DrawText = true;
            this.buttonSeventeenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonSeventeenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonSeventeenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonSeventeenNext.Name = "buttonSeventeenNext";
            this.buttonSeventeenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonSeventeenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonSeventeenNext.TabIndex = 6;
            this.buttonSeventeenNext.Text = "التالي";
            this.buttonSeventeenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonSeventeenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSeventeenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSeventeenNext.UseVisualStyleBackColor = true;
            this.buttonSeventeenNext.Click += new System.EventHandler(this.OnFourNextClick);
            // 
            // buttonTwoBack
            // 
            this.buttonTwoBack.DrawText = true;
            this.buttonTwoBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTwoBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTwoBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTwoBack.Name = "buttonTwoBack";
            this.buttonTwoBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTwoBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTwoBack.TabIndex = 7;
            this.buttonTwoBack.Text = "السابق";
            this.buttonTwoBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTwoBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwoBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwoBack.UseVisualStyleBackColor = true;
            this.buttonTwoBack.Click += new System.EventHandler(this.OnFourBackClick);
            // 
            // panelAnswerFive
            // 
            this.panelAnswerFive.Controls.Add(this.labelFiveTitle);
            this.panelAnswerFive.Controls.Add(this.labelFiveShare);
            this.panelAnswerFive.Controls.Add(this.textFiveShare);
            this.panelAnswerFive.Controls.Add(this.labelFiveHint);
            this.panelAnswerFive.Controls.Add(this.comboFiveHeir);
            this.panelAnswerFive.Controls.Add(this.buttonFiveNext);
            this.panelAnswerFive.Controls.Add(this.buttonFiveBack);
            this.panelAnswerFive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerFive.Name = "panelAnswerFive";
            this.panelAnswerFive.TabIndex = 6;
            // 
            // labelFiveTitle
            // 
            this.labelFiveTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelFiveTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelFiveTitle.Location = new System.Drawing.Point(20, 15);
            this.labelFiveTitle.Name = "labelFiveTitle";
            this.labelFiveTitle.Size = new System.Drawing.Size(560, 60);
            this.labelFiveTitle.TabIndex = 0;
            this.labelFiveTitle.Text = "كم عدد بنات أبناء المتوفى الأحياء؟";
            this.labelFiveTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelFiveShare
            // 
            this.labelFiveShare.Location = new System.Drawing.Point(400, 95);
            this.labelFiveShare.Name = "labelFiveShare";
            this.labelFiveShare.Size = new System.Drawing.Size(180, 28);
            this.labelFiveShare.TabIndex = 1;
            this.labelFiveShare.Text = "العدد";
            this.labelFiveShare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFiveShare
            // 
            this.textFiveShare.Location = new System.Drawing.Point(270, 95);
            this.textFiveShare.MaxLength = 3;
            this.textFiveShare.Name = "textFiveShare";
            this.textFiveShare.Size = new System.Drawing.Size(120, 28);
            this.textFiveShare.TabIndex = 2;
            this.textFiveShare.Text = "0";
            // 
            // labelFiveHint
            // 
            this.labelFiveHint.Location = new System.Drawing.Point(400, 140);
            this.labelFiveHint.Name = "labelFiveHint";
            this.labelFiveHint.Size = new System.Drawing.Size(180, 28);
            this.labelFiveHint.TabIndex = 3;
            this.labelFiveHint.Text = "درجتهن";
            this.labelFiveHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboFiveHeir
            // 
            this.comboFiveHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFiveHeir.FormattingEnabled = true;
            this.comboFiveHeir.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboFiveHeir.Location = new System.Drawing.Point(270, 140);
            this.comboFiveHeir.Name = "comboFiveHeir";
            this.comboFiveHeir.Size = new System.Drawing.Size(120, 28);
            this.comboFiveHeir.TabIndex = 4;
            // 
            // buttonFiveNext
            // 
            this.buttonFiveNext.DrawText = true;
            this.buttonFiveNext.Location = new System.Drawing.Point(20, 305);
            this.buttonFiveNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonFiveNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonFiveNext.Name = "buttonFiveNext";
            this.buttonFiveNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonFiveNext.Size = new System.Drawing.Size(100, 35);
            this.buttonFiveNext.TabIndex = 6;
            this.buttonFiveNext.Text = "التالي";
            this.buttonFiveNext.TextDownColor = System.Drawing.Color.White;
            this.buttonFiveNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFiveNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFiveNext.UseVisualStyleBackColor = true;
            this.buttonFiveNext.Click += new System.EventHandler(this.OnFiveNextClick);
            // 
            // buttonFiveBack
            // 
            this.buttonFiveBack.DrawText = true;
            this.buttonFiveBack.Location = new System.Drawing.Point(130, 305);
            this.buttonFiveBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonFiveBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonFiveBack.Name = "buttonFiveBack";
            this.buttonFiveBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonFiveBack.Size = new System.Drawing.Size(100, 35);
            this.buttonFiveBack.TabIndex = 7;
            this.buttonFiveBack.Text = "السابق";
            this.buttonFiveBack.TextDownColor = System.Drawing.Color.White;
            this.buttonFiveBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFiveBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFiveBack.UseVisualStyleBackColor = true;
            this.buttonFiveBack.Click += new System.EventHandler(this.OnFiveBackClick);
            // 
            // panelAnswerSix
            // 
            this.panelAnswerSix.Controls.Add(this.labelSixTitle);
            this.panelAnswerSix.Controls.Add(this.radioSixYes);
            this.panelAnswerSix.Controls.Add(this.radioSixNo);
            this.panelAnswerSix.Controls.Add(this.buttonSixNext);
            this.panelAnswerSix.Controls.Add(this.buttonSixBack);
            this.panelAnswerSix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerSix.Name = "panelAnswerSix";
            this.panelAnswerSix.TabIndex = 7;
            // 
            // labelSixTitle
            // 
            this.labelSixTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelSixTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelSixTitle.Location = new System.Drawing.Point(20, 15);
            this.labelSixTitle.Name = "labelSixTitle";
            this.labelSixTitle.Size = new System.Drawing.Size(560, 60);
            this.labelSixTitle.TabIndex = 0;
            this.labelSixTitle.Text = "هل توفي أبو المتوفى قبله؟";
            this.labelSixTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // radioSixYes
            // 
            this.radioSixYes.Checked = true;
            this.radioSixYes.Location = new System.Drawing.Point(430, 95);
            this.radioSixYes.Name = "radioSixYes";
            this.radioSixYes.Size = new System.Drawing.Size(150, 30);
            this.radioSixYes.TabIndex = 1;
            this.radioSixYes.TabStop = true;
            this.radioSixYes.Text = "نعم";
            this.radioSixYes.UseVisualStyleBackColor = true;
            // 
            // radioSixNo
            // 
            this.radioSixNo.Location = new System.Drawing.Point(250, 95);
            this.radioSixNo.Name = "radioSixNo";
            this.radioSixNo.Size = new System.Drawing.Size(150, 30);
            this.radioSixNo.TabIndex = 2;
            this.radioSixNo.Text = "لا، أبوه حي";
            this.radioSixNo.UseVisualStyleBackColor = true;
            // 
            // buttonSixNext
            // 
            this.buttonSixNext.DrawText = true;
            this.buttonSixNext.Location = new System.Drawing.Point(20, 305);
            this.buttonSixNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonSixNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonSixNext.Name = "buttonSixNext";
            this.buttonSixNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonSixNext.Size = new System.Drawing.Size(100, 35);
            this.buttonSixNext.TabIndex = 3;
            this.buttonSixNext.Text = "التالي";
            this.buttonSixNext.TextDownColor = System.Drawing.Color.White;
            this.buttonSixNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixNext.UseVisualStyleBackColor = true;
            this.buttonSixNext.Click += new System.EventHandler(this.OnSixNextClick);
            // 
            // buttonSixBack
            // 
            this.buttonSixBack.DrawText = true;
            this.buttonSixBack.Location = new System.Drawing.Point(130, 305);
            this.buttonSixBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonSixBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonSixBack.Name = "buttonSixBack";
            this.buttonSixBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonSixBack.Size = new System.Drawing.Size(100, 35);
            this.buttonSixBack.TabIndex = 4;
            this.buttonSixBack.Text = "السابق";
            this.buttonSixBack.TextDownColor = System.Drawing.Color.White;
            this.buttonSixBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixBack.UseVisualStyleBackColor = true;
            this.buttonSixBack.Click += new System.EventHandler(this.OnSixBackClick);
            // 
            // panelAnswerSeven
            // 
            this.panelAnswerSeven.Controls.Add(this.labelSevenTitle);
            this.panelAnswerSeven.Controls.Add(this.radioSevenYes);
            this.panelAnswerSeven.Controls.Add(this.radioSevenNo);
            this.panelAnswerSeven.Controls.Add(this.buttonSevenNext);
            this.panelAnswerSeven.Controls.Add(this.buttonSevenBack);
            this.panelAnswerSeven.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerSeven.Name = "panelAnswerSeven";
            this.panelAnswerSeven.TabIndex = 8;
            // 
            // labelSevenTitle
            // 
            this.labelSevenTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelSevenTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelSevenTitle.Location = new System.Drawing.Point(20, 15);
            this.labelSevenTitle.Name = "labelSevenTitle";
            this.labelSevenTitle.Size = new System.Drawing.Size(560, 60);
            this.labelSevenTitle.TabIndex = 0;
            this.labelSevenTitle.Text = "هل أم المتوفى حية عند وفاته؟";
            this.labelSevenTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // radioSevenYes
            // 
            this.radioSevenYes.Location = new System.Drawing.Point(430, 95);
            this.radioSevenYes.Name = "radioSevenYes";
            this.radioSevenYes.Size = new System.Drawing.Size(150, 30);
            this.radioSevenYes.TabIndex = 1;
            this.radioSevenYes.Text = "نعم";
            this.radioSevenYes.UseVisualStyleBackColor = true;
            // 
            // radioSevenNo
            // 
            this.radioSevenNo.Checked = true;
            this.radioSevenNo.Location = new System.Drawing.Point(250, 95);
            this.radioSevenNo.Name = "radioSevenNo";
            this.radioSevenNo.Size = new System.Drawing.Size(150, 30);
            this.radioSevenNo.TabIndex = 2;
            this.radioSevenNo.TabStop = true;
            this.radioSevenNo.Text = "لا";
            this.radioSevenNo.UseVisualStyleBackColor = true;
            // 
            // buttonSevenNext
            // 
            this.buttonSevenNext.DrawText = true;
            this.buttonSevenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonSevenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonSevenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonSevenNext.Name = "buttonSevenNext";
            this.buttonSevenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonSevenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonSevenNext.TabIndex = 3;
            this.buttonSevenNext.Text = "التالي";
            this.buttonSevenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonSevenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSevenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSevenNext.UseVisualStyleBackColor = true;
            this.buttonSevenNext.Click += new System.EventHandler(this.OnSevenNextClick);
            // 
            // buttonSevenBack
            // 
            this.buttonSevenBack.DrawText = true;
            this.buttonSevenBack.Location = new System.Drawing.Point(130, 305);
            this.buttonSevenBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonSevenBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonSevenBack.Name = "buttonSevenBack";
            this.buttonSevenBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonSevenBack.Size = new System.Drawing.Size(100, 35);
            this.buttonSevenBack.TabIndex = 4;
            this.buttonSevenBack.Text = "السابق";
            this.buttonSevenBack.TextDownColor = System.Drawing.Color.White;
            this.buttonSevenBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSevenBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSevenBack.UseVisualStyleBackColor = true;
            this.buttonSevenBack.Click += new System.EventHandler(this.OnSevenBackClick);
            // 
            // panelAnswerEight
            // 
            this.panelAnswerEight.Controls.Add(this.labelEightHint);
            this.panelAnswerEight.Controls.Add(this.firstYesRadio);
            this.panelAnswerEight.Controls.Add(this.firstNoRadio);
            this.panelAnswerEight.Controls.Add(this.firstCountLabel);
            this.panelAnswerEight.Controls.Add(this.comboEightHeir);
            this.panelAnswerEight.Controls.Add(this.buttonEightNext);
            this.panelAnswerEight.Controls.Add(this.buttonEightBack);
            this.panelAnswerEight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerEight.Name = "panelAnswerEight";
            this.panelAnswerEight.TabIndex = 9;
            // 
            // labelEightHint
            // 
            this.labelEightHint.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelEightHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelEightHint.Location = new System.Drawing.Point(20, 15);
            this.labelEightHint.Name = "labelEightHint";
            this.labelEightHint.Size = new System.Drawing.Size(560, 60);
            this.labelEightHint.TabIndex = 0;
            this.labelEightHint.Text = "هل للمتوفى جد حي من جهة أبيه؟";
            this.labelEightHint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // firstYesRadio
            // 
            this.firstYesRadio.Location = new System.Drawing.Point(430, 95);
            this.firstYesRadio.Name = "firstYesRadio";
            this.firstYesRadio.Size = new System.Drawing.Size(150, 30);
            this.firstYesRadio.TabIndex = 1;
            this.firstYesRadio.Text = "نعم";
            this.firstYesRadio.UseVisualStyleBackColor = true;
            this.firstYesRadio.CheckedChanged += new System.EventHandler(this.OnFirstYesChecked);
            // 
            // firstNoRadio
            // 
            this.firstNoRadio.Checked = true;
            this.firstNoRadio.Location = new System.Drawing.Point(250, 95);
            this.firstNoRadio.Name = "firstNoRadio";
            this.firstNoRadio.Size = new System.Drawing.Size(150, 30);
            this.firstNoRadio.TabIndex = 2;
            this.firstNoRadio.TabStop = true;
            this.firstNoRadio.Text = "لا";
            this.firstNoRadio.UseVisualStyleBackColor = true;
            this.firstNoRadio.CheckedChanged += new System.EventHandler(this.OnFirstNoChecked);
            // 
            // firstCountLabel
            // 
            this.firstCountLabel.Location = new System.Drawing.Point(400, 140);
            this.firstCountLabel.Name = "firstCountLabel";
            this.firstCountLabel.Size = new System.Drawing.Size(180, 28);
            this.firstCountLabel.TabIndex = 3;
            this.firstCountLabel.Text = "درجته";
            this.firstCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.firstCountLabel.Visible = false;
            // 
            // comboEightHeir
            // 
            this.comboEightHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEightHeir.FormattingEnabled = true;
            this.comboEightHeir.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboEightHeir.Location = new System.Drawing.Point(270, 140);
            this.comboEightHeir.Name = "comboEightHeir";
            this.comboEightHeir.Size = new System.Drawing.Size(120, 28);
            this.comboEightHeir.TabIndex = 4;
            this.comboEightHeir.Visible = false;
            // 
            // buttonEightNext
            // 
            this.buttonEightNext.DrawText = true;
            this.buttonEightNext.Location = new System.Drawing.Point(20, 305);
            this.buttonEightNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonEightNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonEightNext.Name = "buttonEightNext";
            this.buttonEightNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonEightNext.Size = new System.Drawing.Size(100, 35);
            this.buttonEightNext.TabIndex = 6;
            this.buttonEightNext.Text = "التالي";
            this.buttonEightNext.TextDownColor = System.Drawing.Color.White;
            this.buttonEightNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonEightNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonEightNext.UseVisualStyleBackColor = true;
            this.buttonEightNext.Click += new System.EventHandler(this.OnFirstNextClicked);
            // 
            // buttonEightBack
            // 
            this.buttonEightBack.DrawText = true;
            this.buttonEightBack.Location = new System.Drawing.Point(130, 305);
            this.buttonEightBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonEightBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonEightBack.Name = "buttonEightBack";
            this.buttonEightBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonEightBack.Size = new System.Drawing.Size(100, 35);
            this.buttonEightBack.TabIndex = 7;
            this.buttonEightBack.Text = "السابق";
            this.buttonEightBack.TextDownColor = System.Drawing.Color.White;
            this.buttonEightBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonEightBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonEightBack.UseVisualStyleBackColor = true;
            this.buttonEightBack.Click += new System.EventHandler(this.OnFirstBackClicked);
            // 
            // panelAnswerNine
            // 
            this.panelAnswerNine.Controls.Add(this.labelNineHint);
            this.panelAnswerNine.Controls.Add(this.radioNineYes);
            this.panelAnswerNine.Controls.Add(this.radioNineNo);
            this.panelAnswerNine.Controls.Add(this.labelNineTitle);
            this.panelAnswerNine.Controls.Add(this.comboNineHeir);
            this.panelAnswerNine.Controls.Add(this.buttonNineNext);
            this.panelAnswerNine.Controls.Add(this.buttonNineBack);
            this.panelAnswerNine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerNine.Name = "panelAnswerNine";
            this.panelAnswerNine.TabIndex = 10;
            // 
            // labelNineHint
            // 
            this.labelNineHint.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelNineHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelNineHint.Location = new System.Drawing.Point(20, 15);
            this.labelNineHint.Name = "labelNineHint";
            this.labelNineHint.Size = new System.Drawing.Size(560, 60);
            this.labelNineHint.TabIndex = 0;
            this.labelNineHint.Text = "هل توفيت جدات المتوفى من جهة أمه قبله؟";
            this.labelNineHint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // radioNineYes
            // 
            this.radioNineYes.Checked = true;
            this.radioNineYes.Location = new System.Drawing.Point(430, 95);
            this.radioNineYes.Name = "radioNineYes";
            this.radioNineYes.Size = new System.Drawing.Size(150, 30);
            this.radioNineYes.TabIndex = 1;
            this.radioNineYes.TabStop = true;
            this.radioNineYes.Text = "نعم";
            this.radioNineYes.UseVisualStyleBackColor = true;
            this.radioNineYes.CheckedChanged += new System.EventHandler(this.OnSecondYesChecked);
            // 
            // radioNineNo
            // 
            this.radioNineNo.Location = new System.Drawing.Point(250, 95);
            this.radioNineNo.Name = "radioNineNo";
            this.radioNineNo.Size = new System.Drawing.Size(150, 30);
            this.radioNineNo.TabIndex = 2;
            this.radioNineNo.Text = "لا، له منهن جدة حية";
            this.radioNineNo.UseVisualStyleBackColor = true;
            this.radioNineNo.CheckedChanged += new System.EventHandler(this.OnSecondNoChecked);
            // 
            // labelNineTitle
            // 
            this.labelNineTitle.Location = new System.Drawing.Point(400, 140);
            this.labelNineTitle.Name = "labelNineTitle";
            this.labelNineTitle.Size = new System.Drawing.Size(180, 28);
            this.labelNineTitle.TabIndex = 3;
            this.labelNineTitle.Text = "درجتها";
            this.labelNineTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelNineTitle.Visible = false;
            // 
            // comboNineHeir
            // 
            this.comboNineHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNineHeir.FormattingEnabled = true;
            this.comboNineHeir.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboNineHeir.Location = new System.Drawing.Point(270, 140);
            this.comboNineHeir.Name = "comboNineHeir";
            this.comboNineHeir.Size = new System.Drawing.Size(120, 28);
            this.comboNineHeir.TabIndex = 4;
            this.comboNineHeir.Visible = false;
            // 
            // buttonNineNext
            // 
            this.buttonNineNext.DrawText = true;
            this.buttonNineNext.Location = new System.Drawing.Point(20, 305);
            this.buttonNineNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonNineNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonNineNext.Name = "buttonNineNext";
            this.buttonNineNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonNineNext.Size = new System.Drawing.Size(100, 35);
            this.buttonNineNext.TabIndex = 6;
            this.buttonNineNext.Text = "التالي";
            this.buttonNineNext.TextDownColor = System.Drawing.Color.White;
            this.buttonNineNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineNext.UseVisualStyleBackColor = true;
            this.buttonNineNext.Click += new System.EventHandler(this.OnSecondNextClicked);
            // 
            // buttonNineBack
            // 
            this.buttonNineBack.DrawText = true;
            this.buttonNineBack.Location = new System.Drawing.Point(130, 305);
            this.buttonNineBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonNineBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonNineBack.Name = "buttonNineBack";
            this.buttonNineBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonNineBack.Size = new System.Drawing.Size(100, 35);
            this.buttonNineBack.TabIndex = 7;
            this.buttonNineBack.Text = "السابق";
            this.buttonNineBack.TextDownColor = System.Drawing.Color.White;
            this.buttonNineBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineBack.UseVisualStyleBackColor = true;
            this.buttonNineBack.Click += new System.EventHandler(this.OnSecondBackClicked);
            // 
            // panelAnswerTen
            // 
            this.panelAnswerTen.Controls.Add(this.labelTenHint);
            this.panelAnswerTen.Controls.Add(this.radioTenYes);
            this.panelAnswerTen.Controls.Add(this.radioTenNo);
            this.panelAnswerTen.Controls.Add(this.labelTenTitle);
            this.panelAnswerTen.Controls.Add(this.comboTenHeir);
            this.panelAnswerTen.Controls.Add(this.buttonTenNext);
            this.panelAnswerTen.Controls.Add(this.buttonTenBack);
            this.panelAnswerTen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerTen.Name = "panelAnswerTen";
            this.panelAnswerTen.TabIndex = 11;
            // 
            // labelTenHint
            // 
            this.labelTenHint.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTenHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTenHint.Location = new System.Drawing.Point(20, 15);
            this.labelTenHint.Name = "labelTenHint";
            this.labelTenHint.Size = new System.Drawing.Size(560, 60);
            this.labelTenHint.TabIndex = 0;
            this.labelTenHint.Text = "هل توفيت جدات المتوفى من جهة أبيه قبله؟";
            this.labelTenHint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // radioTenYes
            // 
            this.radioTenYes.Checked = true;
            this.radioTenYes.Location = new System.Drawing.Point(430, 95);
            this.radioTenYes.Name = "radioTenYes";
            this.radioTenYes.Size = new System.Drawing.Size(150, 30);
            this.radioTenYes.TabIndex = 1;
            this.radioTenYes.TabStop = true;
            this.radioTenYes.Text = "نعم";
            this.radioTenYes.UseVisualStyleBackColor = true;
            this.radioTenYes.CheckedChanged += new System.EventHandler(this.OnThirdYesChecked);
            // 
            // radioTenNo
            // 
            this.radioTenNo.Location = new System.Drawing.Point(250, 95);
            this.radioTenNo.Name = "radioTenNo";
            this.radioTenNo.Size = new System.Drawing.Size(150, 30);
            this.radioTenNo.TabIndex = 2;
            this.radioTenNo.Text = "لا، له منهن جدة حية";
            this.radioTenNo.UseVisualStyleBackColor = true;
            this.radioTenNo.CheckedChanged += new System.EventHandler(this.OnThirdNoChecked);
            // 
            // labelTenTitle
            // 
            this.labelTenTitle.Location = new System.Drawing.Point(400, 140);
            this.labelTenTitle.Name = "labelTenTitle";
            this.labelTenTitle.Size = new System.Drawing.Size(180, 28);
            this.labelTenTitle.TabIndex = 3;
            this.labelTenTitle.Text = "درجتها";
            this.labelTenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelTenTitle.Visible = false;
            // 
            // comboTenHeir
            // 
            this.comboTenHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTenHeir.FormattingEnabled = true;
            this.comboTenHeir.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboTenHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTenHeir.Name = "comboTenHeir";
            this.comboTenHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTenHeir.TabIndex = 4;
            this.comboTenHeir.Visible = false;
            // 
            // buttonTenNext
            // 
            this.buttonTenNext.DrawText = true;
            this.buttonTenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTenNext.Name = "buttonTenNext";
            this.buttonTenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTenNext.TabIndex = 6;
            this.buttonTenNext.Text = "التالي";
            this.buttonTenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTenNext.UseVisualStyleBackColor = true;
            this.buttonTenNext.Click += new System.EventHandler(this.OnThirdNextClicked);
            // 
            // buttonTenBack
            // 
            this.buttonTenBack.DrawText = true;
            this.buttonTenBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTenBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTenBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTenBack.Name = "buttonTenBack";
            this.buttonTenBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTenBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTenBack.TabIndex = 7;
            this.buttonTenBack.Text = "السابق";
            this.buttonTenBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTenBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTenBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTenBack.UseVisualStyleBackColor = true;
            this.buttonTenBack.Click += new System.EventHandler(this.OnThirdBackClicked);
            // 
            // panelAnswerEleven
            // 
            this.panelAnswerEleven.Controls.Add(this.labelElevenHint);
            this.panelAnswerEleven.Controls.Add(this.fourthYesRadio);
            this.panelAnswerEleven.Controls.Add(this.fourthNoRadio);
            this.panelAnswerEleven.Controls.Add(this.fourthCountLabel);
            this.panelAnswerEleven.Controls.Add(this.comboElevenHeir);
            this.panelAnswerEleven.Controls.Add(this.buttonElevenNext);
            this.panelAnswerEleven.Controls.Add(this.buttonElevenBack);
            this.panelAnswerEleven.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerEleven.Name = "panelAnswerEleven";
            this.panelAnswerEleven.TabIndex = 12;
            // 
            // labelElevenHint
            // 
            this.labelElevenHint.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelElevenHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelElevenHint.Location = new System.Drawing.Point(20, 15);
            this.labelElevenHint.Name = "labelElevenHint";
            this.labelElevenHint.Size = new System.Drawing.Size(560, 60);
            this.labelElevenHint.TabIndex = 0;
            this.labelElevenHint.Text = "هل للمتوفى جدة حية هي أم أحد أجداده لأبيه؟";
            this.labelElevenHint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // fourthYesRadio
            // 
            this.fourthYesRadio.Location = new System.Drawing.Point(430, 95);
            this.fourthYesRadio.Name = "fourthYesRadio";
            this.fourthYesRadio.Size = new System.Drawing.Size(150, 30);
            this.fourthYesRadio.TabIndex = 1;
            this.fourthYesRadio.Text = "نعم";
            this.fourthYesRadio.UseVisualStyleBackColor = true;
            this.fourthYesRadio.CheckedChanged += new System.EventHandler(this.OnFourthYesChecked);
            // 
            // fourthNoRadio
            // 
            this.fourthNoRadio.Checked = true;
            this.fourthNoRadio.Location = new System.Drawing.Point(250, 95);
            this.fourthNoRadio.Name = "fourthNoRadio";
            this.fourthNoRadio.Size = new System.Drawing.Size(150, 30);
            this.fourthNoRadio.TabIndex = 2;
            this.fourthNoRadio.TabStop = true;
            this.fourthNoRadio.Text = "لا";
            this.fourthNoRadio.UseVisualStyleBackColor = true;
            this.fourthNoRadio.CheckedChanged += new System.EventHandler(this.OnFourthNoChecked);
            // 
            // fourthCountLabel
            // 
            this.fourthCountLabel.Location = new System.Drawing.Point(400, 140);
            this.fourthCountLabel.Name = "fourthCountLabel";
            this.fourthCountLabel.Size = new System.Drawing.Size(180, 28);
            this.fourthCountLabel.TabIndex = 3;
            this.fourthCountLabel.Text = "درجتها";
            this.fourthCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fourthCountLabel.Visible = false;
            // 
            // comboElevenHeir
            // 
            this.comboElevenHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboElevenHeir.FormattingEnabled = true;
            this.comboElevenHeir.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
            this.comboElevenHeir.Location = new System.Drawing.Point(270, 140);
            this.comboElevenHeir.Name = "comboElevenHeir";
            this.comboElevenHeir.Size = new System.Drawing.Size(120, 28);
            this.comboElevenHeir.TabIndex = 4;
            this.comboElevenHeir.Visible = false;
            // 
            // buttonElevenNext
            // 
            this.buttonElevenNext.DrawText = true;
            this.buttonElevenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonElevenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonElevenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonElevenNext.Name = "buttonElevenNext";
            this.buttonElevenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonElevenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonElevenNext.TabIndex = 6;
            this.buttonElevenNext.Text = "التالي";
            this.buttonElevenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonElevenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonElevenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonElevenNext.UseVisualStyleBackColor = true;
            this.buttonElevenNext.Click += new System.EventHandler(this.OnFourthNextClicked);
            // 
            // buttonElevenBack
            // 
            this.buttonElevenBack.DrawText = true;
            this.buttonElevenBack.Location = new System.Drawing.Point(130, 305);
            this.buttonElevenBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonElevenBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonElevenBack.Name = "buttonElevenBack";
            this.buttonElevenBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonElevenBack.Size = new System.Drawing.Size(100, 35);
            this.buttonElevenBack.TabIndex = 7;
            this.buttonElevenBack.Text = "السابق";
            this.buttonElevenBack.TextDownColor = System.Drawing.Color.White;
            this.buttonElevenBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonElevenBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonElevenBack.UseVisualStyleBackColor = true;
            this.buttonElevenBack.Click += new System.EventHandler(this.OnFourthBackClicked);
            // 
            // panelAnswerTwelve
            // 
            this.panelAnswerTwelve.Controls.Add(this.labelTwelveTitle);
            this.panelAnswerTwelve.Controls.Add(this.fifthYesRadio);
            this.panelAnswerTwelve.Controls.Add(this.fifthNoRadio);
            this.panelAnswerTwelve.Controls.Add(this.fifthCountLabel);
            this.panelAnswerTwelve.Controls.Add(this.comboTwelveHeir);
            this.panelAnswerTwelve.Controls.Add(this.fifthSecondLabel);
            this.panelAnswerTwelve.Controls.Add(this.comboThirteenHeir);
            this.panelAnswerTwelve.Controls.Add(this.buttonTwelveNext);
            this.panelAnswerTwelve.Controls.Add(this.buttonTwelveBack);
            this.panelAnswerTwelve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerTwelve.Name = "panelAnswerTwelve";
            this.panelAnswerTwelve.TabIndex = 13;
            // 
            // labelTwelveTitle
            // 
            this.labelTwelveTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTwelveTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTwelveTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTwelveTitle.Name = "labelTwelveTitle";
            this.labelTwelveTitle.Size = new System.Drawing.Size(560, 60);
            this.labelTwelveTitle.TabIndex = 0;
            this.labelTwelveTitle.Text = "هل للمتوفى جدة حية أخرى تدلي إليه بآباء ثم بأمهات؟";
            this.labelTwelveTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // fifthYesRadio
            // 
            this.fifthYesRadio.Location = new System.Drawing.Point(430, 95);
            this.fifthYesRadio.Name = "fifthYesRadio";
            this.fifthYesRadio.Size = new System.Drawing.Size(150, 30);
            this.fifthYesRadio.TabIndex = 1;
            this.fifthYesRadio.Text = "نعم";
            this.fifthYesRadio.UseVisualStyleBackColor = true;
            this.fifthYesRadio.CheckedChanged += new System.EventHandler(this.OnFifthYesChecked);
            // 
            // fifthNoRadio
            // 
            this.fifthNoRadio.Checked = true;
            this.fifthNoRadio.Location = new System.Drawing.Point(250, 95);
            this.fifthNoRadio.Name = "fifthNoRadio";
            this.fifthNoRadio.Size = new System.Drawing.Size(150, 30);
            this.fifthNoRadio.TabIndex = 2;
            this.fifthNoRadio.TabStop = true;
            this.fifthNoRadio.Text = "لا";
            this.fifthNoRadio.UseVisualStyleBackColor = true;
            this.fifthNoRadio.CheckedChanged += new System.EventHandler(this.OnFifthNoChecked);
            // 
            // fifthCountLabel
            // 
            this.fifthCountLabel.Location = new System.Drawing.Point(400, 140);
            this.fifthCountLabel.Name = "fifthCountLabel";
            this.fifthCountLabel.Size = new System.Drawing.Size(180, 28);
            this.fifthCountLabel.TabIndex = 3;
            this.fifthCountLabel.Text = "عدد الآباء في نسبها";
            this.fifthCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fifthCountLabel.Visible = false;
            // 
            // comboTwelveHeir
            // 
            this.comboTwelveHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwelveHeir.FormattingEnabled = true;
            this.comboTwelveHeir.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5"});
            this.comboTwelveHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTwelveHeir.Name = "comboTwelveHeir";
            this.comboTwelveHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwelveHeir.TabIndex = 4;
            this.comboTwelveHeir.Visible = false;
            this.comboTwelveHeir.SelectedIndexChanged += new System.EventHandler(this.OnFifthMinChanged);
            // 
            // fifthSecondLabel
            // 
            this.fifthSecondLabel.Location = new System.Drawing.Point(400, 185);
            this.fifthSecondLabel.Name = "fifthSecondLabel";
            this.fifthSecondLabel.Size = new System.Drawing.Size(180, 28);
            this.fifthSecondLabel.TabIndex = 5;
            this.fifthSecondLabel.Text = "درجتها";
            this.fifthSecondLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fifthSecondLabel.Visible = false;
            // 
            // comboThirteenHeir
            // 
            this.comboThirteenHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboThirteenHeir.FormattingEnabled = true;
            this.comboThirteenHeir.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7"});
            this.comboThirteenHeir.Location = new System.Drawing.Point(270, 185);
            this.comboThirteenHeir.Name = "comboThirteenHeir";
            this.comboThirteenHeir.Size = new System.Drawing.Size(120, 28);
            this.comboThirteenHeir.TabIndex = 6;
            this.comboThirteenHeir.Visible = false;
            this.comboThirteenHeir.SelectedIndexChanged += new System.EventHandler(this.OnFifthMaxChanged);
            // 
            // buttonTwelveNext
            // 
            this.buttonTwelveNext.DrawText = true;
            this.buttonTwelveNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTwelveNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTwelveNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTwelveNext.Name = "buttonTwelveNext";
            this.buttonTwelveNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTwelveNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTwelveNext.TabIndex = 8;
            this.buttonTwelveNext.Text = "التالي";
            this.buttonTwelveNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTwelveNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwelveNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwelveNext.UseVisualStyleBackColor = true;
            this.buttonTwelveNext.Click += new System.EventHandler(this.OnFifthNextClicked);
            // 
            // buttonTwelveBack
            // 
            this.buttonTwelveBack.DrawText = true;
            this.buttonTwelveBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTwelveBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTwelveBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTwelveBack.Name = "buttonTwelveBack";
            this.buttonTwelveBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTwelveBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTwelveBack.TabIndex = 9;
            this.buttonTwelveBack.Text = "السابق";
            this.buttonTwelveBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTwelveBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwelveBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwelveBack.UseVisualStyleBackColor = true;
            this.buttonTwelveBack.Click += new System.EventHandler(this.OnFifthBackClicked);
            // 
            // panelAnswerThirteen
            // 
            this.panelAnswerThirteen.Controls.Add(this.labelFourteenTitle);
            this.panelAnswerThirteen.Controls.Add(this.labelFourteenHint);
            this.panelAnswerThirteen.Controls.Add(this.firstValueBox);
            this.panelAnswerThirteen.Controls.Add(this.labelFourteenShare);
            this.panelAnswerThirteen.Controls.Add(this.secondValueBox);
            this.panelAnswerThirteen.Controls.Add(this.buttonFourteenNext);
            this.panelAnswerThirteen.Controls.Add(this.buttonFourteenBack);
            this.panelAnswerThirteen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerThirteen.Name = "panelAnswerThirteen";
            this.panelAnswerThirteen.TabIndex = 14;
            // 
            // labelFourteenTitle
            // 
            this.labelFourteenTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelFourteenTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelFourteenTitle.Location = new System.Drawing.Point(20, 15);
            this.labelFourteenTitle.Name = "labelFourteenTitle";
            this.labelFourteenTitle.Size = new System.Drawing.Size(560, 60);
            this.labelFourteenTitle.TabIndex = 0;
            this.labelFourteenTitle.Text = "كم عدد إخوة المتوفى وأخواته لأمه الأحياء؟";
            this.labelFourteenTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelFourteenHint
            // 
            this.labelFourteenHint.Location = new System.Drawing.Point(400, 95);
            this.labelFourteenHint.Name = "labelFourteenHint";
            this.labelFourteenHint.Size = new System.Drawing.Size(180, 28);
            this.labelFourteenHint.TabIndex = 1;
            this.labelFourteenHint.Text = "عدد الإخوة لأم";
            this.labelFourteenHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // firstValueBox
            // 
            this.firstValueBox.Location = new System.Drawing.Point(270, 95);
            this.firstValueBox.MaxLength = 3;
            this.firstValueBox.Name = "firstValueBox";
            this.firstValueBox.Size = new System.Drawing.Size(120, 28);
            this.firstValueBox.TabIndex = 2;
            this.firstValueBox.Text = "0";
            // 
            // labelFourteenShare
            // 
            this.labelFourteenShare.Location = new System.Drawing.Point(400, 140);
            this.labelFourteenShare.Name = "labelFourteenShare";
            this.labelFourteenShare.Size = new System.Drawing.Size(180, 28);
            this.labelFourteenShare.TabIndex = 3;
            this.labelFourteenShare.Text = "عدد الأخوات لأم";
            this.labelFourteenShare.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // secondValueBox
            // 
            this.secondValueBox.Location = new System.Drawing.Point(270, 140);
            this.secondValueBox.MaxLength = 3;
            this.secondValueBox.Name = "secondValueBox";
            this.secondValueBox.Size = new System.Drawing.Size(120, 28);
            this.secondValueBox.TabIndex = 4;
            this.secondValueBox.Text = "0";
            // 
            // buttonFourteenNext
            // 
            this.buttonFourteenNext.DrawText = true;
            this.buttonFourteenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonFourteenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonFourteenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonFourteenNext.Name = "buttonFourteenNext";
            this.buttonFourteenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonFourteenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonFourteenNext.TabIndex = 5;
            this.buttonFourteenNext.Text = "التالي";
            this.buttonFourteenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonFourteenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFourteenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFourteenNext.UseVisualStyleBackColor = true;
            this.buttonFourteenNext.Click += new System.EventHandler(this.OnSixthNextClicked);
            // 
            // buttonFourteenBack
            // 
            this.buttonFourteenBack.DrawText = true;
            this.buttonFourteenBack.Location = new System.Drawing.Point(130, 305);
            this.buttonFourteenBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonFourteenBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonFourteenBack.Name = "buttonFourteenBack";
            this.buttonFourteenBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonFourteenBack.Size = new System.Drawing.Size(100, 35);
            this.buttonFourteenBack.TabIndex = 6;
            this.buttonFourteenBack.Text = "السابق";
            this.buttonFourteenBack.TextDownColor = System.Drawing.Color.White;
            this.buttonFourteenBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFourteenBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonFourteenBack.UseVisualStyleBackColor = true;
            this.buttonFourteenBack.Click += new System.EventHandler(this.OnSixthBackClicked);
            // 
            // panelAnswerFourteen
            // 
            this.panelAnswerFourteen.Controls.Add(this.labelFifteenTitle);
            this.panelAnswerFourteen.Controls.Add(this.labelFifteenHint);
            this.panelAnswerFourteen.Controls.Add(this.textFifteenShare);
            this.panelAnswerFourteen.Controls.Add(this.labelSixteenTitle);
            this.panelAnswerFourteen.Controls.Add(this.fourthValueBox);
            this.panelAnswerFourteen.Controls.Add(this.buttonSixteenNext);
            this.panelAnswerFourteen.Controls.Add(this.buttonSixteenBack);
            this.panelAnswerFourteen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerFourteen.Name = "panelAnswerFourteen";
            this.panelAnswerFourteen.TabIndex = 15;
            // 
            // labelFifteenTitle
            // 
            this.labelFifteenTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelFifteenTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelFifteenTitle.Location = new System.Drawing.Point(20, 15);
            this.labelFifteenTitle.Name = "labelFifteenTitle";
            this.labelFifteenTitle.Size = new System.Drawing.Size(560, 60);
            this.labelFifteenTitle.TabIndex = 0;
            this.labelFifteenTitle.Text = "كم عدد إخوة المتوفى وأخواته الأشقاء الأحياء؟";
            this.labelFifteenTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelFifteenHint
            // 
            this.labelFifteenHint.Location = new System.Drawing.Point(400, 95);
            this.labelFifteenHint.Name = "labelFifteenHint";
            this.labelFifteenHint.Size = new System.Drawing.Size(180, 28);
            this.labelFifteenHint.TabIndex = 1;
            this.labelFifteenHint.Text = "عدد الإخوة الأشقاء";
            this.labelFifteenHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textFifteenShare
            // 
            this.textFifteenShare.Location = new System.Drawing.Point(270, 95);
            this.textFifteenShare.MaxLength = 3;
            this.textFifteenShare.Name = "textFifteenShare";
            this.textFifteenShare.Size = new System.Drawing.Size(120, 28);
            this.textFifteenShare.TabIndex = 2;
            this.textFifteenShare.Text = "0";
            // 
            // labelSixteenTitle
            // 
            this.labelSixteenTitle.Location = new System.Drawing.Point(400, 140);
            this.labelSixteenTitle.Name = "labelSixteenTitle";
            this.labelSixteenTitle.Size = new System.Drawing.Size(180, 28);
            this.labelSixteenTitle.TabIndex = 3;
            this.labelSixteenTitle.Text = "عدد الأخوات الشقيقات";
            this.labelSixteenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fourthValueBox
            // 
            this.fourthValueBox.Location = new System.Drawing.Point(270, 140);
            this.fourthValueBox.MaxLength = 3;
            this.fourthValueBox.Name = "fourthValueBox";
            this.fourthValueBox.Size = new System.Drawing.Size(120, 28);
            this.fourthValueBox.TabIndex = 4;
            this.fourthValueBox.Text = "0";
            // 
            // buttonSixteenNext
            // 
            this.buttonSixteenNext.DrawText = true;
            this.buttonSixteenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonSixteenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonSixteenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonSixteenNext.Name = "buttonSixteenNext";
            this.buttonSixteenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonSixteenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonSixteenNext.TabIndex = 5;
            this.buttonSixteenNext.Text = "التالي";
            this.buttonSixteenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonSixteenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixteenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixteenNext.UseVisualStyleBackColor = true;
            this.buttonSixteenNext.Click += new System.EventHandler(this.OnSeventhNextClicked);
            // 
            // buttonSixteenBack
            // 
            this.buttonSixteenBack.DrawText = true;
            this.buttonSixteenBack.Location = new System.Drawing.Point(130, 305);
            this.buttonSixteenBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonSixteenBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonSixteenBack.Name = "buttonSixteenBack";
            this.buttonSixteenBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonSixteenBack.Size = new System.Drawing.Size(100, 35);
            this.buttonSixteenBack.TabIndex = 6;
            this.buttonSixteenBack.Text = "السابق";
            this.buttonSixteenBack.TextDownColor = System.Drawing.Color.White;
            this.buttonSixteenBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixteenBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonSixteenBack.UseVisualStyleBackColor = true;
            this.buttonSixteenBack.Click += new System.EventHandler(this.OnSeventhBackClicked);
            // 
            // panelAnswerFifteen
            // 
            this.panelAnswerFifteen.Controls.Add(this.labelSeventeenTitle);
            this.panelAnswerFifteen.Controls.Add(this.labelEighteenTitle);
            this.panelAnswerFifteen.Controls.Add(this.fifthValueBox);
            this.panelAnswerFifteen.Controls.Add(this.labelNineteenTitle);
            this.panelAnswerFifteen.Controls.Add(this.sixthValueBox);
            this.panelAnswerFifteen.Controls.Add(this.buttonNineteenNext);
            this.panelAnswerFifteen.Controls.Add(this.buttonNineteenBack);
            this.panelAnswerFifteen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerFifteen.Name = "panelAnswerFifteen";
            this.panelAnswerFifteen.TabIndex = 16;
            // 
            // labelSeventeenTitle
            // 
            this.labelSeventeenTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelSeventeenTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelSeventeenTitle.Location = new System.Drawing.Point(20, 15);
            this.labelSeventeenTitle.Name = "labelSeventeenTitle";
            this.labelSeventeenTitle.Size = new System.Drawing.Size(560, 60);
            this.labelSeventeenTitle.TabIndex = 0;
            this.labelSeventeenTitle.Text = "كم عدد إخوة المتوفى وأخواته لأبيه الأحياء؟";
            this.labelSeventeenTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelEighteenTitle
            // 
            this.labelEighteenTitle.Location = new System.Drawing.Point(400, 95);
            this.labelEighteenTitle.Name = "labelEighteenTitle";
            this.labelEighteenTitle.Size = new System.Drawing.Size(180, 28);
            this.labelEighteenTitle.TabIndex = 1;
            this.labelEighteenTitle.Text = "عدد الإخوة لأب";
            this.labelEighteenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fifthValueBox
            // 
            this.fifthValueBox.Location = new System.Drawing.Point(270, 95);
            this.fifthValueBox.MaxLength = 3;
            this.fifthValueBox.Name = "fifthValueBox";
            this.fifthValueBox.Size = new System.Drawing.Size(120, 28);
            this.fifthValueBox.TabIndex = 2;
            this.fifthValueBox.Text = "0";
            // 
            // labelNineteenTitle
            // 
            this.labelNineteenTitle.Location = new System.Drawing.Point(400, 140);
            this.labelNineteenTitle.Name = "labelNineteenTitle";
            this.labelNineteenTitle.Size = new System.Drawing.Size(180, 28);
            this.labelNineteenTitle.TabIndex = 3;
            this.labelNineteenTitle.Text = "عدد الأخوات لأب";
            this.labelNineteenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sixthValueBox
            // 
            this.sixthValueBox.Location = new System.Drawing.Point(270, 140);
            this.sixthValueBox.MaxLength = 3;
            this.sixthValueBox.Name = "sixthValueBox";
            this.sixthValueBox.Size = new System.Drawing.Size(120, 28);
            this.sixthValueBox.TabIndex = 4;
            this.sixthValueBox.Text = "0";
            // 
            // buttonNineteenNext
            // 
            this.buttonNineteenNext.DrawText = true;
            this.buttonNineteenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonNineteenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonNineteenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonNineteenNext.Name = "buttonNineteenNext";
            this.buttonNineteenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonNineteenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonNineteenNext.TabIndex = 5;
            this.buttonNineteenNext.Text = "التالي";
            this.buttonNineteenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonNineteenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineteenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineteenNext.UseVisualStyleBackColor = true;
            this.buttonNineteenNext.Click += new System.EventHandler(this.OnEighthNextClicked);
            // 
            // buttonNineteenBack
            // 
            this.buttonNineteenBack.DrawText = true;
            this.buttonNineteenBack.Location = new System.Drawing.Point(130, 305);
            this.buttonNineteenBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonNineteenBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonNineteenBack.Name = "buttonNineteenBack";
            this.buttonNineteenBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonNineteenBack.Size = new System.Drawing.Size(100, 35);
            this.buttonNineteenBack.TabIndex = 6;
            this.buttonNineteenBack.Text = "السابق";
            this.buttonNineteenBack.TextDownColor = System.Drawing.Color.White;
            this.buttonNineteenBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineteenBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonNineteenBack.UseVisualStyleBackColor = true;
            this.buttonNineteenBack.Click += new System.EventHandler(this.OnEighthBackClicked);
            // 
            // panelAnswerSixteen
            // 
            this.panelAnswerSixteen.Controls.Add(this.labelTwentyTitle);
            this.panelAnswerSixteen.Controls.Add(this.labelTwentyOneTitle);
            this.panelAnswerSixteen.Controls.Add(this.seventhValueBox);
            this.panelAnswerSixteen.Controls.Add(this.labelTwentyHint);
            this.panelAnswerSixteen.Controls.Add(this.comboTwentyHeir);
            this.panelAnswerSixteen.Controls.Add(this.buttonTwentyOneNext);
            this.panelAnswerSixteen.Controls.Add(this.buttonTwentyOneBack);
            this.panelAnswerSixteen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerSixteen.Name = "panelAnswerSixteen";
            this.panelAnswerSixteen.TabIndex = 17;
            // 
            // labelTwentyTitle
            // 
            this.labelTwentyTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTwentyTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTwentyTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTwentyTitle.Name = "labelTwentyTitle";
            this.labelTwentyTitle.Size = new System.Drawing.Size(560, 60);
            this.labelTwentyTitle.TabIndex = 0;
            this.labelTwentyTitle.Text = "كم عدد أبناء إخوة المتوفى الأشقاء الأحياء؟";
            this.labelTwentyTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelTwentyOneTitle
            // 
            this.labelTwentyOneTitle.Location = new System.Drawing.Point(400, 95);
            this.labelTwentyOneTitle.Name = "labelTwentyOneTitle";
            this.labelTwentyOneTitle.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyOneTitle.TabIndex = 1;
            this.labelTwentyOneTitle.Text = "العدد";
            this.labelTwentyOneTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // seventhValueBox
            // 
            this.seventhValueBox.Location = new System.Drawing.Point(270, 95);
            this.seventhValueBox.MaxLength = 3;
            this.seventhValueBox.Name = "seventhValueBox";
            this.seventhValueBox.Size = new System.Drawing.Size(120, 28);
            this.seventhValueBox.TabIndex = 2;
            this.seventhValueBox.Text = "0";
            // 
            // labelTwentyHint
            // 
            this.labelTwentyHint.Location = new System.Drawing.Point(400, 140);
            this.labelTwentyHint.Name = "labelTwentyHint";
            this.labelTwentyHint.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyHint.TabIndex = 3;
            this.labelTwentyHint.Text = "درجتهم";
            this.labelTwentyHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTwentyHeir
            // 
            this.comboTwentyHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwentyHeir.FormattingEnabled = true;
            this.comboTwentyHeir.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
            this.comboTwentyHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTwentyHeir.Name = "comboTwentyHeir";
            this.comboTwentyHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwentyHeir.TabIndex = 4;
            // 
            // buttonTwentyOneNext
            // 
            this.buttonTwentyOneNext.DrawText = true;
            this.buttonTwentyOneNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTwentyOneNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTwentyOneNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTwentyOneNext.Name = "buttonTwentyOneNext";
            this.buttonTwentyOneNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTwentyOneNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyOneNext.TabIndex = 6;
            this.buttonTwentyOneNext.Text = "التالي";
            this.buttonTwentyOneNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyOneNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyOneNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyOneNext.UseVisualStyleBackColor = true;
            this.buttonTwentyOneNext.Click += new System.EventHandler(this.OnNinthNextClicked);
            // 
            // buttonTwentyOneBack
            // 
            this.buttonTwentyOneBack.DrawText = true;
            this.buttonTwentyOneBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTwentyOneBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTwentyOneBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTwentyOneBack.Name = "buttonTwentyOneBack";
            this.buttonTwentyOneBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTwentyOneBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyOneBack.TabIndex = 7;
            this.buttonTwentyOneBack.Text = "السابق";
            this.buttonTwentyOneBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyOneBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyOneBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyOneBack.UseVisualStyleBackColor = true;
            this.buttonTwentyOneBack.Click += new System.EventHandler(this.OnNinthBackClicked);
            // 
            // panelAnswerSeventeen
            // 
            this.panelAnswerSeventeen.Controls.Add(this.labelTwentyTwoTitle);
            this.panelAnswerSeventeen.Controls.Add(this.labelTwentyThreeTitle);
            this.panelAnswerSeventeen.Controls.Add(this.eighthValueBox);
            this.panelAnswerSeventeen.Controls.Add(this.labelTwentyTwoHint);
            this.panelAnswerSeventeen.Controls.Add(this.comboTwentyTwoHeir);
            this.panelAnswerSeventeen.Controls.Add(this.buttonTwentyThreeNext);
            this.panelAnswerSeventeen.Controls.Add(this.buttonTwentyThreeBack);
            this.panelAnswerSeventeen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerSeventeen.Name = "panelAnswerSeventeen";
            this.panelAnswerSeventeen.TabIndex = 18;
            // 
            // labelTwentyTwoTitle
            // 
            this.labelTwentyTwoTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTwentyTwoTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTwentyTwoTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTwentyTwoTitle.Name = "labelTwentyTwoTitle";
            this.labelTwentyTwoTitle.Size = new System.Drawing.Size(560, 60);
            this.labelTwentyTwoTitle.TabIndex = 0;
            this.labelTwentyTwoTitle.Text = "كم عدد أبناء إخوة المتوفى لأبيه الأحياء؟";
            this.labelTwentyTwoTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelTwentyThreeTitle
            // 
            this.labelTwentyThreeTitle.Location = new System.Drawing.Point(400, 95);
            this.labelTwentyThreeTitle.Name = "labelTwentyThreeTitle";
            this.labelTwentyThreeTitle.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyThreeTitle.TabIndex = 1;
            this.labelTwentyThreeTitle.Text = "العدد";
            this.labelTwentyThreeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // eighthValueBox
            // 
            this.eighthValueBox.Location = new System.Drawing.Point(270, 95);
            this.eighthValueBox.MaxLength = 3;
            this.eighthValueBox.Name = "eighthValueBox";
            this.eighthValueBox.Size = new System.Drawing.Size(120, 28);
            this.eighthValueBox.TabIndex = 2;
            this.eighthValueBox.Text = "0";
            // 
            // labelTwentyTwoHint
            // 
            this.labelTwentyTwoHint.Location = new System.Drawing.Point(400, 140);
            this.labelTwentyTwoHint.Name = "labelTwentyTwoHint";
            this.labelTwentyTwoHint.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyTwoHint.TabIndex = 3;
            this.labelTwentyTwoHint.Text = "درجتهم";
            this.labelTwentyTwoHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTwentyTwoHeir
            // 
            this.comboTwentyTwoHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwentyTwoHeir.FormattingEnabled = true;
            this.comboTwentyTwoHeir.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
            this.comboTwentyTwoHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTwentyTwoHeir.Name = "comboTwentyTwoHeir";
            this.comboTwentyTwoHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwentyTwoHeir.TabIndex = 4;
            // 
            // buttonTwentyThreeNext
            // 
            this.buttonTwentyThreeNext.DrawText = true;
            this.buttonTwentyThreeNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTwentyThreeNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTwentyThreeNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTwentyThreeNext.Name = "buttonTwentyThreeNext";
            this.buttonTwentyThreeNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTwentyThreeNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyThreeNext.TabIndex = 6;
            this.buttonTwentyThreeNext.Text = "التالي";
            this.buttonTwentyThreeNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyThreeNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyThreeNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyThreeNext.UseVisualStyleBackColor = true;
            this.buttonTwentyThreeNext.Click += new System.EventHandler(this.OnTenthNextClicked);
            // 
            // buttonTwentyThreeBack
            // 
            this.buttonTwentyThreeBack.DrawText = true;
            this.buttonTwentyThreeBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTwentyThreeBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTwentyThreeBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTwentyThreeBack.Name = "buttonTwentyThreeBack";
            this.buttonTwentyThreeBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTwentyThreeBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyThreeBack.TabIndex = 7;
            this.buttonTwentyThreeBack.Text = "السابق";
            this.buttonTwentyThreeBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyThreeBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyThreeBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyThreeBack.UseVisualStyleBackColor = true;
            this.buttonTwentyThreeBack.Click += new System.EventHandler(this.OnTenthBackClicked);
            // 
            // panelAnswerEighteen
            // 
            this.panelAnswerEighteen.Controls.Add(this.labelTwentyFourTitle);
            this.panelAnswerEighteen.Controls.Add(this.labelTwentyFiveTitle);
            this.panelAnswerEighteen.Controls.Add(this.ninthValueBox);
            this.panelAnswerEighteen.Controls.Add(this.labelTwentyFourHint);
            this.panelAnswerEighteen.Controls.Add(this.comboTwentyFourHeir);
            this.panelAnswerEighteen.Controls.Add(this.buttonTwentyFiveNext);
            this.panelAnswerEighteen.Controls.Add(this.buttonTwentyFiveBack);
            this.panelAnswerEighteen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerEighteen.Name = "panelAnswerEighteen";
            this.panelAnswerEighteen.TabIndex = 19;
            // 
            // labelTwentyFourTitle
            // 
            this.labelTwentyFourTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTwentyFourTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTwentyFourTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTwentyFourTitle.Name = "labelTwentyFourTitle";
            this.labelTwentyFourTitle.Size = new System.Drawing.Size(560, 60);
            this.labelTwentyFourTitle.TabIndex = 0;
            this.labelTwentyFourTitle.Text = "كم عدد أعمام المتوفى الأشقاء الأحياء؟";
            this.labelTwentyFourTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelTwentyFiveTitle
            // 
            this.labelTwentyFiveTitle.Location = new System.Drawing.Point(400, 95);
            this.labelTwentyFiveTitle.Name = "labelTwentyFiveTitle";
            this.labelTwentyFiveTitle.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyFiveTitle.TabIndex = 1;
            this.labelTwentyFiveTitle.Text = "العدد";
            this.labelTwentyFiveTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ninthValueBox
            // 
            this.ninthValueBox.Location = new System.Drawing.Point(270, 95);
            this.ninthValueBox.MaxLength = 3;
            this.ninthValueBox.Name = "ninthValueBox";
            this.ninthValueBox.Size = new System.Drawing.Size(120, 28);
            this.ninthValueBox.TabIndex = 2;
            this.ninthValueBox.Text = "0";
            // 
            // labelTwentyFourHint
            // 
            this.labelTwentyFourHint.Location = new System.Drawing.Point(400, 140);
            this.labelTwentyFourHint.Name = "labelTwentyFourHint";
            this.labelTwentyFourHint.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyFourHint.TabIndex = 3;
            this.labelTwentyFourHint.Text = "درجتهم";
            this.labelTwentyFourHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTwentyFourHeir
            // 
            this.comboTwentyFourHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwentyFourHeir.FormattingEnabled = true;
            this.comboTwentyFourHeir.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
            this.comboTwentyFourHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTwentyFourHeir.Name = "comboTwentyFourHeir";
            this.comboTwentyFourHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwentyFourHeir.TabIndex = 4;
            // 
            // buttonTwentyFiveNext
            // 
            this.buttonTwentyFiveNext.DrawText = true;
            this.buttonTwentyFiveNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTwentyFiveNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTwentyFiveNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTwentyFiveNext.Name = "buttonTwentyFiveNext";
            this.buttonTwentyFiveNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTwentyFiveNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyFiveNext.TabIndex = 6;
            this.buttonTwentyFiveNext.Text = "التالي";
            this.buttonTwentyFiveNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyFiveNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyFiveNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyFiveNext.UseVisualStyleBackColor = true;
            this.buttonTwentyFiveNext.Click += new System.EventHandler(this.OnEleventhNextClicked);
            // 
            // buttonTwentyFiveBack
            // 
            this.buttonTwentyFiveBack.DrawText = true;
            this.buttonTwentyFiveBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTwentyFiveBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTwentyFiveBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTwentyFiveBack.Name = "buttonTwentyFiveBack";
            this.buttonTwentyFiveBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTwentyFiveBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyFiveBack.TabIndex = 7;
            this.buttonTwentyFiveBack.Text = "السابق";
            this.buttonTwentyFiveBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyFiveBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyFiveBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyFiveBack.UseVisualStyleBackColor = true;
            this.buttonTwentyFiveBack.Click += new System.EventHandler(this.OnEleventhBackClicked);
            // 
            // panelAnswerNineteen
            // 
            this.panelAnswerNineteen.Controls.Add(this.labelTwentySixTitle);
            this.panelAnswerNineteen.Controls.Add(this.labelTwentySixHint);
            this.panelAnswerNineteen.Controls.Add(this.tenthValueBox);
            this.panelAnswerNineteen.Controls.Add(this.labelThirtyOneTitle);
            this.panelAnswerNineteen.Controls.Add(this.comboTwentySixHeir);
            this.panelAnswerNineteen.Controls.Add(this.buttonTwentySevenNext);
            this.panelAnswerNineteen.Controls.Add(this.buttonTwentySevenBack);
            this.panelAnswerNineteen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerNineteen.Name = "panelAnswerNineteen";
            this.panelAnswerNineteen.TabIndex = 20;
            // 
            // labelTwentySixTitle
            // 
            this.labelTwentySixTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTwentySixTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTwentySixTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTwentySixTitle.Name = "labelTwentySixTitle";
            this.labelTwentySixTitle.Size = new System.Drawing.Size(560, 60);
            this.labelTwentySixTitle.TabIndex = 0;
            this.labelTwentySixTitle.Text = "كم عدد أعمام المتوفى لأب الأحياء؟";
            this.labelTwentySixTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelTwentySixHint
            // 
            this.labelTwentySixHint.Location = new System.Drawing.Point(400, 95);
            this.labelTwentySixHint.Name = "labelTwentySixHint";
            this.labelTwentySixHint.Size = new System.Drawing.Size(180, 28);
            this.labelTwentySixHint.TabIndex = 1;
            this.labelTwentySixHint.Text = "العدد";
            this.labelTwentySixHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tenthValueBox
            // 
            this.tenthValueBox.Location = new System.Drawing.Point(270, 95);
            this.tenthValueBox.MaxLength = 3;
            this.tenthValueBox.Name = "tenthValueBox";
            this.tenthValueBox.Size = new System.Drawing.Size(120, 28);
            this.tenthValueBox.TabIndex = 2;
            this.tenthValueBox.Text = "0";
            // 
            // labelThirtyOneTitle
            // 
            this.labelThirtyOneTitle.Location = new System.Drawing.Point(400, 140);
            this.labelThirtyOneTitle.Name = "labelThirtyOneTitle";
            this.labelThirtyOneTitle.Size = new System.Drawing.Size(180, 28);
            this.labelThirtyOneTitle.TabIndex = 3;
            this.labelThirtyOneTitle.Text = "درجتهم";
            this.labelThirtyOneTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTwentySixHeir
            // 
            this.comboTwentySixHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwentySixHeir.FormattingEnabled = true;
            this.comboTwentySixHeir.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
            this.comboTwentySixHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTwentySixHeir.Name = "comboTwentySixHeir";
            this.comboTwentySixHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwentySixHeir.TabIndex = 4;
            // 
            // buttonTwentySevenNext
            // 
            this.buttonTwentySevenNext.DrawText = true;
            this.buttonTwentySevenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTwentySevenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTwentySevenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTwentySevenNext.Name = "buttonTwentySevenNext";
            this.buttonTwentySevenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTwentySevenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentySevenNext.TabIndex = 6;
            this.buttonTwentySevenNext.Text = "التالي";
            this.buttonTwentySevenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentySevenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentySevenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentySevenNext.UseVisualStyleBackColor = true;
            this.buttonTwentySevenNext.Click += new System.EventHandler(this.OnTwelfthNextClicked);
            // 
            // buttonTwentySevenBack
            // 
            this.buttonTwentySevenBack.DrawText = true;
            this.buttonTwentySevenBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTwentySevenBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTwentySevenBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTwentySevenBack.Name = "buttonTwentySevenBack";
            this.buttonTwentySevenBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTwentySevenBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentySevenBack.TabIndex = 7;
            this.buttonTwentySevenBack.Text = "السابق";
            this.buttonTwentySevenBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentySevenBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentySevenBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentySevenBack.UseVisualStyleBackColor = true;
            this.buttonTwentySevenBack.Click += new System.EventHandler(this.OnTwelfthBackClicked);
            // 
            // panelAnswerTwenty
            // 
            this.panelAnswerTwenty.Controls.Add(this.labelTwentySevenTitle);
            this.panelAnswerTwenty.Controls.Add(this.labelTwentyEightTitle);
            this.panelAnswerTwenty.Controls.Add(this.eleventhValueBox);
            this.panelAnswerTwenty.Controls.Add(this.labelTwentySevenHint);
            this.panelAnswerTwenty.Controls.Add(this.comboTwentySevenHeir);
            this.panelAnswerTwenty.Controls.Add(this.labelTwentyEightHint);
            this.panelAnswerTwenty.Controls.Add(this.comboTwentyEightHeir);
            this.panelAnswerTwenty.Controls.Add(this.buttonTwentyNineNext);
            this.panelAnswerTwenty.Controls.Add(this.buttonTwentyNineBack);
            this.panelAnswerTwenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerTwenty.Name = "panelAnswerTwenty";
            this.panelAnswerTwenty.TabIndex = 21;
            // 
            // labelTwentySevenTitle
            // 
            this.labelTwentySevenTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTwentySevenTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTwentySevenTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTwentySevenTitle.Name = "labelTwentySevenTitle";
            this.labelTwentySevenTitle.Size = new System.Drawing.Size(560, 60);
            this.labelTwentySevenTitle.TabIndex = 0;
            this.labelTwentySevenTitle.Text = "كم عدد أبناء الأعمام الأشقاء الأحياء؟";
            this.labelTwentySevenTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelTwentyEightTitle
            // 
            this.labelTwentyEightTitle.Location = new System.Drawing.Point(400, 95);
            this.labelTwentyEightTitle.Name = "labelTwentyEightTitle";
            this.labelTwentyEightTitle.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyEightTitle.TabIndex = 1;
            this.labelTwentyEightTitle.Text = "العدد";
            this.labelTwentyEightTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // eleventhValueBox
            // 
            this.eleventhValueBox.Location = new System.Drawing.Point(270, 95);
            this.eleventhValueBox.MaxLength = 3;
            this.eleventhValueBox.Name = "eleventhValueBox";
            this.eleventhValueBox.Size = new System.Drawing.Size(120, 28);
            this.eleventhValueBox.TabIndex = 2;
            this.eleventhValueBox.Text = "0";
            // 
            // labelTwentySevenHint
            // 
            this.labelTwentySevenHint.Location = new System.Drawing.Point(400, 140);
            this.labelTwentySevenHint.Name = "labelTwentySevenHint";
            this.labelTwentySevenHint.Size = new System.Drawing.Size(180, 28);
            this.labelTwentySevenHint.TabIndex = 3;
            this.labelTwentySevenHint.Text = "درجتهم";
            this.labelTwentySevenHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTwentySevenHeir
            // 
            this.comboTwentySevenHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwentySevenHeir.FormattingEnabled = true;
            this.comboTwentySevenHeir.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7"});
            this.comboTwentySevenHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTwentySevenHeir.Name = "comboTwentySevenHeir";
            this.comboTwentySevenHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwentySevenHeir.TabIndex = 4;
            this.comboTwentySevenHeir.SelectedIndexChanged += new System.EventHandler(this.OnTenthMaxChanged);
            // 
            // labelTwentyEightHint
            // 
            this.labelTwentyEightHint.Location = new System.Drawing.Point(400, 185);
            this.labelTwentyEightHint.Name = "labelTwentyEightHint";
            this.labelTwentyEightHint.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyEightHint.TabIndex = 5;
            this.labelTwentyEightHint.Text = "درجة العم الذي يدلون به";
            this.labelTwentyEightHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTwentyEightHeir
            // 
            this.comboTwentyEightHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwentyEightHeir.FormattingEnabled = true;
            this.comboTwentyEightHeir.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
            this.comboTwentyEightHeir.Location = new System.Drawing.Point(270, 185);
            this.comboTwentyEightHeir.Name = "comboTwentyEightHeir";
            this.comboTwentyEightHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwentyEightHeir.TabIndex = 6;
            this.comboTwentyEightHeir.SelectedIndexChanged += new System.EventHandler(this.OnTenthMinChanged);
            // 
            // buttonTwentyNineNext
            // 
            this.buttonTwentyNineNext.DrawText = true;
            this.buttonTwentyNineNext.Location = new System.Drawing.Point(20, 305);
            this.buttonTwentyNineNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonTwentyNineNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonTwentyNineNext.Name = "buttonTwentyNineNext";
            this.buttonTwentyNineNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonTwentyNineNext.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyNineNext.TabIndex = 8;
            this.buttonTwentyNineNext.Text = "التالي";
            this.buttonTwentyNineNext.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyNineNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyNineNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyNineNext.UseVisualStyleBackColor = true;
            this.buttonTwentyNineNext.Click += new System.EventHandler(this.OnThirteenthNextClicked);
            // 
            // buttonTwentyNineBack
            // 
            this.buttonTwentyNineBack.DrawText = true;
            this.buttonTwentyNineBack.Location = new System.Drawing.Point(130, 305);
            this.buttonTwentyNineBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonTwentyNineBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonTwentyNineBack.Name = "buttonTwentyNineBack";
            this.buttonTwentyNineBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonTwentyNineBack.Size = new System.Drawing.Size(100, 35);
            this.buttonTwentyNineBack.TabIndex = 9;
            this.buttonTwentyNineBack.Text = "السابق";
            this.buttonTwentyNineBack.TextDownColor = System.Drawing.Color.White;
            this.buttonTwentyNineBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyNineBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonTwentyNineBack.UseVisualStyleBackColor = true;
            this.buttonTwentyNineBack.Click += new System.EventHandler(this.OnThirteenthBackClicked);
            // 
            // panelResult
            // 
            this.panelResult.Controls.Add(this.labelTwentyNineTitle);
            this.panelResult.Controls.Add(this.labelThirtyTitle);
            this.panelResult.Controls.Add(this.textThirtyShare);
            this.panelResult.Controls.Add(this.labelTwentyNineHint);
            this.panelResult.Controls.Add(this.comboTwentyNineHeir);
            this.panelResult.Controls.Add(this.labelThirtyHint);
            this.panelResult.Controls.Add(this.comboThirtyHeir);
            this.panelResult.Controls.Add(this.buttonThirtyOneNext);
            this.panelResult.Controls.Add(this.buttonThirtyOneBack);
            this.panelResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelResult.Name = "panelResult";
            this.panelResult.TabIndex = 22;
            // 
            // labelTwentyNineTitle
            // 
            this.labelTwentyNineTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelTwentyNineTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelTwentyNineTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTwentyNineTitle.Name = "labelTwentyNineTitle";
            this.labelTwentyNineTitle.Size = new System.Drawing.Size(560, 60);
            this.labelTwentyNineTitle.TabIndex = 0;
            this.labelTwentyNineTitle.Text = "كم عدد أبناء الأعمام لأب الأحياء؟";
            this.labelTwentyNineTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelThirtyTitle
            // 
            this.labelThirtyTitle.Location = new System.Drawing.Point(400, 95);
            this.labelThirtyTitle.Name = "labelThirtyTitle";
            this.labelThirtyTitle.Size = new System.Drawing.Size(180, 28);
            this.labelThirtyTitle.TabIndex = 1;
            this.labelThirtyTitle.Text = "العدد";
            this.labelThirtyTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textThirtyShare
            // 
            this.textThirtyShare.Location = new System.Drawing.Point(270, 95);
            this.textThirtyShare.MaxLength = 3;
            this.textThirtyShare.Name = "textThirtyShare";
            this.textThirtyShare.Size = new System.Drawing.Size(120, 28);
            this.textThirtyShare.TabIndex = 2;
            this.textThirtyShare.Text = "0";
            // 
            // labelTwentyNineHint
            // 
            this.labelTwentyNineHint.Location = new System.Drawing.Point(400, 140);
            this.labelTwentyNineHint.Name = "labelTwentyNineHint";
            this.labelTwentyNineHint.Size = new System.Drawing.Size(180, 28);
            this.labelTwentyNineHint.TabIndex = 3;
            this.labelTwentyNineHint.Text = "درجتهم";
            this.labelTwentyNineHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboTwentyNineHeir
            // 
            this.comboTwentyNineHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboTwentyNineHeir.FormattingEnabled = true;
            this.comboTwentyNineHeir.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7"});
            this.comboTwentyNineHeir.Location = new System.Drawing.Point(270, 140);
            this.comboTwentyNineHeir.Name = "comboTwentyNineHeir";
            this.comboTwentyNineHeir.Size = new System.Drawing.Size(120, 28);
            this.comboTwentyNineHeir.TabIndex = 4;
            this.comboTwentyNineHeir.SelectedIndexChanged += new System.EventHandler(this.OnThirteenthMaxChanged);
            // 
            // labelThirtyHint
            // 
            this.labelThirtyHint.Location = new System.Drawing.Point(400, 185);
            this.labelThirtyHint.Name = "labelThirtyHint";
            this.labelThirtyHint.Size = new System.Drawing.Size(180, 28);
            this.labelThirtyHint.TabIndex = 5;
            this.labelThirtyHint.Text = "درجة العم الذي يدلون به";
            this.labelThirtyHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboThirtyHeir
            // 
            this.comboThirtyHeir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboThirtyHeir.FormattingEnabled = true;
            this.comboThirtyHeir.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6"});
            this.comboThirtyHeir.Location = new System.Drawing.Point(270, 185);
            this.comboThirtyHeir.Name = "comboThirtyHeir";
            this.comboThirtyHeir.Size = new System.Drawing.Size(120, 28);
            this.comboThirtyHeir.TabIndex = 6;
            this.comboThirtyHeir.SelectedIndexChanged += new System.EventHandler(this.OnThirteenthMinChanged);
            // 
            // buttonThirtyOneNext
            // 
            this.buttonThirtyOneNext.DrawText = true;
            this.buttonThirtyOneNext.Location = new System.Drawing.Point(20, 305);
            this.buttonThirtyOneNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonThirtyOneNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonThirtyOneNext.Name = "buttonThirtyOneNext";
            this.buttonThirtyOneNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonThirtyOneNext.Size = new System.Drawing.Size(100, 35);
            this.buttonThirtyOneNext.TabIndex = 8;
            this.buttonThirtyOneNext.Text = "التالي";
            this.buttonThirtyOneNext.TextDownColor = System.Drawing.Color.White;
            this.buttonThirtyOneNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThirtyOneNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThirtyOneNext.UseVisualStyleBackColor = true;
            this.buttonThirtyOneNext.Click += new System.EventHandler(this.OnFourteenthNextClicked);
            // 
            // buttonThirtyOneBack
            // 
            this.buttonThirtyOneBack.DrawText = true;
            this.buttonThirtyOneBack.Location = new System.Drawing.Point(130, 305);
            this.buttonThirtyOneBack.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_press;
            this.buttonThirtyOneBack.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse_over;
            this.buttonThirtyOneBack.Name = "buttonThirtyOneBack";
            this.buttonThirtyOneBack.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.previouse;
            this.buttonThirtyOneBack.Size = new System.Drawing.Size(100, 35);
            this.buttonThirtyOneBack.TabIndex = 9;
            this.buttonThirtyOneBack.Text = "السابق";
            this.buttonThirtyOneBack.TextDownColor = System.Drawing.Color.White;
            this.buttonThirtyOneBack.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThirtyOneBack.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonThirtyOneBack.UseVisualStyleBackColor = true;
            this.buttonThirtyOneBack.Click += new System.EventHandler(this.OnFourteenthBackClicked);
            // 
            // panelIntro
            // 
            this.panelIntro.Controls.Add(this.labelIntroTitle);
            this.panelIntro.Controls.Add(this.buttonEighteenNext);
            this.panelIntro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelIntro.Name = "panelIntro";
            this.panelIntro.TabIndex = 23;
            // 
            // labelIntroTitle
            // 
            this.labelIntroTitle.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelIntroTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.labelIntroTitle.Location = new System.Drawing.Point(20, 15);
            this.labelIntroTitle.Name = "labelIntroTitle";
            this.labelIntroTitle.Size = new System.Drawing.Size(560, 60);
            this.labelIntroTitle.TabIndex = 0;
            this.labelIntroTitle.Text = "أجب عن أسئلة الصفحات التالية عن المتوفى وأقاربه.";
            this.labelIntroTitle.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // buttonEighteenNext
            // 
            this.buttonEighteenNext.DrawText = true;
            this.buttonEighteenNext.Location = new System.Drawing.Point(20, 305);
            this.buttonEighteenNext.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_press;
            this.buttonEighteenNext.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next_over;
            this.buttonEighteenNext.Name = "buttonEighteenNext";
            this.buttonEighteenNext.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.next;
            this.buttonEighteenNext.Size = new System.Drawing.Size(100, 35);
            this.buttonEighteenNext.TabIndex = 1;
            this.buttonEighteenNext.Text = "التالي";
            this.buttonEighteenNext.TextDownColor = System.Drawing.Color.White;
            this.buttonEighteenNext.TextNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonEighteenNext.TextOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonEighteenNext.UseVisualStyleBackColor = true;
            this.buttonEighteenNext.Click += new System.EventHandler(this.OnIntroNextClick);
            // 
            // panelFooter
            // 
            this.panelFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.panelFooter.Controls.Add(this.labelFooterTitle);
            this.panelFooter.Controls.Add(this.buttonOneSkip);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFooter.Location = new System.Drawing.Point(2, 408);
            this.panelFooter.Name = "panelFooter";
            this.panelFooter.Size = new System.Drawing.Size(596, 50);
            this.panelFooter.TabIndex = 1;
            // 
            // labelFooterTitle
            // 
            this.labelFooterTitle.ForeColor = System.Drawing.Color.White;
            this.labelFooterTitle.Location = new System.Drawing.Point(20, 8);
            this.labelFooterTitle.Name = "labelFooterTitle";
            this.labelFooterTitle.Size = new System.Drawing.Size(440, 35);
            this.labelFooterTitle.TabIndex = 1;
            this.labelFooterTitle.Text = "تنشأ من الإجابات مسألة جديدة";
            this.labelFooterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOneSkip
            // 
            this.buttonOneSkip.DrawText = true;
            this.buttonOneSkip.Location = new System.Drawing.Point(480, 8);
            this.buttonOneSkip.MouseDownImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.cancel_press;
            this.buttonOneSkip.MouseOverImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.cancel_over;
            this.buttonOneSkip.Name = "buttonOneSkip";
            this.buttonOneSkip.NormalImage = global::Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.cancel;
            this.buttonOneSkip.Size = new System.Drawing.Size(100, 35);
            this.buttonOneSkip.TabIndex = 0;
            this.buttonOneSkip.Text = "خروج";
            this.buttonOneSkip.TextDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(58)))), ((int)(((byte)(49)))));
            this.buttonOneSkip.TextNormalColor = System.Drawing.Color.White;
            this.buttonOneSkip.TextOverColor = System.Drawing.Color.White;
            this.buttonOneSkip.UseVisualStyleBackColor = true;
            this.buttonOneSkip.Click += new System.EventHandler(this.OnExitClicked);
            // 
            // pictureBoxOne
            // 
            this.pictureBoxOne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.pictureBoxOne.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxOne.Location = new System.Drawing.Point(0, 2);
            this.pictureBoxOne.Name = "pictureBoxOne";
            this.pictureBoxOne.Size = new System.Drawing.Size(2, 456);
            this.pictureBoxOne.TabIndex = 3;
            this.pictureBoxOne.TabStop = false;
            // 
            // pictureBoxTwo
            // 
            this.pictureBoxTwo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.pictureBoxTwo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxTwo.Location = new System.Drawing.Point(598, 2);
            this.pictureBoxTwo.Name = "pictureBoxTwo";
            this.pictureBoxTwo.Size = new System.Drawing.Size(2, 456);
            this.pictureBoxTwo.TabIndex = 4;
            this.pictureBoxTwo.TabStop = false;
            // 
            // pictureBoxThree
            // 
            this.pictureBoxThree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.pictureBoxThree.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxThree.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxThree.Name = "pictureBoxThree";
            this.pictureBoxThree.Size = new System.Drawing.Size(600, 2);
            this.pictureBoxThree.TabIndex = 5;
            this.pictureBoxThree.TabStop = false;
            // 
            // pictureBoxFour
            // 
            this.pictureBoxFour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(102)))), ((int)(((byte)(86)))));
            this.pictureBoxFour.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBoxFour.Location = new System.Drawing.Point(0, 458);
            this.pictureBoxFour.Name = "pictureBoxFour";
            this.pictureBoxFour.Size = new System.Drawing.Size(600, 2);
            this.pictureBoxFour.TabIndex = 6;
            this.pictureBoxFour.TabStop = false;
            // 
            // FormQuestionMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(231)))), ((int)(((byte)(211)))));
            this.CancelButton = this.buttonOneSkip;
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelFooter);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.pictureBoxOne);
            this.Controls.Add(this.pictureBoxTwo);
            this.Controls.Add(this.pictureBoxThree);
            this.Controls.Add(this.pictureBoxFour);
            this.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQuestionMode";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حل مسألة بالأسئلة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingComputeTotal);
            this.panelView.ResumeLayout(false);
            this.panelGender.ResumeLayout(false);
            this.panelGender.PerformLayout();
            this.panelMazhab.ResumeLayout(false);
            this.panelMazhabHost.ResumeLayout(false);
            this.panelMazhabRow.ResumeLayout(false);
            this.panelMazhabBody.ResumeLayout(false);
            this.panelTareka.ResumeLayout(false);
            this.panelTareka.PerformLayout();
            this.panelAnswerOne.ResumeLayout(false);
            this.panelAnswerOne.PerformLayout();
            this.panelAnswerTwo.ResumeLayout(false);
            this.panelAnswerTwo.PerformLayout();
            this.panelAnswerThree.ResumeLayout(false);
            this.panelAnswerThree.PerformLayout();
            this.panelAnswerFour.ResumeLayout(false);
            this.panelAnswerFour.PerformLayout();
            this.panelAnswerFive.ResumeLayout(false);
            this.panelAnswerFive.PerformLayout();
            this.panelAnswerSix.ResumeLayout(false);
            this.panelAnswerSix.PerformLayout();
            this.panelAnswerSeven.ResumeLayout(false);
            this.panelAnswerSeven.PerformLayout();
            this.panelAnswerEight.ResumeLayout(false);
            this.panelAnswerEight.PerformLayout();
            this.panelAnswerNine.ResumeLayout(false);
            this.panelAnswerNine.PerformLayout();
            this.panelAnswerTen.ResumeLayout(false);
            this.panelAnswerTen.PerformLayout();
            this.panelAnswerEleven.ResumeLayout(false);
            this.panelAnswerEleven.PerformLayout();
            this.panelAnswerTwelve.ResumeLayout(false);
            this.panelAnswerTwelve.PerformLayout();
            this.panelAnswerThirteen.ResumeLayout(false);
            this.panelAnswerThirteen.PerformLayout();
            this.panelAnswerFourteen.ResumeLayout(false);
            this.panelAnswerFourteen.PerformLayout();
            this.panelAnswerFifteen.ResumeLayout(false);
            this.panelAnswerFifteen.PerformLayout();
            this.panelAnswerSixteen.ResumeLayout(false);
            this.panelAnswerSixteen.PerformLayout();
            this.panelAnswerSeventeen.ResumeLayout(false);
            this.panelAnswerSeventeen.PerformLayout();
            this.panelAnswerEighteen.ResumeLayout(false);
            this.panelAnswerEighteen.PerformLayout();
            this.panelAnswerNineteen.ResumeLayout(false);
            this.panelAnswerNineteen.PerformLayout();
            this.panelAnswerTwenty.ResumeLayout(false);
            this.panelAnswerTwenty.PerformLayout();
            this.panelResult.ResumeLayout(false);
            this.panelResult.PerformLayout();
            this.panelIntro.ResumeLayout(false);
            this.panelIntro.PerformLayout();
            this.panelFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTwo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFour)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panelAnswerFifteen;
        private Panel panelAnswerSixteen;
        private Panel panelAnswerSeventeen;
        private Panel panelAnswerEighteen;
        private Panel panelAnswerNineteen;
        private Panel panelAnswerTwenty;
        private Label labelGenderTitle;
        private CustomButton buttonThirtyOneBack;
        private Label labelIntroTitle;
    }
}
