/*
 * Drives the program's forms and helpers in-process. Modal forms are opened through ShowAndDo,
 * which posts its checks to run once the form is on screen and raises their failures after
 * ShowDialog returns. Dismissed and Warnings close any dialog raised during an action and collect
 * its text. Controls are found by name, some names coming from StringTable.Lookup, and private
 * state such as the results report is read through reflection. The last facts call the static hex
 * helpers of FormMain directly and check both their status codes and whether the ref value
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;
using Al_Mawareeth_With_Zawee_Al_Arham.Properties;
using MawareethCalculations;
using Resources2;
using Xunit;

namespace Mawareeth.Tests
{
    // 004's program: the main window and its screens, created directly (behind the licence gate).
    public class ProgramTests
    {
        // Runs the action once the modal form is on screen; a failure closes the form and is rethrown.
        static DialogResult ShowAndDo(Form form, Action<Form> action)
        {
            Exception failure = null;
            // BeginInvoke queues the action behind the Shown event, so it runs inside the modal
            // loop once the form is fully displayed; the action is expected to close the form, or
            // ShowDialog below never returns.
            form.Shown += (s, e) => form.BeginInvoke(new Action(() =>
            {
                // Closing on failure lets ShowDialog return, so the exception reaches the test
                // thread instead of being lost in the message loop.
                try { action(form); }
                catch (Exception ex) { failure = ex; form.Close(); }
            }));
            var result = form.ShowDialog();
            // ExceptionDispatchInfo keeps the original stack trace of the failed assertion when it
            // is rethrown.
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return result;
        }

        [Fact]
        public void CustomDialogReturnsTheResultOfThePressedButton()
        {
            var ok = new CustomMessageButtonsImages(Resources.agree, Resources.agree_over, Resources.agree_press);
            var cancel = new CustomMessageButtonsImages(Resources.cancel, Resources.cancel_over, Resources.cancel_press);
            using (var box = new CustomDialogBox("title", "message", MessageBoxButtons.OKCancel, new[] { ok, cancel }, Resources.qustion))
            {
                // Buttons are told apart by the DialogResult stored in their Tag, and the box must
                // hold exactly two such buttons.
                var buttons = box.Controls.OfType<CustomButton>().Where(b => b.Tag is DialogResult).ToList();
                Assert.Equal(2, buttons.Count);
                // The first image set stands on the right.
                Assert.True(buttons.Single(b => (DialogResult)b.Tag == DialogResult.OK).Left > buttons.Single(b => (DialogResult)b.Tag == DialogResult.Cancel).Left);
                // Clicking Cancel must close the modal box by itself, so ShowDialog returns Cancel
                // instead of ending through the failure path.
                Assert.Equal(DialogResult.Cancel, ShowAndDo(box, f => buttons.Single(b => (DialogResult)b.Tag == DialogResult.Cancel).PerformClick()));
            }
        }

        // Closes every form of type T that opens while the action runs and returns what read took
        // from each one before closing it (the program disposes its dialogs once they close).
        static List<string> Dismissed<T>(Action action, Func<T, string> read) where T : Form
        {
            var shown = new List<T>();
            var texts = new List<string>();
            // A WinForms Timer ticks on the UI thread, so it fires only while a message loop runs,
            // here the modal loop of a dialog the action opens; an action that opens nothing
            // returns an empty list.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot before any form is closed, since Close changes
                    // Application.OpenForms; shown keeps a form already read from being read and
                    // closed again if it is still listed on a later tick.
                    foreach (var box in Application.OpenForms.OfType<T>().Except(shown).ToList())
                    {
                        shown.Add(box);
                        texts.Add(read(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        static List<string> Warnings(Action action) =>
            Dismissed<CustomDialogBox>(action, box => box.Controls.Find("msg", true)[0].Text);

        /// <summary>
        /// Searches all descendants for the control whose name StringTable.Lookup gives for the id;
        /// no match throws at the [0] index, and a wrong type throws at the cast.
        /// </summary>
        static T Find<T>(Control root, int nameId) where T : Control => (T)root.Controls.Find(StringTable.Lookup(nameId), true)[0];

        [Fact]
        public void HelpScreenButtonsAndContentsOpenTheirPagesOrWarn()
        {
            // The pages ship beside the program; the test host runs elsewhere, so here each checked page is missing.
            foreach (var page in new[] { "OnLine_Help/_all_In_ONE.htm", "OnLine_Help/CompanyInfo.htm", "OnLine_Help/Manhaj.htm", "MSHelp/xml/heads/all_in_one.htm" })
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, page)), page);
            // The help screen looks for its pages under Application.StartupPath, which holds none
            // of them under the test host, so each page it opens is reported missing.
            Assert.False(File.Exists(Application.StartupPath + "//OnLine_Help/_all_In_ONE.htm"));

            using (var form = new Form { Size = new Size(800, 600) })
            {
                var help = new UserControlHelp { Dock = DockStyle.Fill };
                form.Controls.Add(help);
                var helpButton = Find<StateButton.StateButton>(help, 135092);
                var companyButton = Find<StateButton.StateButton>(help, 135268);
                var tocButton = Find<StateButton.StateButton>(help, 101606);
                var split = Find<SplitContainer>(help, 135426);
                var tree = Find<TreeView>(help, 135460);
                ShowAndDo(form, f =>
                {
                    // Load showed the inline picture page without a warning, with the help button pressed.
                    Assert.True(helpButton.ButtonPressed);
                    // Clicking the help button again tries to open the all-in-one page and yields
                    // exactly one missing-page warning.
                    Assert.Single(Warnings(() => helpButton.PerformClick()));
                    // The company button raises no warning, takes over the pressed state and
                    // collapses the split's first panel.
                    Assert.Empty(Warnings(() => companyButton.PerformClick()));
                    Assert.True(companyButton.ButtonPressed && !helpButton.ButtonPressed && split.Panel1Collapsed);
                    // The contents button opens the tree and the library page, warning once when it is missing,
                    // whether it selects the library row or finds it already selected.
                    Assert.Single(Warnings(() => tocButton.PerformClick()));
                    Assert.Single(Warnings(() => tocButton.PerformClick()));
                    Assert.True(tocButton.ButtonPressed && !split.Panel1Collapsed);
                    Assert.Equal("ShowLibrary", tree.SelectedNode.Name);
                    // A topic node opens the page of its row, or shows that row's message.
                    var topic = tree.Nodes.Find(StringTable.Lookup(128852), true)[0];
                    // Selecting the topic node found by its looked-up name gives one warning,
                    // whose text must equal the looked-up message exactly.
                    Assert.Equal(new[] { StringTable.Lookup(130302) }, Warnings(() => tree.SelectedNode = topic));
                    f.Close();
                });
            }
        }

        [Fact]
        public void ResultsReportListsTheHeirsSharesAndSchoolOfASolvedDistantKindredProblem()
        {
            // The deceased has a wife, a daughter and the daughter's son and daughter; the estate
            // is passed as the string 1200.
            var root = new Relative("", Gender.Male) { RealName = "Zaid" };
            var wife = new Relative(root, Relation.zawja, true, "Hind");
            var daughter = new Relative(root, Relation.bent, false, "");
            var grandson = new Relative(daughter, Relation.ebn, true, "Amr");
            var granddaughter = new Relative(daughter, Relation.bent, true, "");
            // Solve runs before FormResults is built, so the report holds the solved shares.
            var problem = new MawareethProblem(new List<Relative> { root, wife, daughter, grandson, granddaughter }, root, Mazhab.Hanafy, SubHanafyMazhab.AbouYousuf, "1200");
            problem.Solve();
            using (var results = new FormResults(problem, "problem"))
            {
                // The report is private, so it is read by reflection from the _DisplayMessage
                // field, already filled by the constructor.
                var report = (string)typeof(FormResults).GetField("_DisplayMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(results);
                Assert.Contains("<FONT size=\"4\">Zaid</FONT>", report);
                Assert.Contains(" (ุจูุฐูุจ ุงูุงูุงู ุงุจู ููุณู) ", report);
                // Worked shares: the wife's 1/4 of 1200 is 300, or 25 percent; the other 900 goes
                // 600 to the grandson and 300 to the granddaughter, twice as much for the male,
                // and the three rows add up to 1200.
                Assert.Contains("<td>" + wife.DisplayName + "</td><td>Hind</td><td>300</td><td>1/4</td><td>25</td><td>1</td>", report);
                Assert.Contains("<td>Amr</td><td>600</td><td>1/2</td><td>50</td><td>2</td>", report);
                Assert.Contains("<td>300</td><td>1/4</td><td>25</td><td>1</td><td>" + granddaughter.Degree + "</td>", report);
                // The daughter is not listed as an heir row under her own display name.
                Assert.DoesNotContain("<td>" + daughter.DisplayName + "</td>", report);
                // Closing at once checks that the results form can be shown modally without error.
                ShowAndDo(results, f => f.Close());
            }
        }

        [Fact]
        public void MainWindowMenuButtonsSwitchViewsAndPressedStates()
        {
            using (var main = new FormMain())
            {
                main.Show();
                // windowsView holds four panels, and ActivePanelIndex 0 is the view at start.
                var view = (MultiPanelView)main.Controls.Find("windowsView", true)[0];
                var buttons = new[] { "buttonProblems", "buttonHelp", "buttonComplaintCategories" }
                    .Select(n => (StateButton.StateButton)main.Controls.Find(n, true)[0]).ToArray();
                Assert.Equal(0, view.ActivePanelIndex);
                // The library (view 2) and the help screen (view 3); exactly one menu button stays pressed.
                buttons[1].PerformClick();
                Assert.Equal(2, view.ActivePanelIndex);
                Assert.Equal(new[] { false, true, false }, buttons.Select(b => b.ButtonPressed));
                // Each view is checked by the type of control it hosts, found by its looked-up or
                // designer name.
                Assert.IsType<TreeViewerControl.TV>(view.Views[2].Controls.Find(StringTable.Lookup(103430), true).Single());
                Assert.Equal(new[] { false, false, true, false }, view.Views.Select(v => v.Visible));
                buttons[2].PerformClick();
                Assert.Equal(3, view.ActivePanelIndex);
                Assert.Equal(new[] { false, false, true }, buttons.Select(b => b.ButtonPressed));
                Assert.IsType<UserControlHelp>(view.Views[3].Controls.Find("userControlHelp1", true).Single());
                Assert.Equal(new[] { false, false, false, true }, view.Views.Select(v => v.Visible));
            }
        }

        [Fact]
        public void AboutBoxOpensWithTheSplashImage()
        {
            using (var about = new AppStartup.FormSplash())
            {
                // Only the image size is compared, because images read from resources need not be
                // the same object.
                Assert.Equal(Resources.splash.Size, about.BackgroundImage.Size);
                // Calling Close on a modal form with no DialogResult set makes ShowDialog return
                // Cancel.
                Assert.Equal(DialogResult.Cancel, ShowAndDo(about, f => f.Close()));
            }
        }

        [Fact]
        public void DongleChecksAnswerFalseWithNoKeyAttached()
        {
            using (var main = new FormMain())
            {
                // The form is never shown; only the two check methods are called.
                Assert.False(main.CheckDongol());
                Assert.False(main.CheckSelririxDongol());
            }
        }

        [Theory]
        [InlineData("7B", 2, 0, 0x7B)]
        [InlineData("", 2, 1, 0x0E)]
        [InlineData("123", 2, 2, 0x0E)]
        [InlineData("1G", 2, 3, 0x0E)]
        [InlineData("FFFF", 4, 0, 0xFFFF)]
        public void IsValidDataParsesShortHexOrLeavesTheDefault(string text, int length, int status, int value)
        {
            // 0x0E is the value the method must leave in place whenever it rejects the text.
            ushort data = 0x0E;
            // Status per row: 0 parses 7B and FFFF into data, 1 for empty text, 2 for 123 being
            // longer than length 2, and 3 for G, which is not a hex digit.
            Assert.Equal(status, FormMain.isValidData(text, (ushort)length, ref data));
            Assert.Equal(value, data);
        }

        [Fact]
        public void ReadHexDataRefusesOverflowAndNonHex()
        {
            ushort data = 7;
            // 10000 in hex is 65536, one past ushort's maximum 0xFFFF, and -1 carries a sign, so
            // both return -1 and leave data at 7.
            Assert.Equal(-1, FormMain.readHexData("10000", ref data));
            Assert.Equal(-1, FormMain.readHexData("-1", ref data));
            Assert.Equal(7, data);
        }
    }
}
