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
        private System.Windows.Controls.MenuItem killMenuItem;
        private System.Windows.Controls.MenuItem reviveMenuItem;
        private System.Windows.Controls.MenuItem renameMenuItem;
        private System.Windows.Controls.MenuItem calculateMenuItem;
        private System.Windows.Controls.MenuItem editNameMenuItem;
        private System.Windows.Controls.MenuItem addQareebMenuItem;
        private System.Windows.Controls.MenuItem addAqarebMenuItem;
        private System.Windows.Controls.MenuItem removeAqarebMenuItem;
        private System.Windows.Controls.MenuItem addSpouseMenuItem;
        private System.Windows.Controls.MenuItem addDeadSpouseMenuItem;
        private System.Windows.Controls.MenuItem addChildMenuItem;
        private System.Windows.Controls.MenuItem addSiblingMenuItem;
        private System.Windows.Controls.MenuItem markAliveMenuItem;
        private System.Windows.Controls.MenuItem markDeadMenuItem;
        private System.Windows.Controls.MenuItem undoMenuItem;
        private System.Windows.Controls.MenuItem renameChildMenuItem;
        private System.Windows.Controls.MenuItem swapMenuItem;
        private System.Windows.Controls.MenuItem moveUpMenuItem;
        private System.Windows.Controls.MenuItem moveDownMenuItem;
        private System.Windows.Controls.MenuItem copyMenuItem;
        private System.Windows.Controls.MenuItem pasteMenuItem;
        private System.Windows.Controls.MenuItem cutMenuItem;
        private System.Windows.Controls.MenuItem detailsMenuItem;
        private System.Windows.Controls.MenuItem notesMenuItem;
        private System.Windows.Controls.MenuItem colorMenuItem;
        private System.Windows.Controls.MenuItem borderMenuItem;
        private System.Windows.Controls.MenuItem fontMenuItem;
        private System.Windows.Controls.MenuItem exportMenuItem;
        private System.Windows.Controls.MenuItem importMenuItem;
        private System.Windows.Controls.MenuItem printMenuItem;
        private System.Windows.Controls.MenuItem shareMenuItem;
        private System.Windows.Controls.MenuItem helpMenuItem;
        public bool Loaded;
        private IContainer components;
        private SplitContainer splitContainer;
        private TextBox beforeAwllTextBox;
        private TextBox searchTextBox;
        private RadioButton firstOptionRadioButton;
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
        private TextBox countTextBox;
        private CheckBox askCountCheckBox;
        private TableLayoutPanel buttonLayoutPanel;
        private Panel viewerPanel;
        private Label infoLabel;
        private Label statusLabel;
        private PictureBox logoPictureBox;
        private System.Windows.Forms.Integration.ElementHost viewerHost;
        private CustomButton addButton;
        private CustomButton removeButton;
        private PictureBox iconPictureBox;
        private CustomButton editButton;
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
                killMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                deleteMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addMenu.Visibility = System.Windows.Visibility.Visible;
                reviveMenuItem.Visibility = System.Windows.Visibility.Visible;
                calculateMenuItem.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (viewer.SelectedInheritor.Title == Resources2.StringTable.Lookup(38368) || viewer.SelectedInheritor.Title == Resources2.StringTable.Lookup(38378))
            {
                killMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                deleteMenuItem.Visibility = System.Windows.Visibility.Visible;
                addMenu.Visibility = System.Windows.Visibility.Collapsed;
                reviveMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                calculateMenuItem.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                killMenuItem.Visibility = System.Windows.Visibility.Visible;
                deleteMenuItem.Visibility = System.Windows.Visibility.Visible;
                addMenu.Visibility = System.Windows.Visibility.Visible;
                reviveMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                calculateMenuItem.Visibility = System.Windows.Visibility.Visible;
            }

            // The submenu is cleared and refilled with the same 24 items in the same fixed order
            // on every call. Each item is the same object each time, so the visibilities that
            // UpdateDeadMenuVisibility set on the items are kept.
            addMenu.Items.Clear();
            addMenu.Items.Add(addSpouseMenuItem);
            addMenu.Items.Add(addDeadSpouseMenuItem);
            addMenu.Items.Add(addChildMenuItem);
            addMenu.Items.Add(addSiblingMenuItem);
            addMenu.Items.Add(markAliveMenuItem);
            addMenu.Items.Add(markDeadMenuItem);
            addMenu.Items.Add(undoMenuItem);
            addMenu.Items.Add(renameChildMenuItem);
            addMenu.Items.Add(swapMenuItem);
            addMenu.Items.Add(moveUpMenuItem);
            addMenu.Items.Add(moveDownMenuItem);
            addMenu.Items.Add(copyMenuItem);
            addMenu.Items.Add(pasteMenuItem);
            addMenu.Items.Add(cutMenuItem);
            addMenu.Items.Add(detailsMenuItem);
            addMenu.Items.Add(notesMenuItem);
            addMenu.Items.Add(colorMenuItem);
            addMenu.Items.Add(borderMenuItem);
            addMenu.Items.Add(fontMenuItem);
            addMenu.Items.Add(exportMenuItem);
            addMenu.Items.Add(importMenuItem);
            addMenu.Items.Add(printMenuItem);
            addMenu.Items.Add(shareMenuItem);
            addMenu.Items.Add(helpMenuItem);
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
                addSpouseMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                addDeadSpouseMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                undoMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                renameChildMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                swapMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                moveUpMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                moveDownMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                copyMenuItem.Visibility = System.Windows.Visibility.Collapsed;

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

                addChildMenuItem.Visibility = childVisibility;
                addSiblingMenuItem.Visibility = childVisibility;
                markAliveMenuItem.Visibility = otherVisibility;
                markDeadMenuItem.Visibility = otherVisibility;
                pasteMenuItem.Visibility = otherVisibility;
                cutMenuItem.Visibility = otherVisibility;
                detailsMenuItem.Visibility = otherVisibility;
                notesMenuItem.Visibility = otherVisibility;
                colorMenuItem.Visibility = otherVisibility;
                borderMenuItem.Visibility = otherVisibility;
                fontMenuItem.Visibility = otherVisibility;
                exportMenuItem.Visibility = otherVisibility;
                importMenuItem.Visibility = otherVisibility;
                printMenuItem.Visibility = otherVisibility;
                shareMenuItem.Visibility = otherVisibility;
                helpMenuItem.Visibility = otherVisibility;
            }
            else if (viewer.SelectedInheritor != null)
            {
                // MoveSelectedToDead sets the root to title 135728, which shows the dead-spouse
                // item. ClearSelectedChildren sets title 135746, which leaves the plain spouse
                // item shown.
                if (viewer.TheDead.Title == Resources2.StringTable.Lookup(135728))
                {
                    addSpouseMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                    addDeadSpouseMenuItem.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    addSpouseMenuItem.Visibility = System.Windows.Visibility.Visible;
                    addDeadSpouseMenuItem.Visibility = System.Windows.Visibility.Collapsed;
                }

                addChildMenuItem.Visibility = System.Windows.Visibility.Visible;
                addSiblingMenuItem.Visibility = System.Windows.Visibility.Visible;
                markAliveMenuItem.Visibility = System.Windows.Visibility.Visible;
                markDeadMenuItem.Visibility = System.Windows.Visibility.Visible;
                undoMenuItem.Visibility = System.Windows.Visibility.Visible;
                renameChildMenuItem.Visibility = System.Windows.Visibility.Visible;
                swapMenuItem.Visibility = System.Windows.Visibility.Visible;
                moveUpMenuItem.Visibility = System.Windows.Visibility.Visible;
                moveDownMenuItem.Visibility = System.Windows.Visibility.Visible;
                copyMenuItem.Visibility = System.Windows.Visibility.Visible;
                pasteMenuItem.Visibility = System.Windows.Visibility.Visible;
                cutMenuItem.Visibility = System.Windows.Visibility.Visible;
                detailsMenuItem.Visibility = System.Windows.Visibility.Visible;
                notesMenuItem.Visibility = System.Windows.Visibility.Visible;
                colorMenuItem.Visibility = System.Windows.Visibility.Visible;
                borderMenuItem.Visibility = System.Windows.Visibility.Visible;
                fontMenuItem.Visibility = System.Windows.Visibility.Visible;
                exportMenuItem.Visibility = System.Windows.Visibility.Visible;
                importMenuItem.Visibility = System.Windows.Visibility.Visible;
                printMenuItem.Visibility = System.Windows.Visibility.Visible;
                shareMenuItem.Visibility = System.Windows.Visibility.Visible;
                helpMenuItem.Visibility = System.Windows.Visibility.Visible;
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
        private void MoveSelectedToDead(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            ClearProblem();
            viewer.TheDead.Title = Resources2.StringTable.Lookup(135728);
            addSpouseMenuItem.Visibility = System.Windows.Visibility.Collapsed;
            addDeadSpouseMenuItem.Visibility = System.Windows.Visibility.Visible;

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
        /// Counterpart of MoveSelectedToDead. It sets the root's title to entry 135746, swaps the
        /// spouse items back, and removes every root child titled 38378.
        /// </summary>
        private void ClearSelectedChildren(object sender, System.Windows.RoutedEventArgs e)
        {
            if (viewer.SelectedInheritor == null)
                return;

            ClearProblem();
            viewer.TheDead.Title = Resources2.StringTable.Lookup(135746);
            addDeadSpouseMenuItem.Visibility = System.Windows.Visibility.Collapsed;
            addSpouseMenuItem.Visibility = System.Windows.Visibility.Visible;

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
