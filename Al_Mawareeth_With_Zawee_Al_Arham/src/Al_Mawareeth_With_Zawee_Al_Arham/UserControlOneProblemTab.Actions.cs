/*
 * Handles one case tab's actions: editing the heir tree, solving the case, and saving or loading
 * it. Eight add handlers share one pattern. Each reads a count (one, or a number from
 * FormInputAqarebCount when askCountCheckBox is checked), clears the current problem, creates that
 * many alive Inheritor nodes under viewer.SelectedInheritor, places them after same-titled
 * siblings and marks a non-root parent dead. SolveCurrentProblem builds a MawareethProblem from
 * the tree rooted at TheDead, keeps it in problem, updates the labels and radio buttons and opens
 * FormResults. Together, isCleared and problem.IsSolved decide whether that kept result can be
 * shown again without solving anew. Saving and loading pass the tree, name, count text and two
 * combo box indexes to and from file helpers.
 */
using MawareethCalculations;
using MawareethViewer;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlOneProblemTab : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Adds heirs titled by Lookup(99636) as children of viewer.SelectedInheritor; with no
        /// node selected nothing changes.
        /// </summary>
        private void AddInheritorOne(object sender, RoutedEventArgs e)
        {
            // The whole body runs only when IsEnabled(760) returns true.
            if (Resources2.StringTable.IsEnabled(760))
            {
                if (viewer.SelectedInheritor != null)
                {
                    // ClearProblem runs before the count is asked for or checked, so it also runs
                    // when the dialog or CanAddHeirs later leads to no heir being added.
                    ClearProblem();
                    int count = 1;
                    // With the box unchecked exactly one heir is added; when checked, the modal
                    // dialog's Count decides, and a count of zero makes the loop add nothing and
                    // raises addedInheritorCount by zero.
                    if (askCountCheckBox.Checked)
                    {
                        var countForm = new FormInputAqarebCount(false);
                        countForm.ShowDialog();
                        count = countForm.Count;
                        countForm.Dispose();
                    }
                    // CanAddHeirs sees the whole count at once, so a batch is accepted or refused
                    // as one unit rather than heir by heir.
                    if (CanAddHeirs(viewer.SelectedInheritor, count))
                    {
                        for (int index = 0; index < count; index++)
                        {
                            // Each heir gets its own Button from ConstructNewButton, because a WPF
                            // element can have only one parent; the brushes and the context menu
                            // are shared objects.
                            var inheritor = new Inheritor
                            {
                                Title = Resources2.StringTable.Lookup(99636),
                                MainRectBrush = aliveBrush,
                                MainRectBorderBrush = aliveBorderBrush,
                                IsDead = false,
                                ContextMenu = inheritorContextMenu,
                                Button1 = ConstructNewButton()
                            };
                            // The static handler opens FormQareebInfo only for a node whose Tag is
                            // set, and nothing here sets it.
                            inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                            int insertIndex = 0;
                            // Finds the last existing child with the same title. With children
                            // titled [A, T, B, T, C], where T is the new title, insertIndex ends
                            // at 4, one past the second T, and that position goes to AddInheritor.
                            for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                            {
                                if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99636)) { insertIndex = childIndex + 1; }
                            }
                            // insertIndex stays 0 only when no child matched, since a match at
                            // position 0 already gives 1; in that case the overload without a
                            // position is used.
                            if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                            else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                            // Any parent other than the root TheDead that receives heirs is
                            // repainted with the dead brushes and flagged IsDead. Doing this on
                            // every pass of the batch has the same effect as doing it once.
                            if (viewer.SelectedInheritor != viewer.TheDead)
                            {
                                viewer.SelectedInheritor.MainRectBrush = deadBrush;
                                viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                                viewer.SelectedInheritor.IsDead = true;
                            }
                        }
                        // Raised once after the loop, by the full requested count.
                        addedInheritorCount += count;
                    }
                }
            }
        }

        /// <summary>
        /// Adds heirs titled by Lookup(99808) under the selected node, following the same steps as
        /// the other add handlers.
        /// </summary>
        private void AddInheritorTwo(object sender, RoutedEventArgs e)
        {
            // Here the check is inverted: the handler leaves at once when IsEnabled(764) returns
            // true.
            if (Resources2.StringTable.IsEnabled(764))
            {
                return;
            }
            if (viewer.SelectedInheritor != null)
            {
                // Runs before the count dialog, so it happens even if the add is then refused.
                ClearProblem();
                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    var countForm = new FormInputAqarebCount(false);
                    countForm.ShowDialog();
                    count = countForm.Count;
                    countForm.Dispose();
                }
                // A refused batch adds no heirs and leaves addedInheritorCount as it was.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int index = 0; index < count; index++)
                    {
                        var inheritor = new Inheritor
                        {
                            Title = Resources2.StringTable.Lookup(99808),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = inheritorContextMenu,
                            Button1 = ConstructNewButton()
                        };
                        inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                        int insertIndex = 0;
                        // The children are rescanned on every pass, so a batch stays in order.
                        // Adding two to children [T] gives insertIndex 1 for the first heir; the
                        // list is then [T, T], and the second heir gets insertIndex 2.
                        for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                        {
                            if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99808)) { insertIndex = childIndex + 1; }
                        }
                        if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                        else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                        // Marks a non-root parent dead; the root keeps its own brushes.
                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Adds heirs titled by Lookup(99574) under the selected node.
        /// </summary>
        private void AddInheritorThree(object sender, RoutedEventArgs e)
        {
            // Leaves immediately when IsEnabled(768) returns true.
            if (Resources2.StringTable.IsEnabled(768))
            {
                return;
            }
            if (viewer.SelectedInheritor != null)
            {
                ClearProblem();
                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    var countForm = new FormInputAqarebCount(false);
                    countForm.ShowDialog();
                    count = countForm.Count;
                    countForm.Dispose();
                }
                // The count from the dialog is checked as a whole against the selected node before
                // any heir is created.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int index = 0; index < count; index++)
                    {
                        var inheritor = new Inheritor
                        {
                            Title = Resources2.StringTable.Lookup(99574),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = inheritorContextMenu,
                            Button1 = ConstructNewButton()
                        };
                        inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                        int insertIndex = 0;
                        for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                        {
                            // The title found by Lookup(99574) is compared for each child; the
                            // last match sets the insert position, and no match leaves it at 0.
                            if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99574)) { insertIndex = childIndex + 1; }
                        }
                        if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                        else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                        // Makes the parent look and count as dead once it has heirs, unless it is
                        // TheDead.
                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }
                    // Counts all heirs of the batch together after the loop.
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Adds heirs titled by Lookup(99732) under the selected node.
        /// </summary>
        private void AddInheritorFour(object sender, RoutedEventArgs e)
        {
            // Unlike the early-return handlers, the body runs only when IsEnabled(772) returns
            // true.
            if (Resources2.StringTable.IsEnabled(772))
            {
                if (viewer.SelectedInheritor != null)
                {
                    ClearProblem();
                    int count = 1;
                    if (askCountCheckBox.Checked)
                    {
                        var countForm = new FormInputAqarebCount(false);
                        countForm.ShowDialog();
                        count = countForm.Count;
                        countForm.Dispose();
                    }
                    // A batch refused here leaves the tree untouched, but ClearProblem has already
                    // run.
                    if (CanAddHeirs(viewer.SelectedInheritor, count))
                    {
                        for (int index = 0; index < count; index++)
                        {
                            var inheritor = new Inheritor
                            {
                                Title = Resources2.StringTable.Lookup(99732),
                                MainRectBrush = aliveBrush,
                                MainRectBorderBrush = aliveBorderBrush,
                                IsDead = false,
                                ContextMenu = inheritorContextMenu,
                                Button1 = ConstructNewButton()
                            };
                            inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                            int insertIndex = 0;
                            // For children [T, A] with T matching, insertIndex becomes 1 and the
                            // new heir's position follows the existing T.
                            for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                            {
                                if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99732)) { insertIndex = childIndex + 1; }
                            }
                            if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                            else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                            // Only a non-root parent is turned dead; adding directly under TheDead
                            // changes no brush.
                            if (viewer.SelectedInheritor != viewer.TheDead)
                            {
                                viewer.SelectedInheritor.MainRectBrush = deadBrush;
                                viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                                viewer.SelectedInheritor.IsDead = true;
                            }
                        }
                        addedInheritorCount += count;
                    }
                }
            }
        }

        /// <summary>
        /// Adds heirs titled by Lookup(99618) under the selected node; it returns early when
        /// IsEnabled(776) returns true.
        /// </summary>
        private void AddInheritorFive(object sender, RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(776)) { return; }
            if (viewer.SelectedInheritor != null)
            {
                ClearProblem();
                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    var countForm = new FormInputAqarebCount(false);
                    countForm.ShowDialog();
                    count = countForm.Count;
                    countForm.Dispose();
                }
                // Checks that the selected node may take this many heirs before any node is
                // created.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int index = 0; index < count; index++)
                    {
                        var inheritor = new Inheritor
                        {
                            Title = Resources2.StringTable.Lookup(99618),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = inheritorContextMenu,
                            Button1 = ConstructNewButton()
                        };
                        inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                        int insertIndex = 0;
                        for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                        {
                            // Matching is by title text alone, so any sibling with the same
                            // looked-up title counts.
                            if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99618)) { insertIndex = childIndex + 1; }
                        }
                        if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                        else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                        // Changes the parent's brushes and IsDead flag unless it is the root.
                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Adds heirs titled by Lookup(99788) under the selected node; it returns early when
        /// IsEnabled(780) returns true.
        /// </summary>
        private void AddInheritorSix(object sender, RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(780)) { return; }
            if (viewer.SelectedInheritor != null)
            {
                ClearProblem();
                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    var countForm = new FormInputAqarebCount(false);
                    countForm.ShowDialog();
                    count = countForm.Count;
                    countForm.Dispose();
                }
                // The whole batch passes or fails this check together.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int index = 0; index < count; index++)
                    {
                        var inheritor = new Inheritor
                        {
                            Title = Resources2.StringTable.Lookup(99788),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = inheritorContextMenu,
                            Button1 = ConstructNewButton()
                        };
                        inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                        int insertIndex = 0;
                        // Recomputed each pass, so heirs added earlier in the same batch are
                        // included in the search.
                        for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                        {
                            if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99788)) { insertIndex = childIndex + 1; }
                        }
                        if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                        else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                        // A non-root parent becomes dead once it has heirs.
                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Adds heirs titled by Lookup(99664) under the selected node; it returns early when
        /// IsEnabled(784) returns true.
        /// </summary>
        private void AddInheritorSeven(object sender, RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(784)) { return; }
            if (viewer.SelectedInheritor != null)
            {
                ClearProblem();
                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    var countForm = new FormInputAqarebCount(false);
                    countForm.ShowDialog();
                    count = countForm.Count;
                    countForm.Dispose();
                }
                if (!CanAddHeirs(viewer.SelectedInheritor, count)) { return; }
                // Creates count nodes with the same initial state and the same shared brushes and
                // menu.
                for (int index = 0; index < count; index++)
                {
                    var inheritor = new Inheritor
                    {
                        Title = Resources2.StringTable.Lookup(99664),
                        MainRectBrush = aliveBrush,
                        MainRectBorderBrush = aliveBorderBrush,
                        IsDead = false,
                        ContextMenu = inheritorContextMenu,
                        Button1 = ConstructNewButton()
                    };
                    inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                    int insertIndex = 0;
                    // For children [T, T, A] with T matching, insertIndex is 2, one past the last
                    // T.
                    for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                    {
                        if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99664)) { insertIndex = childIndex + 1; }
                    }
                    if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                    else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                    // Marks a non-root parent dead, as the other add handlers do.
                    if (viewer.SelectedInheritor != viewer.TheDead)
                    {
                        viewer.SelectedInheritor.MainRectBrush = deadBrush;
                        viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                        viewer.SelectedInheritor.IsDead = true;
                    }
                }
                addedInheritorCount += count;
            }
        }

        /// <summary>
        /// Adds heirs titled by Lookup(99826) under the selected node; it returns early when
        /// IsEnabled(788) returns true.
        /// </summary>
        private void AddInheritorEight(object sender, RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(788)) { return; }
            if (viewer.SelectedInheritor != null)
            {
                ClearProblem();
                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    var countForm = new FormInputAqarebCount(false);
                    countForm.ShowDialog();
                    count = countForm.Count;
                    countForm.Dispose();
                }
                // Checks the requested count against the selected node before any heir is created.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int index = 0; index < count; index++)
                    {
                        var inheritor = new Inheritor
                        {
                            Title = Resources2.StringTable.Lookup(99826),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = inheritorContextMenu,
                            Button1 = ConstructNewButton()
                        };
                        inheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                        int insertIndex = 0;
                        for (int childIndex = 0; childIndex < viewer.SelectedInheritor.Children.Count; childIndex++)
                        {
                            if (viewer.SelectedInheritor.Children[childIndex].Title == Resources2.StringTable.Lookup(99826)) { insertIndex = childIndex + 1; }
                        }
                        if (insertIndex == 0) { viewer.AddInheritor(inheritor, viewer.SelectedInheritor); }
                        else { viewer.AddInheritor(inheritor, viewer.SelectedInheritor, insertIndex); }

                        // Turns a non-root parent dead; TheDead itself is never repainted here.
                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Shows a modal CustomDialogBox with the given caption and message, one agree-button style
        /// and the wrong image, then returns OK after it closes.
        /// </summary>
        private System.Windows.Forms.DialogResult ShowErrorMessage(string msg, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            var agreeButtonStyle = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.agree, Properties.Resources.agree_over, Properties.Resources.agree_press);
            var cancelButtonStyle = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.cancel, Properties.Resources.cancel_over, Properties.Resources.cancel_press);
            var msgBox = new Custom_Controls.CustomDialogBox(caption, msg, System.Windows.Forms.MessageBoxButtons.OK, new[] { agreeButtonStyle }, Properties.Resources.wrong);
            msgBox.ShowDialog();
            return System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Does the same as ShowErrorMessage but passes xOffset and yOffset on to the
        /// CustomDialogBox constructor.
        /// </summary>
        private System.Windows.Forms.DialogResult ShowSizedErrorMessage(string msg, string caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon, int xOffset, int yOffset)
        {
            var agreeButtonStyle = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.agree, Properties.Resources.agree_over, Properties.Resources.agree_press);
            var cancelButtonStyle = new Custom_Controls.CustomMessageButtonsImages(Properties.Resources.cancel, Properties.Resources.cancel_over, Properties.Resources.cancel_press);
            var msgBox = new Custom_Controls.CustomDialogBox(caption, msg, System.Windows.Forms.MessageBoxButtons.OK, new[] { agreeButtonStyle }, Properties.Resources.wrong, xOffset, yOffset);
            msgBox.ShowDialog();
            return System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Builds the small button attached to each new heir. When IsEnabled(792) is false, it
        /// creates a 12-by-12 button showing Lookup(136030) at font size 10 with the shared button
        /// brushes. It then sets bold text, bottom-right alignment, a margin of 2 and a padding of
        /// -5.
        /// </summary>
        public Button ConstructNewButton()
        {
            Button button = null;
            if (!Resources2.StringTable.IsEnabled(792))
            {
                button = new Button
                {
                    BorderBrush = buttonBorderBrush,
                    Background = buttonBackground,
                    Content = Resources2.StringTable.Lookup(136030),
                    Width = 12,
                    Height = 12,
                    FontSize = 10,
                    BorderThickness = new Thickness(1),
                };
            }
            button.Padding = new Thickness(-5);
            button.FontWeight = System.Windows.FontWeights.Bold;
            button.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
            button.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            button.Margin = new Thickness(2);
            return button;
        }

        /// <summary>
        /// Solves the case built in the tree, or shows the kept result again if nothing has changed
        /// since the last solve.
        /// </summary>
        public void SolveCurrentProblem()
        {
            // Everything here runs only when IsEnabled(796) returns true.
            if (Resources2.StringTable.IsEnabled(796))
            {
                // A result is reused only when it is solved and isCleared is false; isCleared is
                // reset to false below after a successful solve.
                if (!isCleared && problem != null && problem.IsSolved)
                {
                    ShowResults(); return;
                }
                // Input is validated only when a new solve is needed; a reused result skips it.
                if (ValidateInput())
                {
                    // A fresh list is made on every solve, so relatives from an earlier solve are
                    // not carried over.
                    qareebList = new List<Relative>();
                    try
                    {
                        // AssignRelations starts from the root TheDead, so it must run before the
                        // list is handed to MawareethProblem.
                        AssignRelations(viewer.TheDead);
                        // The problem takes the relative list, currentQareeb, mazhab,
                        // subMazhab and the raw count text.
                        problem = new MawareethProblem(qareebList, currentQareeb, mazhab, subMazhab, tarekaTextBox.Text);
                        problem.Solve();

                        // An unsolved problem changes none of the labels or buttons and opens no
                        // results window.
                        if (problem.IsSolved)
                        {
                            // Marks the stored problem as current, which lets ShowResults and the
                            // shortcut above reuse it.
                            isCleared = false;
                            shareDetailsMenuItem.IsEnabled = true;
                            // The info text has three cases. A special problem shows its name,
                            // with a suffix added if it is also multi-solution. A multi-solution
                            // problem alone gets Lookup(136152). Any other problem gets
                            // Lookup(136248).
                            if (problem.IsSpecialProblem)
                            {
                                infoLabel.Text = Resources2.StringTable.Lookup(136036) + problem.SpecialProblemName;
                                if (problem.IsMultiSolutionProblem)
                                {
                                    infoLabel.Text += Resources2.StringTable.Lookup(136076);
                                }
                            }
                            else if (problem.IsMultiSolutionProblem)
                            {
                                infoLabel.Text = Resources2.StringTable.Lookup(136152);
                            }
                            else { infoLabel.Text = Resources2.StringTable.Lookup(136248); }
                            infoLabel.Visible = true;
                            // Shows the base value from GetUsl.
                            uslTextBox.Text = problem.GetUsl().ToString() ?? "";
                            // Exactly one of the three radio buttons is enabled and clicked: awll
                            // if IsAwll, otherwise the first option if IsRadd, otherwise the
                            // default one.
                            if (problem.IsAwll)
                            {
                                // For an awll problem, the value before adjustment from
                                // GetUslBeforeAwll is shown next to the adjusted one.
                                beforeAwllTextBox.Visible = true; 
                                beforeAwllTextBox.Text = problem.GetUslBeforeAwll().ToString() ?? "";
                                awllLabel.Visible = true;
                                raddRadioButton.Enabled = false;
                                defaultRadioButton.Enabled = false;
                                awllRadioButton.Enabled = true;
                                awllRadioButton.PerformClick();
                            }
                            else
                            {
                                beforeAwllTextBox.Visible = false; 
                                awllLabel.Visible = false;
                                // Radd is checked only when the problem is not awll, so awll takes
                                // priority when both are set.
                                if (problem.IsRadd)
                                {
                                    raddRadioButton.Enabled = true;
                                    defaultRadioButton.Enabled = false;
                                    awllRadioButton.Enabled = false;
                                    raddRadioButton.PerformClick();
                                }
                                else
                                {
                                    raddRadioButton.Enabled = false;
                                    defaultRadioButton.Enabled = true;
                                    awllRadioButton.Enabled = false;
                                    defaultRadioButton.PerformClick();
                                }
                            }
                            // Opens the results window modally after the tab controls are updated.
                            var resultsForm = new FormResults(problem, problemName);
                            resultsForm.ShowDialog();
                        }
                    }
                    catch
                    {
                        // Any exception from building, solving or updating the controls ends up
                        // here. It shows one general message, and the controls set before the
                        // failure stay as they were.
                        ShowErrorMessage(Resources2.StringTable.Lookup(136348), Resources2.StringTable.Lookup(106034), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Saves only valid input, writing the tree, the current name, the count text and both
        /// combo box indexes.
        /// </summary>
        public void SaveCurrentProblem()
        {
            if (ValidateInput())
            {
                var filePath = SaveViewerAsXml(viewer, problemName, tarekaTextBox.Text, madhabComboBox.SelectedIndex, hanafySubComboBox.SelectedIndex);
                // A non-empty return becomes problemName, so later saves and results windows use
                // the saved path; an empty return keeps the old name.
                if (filePath != "") { problemName = filePath; }
            }
        }
        /// <summary>
        /// Lets the user pick a problem file and applies its fields to the form; returns false when
        /// a field cannot be applied.
        /// </summary>
        public bool LoadProblemAndSetParameters()
        {
            return SetFormParametersAccordingToFileData(BrowseProblemFile(viewer));
        }
        /// <summary>
        /// Expects at least four entries: name, count, madhab index and Hanafi sub-index. Stops at
        /// the first bad field, so fields set before it stay changed.
        /// </summary>
        private bool SetFormParametersAccordingToFileData(string[] arr)
        {
            double result;
            bool validNum;
            int intResult;
            // The name, count and madhab fields are read only when IsEnabled(800) returns false.
            if (!Resources2.StringTable.IsEnabled(800))
            {
                problemName = arr[0];
                validNum = double.TryParse(arr[1], out result);
                if (!validNum) { return false; }
                // The count is parsed as a double and written back through ToString, so "5.0"
                // shows as "5" under the current culture.
                tarekaTextBox.Text = result.ToString() ?? "";

                validNum = int.TryParse(arr[2], out intResult);
                if (!validNum) { return false; }
                // Only indexes 0 to 3 are accepted; for example, "4" returns false and the combo
                // box is left unchanged.
                if (intResult > -1 && intResult < 4) { madhabComboBox.SelectedIndex = intResult; }
                else { return false; }
            }

            validNum = int.TryParse(arr[3], out intResult);
            if (!validNum) { return false; }
            // The sub-index must be 0 or 1; for example, "1" selects the second entry, and "2"
            // returns false.
            if (intResult > -1 && intResult < 2) { hanafySubComboBox.SelectedIndex = intResult; }
            else { return false; }

            // Reached only when every parsed field was valid and in range.
            return true;
        }

        /// <summary>
        /// Reopens the results for the stored problem; after ClearProblem, or before any successful
        /// solve, it does nothing.
        /// </summary>
        public void ShowResults()
        {
            if (!isCleared && problem != null && problem.IsSolved)
            {
                var resultsForm = new FormResults(problem, problemName);
                resultsForm.ShowDialog();
            }
        }

        /// <summary>
        /// Static, so one handler can be attached to every new heir; it acts only on Inheritor
        /// senders.
        /// </summary>
        public static void newInheritor_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (sender is Inheritor inheritor)
            {
                // A node without a Tag opens no information window, so double-clicking a newly
                // added heir does nothing until a Tag is assigned.
                if (inheritor.Tag != null)
                {
                    var formInhInfo = new FormQareebInfo
                    {
                        CurrentInheritor = inheritor
                    };
                    formInhInfo.ShowDialog();
                }
            }
        }
    }
}
