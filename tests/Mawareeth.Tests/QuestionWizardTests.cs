/*
 * Walks FormQuestionMode page by page through its own Next, Back and Skip buttons, reaching its
 * private controls by field name through reflection. The nested Wizard shows the form without a
 * modal loop and runs a timer that answers each dialog a handler raises. This lets the rejection
 * messages be counted and compared with the form's static message fields. Once a walk has closed
 * the wizard, the tests compare column 0 of AqarebArray, row by row, with the expected counts and
 * read the problem's total, gender, school and estate. Disposing a Wizard stops the timer before
 * disposing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using MawareethCalculations;
using Xunit;

namespace Mawareeth.Tests
{
    // 004's question wizard (FormQuestionMode), shown and walked through its own buttons.
    public class QuestionWizardTests
    {
        /// <summary>
        /// Static is included so the same flags read the form's static message strings as well as
        /// its instance fields.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        sealed class Wizard : IDisposable
        {
            /// <summary>
            /// The form is shown non-modally in the constructor, so each button's handler runs
            /// synchronously inside PerformClick.
            /// </summary>
            public readonly FormQuestionMode Form = new FormQuestionMode();
            public readonly List<string> Messages = new List<string>();
            readonly Timer closer = new Timer { Interval = 20 };

            public Wizard()
            {
                // The handlers show their messages in a modal CustomDialogBox; its loop runs this
                // timer, which records the message and closes the box, as its OK button would.
                closer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.OfType<CustomDialogBox>().FirstOrDefault();
                    if (box == null) return;
                    // The text comes from the dialog's private msg label; only the first open box
                    // is handled per tick, so stacked boxes are taken one per tick.
                    Messages.Add(((Label)typeof(CustomDialogBox).GetField("msg", Hidden).GetValue(box)).Text);
                    box.Close();
                };
                closer.Start();
                Form.Show();
            }

            /// <summary>
            /// A misspelled field name makes GetField return null, and the call then throws,
            /// failing the test at that step.
            /// </summary>
            public T Get<T>(string field) => (T)typeof(FormQuestionMode).GetField(field, Hidden).GetValue(Form);
            public int Page => Get<MultiPanelView>("panelView").ActivePanelIndex;
            public void Type(string box, string text) => Get<TextBox>(box).Text = text;
            /// <summary>
            /// Items are compared with the given string, and Item reads the selection back as a
            /// string.
            /// </summary>
            public void Pick(string combo, string item) => Get<ComboBox>(combo).SelectedItem = item;
            public void Check(string radio) => Get<RadioButton>(radio).Checked = true;
            public string Item(string combo) => (string)Get<ComboBox>(combo).SelectedItem;

            // Clicks a page button and checks the page it leads to (-1: the wizard closed).
            public void Click(string button, int page)
            {
                Get<Button>(button).PerformClick();
                // Closing a form shown without ShowDialog disposes it, so IsDisposed tells that
                // the wizard has closed.
                if (page < 0) Assert.True(Form.IsDisposed);
                else Assert.Equal(page, Page);
            }

            /// <summary>
            /// Collects column 0 of every row of AqarebArray, which holds the counts the tests
            /// compare.
            /// </summary>
            public int[] Counts()
            {
                var a = Form.AqarebArray;
                return Enumerable.Range(0, a.GetLength(0)).Select(i => a[i, 0]).ToArray();
            }

            /// <summary>
            /// The timer is disposed first, so it stops ticking before the form goes.
            /// </summary>
            public void Dispose() { closer.Dispose(); Form.Dispose(); }
        }

        /// <summary>
        /// GetValue(null) works only because the message fields are static.
        /// </summary>
        static string Message(string name) => (string)typeof(FormQuestionMode).GetField(name, Hidden).GetValue(null);

        /// <summary>
        /// Builds the expected 24-row count column: listed rows get their count and all others stay
        /// 0, so Assert.Equal also checks that AqarebArray has 24 rows.
        /// </summary>
        static int[] Rows(params (int row, int count)[] set)
        {
            var r = new int[24];
            foreach (var s in set) r[s.row] = s.count;
            return r;
        }

        [Fact]
        public void MaleWalkFillsSpouseDescendantsAndGrandparents()
        {
            using (var w = new Wizard())
            {
                // The wizard opens on page 23, and its Next leads to page 0.
                Assert.Equal(23, w.Page);
                w.Click("buttonEighteenNext", 0);
                w.Click("buttonGenderNext", 1);
                w.Type("textTareka", "1200");
                w.Click("buttonTarekaNext", 3);
                w.Pick("comboGenderHeir", "2");
                w.Click("buttonTwoNext", 4);
                w.Type("textShareOne", "1");
                w.Type("textShareTwo", "1");
                w.Click("buttonThreeNext", 7);
                w.Click("buttonSixNext", 8);
                w.Click("buttonSevenNext", 9);
                // The count combo stays hidden until the yes radio is checked.
                Assert.False(w.Get<ComboBox>("comboEightHeir").Visible);
                w.Check("firstYesRadio");
                Assert.True(w.Get<ComboBox>("comboEightHeir").Visible);
                w.Pick("comboEightHeir", "3");
                w.Click("buttonEightNext", 10);
                w.Check("radioNineNo");
                w.Click("buttonNineNext", 11);
                w.Click("buttonTenNext", 12);
                w.Click("buttonElevenNext", 13);
                w.Check("fifthYesRadio");
                w.Pick("comboTwelveHeir", "3");
                // Choosing 3 in the twelfth combo sets the thirteenth combo to 5 by itself.
                Assert.Equal("5", w.Item("comboThirteenHeir"));
                // Next on the last page closes the wizard and leaves the answers in its public
                // properties.
                w.Click("buttonTwelveNext", -1);

                Assert.Equal(Rows((1, 2), (2, 1), (3, 1), (7, 1), (8, 1), (11, 1)), w.Counts());
                var a = w.Form.AqarebArray;
                // Row 11 keeps both degree picks: 5 from the thirteenth combo and 3 from the
                // twelfth.
                Assert.Equal(new[] { 3, 2, 5, 3 }, new[] { a[7, 1], a[8, 1], a[11, 1], a[11, 2] });
                // ProblemAqarebCount is the sum of the counts: 2+1+1+1+1+1 = 7.
                Assert.Equal(7, w.Form.ProblemAqarebCount);
                Assert.True(w.Form.IsMale);
                Assert.Equal(Mazhab.Hanafy, w.Form.ProblemMazhab);
                Assert.Equal("1200", w.Form.TarekaValue);
            }
        }

        [Fact]
        public void FemaleWalkReachesSiblingsUnclesAndCousins()
        {
            using (var w = new Wizard())
            {
                w.Click("buttonEighteenNext", 0);
                w.Check("radioFemale");
                w.Click("buttonGenderNext", 1);
                // Index 1 of the school combo gives Maleky, as asserted at the end.
                w.Get<ComboBox>("comboMazhab").SelectedIndex = 1;
                w.Type("textTareka", "1000");
                // With female chosen, Next on the estate page goes to page 2, where the male walk
                // went to page 3.
                w.Click("buttonTarekaNext", 2);
                w.Check("radioOneNo");
                w.Click("buttonOneNext", 4);
                w.Click("buttonThreeNext", 5);
                w.Click("buttonSeventeenNext", 6);
                w.Click("buttonFiveNext", 7);
                w.Click("buttonSixNext", 8);
                w.Click("buttonSevenNext", 9);
                w.Click("buttonEightNext", 10);
                w.Click("buttonNineNext", 11);
                // From page 11 the female walk jumps to page 14, passing over pages 12 and 13 that
                // the male walk visited.
                w.Click("buttonTenNext", 14);
                w.Type("firstValueBox", "1");
                w.Click("buttonFourteenNext", 15);
                w.Type("fourthValueBox", "1");
                w.Click("buttonSixteenNext", 16);
                w.Click("buttonNineteenNext", 17);
                w.Click("buttonTwentyOneNext", 18);
                w.Click("buttonTwentyThreeNext", 19);
                w.Type("ninthValueBox", "2");
                w.Pick("comboTwentyFourHeir", "4");
                w.Click("buttonTwentyFiveNext", 20);
                w.Click("buttonTwentySevenNext", 21);
                w.Click("buttonTwentyNineNext", 22);
                w.Type("textThirtyShare", "1");
                // The cousin's degree never falls below his uncle's: each combo drags the other.
                w.Pick("comboThirtyHeir", "6");
                Assert.Equal("7", w.Item("comboTwentyNineHeir"));
                w.Pick("comboTwentyNineHeir", "5");
                Assert.Equal("4", w.Item("comboThirtyHeir"));
                w.Click("buttonThirtyOneNext", -1);

                // The counts sum to 6, 1+1+1+2+1, which matches ProblemAqarebCount below.
                Assert.Equal(Rows((0, 1), (12, 1), (15, 1), (20, 2), (23, 1)), w.Counts());
                var a = w.Form.AqarebArray;
                // Row 23 holds the combos' last values, 5 and 4, after the two combos moved each
                // other.
                Assert.Equal(new[] { 4, 5, 4 }, new[] { a[20, 1], a[23, 1], a[23, 2] });
                Assert.Equal(6, w.Form.ProblemAqarebCount);
                Assert.False(w.Form.IsMale);
                Assert.Equal(Mazhab.Maleky, w.Form.ProblemMazhab);
                Assert.Equal("1000", w.Form.TarekaValue);
            }
        }

        [Fact]
        public void InvalidEntryShowsItsMessageAndStaysOnThePage()
        {
            using (var w = new Wizard())
            {
                w.Click("buttonEighteenNext", 0);
                w.Click("buttonGenderNext", 1);
                w.Type("textTareka", "abc");
                // Non-numeric estate text is rejected with a message and the wizard stays on page
                // 1; 0 is rejected with a different message, and 10 is accepted.
                w.Click("buttonTarekaNext", 1);
                w.Type("textTareka", "0");
                w.Click("buttonTarekaNext", 1);
                w.Type("textTareka", "10");
                w.Click("buttonTarekaNext", 3);
                w.Click("buttonTwoNext", 4);
                w.Type("textShareOne", "101");
                // 101 in the first share box is rejected, then x in the second, each with its own
                // message, and Next stays on page 4.
                w.Click("buttonThreeNext", 4);
                w.Type("textShareOne", "1");
                w.Type("textShareTwo", "x");
                w.Click("buttonThreeNext", 4);

                // One message is recorded per rejected Next, in order: abc, 0, 101, x.
                Assert.Equal(4, w.Messages.Count);
                Assert.Equal(Message("msgInvalidDampOrder"), w.Messages[0]);
                Assert.NotEqual(w.Messages[0], w.Messages[1]);
                Assert.Equal(Message("msgInvalidSonsCountInput"), w.Messages[2]);
                Assert.Equal(Message("msgInvalidDaughtersCountInput"), w.Messages[3]);
            }
        }

        [Fact]
        public void BackReturnsToThePageBeforeAndClearsItsAnswer()
        {
            using (var w = new Wizard())
            {
                w.Click("buttonEighteenNext", 0);
                w.Check("radioFemale");
                w.Click("buttonGenderNext", 1);
                w.Type("textTareka", "100");
                w.Click("buttonTarekaNext", 2);
                w.Check("radioOneNo");
                w.Click("buttonOneNext", 4);
                // Answering no on page 2 records a count of 1 in row 0 at once.
                Assert.Equal(1, w.Form.AqarebArray[0, 0]);
                w.Click("buttonThreeBack", 2);
                w.Click("buttonTarekaBack", 1);
                // Going back past page 2 resets row 0 to 0.
                Assert.Equal(0, w.Form.AqarebArray[0, 0]);
                w.Click("buttonGenderBack", 0);
                // Changing the answer on the way back takes the other branch.
                w.Check("radioMale");
                w.Click("buttonGenderNext", 1);
                w.Click("buttonTarekaNext", 3);
                Assert.True(w.Form.IsMale);
                w.Click("buttonTwoNext", 4);
                // Back returns to page 3, the page this branch came from, not to page 2.
                w.Click("buttonThreeBack", 3);
            }
        }

        [Fact]
        public void ExitAbandonsTheAnswers()
        {
            using (var w = new Wizard())
            {
                w.Click("buttonEighteenNext", 0);
                w.Click("buttonGenderNext", 1);
                w.Type("textTareka", "100");
                w.Click("buttonTarekaNext", 3);
                w.Pick("comboGenderHeir", "2");
                w.Click("buttonTwoNext", 4);
                // Skip closes the wizard and clears every count, including the one picked on the
                // earlier page.
                w.Click("buttonOneSkip", -1);
                Assert.Equal(0, w.Form.ProblemAqarebCount);
                Assert.All(w.Counts(), c => Assert.Equal(0, c));
            }
        }
    }
}
