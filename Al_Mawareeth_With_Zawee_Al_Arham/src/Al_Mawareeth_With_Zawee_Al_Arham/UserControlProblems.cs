/*
 * Hosts up to ten inheritance problems as tabs in a FarsiLibrary tab strip, each tab holding one
 * UserControlOneProblemTab. The toolbar handlers either add a tab (blank, loaded from a saved
 * problem, or built from the question dialog's list of relatives) or forward a solve, save or
 * show-results call to the tab that is selected. Blank and list-built tabs are numbered from a
 * running counter, while a loaded tab takes its title from the loaded problem. Every add path
 * first checks the ten-tab limit and shows an error dialog when it is reached.
 */
using System;
using System.Windows.Forms;
using FarsiLibrary.Win;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlProblems : UserControl
    {
        /// <summary>
        /// Running number for generated tab titles. Only the blank-problem and from-list paths
        /// increment it, and closing a tab never lowers it, so numbers are not reused: after tabs 1
        /// and 2, closing one and adding another gives "مسألة 3".
        /// </summary>
        private int tabTitleNumber = 1;

        /// <summary>
        /// Callers pass the message first and the caption second, and the two are handed to the
        /// dialog in swapped order. The dialog is modal, has one button, and always uses the
        /// "wrong" image; OK is returned whatever the user does.
        /// </summary>
        private DialogResult CustomMessageBox(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            CustomMessageButtonsImages okImages = new CustomMessageButtonsImages(Properties.Resources.agree,
                Properties.Resources.agree_over, Properties.Resources.agree_press);
            System.Drawing.Image picture = Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.wrong;
            CustomDialogBox dialog = new CustomDialogBox(caption, message, System.Windows.Forms.MessageBoxButtons.OK,
                new CustomMessageButtonsImages[] { okImages }, picture);
            dialog.ShowDialog();
            dialog.Dispose();
            return DialogResult.OK;
        }

        public UserControlProblems()
        {
            // The designer's Dispose only disposes component1 when it is non-null.
            component1 = null;
            tabTitleNumber = 1;
            InitializeComponent();
          }

        private void UserControlProblems_Load(object sender, System.EventArgs e)
        {
            // The first tab is created on Load rather than in the constructor, and it takes the
            // counter's starting value of 1.
            UserControlOneProblemTab UserControlOneProblemTab1 = new UserControlOneProblemTab(); 
            this.FATabStrip1.AddTab(new FarsiLibrary.Win.FATabStripItem(UserControlOneProblemTab1));
            UserControlOneProblemTab1.Title = "مسألة" + " " + tabTitleNumber.ToString();
            // Items[0] is treated as the tab just added, here and in the other add paths.
            this.FATabStrip1.Items[0].Title = UserControlOneProblemTab1.Title;
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // With exactly ten tabs open, the add is refused, so the count never goes past ten.
            if (this.FATabStrip1.Items.Count == 10)
            {
                CustomMessageBox(Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.MustBeLessNine,
                    Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                UserControlOneProblemTab UserControlOneProblemTab1 = new UserControlOneProblemTab();
                this.FATabStrip1.AddTab(new FarsiLibrary.Win.FATabStripItem(UserControlOneProblemTab1), true);
                tabTitleNumber++;
                UserControlOneProblemTab1.Title = "مسألة" + " " + tabTitleNumber.ToString();
                this.FATabStrip1.Items[0].Title = UserControlOneProblemTab1.Title;
            }
        }

        private void customButtonSolveCurrentProblem_Click(object sender, System.EventArgs e)
        {
            if (this.FATabStrip1.Items.Count > 0)
            {
                // Each tab's first child control is expected to be its UserControlOneProblemTab;
                // the count check above keeps SelectedItem from being read on an empty strip.
                UserControlOneProblemTab USC = (UserControlOneProblemTab)this.FATabStrip1.SelectedItem.Controls[0];
                USC.SolveCurrentProblem();
            }
        }

        private void customButtonEditCurrentProblem_Click(object sender, System.EventArgs e)
        {
            if (this.FATabStrip1.Items.Count > 0)
            {
                UserControlOneProblemTab USC = (UserControlOneProblemTab)this.FATabStrip1.SelectedItem.Controls[0];
                USC.SaveCurrentProblem();
                // The title is copied back after saving because the save can change the problem's
                // title.
                this.FATabStrip1.SelectedItem.Title = USC.Title;
            }
        }

        private void customButtonLoadProblem_Click(object sender, System.EventArgs e)
        {
            if (this.FATabStrip1.Items.Count == 10)
            {
                CustomMessageBox(Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.MustBeLessNine,
                    Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                UserControlOneProblemTab UserControlOneProblemTab1 = new UserControlOneProblemTab();
                this.FATabStrip1.AddTab(new FarsiLibrary.Win.FATabStripItem(UserControlOneProblemTab1), true);
                // The tab is added before loading, so a failed or cancelled load has to remove it
                // again. The counter is not touched, and on success the title comes from the
                // loaded problem.
                if (UserControlOneProblemTab1.LoadProblemAndSetParameters())
                {
                    this.FATabStrip1.Items[0].Title = UserControlOneProblemTab1.Title;
                }
                else
                {
                    this.FATabStrip1.Items.RemoveAt(0);
                    if (this.FATabStrip1.Items.Count != 0)
                    {
                        // Selection moves to the first remaining tab so that a tab is still
                        // selected after the removal.
                        this.FATabStrip1.SelectedItem = this.FATabStrip1.Items[0];
                    }
                }
            }
        }

        private void customButtonLoadNoInheritance_Click(object sender, System.EventArgs e)
        {
            if (this.FATabStrip1.Items.Count == 10)
            {
                CustomMessageBox(Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.MustBeLessNine,
                    Al_Mawareeth_With_Zawee_Al_Arham.Properties.Resources.Error,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                FormQuestionMode FrmQuestionMode = new FormQuestionMode();
                FrmQuestionMode.ShowDialog();
                // A tab is created only when the dialog returns at least one relative, so closing
                // it with none adds nothing.
                if (FrmQuestionMode.ProblemAqarebCount > 0)
                {
                    UserControlOneProblemTab UserControlOneProblemTab1 = new UserControlOneProblemTab();
                    this.FATabStrip1.AddTab(new FarsiLibrary.Win.FATabStripItem(UserControlOneProblemTab1), true);
                    tabTitleNumber++;
                    UserControlOneProblemTab1.Title = "مسألة" + " " + tabTitleNumber.ToString();
                    this.FATabStrip1.Items[0].Title = UserControlOneProblemTab1.Title;
                    // The tab is already in the strip and titled before the problem is built from
                    // the relatives array, the gender flag, the madhhab and the estate value.
                    UserControlOneProblemTab1.ConstructProblemOnViewerFromArray(FrmQuestionMode.AqarebArray,
                        FrmQuestionMode.IsMale,
                        FrmQuestionMode.ProblemMazhab,
                        FrmQuestionMode.TarekaValue);
                }
                FrmQuestionMode.Dispose();
            }
        }

        private void customButtonShowResults_Click(object sender, System.EventArgs e)
        {
            if (this.FATabStrip1.Items.Count > 0)
            {
                UserControlOneProblemTab USC = (UserControlOneProblemTab)this.FATabStrip1.SelectedItem.Controls[0];
                USC.ShowResults();
            }
        }

        private void FATabStrip1_TabStripItemClosed(object sender, EventArgs e)
        {
            // A full collection is forced and the call waits for finalizers, so memory held by the
            // closed tab's controls is reclaimed at once.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void FATabStrip1_TabStripItemClosing(TabStripItemClosingEventArgs e)
        {
        }

        private void FATabStrip1_TabIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
