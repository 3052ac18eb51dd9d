/*
 * Runs a Windows Forms question wizard. It shows one panel at a time by setting
 * panelView.ActivePanelIndex, and later answers depend on earlier ones. Each Next handler checks
 * its inputs and writes counts into the answers table (one row per heir kind: column 0 a count,
 * column 1 a second value). It then pushes the index of the panel it leaves onto navigationHistory
 * and picks the next panel. Back handlers zero some answer rows and the matching counters, then
 * pop the stack, so going forward again never reuses stale counts. Invalid input shows a modal
 * dialog and keeps the user on the same panel; the caller reads the results through the read-only
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using Al_Mawareeth_With_Zawee_Al_Arham.Properties;
using System.Drawing;
using MawareethCalculations;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class FormQuestionMode : Form
    {
        /// <summary>
        /// Table of heir answers, indexed [row, column]. Rows 0 to 6 are written by the question
        /// handlers: column 0 is a count and column 1 is a flag or a value picked from a combo box.
        /// The table must be allocated before any handler runs.
        /// </summary>
        private int[,] answers;
        /// <summary>
        /// Count parsed from textShareOne on panel 4, then overwritten by panel 5's own count box.
        /// Panel 4 uses it to decide whether panels 5 and 6 are skipped.
        /// </summary>
        private int shareOne;
        private int daughterCount;
        /// <summary>
        /// Count parsed from panel 6's box and copied into row 4.
        /// </summary>
        private int shareThree;
        private int choiceFive;
        /// <summary>
        /// Set to 1 when the No option on panel 7 is chosen. OnSevenNextClick reads it to choose
        /// the next panel.
        /// </summary>
        private int choiceSix;
        /// <summary>
        /// Set to 1 when the Yes option on panel 8 is chosen. It is only consulted when choiceFive
        /// is 1.
        /// </summary>
        private int choiceSeven;
        private int choiceEight;
        private int choiceNine;
        private int choiceTen;
        private int choiceEleven;
        private int choiceTwelve;
        private int choiceThirteen;
        private int choiceFourteen;
        private int aqarebCount;
        private int stepIndex;
        /// <summary>
        /// Set on the gender page each time its Next is clicked: false when the female option is
        /// chosen, true otherwise.
        /// </summary>
        private bool isMale;
        private Mazhab madhhab;
        /// <summary>
        /// The estate amount exactly as the user typed it, stored only after it passes the range
        /// check in OnMazhabNextClick.
        /// </summary>
        private string tarekaText;
        /// <summary>
        /// Panel indexes left by each Next handler. Every Back handler pops one, so a Back click
        /// needs a matching earlier push. Stack&lt;int&gt;.Pop throws InvalidOperationException
        /// when the stack is empty.
        /// </summary>
        private Stack<int> navigationHistory;
        private const string msgInvalidAnswer = "إجابة غير صحيحة عن السؤال: ";
        private const string msgWivesCount = "عدد زوجات المتوفى. ";
        private const string msgInvalidDampOrder = "مقدار التركة غير صحيح، الرجاء إدخال عدد موجب.";
        private const string msgInvalidSonsCountInput = "عدد الأبناء غير صحيح، الرجاء إدخال عدد بين ٠ و ١٠٠";
        private const string msgInvalidDaughtersCountInput = "عدد البنات غير صحيح، الرجاء إدخال عدد بين ٠ و ١٠٠";
        private IContainer components;
        private MultiPanelView panelView;
        private Panel panelIntro;
        private Panel panelGender;
        private Panel panelMazhab;
        private Panel panelTareka;
        private Panel panelAnswerOne;
        private Panel panelAnswerTwo;
        private Panel panelAnswerThree;
        private Panel panelAnswerFour;
        private Panel panelAnswerFive;
        private Panel panelAnswerSix;
        private Panel panelAnswerSeven;
        private Panel panelAnswerEight;
        private Panel panelAnswerNine;
        private Panel panelAnswerTen;
        private Panel panelAnswerEleven;
        private Panel panelAnswerTwelve;
        private Panel panelAnswerThirteen;
        private Panel panelAnswerFourteen;
        private Panel panelResult;
        private Panel panelFooter;
        private Label titleLabel;
        private RadioButton radioFemale;
        private RadioButton radioMale;
        private CustomButton buttonGenderNext;
        private CustomButton buttonGenderBack;
        private Panel panelMazhabHost;
        private Panel panelMazhabRow;
        private Panel panelMazhabBody;
        private Label labelMazhab;
        private TextBox textTareka;
        private ComboBox comboMazhab;
        private Label labelTareka;
        private Label labelTarekaUnit;
        private CustomButton buttonTarekaNext;
        private CustomButton buttonTarekaBack;
        private Label labelQuestionOne;
        private RadioButton radioOneYes;
        private RadioButton radioOneNo;
        private CustomButton buttonOneNext;
        private CustomButton buttonOneBack;
        private CustomButton buttonOneSkip;
        private Label labelQuestionTwo;
        private CustomButton buttonTwoNext;
        private CustomButton buttonTwoBack;
        private TextBox textShareTwo;
        private TextBox textShareOne;
        private Label labelShareOne;
        private Label labelShareTwo;
        private Label labelShareThree;
        private CustomButton buttonThreeNext;
        private CustomButton buttonThreeBack;
        private Label labelFourHint;
        private Label labelFourTitle;
        private TextBox textFourShare;
        private ComboBox comboFourHeir;
        private Label labelFourHeir;
        private ComboBox comboGenderHeir;
        private Label labelFiveHint;
        private Label labelFiveTitle;
        private Label labelFiveShare;
        private TextBox textFiveShare;
        private ComboBox comboFiveHeir;
        private CustomButton buttonFiveNext;
        private CustomButton buttonFiveBack;
        private Label labelSixTitle;
        private RadioButton radioSixYes;
        private RadioButton radioSixNo;
        private CustomButton buttonSixNext;
        private CustomButton buttonSixBack;
        private RadioButton radioSevenYes;
        private RadioButton radioSevenNo;
        private Label labelSevenTitle;
        private CustomButton buttonSevenNext;
        private CustomButton buttonSevenBack;
        private Label firstCountLabel;
        private Label labelEightHint;
        private ComboBox comboEightHeir;
        private RadioButton firstNoRadio;
        private RadioButton firstYesRadio;
        private CustomButton buttonEightNext;
        private CustomButton buttonEightBack;
        private ComboBox comboNineHeir;
        private Label labelNineTitle;
        private Label labelNineHint;
        private RadioButton radioNineYes;
        private RadioButton radioNineNo;
        private CustomButton buttonNineNext;
        private CustomButton buttonNineBack;
        private RadioButton radioTenYes;
        private RadioButton radioTenNo;
        private Label labelTenTitle;
        private Label labelTenHint;
        private ComboBox comboTenHeir;
        private CustomButton buttonTenNext;
        private CustomButton buttonTenBack;
        private RadioButton fourthNoRadio;
        private RadioButton fourthYesRadio;
        private Label fourthCountLabel;
        private Label labelElevenHint;
        private ComboBox comboElevenHeir;
        private CustomButton buttonElevenNext;
        private CustomButton buttonElevenBack;
        private CustomButton buttonTwelveNext;
        private CustomButton buttonTwelveBack;
        private Label labelTwelveTitle;
        private Label fifthCountLabel;
        private ComboBox comboTwelveHeir;
        private RadioButton fifthYesRadio;
        private RadioButton fifthNoRadio;
        private Label fifthSecondLabel;
        private ComboBox comboThirteenHeir;
        private TextBox firstValueBox;
        private TextBox secondValueBox;
        private Label labelFourteenTitle;
        private Label labelFourteenHint;
        private Label labelFourteenShare;
        private CustomButton buttonFourteenNext;
        private CustomButton buttonFourteenBack;
        private TextBox textFifteenShare;
        private TextBox fourthValueBox;
        private Label labelFifteenTitle;
        private Label labelFifteenHint;
        private Label labelSixteenTitle;
        private CustomButton buttonSixteenNext;
        private CustomButton buttonSixteenBack;
        private TextBox fifthValueBox;
        private TextBox sixthValueBox;
        private Label labelSeventeenTitle;
        private Label labelEighteenTitle;
        private Label labelNineteenTitle;
        private CustomButton buttonSeventeenNext;
        private CustomButton buttonEighteenNext;
        private CustomButton buttonNineteenNext;
        private CustomButton buttonNineteenBack;
        private Label labelTwentyTitle;
        private Label labelTwentyHint;
        private TextBox seventhValueBox;
        private ComboBox comboTwentyHeir;
        private Label labelTwentyOneTitle;
        private CustomButton buttonTwentyOneNext;
        private CustomButton buttonTwentyOneBack;
        private Label labelTwentyTwoTitle;
        private Label labelTwentyTwoHint;
        private TextBox eighthValueBox;
        private ComboBox comboTwentyTwoHeir;
        private Label labelTwentyThreeTitle;
        private CustomButton buttonTwentyThreeNext;
        private CustomButton buttonTwentyThreeBack;
        private Label labelTwentyFourTitle;
        private Label labelTwentyFourHint;
        private TextBox ninthValueBox;
        private ComboBox comboTwentyFourHeir;
        private Label labelTwentyFiveTitle;
        private CustomButton buttonTwentyFiveNext;
        private CustomButton buttonTwentyFiveBack;
        private Label labelTwentySixTitle;
        private Label labelTwentySixHint;
        private TextBox tenthValueBox;
        private ComboBox comboTwentySixHeir;
        private Label labelTwentySevenTitle;
        private Label labelTwentySevenHint;
        private ComboBox comboTwentySevenHeir;
        private CustomButton buttonTwentySevenNext;
        private CustomButton buttonTwentySevenBack;
        private Label labelTwentyEightTitle;
        private Label labelTwentyEightHint;
        private TextBox eleventhValueBox;
        private ComboBox comboTwentyEightHeir;
        private Label labelTwentyNineTitle;
        private Label labelTwentyNineHint;
        private ComboBox comboTwentyNineHeir;
        private CustomButton buttonTwentyNineNext;
        private CustomButton buttonTwentyNineBack;
        private Label labelThirtyTitle;
        private Label labelThirtyHint;
        private TextBox textThirtyShare;
        private ComboBox comboThirtyHeir;
        private Label labelThirtyOneTitle;
        private CustomButton buttonThirtyOneNext;
        private PictureBox pictureBoxOne;
        private PictureBox pictureBoxTwo;
        private PictureBox pictureBoxThree;
        private PictureBox pictureBoxFour;
        private Label labelFooterTitle;

        /// <summary>
        /// Returns the answers array itself, so the caller sees the live table rather than a
        /// snapshot.
        /// </summary>
        public int[,] AqarebArray
        {
            get { return answers; }
        }

        public int ProblemAqarebCount
        {
            get { return aqarebCount; }
        }

        public bool IsMale
        {
            get { return isMale; }
        }

        public Mazhab ProblemMazhab
        {
            get { return madhhab; }
        }

        public string TarekaValue
        {
            get { return tarekaText; }
        }

        /// <summary>
        /// Shows a modal custom dialog with a single OK button and the "wrong" image, using the
        /// given title and message. It returns DialogResult.OK once the dialog closes, whatever the
        /// Buttons and Icon arguments are.
        /// </summary>
        private DialogResult ShowWarningDialog(string Message, string Title,
            MessageBoxButtons Buttons, MessageBoxIcon Icon)
        {
            CustomMessageButtonsImages OKImages = new CustomMessageButtonsImages(
                    Resources.agree, Resources.agree_over, Resources.agree_press);

            CustomMessageButtonsImages NoImages = new CustomMessageButtonsImages(
                   Resources.cancel, Resources.cancel_over, Resources.cancel_press);

            CustomDialogBox CustomMsgBox = new CustomDialogBox
            (Title,Message, MessageBoxButtons.OK,
                new CustomMessageButtonsImages[] { OKImages }, Resources.wrong);

            CustomMsgBox.ShowDialog();

            return DialogResult.OK;

        }

        /// <summary>
        /// Same dialog as ShowWarningDialog but with a fixed input-error title. Every validation
        /// failure in the question handlers goes through here.
        /// </summary>
        private DialogResult ShowErrorMessage(string Message)
        {
            CustomMessageButtonsImages OKImages = new CustomMessageButtonsImages(
                    Resources.agree, Resources.agree_over, Resources.agree_press);

            CustomMessageButtonsImages NoImages = new CustomMessageButtonsImages(
                   Resources.cancel, Resources.cancel_over, Resources.cancel_press);

            CustomDialogBox CustomMsgBox = new CustomDialogBox
            ("خطأ في المدخلات", Message, MessageBoxButtons.OK,
                new CustomMessageButtonsImages[] { OKImages }, Resources.wrong);

            CustomMsgBox.ShowDialog();

            return DialogResult.OK;

        }

        /// <summary>
        /// Parses the selected combo item as an int and accepts it only when it lies between MinVal
        /// and MaxVal inclusive. For example, with MinVal 0 and MaxVal 4, a selected "2" returns 2,
        /// while "7" or a non-numeric item shows the range message and returns -1. A null selection
        /// shows a different message and also returns -1. Callers treat -1 as failure, so MinVal
        /// must stay at 0 or above for that sentinel to be unambiguous.
        /// </summary>
        private int ReadComboInRange(ComboBox cb, string Message, int MinVal, int MaxVal)
        {

            int value = 0;

            if (cb.SelectedItem != null)
            {

                bool valid = int.TryParse(cb.SelectedItem.ToString(), out value);
                if (valid && value >= MinVal && value <= MaxVal)
                    return value;

            }
            else
            {
                ShowErrorMessage(msgInvalidAnswer + Message +
                    "الرجاء اختيار الإجابة من القائمة.");

                return -1;
            }

            ShowErrorMessage(msgInvalidAnswer + Message +
                "الرجاء اختيار الإجابة من القائمة بما بين" + MinVal.ToString()
                + " و " + MaxVal.ToString());

            return -1;

        }

        /// <summary>
        /// Jumps to panel 0 without pushing anything, so this step cannot be returned to through
        /// navigationHistory.
        /// </summary>
        private void OnIntroNextClick(object sender, EventArgs e)
        {
            panelView.ActivePanelIndex = 0;

        }

        /// <summary>
        /// Pushes 0 so that Back on panel 1 returns here, and resets the school combo to its first
        /// entry on every visit.
        /// </summary>
        private void OnGenderNextClick(object sender, EventArgs e)
        {
            isMale = !radioFemale.Checked;
            navigationHistory.Push(0);
            comboMazhab.SelectedIndex = 0;
            panelView.ActivePanelIndex = 1;
        }
        /// <summary>
        /// Pops whatever index is on top, which depends on the path taken to reach this panel.
        /// </summary>
        private void OnGenderBackClick(object sender, EventArgs e)
        {
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }
        /// <summary>
        /// Combo indexes 0 to 3 map to the four schools. Any other index, such as -1 with nothing
        /// selected, leaves madhhab at its previous value.
        /// </summary>
        private void OnMazhabNextClick(object sender, EventArgs e)
        {
            switch (comboMazhab.SelectedIndex)
            {
                case 0:
                    madhhab = Mazhab.Hanafy;
                    break;

                case 1:
                    madhhab = Mazhab.Maleky;
                    break;

                case 2:
                    madhhab = Mazhab.Shafey;
                    break;


                case 3:
                    madhhab = Mazhab.Hanbaly;
                    break;

            }

            double tarekaAmount;


            // double.TryParse uses the current culture, so the accepted decimal and group
            // separators follow the user's regional settings.
            bool valid = double.TryParse(textTareka.Text, out tarekaAmount);

            if (!valid)
            {
                ShowErrorMessage(msgInvalidDampOrder);
                return;
            }

            // This test checks only the range, not whether the value is whole. So 2.5 passes,
            // while 0.5 and anything above 999999999999 are rejected.
            if (tarekaAmount > 999999999999.0 || tarekaAmount < 1)
            {
                ShowWarningDialog("مقدار التركة عدد غير صحيح "
                  + "يجب أن يكون عددا صحيحا موجبا بين ١ و ٩٩٩٩٩٩٩٩٩٩٩٩"
                  + "الرجاء إدخال قيمة صحيحة", "خطأ في المدخلات", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The text is kept rather than tarekaAmount, so the caller receives the amount in the
            // user's own notation.
            tarekaText = textTareka.Text;

            navigationHistory.Push(1);
            // A male deceased goes to panel 3, the count question with choices 0 to 4; otherwise
            // the flow goes to panel 2, the yes/no question. Both pages later lead to panel 4.
            if (isMale == true)
            {
                comboGenderHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 3;
            }
            else
            {
                panelView.ActivePanelIndex = 2;
            }


        }

        /// <summary>
        /// Clears the row-0 answer written by panel 2 before popping, so a fresh pass starts from
        /// 0.
        /// </summary>
        private void OnTarekaBackClick(object sender, EventArgs e)
        {
            answers[0, 0] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();


        }

        /// <summary>
        /// Row 0 gets 1 exactly when the No option is checked and 0 otherwise. Only the panel-2
        /// path writes this row.
        /// </summary>
        private void OnOneNextClick(object sender, EventArgs e)
        {
            if (radioOneNo.Checked)
            {
                answers[0, 0] = 1;
            }
            else
            {
                answers[0, 0] = 0;
            }

            // Pushes 2, so Back on panel 4 returns to panel 2 rather than panel 3.
            navigationHistory.Push(2);
            panelView.ActivePanelIndex = 4;

        }

        /// <summary>
        /// Zeroes row 1's count, which OnTwoNextClick writes, before popping.
        /// </summary>
        private void OnOneBackClick(object sender, EventArgs e)
        {
            answers[1, 0] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();

        }

        private void OnTwoNextClick(object sender, EventArgs e)
        {
            // Accepts 0 to 4. On failure, row 1 is zeroed and the user stays on this panel with
            // nothing pushed.
            int val = ReadComboInRange(comboGenderHeir, msgWivesCount, 0, 4);

            if (val == -1)
            {
                answers[1, 0] = 0;
                return;
            }
            else
            {
                answers[1, 0] = val;

                // Pushes 3, so Back on panel 4 returns to this count panel.
                navigationHistory.Push(3);
                panelView.ActivePanelIndex = 4;
            }

        }

        /// <summary>
        /// Zeroes rows 2 and 3 and both counters, undoing what OnThreeNextClick and the panels
        /// after it may have stored.
        /// </summary>
        private void OnThreeBackClick(object sender, EventArgs e)
        {
            answers[2, 0] = 0;
            answers[2, 1] = 0;

            answers[3, 0] = 0;
            answers[3, 1] = 0;

            shareOne = 0;
            daughterCount = 0;


            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnThreeNextClick(object sender, EventArgs e)
        {

            // The parse writes straight into shareOne. A failed parse sets it to 0, and an
            // out-of-range value stays in it until the next parse. The answers table is not
            // touched until the value is valid.
            bool valid = int.TryParse(textShareOne.Text, out shareOne);

            if (!valid)
            {
                ShowErrorMessage(msgInvalidSonsCountInput);
                return;
            }
            else if (shareOne < 0 || shareOne > 100)
            {
                ShowErrorMessage(msgInvalidSonsCountInput);
                return;
            }
            else
            {
                // Row 2 is stored before the second box is checked. If the second value then
                // fails, row 2 keeps this result and no push happens, and the next attempt
                // overwrites it.
                answers[2, 0] = shareOne;
                answers[2, 1] = 1;

                valid = int.TryParse(textShareTwo.Text, out daughterCount);

                if (!valid)
                {
                    ShowErrorMessage(msgInvalidDaughtersCountInput);
                    return;
                }
                else if (daughterCount < 0 || daughterCount > 100)
                {
                    ShowErrorMessage(msgInvalidDaughtersCountInput);
                    return;
                }
                else
                {
                    navigationHistory.Push(4);
                    answers[3, 0] = daughterCount;
                    answers[3, 1] = 1;

                    // With at least one count in row 2, panels 5 and 6 are skipped and the flow
                    // goes straight to panel 7. For example, 2 and 1 give rows (2,1) and (1,1) and
                    // land on panel 7, while 0 and 1 land on panel 5. Both cases push 4, so Back
                    // on either target returns to panel 4.
                    if (shareOne > 0)
                    {
                        panelView.ActivePanelIndex = 7;
                    }
                    else
                    {
                        comboFourHeir.SelectedIndex = 0;
                        panelView.ActivePanelIndex = 5;
                    }

                }

            }
        }

        /// <summary>
        /// Zeroes all of row 2, including the (0,1) that OnThreeNextClick stored before sending the
        /// user here. Going forward from panel 4 rewrites it.
        /// </summary>
        private void OnFourBackClick(object sender, EventArgs e)
        {
            answers[2, 0] = 0;
            answers[2, 1] = 0;
            shareOne = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnFourNextClick(object sender, EventArgs e)
        {
            // This count replaces row 2's column 0.
            bool valid = int.TryParse(textFourShare.Text, out shareOne);

            if (!valid)
            {
                ShowErrorMessage("العدد المدخل غير صحيح، الرجاء إدخال عدد بين ٠ و ١٠٠");
                return;
            }
            else if (shareOne < 0 || shareOne > 100)
            {
                ShowErrorMessage("العدد المدخل غير صحيح، الرجاء إدخال عدد بين ٠ و ١٠٠");
                return;
            }
            else
            {
                answers[2, 0] = shareOne;
                // Column 1 takes the number chosen in comboFourHeir only when the count is
                // positive. With a count of 0, column 1 keeps its previous value, which is 1 when
                // the user came straight from panel 4. The int.Parse relies on the selection made
                // when the panel was entered.
                if (shareOne > 0)
                {
                    answers[2, 1] = int.Parse(comboFourHeir.SelectedItem.ToString());
                }

                navigationHistory.Push(5);
                // Resets panel 6's combo before showing it, so its int.Parse always has a selected
                // item to read.
                comboFiveHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 6;

            }

        }

        /// <summary>
        /// Zeroes row 4 and shareThree, undoing OnFiveNextClick.
        /// </summary>
        private void OnFiveBackClick(object sender, EventArgs e)
        {
            answers[4, 0] = 0;
            answers[4, 1] = 0;

            shareThree = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnFiveNextClick(object sender, EventArgs e)
        {
            // Same 0 to 100 check as panel 5, but the result goes into row 4 through shareThree.
            bool valid = int.TryParse(textFiveShare.Text, out shareThree);

            if (!valid)
            {
                ShowErrorMessage("العدد المدخل غير صحيح، الرجاء إدخال عدد بين ٠ و ١٠٠");
                return;
            }
            else if (shareThree < 0 || shareThree > 100)
            {
                ShowErrorMessage("العدد المدخل غير صحيح، الرجاء إدخال عدد بين ٠ و ١٠٠");
                return;
            }
            else
            {
                answers[4, 0] = shareThree;
                // As on panel 5, column 1 is taken from the combo only for a positive count. A
                // count of 0 leaves column 1 as it was, which is 0 after a Back.
                if (shareThree > 0)
                {
                    answers[4, 1] = int.Parse(comboFiveHeir.SelectedItem.ToString());
                }

                // Pushes 6, so Back on panel 7 returns here when the user came this way and to
                // panel 4 otherwise.
                navigationHistory.Push(6);
                comboFiveHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 7;

            }

        }

        /// <summary>
        /// Zeroes row 5 and choiceFive so that OnSevenNextClick cannot branch on an old answer.
        /// </summary>
        private void OnSixBackClick(object sender, EventArgs e)
        {
            answers[5, 0] = 0;
            answers[5, 1] = 0;
            choiceFive = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnSixNextClick(object sender, EventArgs e)
        {
           
            // The No option sets row 5 to (1,1) and choiceFive to 1; any other state clears both
            // to 0.
            if (radioSixNo.Checked)
            {
                answers[5, 0] = 1;
                answers[5, 1] = 1;

                choiceFive = 1;
            }
            else
            {
                answers[5, 0] = 0;
                answers[5, 1] = 0;

                choiceFive = 0;
            }
            
            navigationHistory.Push(7);
            panelView.ActivePanelIndex = 8;
        }

        /// <summary>
        /// Zeroes row 6 and choiceSix before popping back to panel 7.
        /// </summary>
        private void OnSevenBackClick(object sender, EventArgs e)
        {
            answers[6, 0] = 0;
            answers[6, 1] = 0;
            choiceSix = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnSevenNextClick(object sender, EventArgs e)
        {
            // The Yes option sets row 6 to (1,1) and choiceSix to 1; otherwise both are 0.
            if (radioSevenYes.Checked)
            {
                answers[6, 0] = 1;
                answers[6, 1] = 1;

                choiceSix = 1;
            }
            else
            {
                answers[6, 0] = 0;
                answers[6, 1] = 0;
                choiceSix = 0;
            }
            navigationHistory.Push(8);

            // Three outcomes. If choiceFive is 0, the flow goes to panel 9. If choiceFive is 1 and
            // choiceSix is 0, it goes to panel 10. If both are 1, the form closes. For example, No
            // on panel 7 and Yes on panel 8 close the form.
            if (choiceFive == 0)
            {
                comboEightHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 9;
            }
            else
            {
                if (choiceSix == 0)
                {
                    comboNineHeir.SelectedIndex = 0;
                    panelView.ActivePanelIndex = 10;
                }
                else
                {
               
                    // Closing ends the wizard. The caller then reads the answers table and the
                    // other values through the public properties, and the 8 pushed above stays on
                    // navigationHistory.
                    this.Close();
                }
             
            }

        }
    }
}
