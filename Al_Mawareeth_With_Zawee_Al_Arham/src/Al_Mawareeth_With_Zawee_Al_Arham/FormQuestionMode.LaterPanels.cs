/*
 * Drives the later question panels of the heir questionnaire. Each Next handler reads its radio
 * buttons, count combo boxes or percentage text boxes and writes the result into one row of the
 * shared answers array. It then pushes its own panel index onto navigationHistory and either picks
 * the next panel from earlier choices and the selected madhhab, or closes the form. Each Back
 * handler zeroes its own row before popping the previous panel index, so only answers on the path
 * actually taken stay stored. On closing, column 0 of every row is summed into aqarebCount, which
 * makes the clearing order matter.
 */
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using MawareethCalculations;
using System;
using System.Windows.Forms;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class FormQuestionMode : Form
    {
        /// <summary>
        /// Clears row 7 and choiceSeven so later routing tests and the closing total treat this
        /// question as unanswered, then returns to the panel index that the previous panel's Next
        /// handler pushed.
        /// </summary>
        private void OnFirstBackClicked(object sender, EventArgs e)
        {
            answers[7, 0] = 0;
            answers[7, 1] = 0;
            choiceSeven = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        /// <summary>
        /// Row 7 stores a flag in column 0 and the chosen count in column 1. choiceSeven mirrors
        /// the flag because this panel and later panels use it for routing.
        /// </summary>
        private void OnFirstNextClicked(object sender, EventArgs e)
        {
            if (firstYesRadio.Checked)
            {
                answers[7, 0] = 1;
                // int.Parse runs on the selected item's text. It throws if the combo has no
                // selection or if the item text is not an integer.
                answers[7, 1] = int.Parse(comboEightHeir.SelectedItem.ToString());
                choiceSeven = 1;
            }
            else
            {
                answers[7, 0] = 0;
                answers[7, 1] = 0;
                choiceSeven = 0;
            }

            // Index 9 is pushed before the target is chosen, even when the form closes, so a Back
            // on whichever panel follows returns here.
            navigationHistory.Push(9);

            // The first matching branch wins. With choiceSix 1, choiceSeven 0, choiceFive 0 and
            // shareOne, daughterCount and shareThree all 0, panel 14 opens. The same answers with
            // choiceSeven 1 under Mazhab.Hanafy close the form instead.
            if (choiceSix == 0)
            {
                // Index 0 is selected before panel 10 is shown so that comboNineHeir has an item
                // for its Next handler to parse.
                comboNineHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 10;
            }

            else if (choiceSeven == 0 && choiceFive == 0 && (shareOne + daughterCount + shareThree == 0))
            {
                panelView.ActivePanelIndex = 14;
            }
            else if (madhhab == Mazhab.Hanafy)
            {
                this.Close();
            }
            else
            {
                panelView.ActivePanelIndex = 15;
            }
        }

        /// <summary>
        /// Shows the count controls only while Yes is checked. The matching No handler hides them,
        /// so each handler acts only when its own radio button becomes checked.
        /// </summary>
        private void OnFirstYesChecked(object sender, EventArgs e)
        {
            if (firstYesRadio.Checked)
            {
                firstCountLabel.Visible = true;
                comboEightHeir.Visible = true;

            }
        }

        private void OnFirstNoChecked(object sender, EventArgs e)
        {
            if (firstNoRadio.Checked)
            {
                firstCountLabel.Visible = false;
                comboEightHeir.Visible = false;

            }
        }

        /// <summary>
        /// Clears row 8 and choiceEight before going back, for the same reason as row 7 on the
        /// previous panel.
        /// </summary>
        private void OnSecondBackClicked(object sender, EventArgs e)
        {
            answers[8, 0] = 0;
            answers[8, 1] = 0;
            choiceEight = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnSecondNextClicked(object sender, EventArgs e)
        {
            if (radioNineNo.Checked)
            {
                answers[8, 0] = 1;
                answers[8, 1] = int.Parse(comboNineHeir.SelectedItem.ToString());
                choiceEight = 1;


            }
            else
            {
                answers[8, 0] = 0;
                answers[8, 1] = 0;
                choiceEight = 0;

            }

            // Index 10 is pushed before the branch so that both the close and panel 11 keep Back
            // consistent.
            navigationHistory.Push(10);

            // With choiceFive 1 and any madhhab other than Mazhab.Hanbaly, the form closes here.
            // Otherwise panel 11 opens with comboTenHeir reset to its first item so that it can be
            // parsed.
            if (choiceFive == 1 && madhhab != Mazhab.Hanbaly)
            {
                this.Close();
            }
            else
            {
                comboTenHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 11;
            }
        }

        private void OnSecondNoChecked(object sender, EventArgs e)
        {
            if (radioNineNo.Checked)
            {
                labelNineTitle.Visible = true;
                comboNineHeir.Visible = true;
            }
        }

        private void OnSecondYesChecked(object sender, EventArgs e)
        {
            if (radioNineYes.Checked)
            {
                labelNineTitle.Visible = false;
                comboNineHeir.Visible = false;
            }
        }

        /// <summary>
        /// Clears only row 9, because no choice field mirrors this panel's answer.
        /// </summary>
        private void OnThirdBackClicked(object sender, EventArgs e)
        {
            answers[9, 0] = 0;
            answers[9, 1] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnThirdNextClicked(object sender, EventArgs e)
        {
            if (radioTenNo.Checked)
            {

                answers[9, 0] = 1;
                answers[9, 1] = int.Parse(comboTenHeir.SelectedItem.ToString());
            }
            else
            {
                answers[9, 0] = 0;
                answers[9, 1] = 0;
            }

            navigationHistory.Push(11);

            // Mazhab.Hanafy and Mazhab.Shafey always continue to panel 12. For any other madhhab,
            // a nonzero shareOne closes the form. With shareOne 0, the empty-heirs test used after
            // panel 9 picks panel 14, and anything else goes to panel 15.
            if (madhhab == Mazhab.Hanafy || madhhab == Mazhab.Shafey)
            {
                comboElevenHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 12;
            }
            else if (shareOne == 0)
            {
                if (daughterCount + shareThree == 0 && choiceSeven == 0 && choiceFive == 0)
                {
                    panelView.ActivePanelIndex = 14;
                }
                else if (madhhab == Mazhab.Hanafy && choiceSeven > 0)
                {
                    this.Close();
                }
                else
                {
                    panelView.ActivePanelIndex = 15;
                }
            }
            else
            {
                this.Close();
            }
        }

        private void OnThirdNoChecked(object sender, EventArgs e)
        {
            if (radioTenNo.Checked)
            {
                labelTenTitle.Visible = true;
                comboTenHeir.Visible = true;
            }
        }

        private void OnThirdYesChecked(object sender, EventArgs e)
        {
            if (radioTenYes.Checked)
            {
                labelTenTitle.Visible = false;
                comboTenHeir.Visible = false;
            }
        }

        /// <summary>
        /// Clears row 10 before returning to the previous panel.
        /// </summary>
        private void OnFourthBackClicked(object sender, EventArgs e)
        {
            answers[10, 0] = 0;
            answers[10, 1] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnFourthNextClicked(object sender, EventArgs e)
        {
            if (fourthYesRadio.Checked)
            {
                answers[10, 0] = 1;
                answers[10, 1] = int.Parse(comboElevenHeir.SelectedItem.ToString());
            }
            else
            {
                answers[10, 0] = 0;
                answers[10, 1] = 0;
            }

            navigationHistory.Push(12);

            // Both combos of panel 13 start at index 0. The min/max pair therefore begins ordered,
            // and both have a selection to parse.
            comboThirteenHeir.SelectedIndex = 0;
            comboTwelveHeir.SelectedIndex = 0;
            panelView.ActivePanelIndex = 13;
        }

        private void OnFourthYesChecked(object sender, EventArgs e)
        {
            if (fourthYesRadio.Checked)
            {
                fourthCountLabel.Visible = true;
                comboElevenHeir.Visible = true;
            }
        }

        private void OnFourthNoChecked(object sender, EventArgs e)
        {
            if (fourthNoRadio.Checked)
            {
                fourthCountLabel.Visible = false;
                comboElevenHeir.Visible = false;

            }
        }

        /// <summary>
        /// Row 11 has three columns because panel 13 collects a flag and two counts.
        /// </summary>
        private void OnFifthBackClicked(object sender, EventArgs e)
        {
            answers[11, 0] = 0;
            answers[11, 1] = 0;
            answers[11, 2] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnFifthNextClicked(object sender, EventArgs e)
        {
            if (fifthYesRadio.Checked)
            {
                answers[11, 0] = 1;
                // Column 1 takes comboThirteenHeir and column 2 takes comboTwelveHeir. The paired
                // change handlers keep the first combo's selected index at or above the second's.
                answers[11, 1] = int.Parse(comboThirteenHeir.SelectedItem.ToString());
                answers[11, 2] = int.Parse(comboTwelveHeir.SelectedItem.ToString());
            }
            else
            {
                answers[11, 0] = 0;
                answers[11, 1] = 0;
                answers[11, 2] = 0;
            }

            navigationHistory.Push(13);

            // A positive shareOne closes the form first. Otherwise the empty-heirs test sends the
            // user to panel 14, choiceSeven under Mazhab.Hanafy closes the form, and anything else
            // opens panel 15.
            if (shareOne > 0)
            {
                this.Close();
            }
            else if (daughterCount + shareThree == 0 && choiceSeven == 0 && choiceFive == 0)
            {
                panelView.ActivePanelIndex = 14;
            }
            else if (choiceSeven > 0 && madhhab == Mazhab.Hanafy)
            {
                this.Close();
            }
            else
            {
                panelView.ActivePanelIndex = 15;
            }

        }

        /// <summary>
        /// Raises comboThirteenHeir to match when its index falls below comboTwelveHeir's. With
        /// comboTwelveHeir at 3 and comboThirteenHeir at 1, comboThirteenHeir becomes 3. The change
        /// event that this assignment raises then finds the pair ordered, so the handlers do not
        /// keep firing each other.
        /// </summary>
        private void OnFifthMinChanged(object sender, EventArgs e)
        {
            if (comboThirteenHeir.SelectedIndex < comboTwelveHeir.SelectedIndex)
            {
                comboThirteenHeir.SelectedIndex = comboTwelveHeir.SelectedIndex;
            }
        }

        /// <summary>
        /// This is the counterpart, which lowers comboTwelveHeir instead. With comboThirteenHeir at
        /// 2 and comboTwelveHeir at 4, comboTwelveHeir becomes 2. Which combo yields depends on
        /// which handler runs.
        /// </summary>
        private void OnFifthMaxChanged(object sender, EventArgs e)
        {
            if (comboTwelveHeir.SelectedIndex > comboThirteenHeir.SelectedIndex)
            {
                comboTwelveHeir.SelectedIndex = comboThirteenHeir.SelectedIndex;
            }
        }

        /// <summary>
        /// Both label and combo pairs appear together, because Next parses both combos when Yes is
        /// checked.
        /// </summary>
        private void OnFifthYesChecked(object sender, EventArgs e)
        {
            if (fifthYesRadio.Checked)
            {
                fifthCountLabel.Visible = true;
                comboTwelveHeir.Visible = true;
                fifthSecondLabel.Visible = true;
                comboThirteenHeir.Visible = true;
            }
        }

        private void OnFifthNoChecked(object sender, EventArgs e)
        {
            if (fifthNoRadio.Checked)
            {
                fifthCountLabel.Visible = false;
                comboTwelveHeir.Visible = false;
                fifthSecondLabel.Visible = false;
                comboThirteenHeir.Visible = false;
            }
        }

        /// <summary>
        /// Rows 12 and 13 are single-value percentage rows, so only column 0 is cleared.
        /// </summary>
        private void OnSixthBackClicked(object sender, EventArgs e)
        {
            answers[12, 0] = 0;
            answers[13, 0] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        /// <summary>
        /// Two percentages are checked in order. Each must parse as an int and lie between 0 and
        /// 100 inclusive, so "0" and "100" pass, while "101", "-1" or "abc" show the error. On an
        /// error the panel stays open and nothing is pushed.
        /// </summary>
        private void OnSixthNextClicked(object sender, EventArgs e)
        {
            int uterineBrothers;
            bool status = int.TryParse(firstValueBox.Text, out uterineBrothers);

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else if (uterineBrothers < 0 || uterineBrothers > 100)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {

                // The first percentage is stored before the second is checked. A rejected second
                // value therefore leaves row 12 set until Back clears it or a later Next
                // overwrites it.
                answers[12, 0] = uterineBrothers;

                int uterineSisters;
                status = int.TryParse(secondValueBox.Text, out uterineSisters);
                if (!status)
                {
                    ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
                }
                else if (uterineSisters < 0 || uterineSisters > 100)
                {
                    ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
                }
                else
                {
                    navigationHistory.Push(14);

                    answers[13, 0] = uterineSisters;

                    // answers[7, 0] is 1 only when Yes was chosen on panel 9. In that case the
                    // form closes, and otherwise panel 15 follows.
                    if (answers[7, 0] == 1)
                    {
                        this.Close();
                    }
                    else
                    {
                        panelView.ActivePanelIndex = 15;
                    }
                }
            }

        }



        /// <summary>
        /// Clears rows 14 and 15 so that a retreat drops both percentages from the closing total.
        /// </summary>
        private void OnSeventhBackClicked(object sender, EventArgs e)
        {
            answers[14, 0] = 0;
            answers[15, 0] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnSeventhNextClicked(object sender, EventArgs e)
        {
            bool status;
            // TryParse writes straight into the choiceNine field. The field therefore holds the
            // entered number, or 0 when parsing fails, even when the range check then forces
            // status to false.
            if (status = int.TryParse(textFifteenShare.Text, out choiceNine))
            {
                if (choiceNine < 0 || choiceNine > 100)
                {
                    status = false;
                }
            }

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                answers[14, 0] = choiceNine;
                if (status = int.TryParse(fourthValueBox.Text, out choiceTen))
                {
                    if (choiceTen < 0 || choiceTen > 100)
                    {
                        status = false;
                    }
                }

                if (!status)
                {
                    ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
                }
                else
                {
                    navigationHistory.Push(15);

                    answers[15, 0] = choiceTen;
                    // Closes when choiceNine is positive, or when choiceTen is positive and
                    // daughterCount plus shareThree is nonzero. For example, choiceNine 0,
                    // choiceTen 30, daughterCount 0 and shareThree 0 lead to panel 16.
                    if (choiceNine > 0 || (choiceTen > 0 && daughterCount + shareThree > 0))
                    {
                        this.Close();
                    }
                    else
                    {
                        panelView.ActivePanelIndex = 16;
                    }
                }
            }
        }



        private void OnEighthBackClicked(object sender, EventArgs e)
        {
            answers[16, 0] = 0;
            answers[17, 0] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnEighthNextClicked(object sender, EventArgs e)
        {
            bool status;
            // This uses the same parse-then-range pattern as the previous panel, writing into
            // choiceEleven and later choiceTwelve, which keep their parsed values even when
            // rejected.
            if (status = int.TryParse(fifthValueBox.Text, out choiceEleven))
            {
                if (choiceEleven < 0 || choiceEleven > 100)
                {
                    status = false;
                }
            }
            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                answers[16, 0] = choiceEleven;
                if (status = int.TryParse(sixthValueBox.Text, out choiceTwelve))
                {
                    if (choiceTwelve < 0 || choiceTwelve > 100)
                    {
                        status = false;
                    }
                }

                if (!status)
                {
                    ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
                }
                else
                {
                    navigationHistory.Push(16);

                    answers[17, 0] = choiceTwelve;
                    // choiceFive or choiceSeven being set are further reasons to close. Only when
                    // all four tests fail does panel 17 open, with comboTwentyHeir reset so that
                    // it can be parsed.
                    if (choiceEleven > 0 || (choiceTwelve > 0 && daughterCount + shareThree > 0) || choiceFive > 0 || choiceSeven > 0)
                    {
                        this.Close();
                    }
                    else
                    {
                        comboTwentyHeir.SelectedIndex = 0;
                        panelView.ActivePanelIndex = 17;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the percentage and count of row 18 before returning.
        /// </summary>
        private void OnNinthBackClicked(object sender, EventArgs e)
        {
            answers[18, 0] = 0;
            answers[18, 1] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        /// <summary>
        /// Stores one percentage in choiceThirteen, and the count in column 1 comes from
        /// comboTwentyHeir. choiceThirteen stays in the field so that the next panel can test it.
        /// </summary>
        private void OnNinthNextClicked(object sender, EventArgs e)
        {
            bool status;
            if (status = int.TryParse(seventhValueBox.Text, out choiceThirteen))
            {
                if (choiceThirteen < 0 || choiceThirteen > 100)
                {
                    status = false;
                }
            }

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                navigationHistory.Push(17);

                answers[18, 0] = choiceThirteen;
                answers[18, 1] = int.Parse(comboTwentyHeir.SelectedItem.ToString());
                comboTwentyTwoHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 18;
            }
        }


        private void OnTenthBackClicked(object sender, EventArgs e)
        {
            answers[19, 0] = 0;
            answers[19, 1] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        private void OnTenthNextClicked(object sender, EventArgs e)
        {
            bool status;
            if (status = int.TryParse(eighthValueBox.Text, out choiceFourteen))
            {
                if (choiceFourteen < 0 || choiceFourteen > 100)
                {
                    status = false;
                }
            }

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                navigationHistory.Push(18);

                answers[19, 0] = choiceFourteen;
                answers[19, 1] = int.Parse(comboTwentyTwoHeir.SelectedItem.ToString());

                // Both values are non-negative after validation, so the sum is 0 only when both
                // are 0. For example, 0 and 0 open panel 19, while 0 and 25 close the form.
                if (choiceFourteen + choiceThirteen == 0)
                {
                    // comboTwentyFourHeir is reset so that panel 19's Next handler has a count to parse.
                    comboTwentyFourHeir.SelectedIndex = 0;
                    panelView.ActivePanelIndex = 19;
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void OnEleventhBackClicked(object sender, EventArgs e)
        {
            answers[20, 0] = 0;
            answers[20, 1] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        /// <summary>
        /// Validates one percentage in the 0 to 100 range, then stores it with the count from
        /// comboTwentyFourHeir in row 20 before moving to panel 20.
        /// </summary>
        private void OnEleventhNextClicked(object sender, EventArgs e)
        {
            int fullUncles;
            bool status;
            if (status = int.TryParse(ninthValueBox.Text, out fullUncles))
            {
                if (fullUncles < 0 || fullUncles > 100)
                {
                    status = false;
                }
            }

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                navigationHistory.Push(19);

                answers[20, 0] = fullUncles;
                answers[20, 1] = int.Parse(comboTwentyFourHeir.SelectedItem.ToString());
                comboTwentySixHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 20;

            }
        }

        private void OnTwelfthBackClicked(object sender, EventArgs e)
        {
            answers[21, 0] = 0;
            answers[21, 1] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        /// <summary>
        /// Same flow for row 21. It also resets both combos of panel 21 so that their ordered pair
        /// starts equal.
        /// </summary>
        private void OnTwelfthNextClicked(object sender, EventArgs e)
        {
            int paternalUncles;
            bool status;
            if (status = int.TryParse(tenthValueBox.Text, out paternalUncles))
            {
                if (paternalUncles < 0 || paternalUncles > 100)
                {
                    status = false;
                }
            }

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                navigationHistory.Push(20);

                answers[21, 0] = paternalUncles;
                answers[21, 1] = int.Parse(comboTwentySixHeir.SelectedItem.ToString());
                comboTwentySevenHeir.SelectedIndex = 0;
                comboTwentyEightHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 21;
            }
        }

        private void OnThirteenthBackClicked(object sender, EventArgs e)
        {
            answers[22, 0] = 0;
            answers[22, 1] = 0;
            answers[22, 2] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        /// <summary>
        /// Row 22 takes one percentage and two counts from the ordered comboTwentySevenHeir and
        /// comboTwentyEightHeir pair.
        /// </summary>
        private void OnThirteenthNextClicked(object sender, EventArgs e)
        {
            int fullCousins;
            bool status;
            if (status = int.TryParse(eleventhValueBox.Text, out fullCousins))
            {
                if (fullCousins < 0 || fullCousins > 100)
                {
                    status = false;
                }
            }

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                navigationHistory.Push(21);

                answers[22, 0] = fullCousins;
                answers[22, 1] = int.Parse(comboTwentySevenHeir.SelectedItem.ToString());
                answers[22, 2] = int.Parse(comboTwentyEightHeir.SelectedItem.ToString());
                comboTwentyNineHeir.SelectedIndex = 0;
                comboThirtyHeir.SelectedIndex = 0;
                panelView.ActivePanelIndex = 22;
            }
        }

        /// <summary>
        /// Keeps comboTwentySevenHeir's index at or above comboTwentyEightHeir's, in the same way
        /// as the panel 13 pair. For example, indexes 1 and 2 become 2 and 2.
        /// </summary>
        private void OnTenthMinChanged(object sender, EventArgs e)
        {
            if (comboTwentySevenHeir.SelectedIndex < comboTwentyEightHeir.SelectedIndex)
            {
                comboTwentySevenHeir.SelectedIndex = comboTwentyEightHeir.SelectedIndex;
            }
        }

        /// <summary>
        /// This is the counterpart, which lowers comboTwentyEightHeir to comboTwentySevenHeir's
        /// index when it runs ahead.
        /// </summary>
        private void OnTenthMaxChanged(object sender, EventArgs e)
        {
            if (comboTwentyEightHeir.SelectedIndex > comboTwentySevenHeir.SelectedIndex)
            {
                comboTwentyEightHeir.SelectedIndex = comboTwentySevenHeir.SelectedIndex;
            }
        }

        private void OnFourteenthBackClicked(object sender, EventArgs e)
        {
            answers[23, 0] = 0;
            answers[23, 1] = 0;
            answers[23, 2] = 0;
            panelView.ActivePanelIndex = navigationHistory.Pop();
        }

        /// <summary>
        /// This is the last panel. Once its percentage passes the 0 to 100 check, row 23 is filled
        /// and the form always closes.
        /// </summary>
        private void OnFourteenthNextClicked(object sender, EventArgs e)
        {
            int paternalCousins;
            bool status;
            if (status = int.TryParse(textThirtyShare.Text, out paternalCousins))
            {
                if (paternalCousins < 0 || paternalCousins > 100)
                {
                    status = false;
                }
            }

            if (!status)
            {
                ShowErrorMessage("ما الزمن الذي تسكنه فيه؟");
            }
            else
            {
                navigationHistory.Push(22);

                answers[23, 0] = paternalCousins;
                answers[23, 1] = int.Parse(comboTwentyNineHeir.SelectedItem.ToString());
                answers[23, 2] = int.Parse(comboThirtyHeir.SelectedItem.ToString());
                this.Close();
            }
        }

        /// <summary>
        /// Keeps comboTwentyNineHeir's index at or above comboThirtyHeir's, so that column 1 of row
        /// 23 pairs with a column 2 that is never higher in the list.
        /// </summary>
        private void OnThirteenthMinChanged(object sender, EventArgs e)
        {
            if (comboTwentyNineHeir.SelectedIndex < comboThirtyHeir.SelectedIndex)
            {
                comboTwentyNineHeir.SelectedIndex = comboThirtyHeir.SelectedIndex;
            }
        }

        /// <summary>
        /// This is the counterpart, which lowers comboThirtyHeir to comboTwentyNineHeir's index
        /// when it runs ahead.
        /// </summary>
        private void OnThirteenthMaxChanged(object sender, EventArgs e)
        {
            if (comboThirtyHeir.SelectedIndex > comboTwentyNineHeir.SelectedIndex)
            {
                comboThirtyHeir.SelectedIndex = comboTwentyNineHeir.SelectedIndex;
            }
        }

        /// <summary>
        /// Adds onto aqarebCount rather than replacing it. Only column 0 counts, so each Yes flag
        /// adds 1 and each percentage row adds its value, while the counts in columns 1 and 2 are
        /// ignored. For example, answers[7, 0] = 1 and answers[12, 0] = 40, with everything else 0,
        /// add 41. Rows zeroed by Back add nothing.
        /// </summary>
        private void OnFormClosingComputeTotal(object sender, FormClosingEventArgs e)
        {
            for (int i = 0; i < answers.GetLength(0); i++)
            {

                if (answers[i, 0] > 0)
                {

                    aqarebCount += answers[i, 0];
                }
            }
        }

        /// <summary>
        /// Zeroes aqarebCount and the answers before Close. Close raises FormClosing, whose total
        /// then stays zero, so the caller builds no problem from an abandoned wizard.
        /// </summary>
        private void OnExitClicked(object sender, EventArgs e)
        {

            aqarebCount = 0;
            Array.Clear(answers, 0, answers.Length);
            this.Close();
        }

        /// <summary>
        /// Disposes the designer components container only when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
