/*
 * Handles the context-menu actions of one problem tab's heir tree, which is held in a Viewer whose
 * TheDead node is the root and whose SelectedInheritor is the node each action works on. Two
 * handlers decide which menu items show, based on the selected node's title and the title of
 * TheDead. The other handlers add, remove, kill, revive or rename nodes. Every handler that
 * changes the tree calls ClearProblem, and the add and remove handlers keep addedInheritorCount in
 * step with the nodes they create or delete. In every handler here, IsDead is set together with
 * the matching brush pair, and new nodes share inheritorContextMenu and one double-click handler.
 */
using MawareethCalculations;
using MawareethViewer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Al_Mawareeth_With_Zawee_Al_Arham.Custom_Controls;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
	public partial class UserControlOneProblemTab : UserControl
	{
        private Viewer viewer;
        /// <summary>
        /// When set, ShowQareebInfo does nothing, so the details dialog cannot open.
        /// </summary>
        private bool isCleared;
        private List<Relative> qareebList;
        private Relative currentQareeb;
        private MawareethProblem problem;
        private Mazhab mazhab;
        private SubHanafyMazhab subMazhab;
        private string problemName;
        /// <summary>
        /// Running total of nodes the handlers below have put under the tree. The add handlers
        /// raise it by one per node they create. RemoveSelectedInheritor lowers it by the removed
        /// node plus its descendants, and the spouse-clearing handlers lower it by one per removed
        /// child.
        /// </summary>
        private int addedInheritorCount;
        private System.Windows.Media.LinearGradientBrush fixedBrush;
        /// <summary>
        /// aliveBrush and aliveBorderBrush are applied as a pair with IsDead = false. deadBrush and
        /// deadBorderBrush are applied as a pair with IsDead = true, so a node's colour matches its
        /// state.
        /// </summary>
        private System.Windows.Media.LinearGradientBrush aliveBrush;
        private System.Windows.Media.LinearGradientBrush deadBrush;
        private System.Windows.Media.LinearGradientBrush buttonBackground;
        private System.Windows.Media.Brush defaultBorderBrush;
        private System.Windows.Media.Brush aliveBorderBrush;
        private System.Windows.Media.Brush deadBorderBrush;
        private System.Windows.Media.Brush buttonBorderBrush;
        /// <summary>
        /// One menu instance shared by every node the add handlers create, so the visibility
        /// changes made by the two update handlers apply to whichever node opens it.
        /// </summary>
        private System.Windows.Controls.ContextMenu inheritorContextMenu;
        private System.Windows.Controls.MenuItem addMenu;
        private System.Windows.Controls.MenuItem deleteMenuItem;
        private System.Windows.Controls.MenuItem statusMenu;
        private System.Windows.Controls.MenuItem deceasedGenderMenu;
        private System.Windows.Controls.MenuItem markAliveMenuItem;
        private System.Windows.Controls.MenuItem shareDetailsMenuItem;
        private System.Windows.Controls.MenuItem editNameMenuItem;
        private System.Windows.Controls.MenuItem markDeadMenuItem;
        private System.Windows.Controls.MenuItem setDeceasedMaleMenuItem;
        private System.Windows.Controls.MenuItem setDeceasedFemaleMenuItem;
        private System.Windows.Controls.MenuItem addHusbandMenuItem;
        private System.Windows.Controls.MenuItem addWivesMenuItem;
        private System.Windows.Controls.MenuItem addSonsMenuItem;
        private System.Windows.Controls.MenuItem addDaughtersMenuItem;
        private System.Windows.Controls.MenuItem addFatherMenuItem;
        private System.Windows.Controls.MenuItem addMotherMenuItem;
        private System.Windows.Controls.MenuItem addFullBrothersMenuItem;
        private System.Windows.Controls.MenuItem addFullSistersMenuItem;
        private System.Windows.Controls.MenuItem addPaternalBrothersMenuItem;
        private System.Windows.Controls.MenuItem addPaternalSistersMenuItem;
        private System.Windows.Controls.MenuItem addUterineBrothersMenuItem;
        private System.Windows.Controls.MenuItem addUterineSistersMenuItem;
        private System.Windows.Controls.MenuItem addFullUnclesMenuItem;
        private System.Windows.Controls.MenuItem addHeir99682MenuItem;
        private System.Windows.Controls.MenuItem addPaternalUnclesMenuItem;
        private System.Windows.Controls.MenuItem addHeir99770MenuItem;
        private System.Windows.Controls.MenuItem addInheritorOneMenuItem;
        private System.Windows.Controls.MenuItem addInheritorTwoMenuItem;
        private System.Windows.Controls.MenuItem addInheritorThreeMenuItem;
        private System.Windows.Controls.MenuItem addInheritorFourMenuItem;
        private System.Windows.Controls.MenuItem addInheritorFiveMenuItem;
        private System.Windows.Controls.MenuItem addInheritorSixMenuItem;
        private System.Windows.Controls.MenuItem addInheritorSevenMenuItem;
        private System.Windows.Controls.MenuItem addInheritorEightMenuItem;
        public bool Loaded;
        private IContainer components;
        private SplitContainer splitContainer;
        private TextBox beforeAwllTextBox;
        private TextBox uslTextBox;
        private RadioButton raddRadioButton;
        private Label titleLabel;
        private Label awllLabel;
        private Label countLabel;
        private RadioButton defaultRadioButton;
        private RadioButton awllRadioButton;
        private Label mazhabLabel;
        private ComboBox hanafySubComboBox;
        private Label hanafySubLabel;
        private ComboBox madhabComboBox;
        private Label countPromptLabel;
        private TextBox tarekaTextBox;
        private CheckBox askCountCheckBox;
        private TableLayoutPanel buttonLayoutPanel;
        private Panel viewerPanel;
        private Label infoLabel;
        private Label statusLabel;
        private PictureBox logoPictureBox;
        private System.Windows.Forms.Integration.ElementHost viewerHost;
        private CustomButton zoomOutButton;
        private CustomButton zoomInButton;
        private PictureBox iconPictureBox;
        private CustomButton zoomFitButton;
        private Panel leftPanel;
        private Panel bottomBorderPanel;
        private StateButton.StateButton stateButton;

        /// <summary>
        /// Reads and writes problemName directly, with no check on the value.
        /// </summary>
        public string Title
        {
            get { return problemName; }
            set { problemName = value; }
        }

        public Viewer CurrentProblemViewer => viewer;

        public MawareethProblem CurrentMawareethProblem => problem;

        /// <summary>
        /// Sorts the selected node into one of three cases: the root TheDead, a node titled with
        /// entry 38368 or 38378 (the titles that AddSpouseInheritor and AddInheritorToDead give
        /// their new nodes), or any other node. It then sets the top-level item visibilities for
        /// that case. Does nothing when no node is selected.
        /// </summary>
        private void UpdateMenuVisibility(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            // The root cannot be killed or deleted, so those items are hidden; revive is shown
            // only here.
            if (viewer.SelectedInheritor == viewer.TheDead)
            {
                statusMenu.Visibility = System.Windows.Visibility.Collapsed;
                deleteMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addMenu.Visibility = System.Windows.Visibility.Visible;
                deceasedGenderMenu.Visibility = System.Windows.Visibility.Visible;
                shareDetailsMenuItem.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (viewer.SelectedInheritor.Title == Resources2.StringTable.Lookup(38368) || viewer.SelectedInheritor.Title == Resources2.StringTable.Lookup(38378))
            {
                statusMenu.Visibility = System.Windows.Visibility.Collapsed;
                deleteMenuItem.Visibility = System.Windows.Visibility.Visible;
                addMenu.Visibility = System.Windows.Visibility.Collapsed;
                deceasedGenderMenu.Visibility = System.Windows.Visibility.Collapsed;
                shareDetailsMenuItem.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                statusMenu.Visibility = System.Windows.Visibility.Visible;
                deleteMenuItem.Visibility = System.Windows.Visibility.Visible;
                addMenu.Visibility = System.Windows.Visibility.Visible;
                deceasedGenderMenu.Visibility = System.Windows.Visibility.Collapsed;
                shareDetailsMenuItem.Visibility = System.Windows.Visibility.Visible;
            }

            // The submenu is cleared and refilled with the same 24 items in the same fixed order
            // on every call. Each item is the same object each time, so the visibilities that
            // UpdateDeadMenuVisibility set on the items are kept.
            addMenu.Items.Clear();
            addMenu.Items.Add(addHusbandMenuItem);
            addMenu.Items.Add(addWivesMenuItem);
            addMenu.Items.Add(addSonsMenuItem);
            addMenu.Items.Add(addDaughtersMenuItem);
            addMenu.Items.Add(addFatherMenuItem);
            addMenu.Items.Add(addMotherMenuItem);
            addMenu.Items.Add(addFullBrothersMenuItem);
            addMenu.Items.Add(addFullSistersMenuItem);
            addMenu.Items.Add(addPaternalBrothersMenuItem);
            addMenu.Items.Add(addPaternalSistersMenuItem);
            addMenu.Items.Add(addUterineBrothersMenuItem);
            addMenu.Items.Add(addUterineSistersMenuItem);
            addMenu.Items.Add(addFullUnclesMenuItem);
            addMenu.Items.Add(addHeir99682MenuItem);
            addMenu.Items.Add(addPaternalUnclesMenuItem);
            addMenu.Items.Add(addHeir99770MenuItem);
            addMenu.Items.Add(addInheritorOneMenuItem);
            addMenu.Items.Add(addInheritorTwoMenuItem);
            addMenu.Items.Add(addInheritorThreeMenuItem);
            addMenu.Items.Add(addInheritorFourMenuItem);
            addMenu.Items.Add(addInheritorFiveMenuItem);
            addMenu.Items.Add(addInheritorSixMenuItem);
            addMenu.Items.Add(addInheritorSevenMenuItem);
            addMenu.Items.Add(addInheritorEightMenuItem);
        }

        /// <summary>
        /// Sets visibility inside the add submenu. For a non-root node it hides the spouse, undo
        /// and ordering items and picks one of two groups based on the node's title. For the root
        /// it shows every item and picks one of the two spouse items based on the root's title.
        /// Does nothing when no node is selected.
        /// </summary>
        private void UpdateDeadMenuVisibility(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor != null && viewer.SelectedInheritor != viewer.TheDead)
            {
                addHusbandMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addWivesMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addFullBrothersMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addFullSistersMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addPaternalBrothersMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addPaternalSistersMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addUterineBrothersMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addUterineSistersMenuItem.Visibility = System.Windows.Visibility.Collapsed;

                System.Windows.Visibility childVisibility;
                System.Windows.Visibility otherVisibility;
                // For a node titled 38408 or 38416, the child and sibling items are hidden and the
                // remaining items are shown. Any other title gets the reverse: only child and
                // sibling are shown.
                if (viewer.SelectedInheritor.Title == Resources2.StringTable.Lookup(38408) || viewer.SelectedInheritor.Title == Resources2.StringTable.Lookup(38416))
                {
                    childVisibility = System.Windows.Visibility.Collapsed;
                    otherVisibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    childVisibility = System.Windows.Visibility.Visible;
                    otherVisibility = System.Windows.Visibility.Collapsed;
                }

                addSonsMenuItem.Visibility = childVisibility;
                addDaughtersMenuItem.Visibility = childVisibility;
                addFatherMenuItem.Visibility = otherVisibility;
                addMotherMenuItem.Visibility = otherVisibility;
                addFullUnclesMenuItem.Visibility = otherVisibility;
                addHeir99682MenuItem.Visibility = otherVisibility;
                addPaternalUnclesMenuItem.Visibility = otherVisibility;
                addHeir99770MenuItem.Visibility = otherVisibility;
                addInheritorOneMenuItem.Visibility = otherVisibility;
                addInheritorTwoMenuItem.Visibility = otherVisibility;
                addInheritorThreeMenuItem.Visibility = otherVisibility;
                addInheritorFourMenuItem.Visibility = otherVisibility;
                addInheritorFiveMenuItem.Visibility = otherVisibility;
                addInheritorSixMenuItem.Visibility = otherVisibility;
                addInheritorSevenMenuItem.Visibility = otherVisibility;
                addInheritorEightMenuItem.Visibility = otherVisibility;
            }
            else if (viewer.SelectedInheritor != null)
            {
                // SetDeceasedMale sets the root to title 135728, which shows the wives item.
                // SetDeceasedFemale sets title 135746, which leaves the husband item shown.
                if (viewer.TheDead.Title == Resources2.StringTable.Lookup(135728))
                {
                    addHusbandMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                    addWivesMenuItem.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    addHusbandMenuItem.Visibility = System.Windows.Visibility.Visible;
                    addWivesMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                }

                addSonsMenuItem.Visibility = System.Windows.Visibility.Visible;
                addDaughtersMenuItem.Visibility = System.Windows.Visibility.Visible;
                addFatherMenuItem.Visibility = System.Windows.Visibility.Visible;
                addMotherMenuItem.Visibility = System.Windows.Visibility.Visible;
                addFullBrothersMenuItem.Visibility = System.Windows.Visibility.Visible;
                addFullSistersMenuItem.Visibility = System.Windows.Visibility.Visible;
                addPaternalBrothersMenuItem.Visibility = System.Windows.Visibility.Visible;
                addPaternalSistersMenuItem.Visibility = System.Windows.Visibility.Visible;
                addUterineBrothersMenuItem.Visibility = System.Windows.Visibility.Visible;
                addUterineSistersMenuItem.Visibility = System.Windows.Visibility.Visible;
                addFullUnclesMenuItem.Visibility = System.Windows.Visibility.Visible;
                addHeir99682MenuItem.Visibility = System.Windows.Visibility.Visible;
                addPaternalUnclesMenuItem.Visibility = System.Windows.Visibility.Visible;
                addHeir99770MenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorOneMenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorTwoMenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorThreeMenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorFourMenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorFiveMenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorSixMenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorSevenMenuItem.Visibility = System.Windows.Visibility.Visible;
                addInheritorEightMenuItem.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Ignores the root and an empty selection. Otherwise it sets the alive brush pair and
        /// IsDead = false together, then calls ClearProblem.
        /// </summary>
        private void ReviveInheritor(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null || viewer.SelectedInheritor == viewer.TheDead)
                return;

            viewer.SelectedInheritor.MainRectBrush = aliveBrush;
            viewer.SelectedInheritor.MainRectBorderBrush = aliveBorderBrush;
            viewer.SelectedInheritor.IsDead = false;
            ClearProblem();
        }

        /// <summary>
        /// Mirror of ReviveInheritor: ignores the root and an empty selection, applies the dead
        /// brush pair with IsDead = true, then calls ClearProblem.
        /// </summary>
        private void KillInheritor(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null || viewer.SelectedInheritor == viewer.TheDead)
                return;

            viewer.SelectedInheritor.MainRectBrush = deadBrush;
            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
            viewer.SelectedInheritor.IsDead = true;
            ClearProblem();
        }

        /// <summary>
        /// Removes the selected non-root node along with its subtree and lowers addedInheritorCount
        /// to match.
        /// </summary>
        private void RemoveSelectedInheritor(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null || viewer.SelectedInheritor == viewer.TheDead)
                return;

            Inheritor parent = viewer.SelectedInheritor.ParentInheritor;
            // AddChildInheritors marks a non-root parent dead when it gives it children. So when
            // the node being removed is the parent's only child, the parent is set back to alive
            // here. The root is never changed.
            if (parent != viewer.TheDead && parent.Children.Count == 1)
            {
                parent.IsDead = false;
                parent.MainRectBrush = aliveBrush;
                parent.MainRectBorderBrush = aliveBorderBrush;
            }
            viewer.RemoveInheritor(viewer.SelectedInheritor);
            // The removed node counts as one plus whatever CountDescendants returns. For example,
            // if it returns 4, the count drops by 5.
            addedInheritorCount -= CountDescendants(viewer.SelectedInheritor) + 1;
            ClearProblem();
        }

        /// <summary>
        /// Sets the root's title to entry 135728 and swaps which spouse item is visible. It then
        /// removes the root's child titled 38368, lowering addedInheritorCount by one. Needs only a
        /// selection, not a particular node.
        /// </summary>
        private void SetDeceasedMale(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            ClearProblem();
            viewer.TheDead.Title = Resources2.StringTable.Lookup(135728);
            addHusbandMenuItem.Visibility = System.Windows.Visibility.Collapsed;
            addWivesMenuItem.Visibility = System.Windows.Visibility.Visible;

            Inheritor spouse = null;
            // The loop does not stop at a match, so the last child with that title is the one
            // removed. AddSpouseInheritor allows at most one such child.
            foreach (Inheritor child in viewer.TheDead.Children)
            {
                if (child.Title == Resources2.StringTable.Lookup(38368))
                {
                    spouse = child;
                }
            }
            if (spouse != null)
            {
                viewer.RemoveInheritor(spouse);
                addedInheritorCount--;
            }
        }

        /// <summary>
        /// Counterpart of SetDeceasedMale. It sets the root's title to entry 135746, swaps the
        /// spouse items back, and removes every root child titled 38378.
        /// </summary>
        private void SetDeceasedFemale(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            ClearProblem();
            viewer.TheDead.Title = Resources2.StringTable.Lookup(135746);
            addWivesMenuItem.Visibility = System.Windows.Visibility.Collapsed;
            addHusbandMenuItem.Visibility = System.Windows.Visibility.Visible;

            // Matching children are collected first and removed in a second loop, so
            // RemoveInheritor never changes the Children collection while the foreach is walking
            // it.
            List<Inheritor> wives = new List<Inheritor>();
            foreach (Inheritor child in viewer.TheDead.Children)
            {
                if (child.Title == Resources2.StringTable.Lookup(38378))
                {
                    wives.Add(child);
                }
            }
            foreach (Inheritor wife in wives)
            {
                viewer.RemoveInheritor(wife);
                addedInheritorCount--;
            }
        }

        /// <summary>
        /// Calls ClearProblem before the modal name dialog opens. The dialog is given the selected
        /// node, so any name change happens inside it.
        /// </summary>
        private void EditSelectedName(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            ClearProblem();
            FormInputQareebName form = new FormInputQareebName(viewer.SelectedInheritor);
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the details dialog only when there is a selection, isCleared is false and the
        /// node's Tag is not null. Unlike the editing handlers, it does not call ClearProblem.
        /// </summary>
        private void ShowQareebInfo(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null || isCleared)
                return;

            if (viewer.SelectedInheritor.Tag != null)
            {
                FormQareebInfo form = new FormQareebInfo();
                form.CurrentInheritor = viewer.SelectedInheritor;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Adds nodes titled 38378 directly under the root, whichever node is selected. When
        /// askCountCheckBox is checked, the count comes from a dialog; otherwise it is 1. Nothing
        /// is added if CanAddHeirs refuses the selected node for that count.
        /// </summary>
        private void AddInheritorToDead(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            ClearProblem();
            int count = 1;
            if (askCountCheckBox.Checked)
            {
                FormInputAqarebCount form = new FormInputAqarebCount(true);
                form.ShowDialog();
                count = form.Count;
                form.Dispose();
            }

            if (!CanAddHeirs(viewer.SelectedInheritor, count))
                return;

            // The root's children are counted again on every pass, so nodes added earlier in the
            // same loop count toward the limit of four.
            for (int n = 0; n < count; n++)
            {
                int wifeCount = 0;
                int insertIndex = 0;
                int index = 0;
                foreach (Inheritor child in viewer.TheDead.Children)
                {
                    if (child.Title == Resources2.StringTable.Lookup(38378))
                    {
                        wifeCount++;
                        // insertIndex ends up just after the last child titled 38378, which keeps
                        // these nodes grouped together. For example, children [38378, x, 38378, y]
                        // give wifeCount 2 and insertIndex 3.
                        insertIndex = index + 1;
                    }
                    index++;
                }

                // With 2 such children already present and a count of 3, the first two passes add
                // nodes. The third pass finds 4, shows the error and breaks, so
                // addedInheritorCount rises by 2.
                if (wifeCount < 4)
                {
                    Inheritor newInheritor = new Inheritor
                    {
                        Title = Resources2.StringTable.Lookup(38378),
                        MainRectBrush = aliveBrush,
                        MainRectBorderBrush = aliveBorderBrush,
                        IsDead = false,
                        ContextMenu = inheritorContextMenu,
                        Button1 = ConstructNewButton()
                    };
                    newInheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
                    // An insertIndex of 0 means no child has this title yet, so the overload
                    // without an index is used.
                    if (insertIndex == 0)
                        viewer.AddInheritor(newInheritor, viewer.TheDead);
                    else
                        viewer.AddInheritor(newInheritor, viewer.TheDead, insertIndex);
                    addedInheritorCount++;
                }
                else
                {
                    ShowErrorMessage(Resources2.StringTable.Lookup(135766), Resources2.StringTable.Lookup(106034), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds at most one root child titled 38368. Here CanAddHeirs is checked before
        /// ClearProblem, so a refused add leaves the problem as it was.
        /// </summary>
        private void AddSpouseInheritor(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null || !CanAddHeirs(viewer.SelectedInheritor, 1))
                return;

            ClearProblem();
            // If any root child already has this title, an error is shown and nothing is added.
            foreach (Inheritor child in viewer.TheDead.Children)
            {
                if (child.Title == Resources2.StringTable.Lookup(38368))
                {
                    ShowErrorMessage(Resources2.StringTable.Lookup(135828), Resources2.StringTable.Lookup(106034), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            Inheritor newInheritor = new Inheritor
            {
                Title = Resources2.StringTable.Lookup(38368),
                MainRectBrush = aliveBrush,
                MainRectBorderBrush = aliveBorderBrush,
                IsDead = false,
                ContextMenu = inheritorContextMenu,
                Button1 = ConstructNewButton()
            };
            newInheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;
            viewer.AddInheritor(newInheritor, viewer.TheDead);
            addedInheritorCount++;
        }

        /// <summary>
        /// Adds count children titled 11348 under the selected node, which may be the root. The
        /// count is 1 or comes from the dialog, and CanAddHeirs must accept it.
        /// </summary>
        private void AddChildInheritors(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            ClearProblem();
            int count = 1;
            if (askCountCheckBox.Checked)
            {
                FormInputAqarebCount form = new FormInputAqarebCount(false);
                form.ShowDialog();
                count = form.Count;
                form.Dispose();
            }

            if (!CanAddHeirs(viewer.SelectedInheritor, count))
                return;

            for (int n = 0; n < count; n++)
            {
                Inheritor newInheritor = new Inheritor
                {
                    Title = Resources2.StringTable.Lookup(11348),
                    MainRectBrush = aliveBrush,
                    MainRectBorderBrush = aliveBorderBrush,
                    IsDead = false,
                    ContextMenu = inheritorContextMenu,
                    Button1 = ConstructNewButton()
                };
                newInheritor.MouseDoubleClick += newInheritor_MouseDoubleClick;

                // Recomputed on each pass, so every new child lands just after the last existing
                // 11348 child. For example, children [11348, x] give insertIndex 1, and the next
                // pass gives 2.
                int insertIndex = 0;
                for (int i = 0; i < viewer.SelectedInheritor.Children.Count; i++)
                {
                    if (viewer.SelectedInheritor.Children[i].Title == Resources2.StringTable.Lookup(11348))
                    {
                        insertIndex = i + 1;
                    }
                }
                if (insertIndex == 0)
                    viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                else
                    viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, insertIndex);

                // A non-root node that gets children is set to the dead brush pair with IsDead =
                // true. RemoveSelectedInheritor reverses this when its last child goes. The root
                // is left as it is.
                if (viewer.SelectedInheritor != viewer.TheDead)
                {
                    viewer.SelectedInheritor.MainRectBrush = deadBrush;
                    viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                    viewer.SelectedInheritor.IsDead = true;
                }
            }
            // Added once after the loop, because every pass adds exactly one node.
            addedInheritorCount += count;
        }
    }
}
