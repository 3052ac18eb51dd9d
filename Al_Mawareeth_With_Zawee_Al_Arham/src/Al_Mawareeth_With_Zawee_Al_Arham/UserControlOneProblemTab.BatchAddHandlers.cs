/*
 * Event handlers that grow the family tree shown in viewer by adding heirs of one fixed kind
 * beneath the relative currently selected there. Each heir kind is told apart only by a title
 * string looked up from Resources2.StringTable. Every handler first tests StringTable.IsEnabled
 * with its own key and then calls ClearProblem. It then settles on a count: one heir, or the
 * number typed into FormInputAqarebCount when askCountCheckBox is ticked. CanAddHeirs must approve
 * that count before any node is built. New nodes start with the alive brushes and the shared
 * inheritorContextMenu, and a selected relative other than viewer.TheDead is repainted with the
 * dead brushes and flagged IsDead; addedInheritorCount grows by the number of nodes added.
 */
using System.Linq;
using System.Windows.Forms;
using MawareethViewer;
using System.Windows.Controls;

namespace Al_Mawareeth_With_Zawee_Al_Arham
{
    public partial class UserControlOneProblemTab : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Adds one or more heirs titled with StringTable entry 11358 under the selected relative.
        /// Nothing happens unless a relative is selected in viewer.
        /// </summary>
        private void OnAddDaughtersClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // The true branch is an empty statement, so the handler does nothing when
            // IsEnabled(708) returns true; the work runs only when it returns false.
            if (Resources2.StringTable.IsEnabled(708));
            else if (viewer.SelectedInheritor != null)
            {
                // Runs before the count dialog and before CanAddHeirs, so it takes effect even
                // when CanAddHeirs then refuses and no heir is added.
                ClearProblem();

                // Defaults to one heir; when askCountCheckBox is unticked no dialog is shown and
                // exactly one node is added.
                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    // ShowDialog is modal, so execution waits here until the dialog closes and
                    // then takes form.Count as the batch size. A Count of zero makes the loop
                    // below run no times and adds zero to addedInheritorCount.
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // The whole batch is submitted to CanAddHeirs once, before any node is created,
                // rather than heir by heir inside the loop.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Each pass builds a fresh node. The alive brushes and IsDead false mark
                        // it as living, it shares the control's single inheritorContextMenu, and
                        // Button1 is filled by a separate ConstructNewButton call for every node.
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(11358),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        // Each node is its own WPF element raising its own MouseDoubleClick, so
                        // the handler is attached to every new node individually.
                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        // place ends as one past the index of the last existing child with the
                        // same title, or stays 0 when there is none. For example, children titled
                        // [A, T, T, B] with T as the new title match at 1 and 2, so place is 3,
                        // right after the last T rather than after B. The scan is repeated on
                        // every pass, so each heir in a batch is measured against the children as
                        // they stand after the previous add.
                        int place = 0;

                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(11358))
                                place = c + 1;
                        }

                        // place can only be 0 when no child matched, because any match sets it to
                        // at least 1. That case uses the AddInheritor overload without a position.
                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        // Skipping viewer.TheDead leaves the root's brushes and flag untouched.
                        // Any other selected relative is repainted and flagged on every pass of
                        // the loop, which changes nothing after the first pass.
                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }

                    // Added once after the loop with the requested count, which matches the number
                    // of nodes created because the loop runs exactly count times.
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Adds exactly one heir titled with entry 38408, and only when the selected relative has
        /// no child of that title yet. As in the batch handlers, a true IsEnabled(712) makes the
        /// handler do nothing.
        /// </summary>
        private void OnAddFatherClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(712));
            else if (viewer.SelectedInheritor != null)
            {
                // Runs before the duplicate check below, so an add that is then rejected has still
                // cleared the problem.
                ClearProblem();

                // Allows only one heir of this kind per relative. The first child found with the
                // same title shows the error built from entries 135882 and 106034 and returns, so
                // CanAddHeirs is never consulted and the counter stays unchanged.
                foreach (MawareethViewer.Inheritor tempTest in viewer.SelectedInheritor.Children)
                {
                    if (tempTest.Title == Resources2.StringTable.Lookup(38408))
                    {
                        ShowErrorMessage(Resources2.StringTable.Lookup(135882), Resources2.StringTable.Lookup(106034), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Always asks for a single heir, because this handler shows no count dialog
                // whatever askCountCheckBox says.
                if (CanAddHeirs(viewer.SelectedInheritor, 1))
                {
                    // Built the same way as the batch nodes: alive brushes, IsDead false, the
                    // shared context menu and a button from its own ConstructNewButton call.
                    MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                    {
                        Title = Resources2.StringTable.Lookup(38408),
                        MainRectBrush = aliveBrush,
                        MainRectBorderBrush = aliveBorderBrush,
                        IsDead = false,
                        ContextMenu = this.inheritorContextMenu,
                        Button1 = this.ConstructNewButton()
                    };

                    newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                    // No position is passed here, unlike in the batch handlers, because the check
                    // above guarantees there is no same-titled sibling to group with.
                    viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);

                    // Raised by one here, before the parent is marked; with a single heir the
                    // order has no effect on the result.
                    addedInheritorCount++;

                    // The root viewer.TheDead is never recolored. Any other parent gets the dead
                    // brushes and IsDead true once its one heir is in place.
                    if (viewer.SelectedInheritor != viewer.TheDead)
                    {
                        viewer.SelectedInheritor.MainRectBrush = deadBrush;
                        viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                        viewer.SelectedInheritor.IsDead = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as OnAddFatherClick, but for title entry 38416, error text entry 135956
        /// and enable key 716.
        /// </summary>
        private void OnAddMotherClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // A true IsEnabled(716) falls into the empty branch and nothing is added.
            if (Resources2.StringTable.IsEnabled(716));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                // Only children titled with entry 38416 block the add; children of any other title
                // are ignored by this check.
                foreach (MawareethViewer.Inheritor tempTest in viewer.SelectedInheritor.Children)
                {
                    if (tempTest.Title == Resources2.StringTable.Lookup(38416))
                    {
                        ShowErrorMessage(Resources2.StringTable.Lookup(135956), Resources2.StringTable.Lookup(106034), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Reached only when no duplicate was found, and always with a count of one.
                if (CanAddHeirs(viewer.SelectedInheritor, 1))
                {
                    MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                    {
                        Title = Resources2.StringTable.Lookup(38416),
                        MainRectBrush = aliveBrush,
                        MainRectBorderBrush = aliveBorderBrush,
                        IsDead = false,
                        ContextMenu = this.inheritorContextMenu,
                        Button1 = this.ConstructNewButton()
                    };

                    newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                    // Uses the overload without a position, because there is never an existing
                    // child of this title to stand next to.
                    viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);

                    addedInheritorCount++;

                    // Marks the parent as dead after the counter has been raised, except when the
                    // parent is the root viewer.TheDead.
                    if (viewer.SelectedInheritor != viewer.TheDead)
                    {
                        viewer.SelectedInheritor.MainRectBrush = deadBrush;
                        viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                        viewer.SelectedInheritor.IsDead = true;
                    }
                }
            }
        }

        /// <summary>
        /// Batch add for title entry 38606. The test here is negated, so this handler works only
        /// when IsEnabled(720) returns true, the opposite of the ungated handlers such as
        /// OnAddDaughtersClick.
        /// </summary>
        private void OnAddFullBrothersClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!Resources2.StringTable.IsEnabled(720));
            else if (viewer.SelectedInheritor != null)
            {
                // Like the other handlers, clears the problem before the count is known or
                // approved.
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // With a count of zero the loop is skipped, but the parent is never marked and the
                // counter gains nothing, because both steps depend on the loop or on count.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38606),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        // Same grouping rule as the first batch handler, keyed on entry 38606: the
                        // new heir goes one past the last sibling with this title, or through the
                        // position-less overload when there is none.
                        int place = 0;

                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38606))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }

                    // Grows by the requested count only after every node of the batch has been
                    // added.
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Batch add for title entry 38624. It runs only when IsEnabled(724) returns false and
        /// otherwise follows the same steps as OnAddDaughtersClick.
        /// </summary>
        private void OnAddFullSistersClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(724));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    // The count entered in the dialog is used directly both for the CanAddHeirs
                    // check and for the loop bound.
                    count = form.Count;
                    form.Dispose();
                }

                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38624),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        // Example with children [T, B] and count 2: the first pass finds T at
                        // index 0 and gives place 1. If the first new T then sits at index 1, the
                        // second pass matches indexes 0 and 1 and gives place 2, keeping all three
                        // adjacent.
                        int place = 0;

                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38624))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        // The parent's dead marking is reapplied each pass; only the first pass
                        // changes anything.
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
        /// Batch add for title entry 38646, gated by a false IsEnabled(728), with the same dialog,
        /// approval, grouping and marking steps as the other batch handlers.
        /// </summary>
        private void OnAddPaternalBrothersClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(728));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // A refusal from CanAddHeirs leaves the tree and addedInheritorCount unchanged,
                // though ClearProblem has already run.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38646),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        // Rescanned on every pass against entry 38646, so the heirs added earlier
                        // in the same batch are counted as siblings too.
                        int place = 0;

                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38646))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }

                    // The increment matches the number of nodes built, because the loop above
                    // always runs exactly count times.
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Batch add for title entry 38662. Like OnAddFullBrothersClick, its test is negated,
        /// so it does work only when IsEnabled(732) returns true.
        /// </summary>
        private void OnAddPaternalSistersClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!Resources2.StringTable.IsEnabled(732));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // Approval is sought once for the whole requested count before the first node is
                // created.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38662),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        // The position is one past the last child titled with entry 38662, and 0
                        // selects the overload without a position.
                        int place = 0;

                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38662))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        // The root viewer.TheDead keeps its appearance; any other parent becomes
                        // dead the first time an heir is added under it.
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
        /// Batch add for title entry 38572, run when IsEnabled(736) returns false. It differs from
        /// the other batch handlers in this file only in the node it builds.
        /// </summary>
        private void OnAddUterineBrothersClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(736));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        // Button1 is never assigned here, so these nodes keep whatever value the
                        // Inheritor type gives that property by default, and ConstructNewButton is
                        // not called.
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38572),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu
                        };

                        // Double-click handling is still attached, so these button-less nodes
                        // react to a double click like every other new node.
                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        int place = 0;

                        // Grouping works exactly as in the other batch handlers: a child titled
                        // with entry 38572 at index c moves place to c + 1.
                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38572))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }

                    // The count is added after the loop, so it covers the whole batch in one step.
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Batch add for title entry 38588, run when IsEnabled(740) returns false, with the same
        /// steps as OnAddDaughtersClick.
        /// </summary>
        private void OnAddUterineSistersClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(740));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // The requested count, one by default or the dialog's value, is what CanAddHeirs
                // judges.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38588),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        int place = 0;

                        // The last match wins: with children [T, A, T] and T as the new title,
                        // place ends as 3, not 1.
                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38588))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        // Marking is skipped only for viewer.TheDead, so the root never takes the
                        // dead brushes or the IsDead flag from this handler.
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
        /// Batch add for title entry 38730. Its test is negated like those of the other gated
        /// handlers, so it runs only when IsEnabled(744) returns true.
        /// </summary>
        private void OnAddFullUnclesClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (!Resources2.StringTable.IsEnabled(744));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // Nothing below runs when CanAddHeirs refuses; the tree, the parent's brushes and
                // the counter all stay as they were.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38730),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        // Position search keyed on entry 38730 and repeated on each pass of the
                        // batch loop.
                        int place = 0;

                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38730))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }

                    // Grows by count even when the parent is viewer.TheDead, because the counter
                    // tracks added heirs, not dead relatives.
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Batch add for title entry 99682, run when IsEnabled(748) returns false, following the
        /// usual dialog, approval, grouping and marking steps.
        /// </summary>
        private void OnAddHeir99682Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(748));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // A Count of zero from the dialog creates no nodes, so nothing is marked and the
                // counter gains zero.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(99682),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        int place = 0;

                        // Each same-titled child moves place forward, so only the last one decides
                        // where the new heir goes.
                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(99682))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }

                    // Added once per batch rather than inside the loop, giving the same total as
                    // one increment per node.
                    addedInheritorCount += count;
                }
            }
        }

        /// <summary>
        /// Batch add for title entry 38748, run when IsEnabled(752) returns false, with the same
        /// steps as the other ungated batch handlers.
        /// </summary>
        private void OnAddPaternalUnclesClick(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(752));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // The batch is approved or refused as a whole before any node is created.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(38748),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        int place = 0;

                        // With no child titled with entry 38748, place stays 0 and the
                        // position-less overload is used for the first heir of this kind.
                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(38748))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            // Recolored and flagged on every pass, with no further effect after
                            // the first, unless the parent is the root.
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
        /// Batch add for title entry 99770, run when IsEnabled(756) returns false, following the
        /// same steps as OnAddDaughtersClick.
        /// </summary>
        private void OnAddHeir99770Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (Resources2.StringTable.IsEnabled(756));
            else if (viewer.SelectedInheritor != null)
            {
                ClearProblem();

                int count = 1;
                if (askCountCheckBox.Checked)
                {
                    FormInputAqarebCount form = new FormInputAqarebCount(false);
                    form.ShowDialog();
                    count = form.Count;
                    form.Dispose();
                }

                // Both the approval and the loop bound use the same count, so the number approved
                // is the number of nodes built.
                if (CanAddHeirs(viewer.SelectedInheritor, count))
                {
                    for (int i = 0; i < count; i++)
                    {
                        MawareethViewer.Inheritor newInheritor = new MawareethViewer.Inheritor()
                        {
                            Title = Resources2.StringTable.Lookup(99770),
                            MainRectBrush = aliveBrush,
                            MainRectBorderBrush = aliveBorderBrush,
                            IsDead = false,
                            ContextMenu = this.inheritorContextMenu,
                            Button1 = this.ConstructNewButton()
                        };

                        newInheritor.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(newInheritor_MouseDoubleClick);

                        int place = 0;

                        // Scans the current children for entry 99770 on every pass, so later heirs
                        // in a batch land after earlier ones.
                        for (int c = 0; c < viewer.SelectedInheritor.Children.Count; c++)
                        {
                            if (viewer.SelectedInheritor.Children[c].Title == Resources2.StringTable.Lookup(99770))
                                place = c + 1;
                        }

                        if (place == 0)
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor);
                        else
                            viewer.AddInheritor(newInheritor, viewer.SelectedInheritor, place);

                        if (viewer.SelectedInheritor != viewer.TheDead)
                        {
                            viewer.SelectedInheritor.MainRectBrush = deadBrush;
                            viewer.SelectedInheritor.MainRectBorderBrush = deadBorderBrush;
                            viewer.SelectedInheritor.IsDead = true;
                        }
                    }

                    // Adds the batch size to the running total of heirs added through these
                    // handlers.
                    addedInheritorCount += count;
                }
            }
        }
    }
}
