/*
 * Lays out a tree of Inheritor nodes inside a zoomable, drag-pannable scroll area, with the root
 * (TheDead) placed directly in ViewBoxGrid. Every other node sits in its own container Grid. That
 * Grid lives in a horizontal StackPanel inside the Grid that holds its parent, next to Connector
 * lines bound to the parent's exit point and the child's entry point. Nodes grow in and shrink out
 * through size animations, and SizeChanged handlers detach a container once it has shrunk to zero,
 * so a child's removal finishes only after its shrink animation. Mouse clicks, context menu items
 * and node buttons are turned into the viewer's own selection and Inheritor events, and the menu
 * handlers only raise events without changing the tree themselves.
 */
namespace MawareethViewer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Media.Animation;
    using MawareethViewer.Converters;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// Interaction logic for Viewer.xaml
    /// </summary>
    public partial class Viewer : UserControl
    {
        public Viewer()
        {
            InitializeComponent();
        }

        #region Dependency Property: VerticalSpace

        /// <summary>
        /// Vertical gap passed, with the parent node as converter parameter, to ChildrenStackMargin
        /// to set the margin of each children row; defaults to 50.
        /// </summary>
        public readonly static DependencyProperty VerticalSpaceProperty =
            DependencyProperty.Register("VerticalSpace", typeof(double), typeof(Viewer),
                new FrameworkPropertyMetadata(50.0));

        public double VerticalSpace
        {
            get { return (double)GetValue(VerticalSpaceProperty); }
            set { SetValue(VerticalSpaceProperty, value); }
        }

        #endregion Dependency Property: VerticalSpace

        #region Dependency Property: NeighborsMinimunSpace

        /// <summary>
        /// Spacing between sibling containers, handed to ChildrenMarginConverter along with a
        /// first/last flag; registered under the name NeighborsMinimumSpace and defaults to 50.
        /// </summary>
        public readonly static DependencyProperty NeighborsMinimunSpaceProperty =
            DependencyProperty.Register("NeighborsMinimumSpace", typeof(double), typeof(Viewer),
                new FrameworkPropertyMetadata(50.0));

        public double NeighborsMinimumSpace
        {
            get { return (double)GetValue(NeighborsMinimunSpaceProperty); }
            set { SetValue(NeighborsMinimunSpaceProperty, value); }
        }

        #endregion Dependency Property: NeighborsMinimunSpace

        #region Property: TheDead

        /// <summary>
        /// Root node; set only by AddInheritor with a null parent and cleared by RemoveInheritor
        /// when the root itself is removed.
        /// </summary>
        public Inheritor TheDead { get; private set; }

        #endregion Property: TheDead

        #region Method: AddInheritor

        /// <summary>
        /// Always appends after existing siblings, because -1 takes the append branch of the
        /// overload below.
        /// </summary>
        public void AddInheritor(Inheritor inheritor, Inheritor parent)
        {
            AddInheritor(inheritor, parent, -1);
        }

        /// <summary>
        /// With a null parent the node becomes the new root, and any previous root is removed
        /// first, which raises InheritorRemoved for it. Otherwise index places the node among the
        /// parent's children, and any negative or too large index appends.
        /// </summary>
        public void AddInheritor(Inheritor inheritor, Inheritor parent, int index)
        {
            if (parent == null)
            {
                if (TheDead != null) RemoveInheritor(TheDead);
                this.TheDead = inheritor;
                this.ViewBoxGrid.Children.Add(inheritor);
            }
            else
            {
                // Each child gets its own Grid so that its own children row and connectors can
                // later be added beside it in that same Grid.
                Grid containerGrid = new Grid();
                containerGrid.Children.Add(inheritor);
                // The parent's visual parent is the Grid holding the parent and its children row;
                // for the root this is ViewBoxGrid.
                Grid grid = VisualTreeHelper.GetParent(parent) as Grid;
                StackPanel containerStack = grid.Children.OfType<StackPanel>().FirstOrDefault();
                // The first child of a parent creates the horizontal row, and later children reuse
                // it.
                if (containerStack == null)
                {
                    containerStack = new StackPanel();
                    containerStack.SizeChanged += new SizeChangedEventHandler(containerStack_SizeChanged);
                    grid.Children.Add(containerStack);
                    containerStack.HorizontalAlignment = HorizontalAlignment.Center;
                    containerStack.Orientation = Orientation.Horizontal;
                    Binding binding = new Binding
                    {
                        Source = this,
                        Path = new PropertyPath(VerticalSpaceProperty),
                        Converter = new ChildrenStackMargin(),
                        ConverterParameter = parent
                    };
                    // The row's margin follows VerticalSpace through the converter, so changing
                    // VerticalSpace moves every row.
                    containerStack.SetBinding(FrameworkElement.MarginProperty, binding);
                }

                // Starts at zero size so the animation below grows it in.
                // containerGrid_SizeChanged ignores this because nothing shrank from a larger size
                // to zero.
                inheritor.Width = 0; inheritor.Height = 0;
                // Adding
                if (index < 0 || index > containerStack.Children.Count)
                {
                    containerStack.Children.Add(containerGrid);
                    parent.Children.Add(inheritor);
                }
                else
                {
                    containerStack.Children.Insert(index, containerGrid);
                    // Inserts at the same index in the row and in parent.Children so visual order
                    // and child list stay in step; e.g. with children A and B, index 1 puts the
                    // new node between them in both.
                    parent.Children.Insert(index, inheritor);
                }

                inheritor.ParentInheritor = parent;
                containerGrid.SizeChanged += new SizeChangedEventHandler(containerGrid_SizeChanged);
                // Grows the node to its RequiredSize over 0.2 s.
                Animations.AnimateSizeOnControlWithPowerEasingOut(inheritor, inheritor.RequiredSize.Width,
                    inheritor.RequiredSize.Height, new Duration(TimeSpan.FromSeconds(0.2)));

                inheritor.ParentCoordinatesLevelForEntryPoint = 3;

                // Add Connector
                Connector connector = new Connector();
                // The connector goes into the same Grid as the children row, where RemoveInheritor
                // later finds it by the source of its end-point binding.
                grid.Children.Add(connector);
                // Both ends are bindings, so the line follows the parent's exit point and the
                // child's entry point whenever layout moves them.
                Binding startPointBinding = new Binding { Source = parent, Path = new PropertyPath(Inheritor.ExitPointProperty) };
                connector.SetBinding(Connector.StartPointProperty, startPointBinding);
                Binding endPointBinding = new Binding { Source = inheritor, Path = new PropertyPath(Inheritor.EntryPointProperty) };
                connector.SetBinding(Connector.EndPointProperty, endPointBinding);
            }

            // These handlers are attached to the root and to children alike.
            inheritor.MouseDown += new MouseButtonEventHandler(inheritor_MouseDown);
            inheritor.ContextMenuOpening += new ContextMenuEventHandler(inheritor_ContextMenuOpening);
            inheritor.ButtonClicked += new RoutedEventHandler(inheritor_ButtonClicked);

            if (InheritorAdded != null)
            {
                InheritorAdded(this, new InheritorAddedEventArgs(inheritor));
            }
        }

        /// <summary>
        /// Detaches a child's container once its width or height has dropped to zero, which is how
        /// an animated removal from RemoveInheritor completes. Requiring a drop from a larger size
        /// keeps freshly added zero-size containers in place.
        /// </summary>
        private void containerGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.NewSize.Width == 0 && e.NewSize.Width < e.PreviousSize.Width
                || e.NewSize.Height == 0 && e.NewSize.Height < e.PreviousSize.Height)
            {
                Grid containerGrid = sender as Grid;

                if (containerGrid != null)
                {
                    StackPanel containerStack = VisualTreeHelper.GetParent(containerGrid) as StackPanel;
                    if (containerStack != null)
                    {
                        containerStack.Children.Remove(containerGrid);
                        // Unhooks the handler so the detached container no longer reacts.
                        containerGrid.SizeChanged -= containerGrid_SizeChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Removes a children row once it shrinks to zero, which happens when its last child is
        /// removed. Otherwise it recomputes every container's margin, since which child is first or
        /// last may have changed.
        /// </summary>
        private void containerStack_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            StackPanel containerStack = sender as StackPanel;
            if (e.NewSize.Width == 0 && e.NewSize.Width < e.PreviousSize.Width
                || e.NewSize.Height == 0 && e.NewSize.Height < e.PreviousSize.Height)
            {
                Grid grid = VisualTreeHelper.GetParent(containerStack) as Grid;
                if (grid == null) return;

                grid.Children.Remove(containerStack);
                containerStack.SizeChanged -= containerStack_SizeChanged;
                return;
            }

            foreach (Grid containerGrid in containerStack.Children)
            {
                // The flag is 1 for the first child, 2 for the last, 3 for an only child and 0 for
                // one in the middle; e.g. three children get 1, 0 and 2.
                byte whereIs = 0;
                if (containerStack.Children.IndexOf(containerGrid) == 0) whereIs |= 1;
                if (containerStack.Children.IndexOf(containerGrid) == containerStack.Children.Count - 1) whereIs |= 2;
                Binding margin = new Binding
                {
                    Source = this,
                    Path = new PropertyPath(NeighborsMinimunSpaceProperty),
                    Converter = new ChildrenMarginConverter(),
                    ConverterParameter = whereIs //  1 if is first, 2 if is last
                };

                containerGrid.SetBinding(FrameworkElement.MarginProperty, margin);
            }
        }

        /// <summary>
        /// Keeps the Viewbox at the tree's natural size times Zoom; e.g. a 400 by 300 tree at Zoom
        /// 1.5 gives 600 by 450. These explicit sizes are also what let OnZoomChanged run, since it
        /// skips while Width or Height is NaN.
        /// </summary>
        private void ViewBoxGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.ViewBoxMain.Width = this.ViewBoxGrid.ActualWidth * Zoom;
            this.ViewBoxMain.Height = this.ViewBoxGrid.ActualHeight * Zoom;
        }

        #endregion Method: AddInheritor

        #region Method: RemoveInheritor

        /// <summary>
        /// For a child, drops its connector and its entry in the parent's list at once, but leaves
        /// the visual container to be detached by the size handlers after a 200 ms shrink. For the
        /// root, clears the whole tree immediately. InheritorRemoved is raised at the end in both
        /// cases.
        /// </summary>
        public void RemoveInheritor(Inheritor inheritor)
        {
            Grid containerGrid = VisualTreeHelper.GetParent(inheritor) as Grid;
            // A root sits directly in ViewBoxGrid, so its container is not inside a StackPanel and
            // the else branch handles it.
            StackPanel containerStack = VisualTreeHelper.GetParent(containerGrid) as StackPanel;
            if (containerStack != null)
            {
                Grid grid = VisualTreeHelper.GetParent(containerStack) as Grid;
                Connector connector =
                    grid.Children.OfType<Connector>()
                    .Where(c => c.GetBindingExpression(Connector.EndPointProperty).ParentBinding.Source == inheritor)
                    .First();
                // The only Inheritor placed directly in this Grid is the parent, because children
                // sit inside their container Grids.
                Inheritor Parentinheritor = grid.Children.OfType<Inheritor>().First();
                grid.Children.Remove(connector);
                Parentinheritor.Children.Remove(inheritor);
                // Remove StackPanel if it'll goven by animation no more children
                if (containerStack.Children.Count > 1)
                {
                    Animations.AnimateSizeOnControlWithPowerEasingOut(containerGrid, containerGrid.ActualWidth,
                        containerGrid.ActualHeight, 0, 0, new Duration(TimeSpan.FromMilliseconds(200)));
                }
                else
                {
                    Animations.AnimateSizeOnControlWithPowerEasingOut(containerStack, containerStack.ActualWidth,
                        containerStack.ActualHeight, 0, 0, new Duration(TimeSpan.FromMilliseconds(200)));
                }
            }
            else
            {
                // Removing the root also drops its children row and every connector in
                // ViewBoxGrid, which takes all descendants with them.
                this.ViewBoxGrid.Children.Remove(inheritor);
                StackPanel containerOfDead = this.ViewBoxGrid.Children.OfType<StackPanel>().FirstOrDefault();

                if (containerOfDead != null)
                {
                    this.ViewBoxGrid.Children.Remove(containerOfDead);
                    // Takes a snapshot list so the loop does not walk Children while removing from
                    // it.
                    var allConnectors = this.ViewBoxGrid.Children.OfType<Connector>().ToList();
                    for (int i = 0; i < allConnectors.Count(); i++)
                    {
                        this.ViewBoxGrid.Children.Remove(allConnectors[i]);
                    }
                }

                this.TheDead = null;
            }

            if (InheritorRemoved != null)
            {
                InheritorRemoved(this, new InheritorRemovedEventArgs(inheritor));
            }
        }

        #endregion Method: RemoveInheritor

        #region Property: SelectedInheritor

        /// <summary>
        /// Backing field; the setter keeps IsSelected true on at most this one node.
        /// </summary>
        private Inheritor selectedInheritor = null;
        public Inheritor SelectedInheritor
        {
            get { return this.selectedInheritor; }
            set
            {
                // Deselects the previous node only when a different one is chosen, so setting the
                // same node again leaves it selected.
                if (this.selectedInheritor != null && this.selectedInheritor != value)
                    this.selectedInheritor.IsSelected = false;
                if (value != null) value.IsSelected = true;
                this.selectedInheritor = value;
            }
        }

        #endregion Property: SelectedInheritor

        #region RoutedEvent: SelectionChanged

        /// <summary>
        /// Direct routing: raised on the viewer itself and not bubbled, with the node as the
        /// event's source.
        /// </summary>
        public static readonly RoutedEvent SelectionChangedEvent =
            EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Direct,
                typeof(RoutedEventHandler), typeof(Viewer));

        public event RoutedEventHandler SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        #endregion RoutedEvent: SelectionChanged

        #region Event_Handlers: inheritor

        /// <summary>
        /// Fires for any mouse button, so a right-click selects a node before its context menu
        /// opens and the menu handlers act on it.
        /// </summary>
        private void inheritor_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Inheritor inheritor = sender as Inheritor;
            if (SelectedInheritor != inheritor)
            {
                SelectedInheritor = inheritor;

                RoutedEventArgs routedEventArgs = new RoutedEventArgs(Viewer.SelectionChangedEvent, inheritor);
                this.RaiseEvent(routedEventArgs);
            }
            // Marking the event handled keeps ScrollGrid_MouseDown, further up the route, from
            // clearing the selection just made.
            e.Handled = true;

            // A left-button press on a node still starts panning.
            PrepareScrolling(e);
        }

        #endregion Event_Handlers: inheritor

        #region Event_Handlers: ScrollGrid

        /// <summary>
        /// Reached only for clicks on empty space, since node clicks are marked handled; clears any
        /// selection, raises SelectionChanged, then may start panning.
        /// </summary>
        private void ScrollGrid_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (SelectedInheritor != null)
            {
                SelectedInheritor.IsSelected = false;
                SelectedInheritor = null;
                RoutedEventArgs routedEventArgs = new RoutedEventArgs(Viewer.SelectionChangedEvent, SelectedInheritor);
                this.RaiseEvent(routedEventArgs);
            }

            PrepareScrolling(e);
        }

        #endregion Event_Handlers: ScrollGrid

        #region Code: InheritorAdding

        /// <summary>
        /// Raised by the context menu items with the selected node and the clicked item's header
        /// text.
        /// </summary>
        public event InheritorAddingEventHandler InheritorAdding;

        #endregion Code: InheritorAdding

        #region Code: InheritorAdded

        public event InheritorAddedEventHandler InheritorAdded;

        #endregion Code: InheritorAdded

        #region Code: InheritorRemoving

        /// <summary>
        /// Raised by the removal menu item with the selected node and its parent.
        /// </summary>
        public event InheritorRemovingEventHandler InheritorRemoving;

        #endregion Code: InheritorRemoving

        #region Code: InheritorRemoved

        public event InheritorRemovedEventHandler InheritorRemoved;

        #endregion Code: InheritorRemoved

        #region Method: AddContextMenuItems(Inheritor, string[])

        /// <summary>
        /// Builds a new menu that replaces the node's existing one. Each given string becomes an
        /// item that raises InheritorAdding. Every node except the root also gets a removal item,
        /// placed after a separator when other items exist.
        /// </summary>
        public void AddContextMenuItems(Inheritor inheritor, string[] items)
        {
            ContextMenu contextMenu = new ContextMenu();

            foreach (var item in items)
            {
                MenuItem menuItem = new MenuItem();
                menuItem.Header = item;
                contextMenu.Items.Add(menuItem);
                menuItem.Click += new RoutedEventHandler(inheritorContextMenuItem_Click);
            }

            if (inheritor != TheDead)
            {
                if (contextMenu.Items.Count > 0)
                    contextMenu.Items.Add(new Separator());
                MenuItem menuItem = new MenuItem();
                menuItem.Header = "حذف";
                contextMenu.Items.Add(menuItem);
                menuItem.Click += new RoutedEventHandler(inheritorContextMenuItemRemove_Click);
            }

            inheritor.ContextMenu = contextMenu;
        }

        #endregion Method: AddContextMenuItems(Inheritor, string[])

        #region Code: inheritorContextMenuItem
        private void inheritorContextMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Uses SelectedInheritor rather than the menu's owner; the mouse-down handler has
            // already made them the same node.
            InheritorAddingEventArgs args = new InheritorAddingEventArgs(SelectedInheritor, (sender as MenuItem).Header.ToString());
            if (InheritorAdding != null)
            {
                InheritorAdding(e.Source, args);
            }
        }

        private void inheritorContextMenuItemRemove_Click(object sender, RoutedEventArgs e)
        {
            // Passes the selected node's parent together with the node.
            InheritorRemovingEventArgs args = new InheritorRemovingEventArgs(SelectedInheritor.ParentInheritor, SelectedInheritor);
            if (InheritorRemoving != null)
            {
                InheritorRemoving(e.Source, args);
            }
        }

        #endregion Code: inheritorContextMenu

        #region Code: inheritor_ContextMenuOpening
        public event InheritorContextMenuOpeningHandler InheritorContextMenuOpening;

        /// <summary>
        /// Reports the currently selected node rather than the sender.
        /// </summary>
        void inheritor_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (InheritorContextMenuOpening != null)
            {
                InheritorContextMenuOpening(this, new InheritorContextMenuOpeningEventArgs(SelectedInheritor));
            }
        }
        #endregion Code: inheritor_ContextMenuOpening

        #region Code: inheritor_ButtonClicked
        public event InheritorButtonClickedHandler InheritorButtonClicked;

        void inheritor_ButtonClicked(object sender, RoutedEventArgs e)
        {
            // Takes the node from the event source and selects it; this path does not raise
            // SelectionChanged.
            Inheritor inheritor = e.Source as Inheritor;
            SelectedInheritor = inheritor;
            if (InheritorButtonClicked != null)
            {
                // The clicked Button is the event's original source.
                InheritorButtonClicked(this, new InheritorButtonClickedEventArgs(inheritor, e.OriginalSource as Button));
            }
        }
        #endregion Code: inheritor_ButtonClicked

        #region Method: ScrollToInheritor

        /// <summary>
        /// Translates the node's centre into ViewBoxMain coordinates, which takes the zoom scaling
        /// into account. It then scrolls to that point minus half of the Viewbox's size.
        /// </summary>
        public void ScrollToInheritor(Inheritor inheritor)
        {
            Point correctLocation =
                inheritor.TranslatePoint(new Point(inheritor.ActualWidth / 2, inheritor.ActualHeight / 2),
                this.ViewBoxMain);
            this.ScrollViewerMain.ScrollToHorizontalOffset(correctLocation.X - ViewBoxMain.ActualWidth / 2);
            this.ScrollViewerMain.ScrollToVerticalOffset(correctLocation.Y - ViewBoxMain.ActualHeight / 2);
        }

        #endregion Method: ScrollToInheritor

        #region Scrolling

        /// <summary>
        /// Last pointer position, in ScrollViewerMain coordinates, while dragging.
        /// </summary>
        private Point prevMovePoint;
        bool isScrolling = false;

        private void PrepareScrolling(MouseButtonEventArgs e)
        {
            // Only a left-button press with the right button up pans. Capturing the mouse on
            // ScrollGrid keeps move and release events coming after the pointer leaves the
            // control.
            if (e.LeftButton == MouseButtonState.Pressed && e.RightButton == MouseButtonState.Released)
            {
                isScrolling = true;
                prevMovePoint = e.GetPosition(this.ScrollViewerMain);
                Mouse.Capture(this.ScrollGrid);
            }
        }

        private void ScrollGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (isScrolling)
            {
                Point thisMovePoint = e.GetPosition(this.ScrollViewerMain);
                // Moves the offset opposite to the pointer so the content follows it; e.g. the
                // pointer going from X 100 to 130 lowers the horizontal offset by 30.
                this.ScrollViewerMain.ScrollToHorizontalOffset(this.ScrollViewerMain.HorizontalOffset
                    + (prevMovePoint.X - thisMovePoint.X));
                this.ScrollViewerMain.ScrollToVerticalOffset(this.ScrollViewerMain.VerticalOffset
                    + (prevMovePoint.Y - thisMovePoint.Y));
                // Storing the point on each move makes every step relative to the previous event,
                // not to the original press.
                prevMovePoint = thisMovePoint;
            }
        }

        private void ScrollGrid_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (isScrolling)
            {
                this.ScrollGrid.ReleaseMouseCapture();
                isScrolling = false;
            }
        }

        #endregion Scrolling

        #region Mouse Zooming

        #region Dependency Property: Zoom

        public readonly static DependencyProperty ZoomProperty =
            DependencyProperty.Register("Zoom", typeof(double), typeof(Viewer),
                new FrameworkPropertyMetadata(1.0, new PropertyChangedCallback(OnZoomChanged)
                    , new CoerceValueCallback(CoerceZoom)));

        public double Zoom
        {
            get { return (double)GetValue(ZoomProperty); }
            set { SetValue(ZoomProperty, value); }
        }

        #endregion Dependency Property: Zoom

        /// <summary>
        /// Clamps Zoom to the range 0.1 to 10; e.g. 12 becomes 10.0 and 0.05 becomes 0.1.
        /// </summary>
        private static object CoerceZoom(DependencyObject d, object value)
        {
            if ((double)value > 10) return 10.0;
            if ((double)value < 0.1) return 0.1;
            return value;
        }

        /// <summary>
        /// Animates the Viewbox for one second with an ease-out power curve toward the tree's
        /// desired size times the new zoom. It is skipped until ViewBoxGrid_SizeChanged has first
        /// given the Viewbox explicit sizes.
        /// </summary>
        private static void OnZoomChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Viewer viewer = (Viewer)d;
            if (!Double.IsNaN(viewer.ViewBoxMain.Width) && !Double.IsNaN(viewer.ViewBoxMain.Height))
            {
                double newValue = (double)e.NewValue;
                // Freezes any running zoom animation at its current size so the new one starts
                // from there instead of jumping.
                viewer.StopViewBoxMainAnimation(viewer);
                Duration duration = new Duration(TimeSpan.FromSeconds(1));
                // Create two DoubleAnimations and set their properties.
                PowerEase myPowerEase = new PowerEase();
                myPowerEase.EasingMode = EasingMode.EaseOut;
                DoubleAnimation doubleAnimW = new DoubleAnimation();
                doubleAnimW.To = viewer.ViewBoxGrid.DesiredSize.Width * newValue;
                doubleAnimW.EasingFunction = myPowerEase;
                DoubleAnimation doubleAnimH = new DoubleAnimation();
                doubleAnimH.To = viewer.ViewBoxGrid.DesiredSize.Height * newValue;
                doubleAnimH.EasingFunction = myPowerEase;

                viewer.viewBoxMainSB = new Storyboard();

                // Set the Target properties for the Storyboard objects
                Storyboard.SetTarget(doubleAnimW, viewer.ViewBoxMain);
                Storyboard.SetTargetProperty(doubleAnimW, new PropertyPath(Viewbox.WidthProperty));
                viewer.viewBoxMainSB.Children.Add(doubleAnimW);

                Storyboard.SetTarget(doubleAnimH, viewer.ViewBoxMain);
                Storyboard.SetTargetProperty(doubleAnimH, new PropertyPath(Viewbox.HeightProperty));
                viewer.viewBoxMainSB.Children.Add(doubleAnimH);

                viewer.viewBoxMainSB.Duration = duration;
                // HoldEnd keeps the end values in place until the Completed handler turns them
                // into local values.
                viewer.viewBoxMainSB.FillBehavior = FillBehavior.HoldEnd;
                viewer.viewBoxMainSB.Completed += new EventHandler(viewer.viewBoxMainSB_Completed);
                viewer.viewBoxMainSB.Begin();
            }
        }

        private Storyboard viewBoxMainSB;

        /// <summary>
        /// For width and height, reads the current animated value, clears animations on the
        /// property and writes the value back as a local one. The size stays put, and later direct
        /// assignments in ViewBoxGrid_SizeChanged take effect again.
        /// </summary>
        private void StopViewBoxMainAnimation(Viewer viewer)
        {
            double width = viewer.ViewBoxMain.Width;
            viewer.ViewBoxMain.BeginAnimation(Viewbox.WidthProperty, null);
            viewer.ViewBoxMain.Width = width;

            double height = viewer.ViewBoxMain.Height;
            viewer.ViewBoxMain.BeginAnimation(Viewbox.HeightProperty, null);
            viewer.ViewBoxMain.Height = height;

            if (viewer.viewBoxMainSB != null)
                viewer.viewBoxMainSB.Stop();
        }

        /// <summary>
        /// Runs when a zoom animation ends, so the final size becomes a local value and no longer
        /// overrides other writes.
        /// </summary>
        private void viewBoxMainSB_Completed(object sender, EventArgs e)
        {
            StopViewBoxMainAnimation(this);
        }

        /// <summary>
        /// Shifts the scroll offsets by the share of the growth that lies left of or above the
        /// pointer, so the spot under the mouse stays put. E.g. a width change from 1000 to 1200
        /// with the pointer at X 250 adds 200 × 250 / 1000 = 50 to the horizontal offset.
        /// </summary>
        private void ViewBoxMain_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Point mousePos = Mouse.GetPosition(this.ViewBoxMain);
            if (e.PreviousSize.Width > 0)
                this.ScrollViewerMain.ScrollToHorizontalOffset(this.ScrollViewerMain.HorizontalOffset
                    + (e.NewSize.Width - e.PreviousSize.Width) * mousePos.X / e.PreviousSize.Width);
            if (e.PreviousSize.Height > 0)
                this.ScrollViewerMain.ScrollToVerticalOffset(this.ScrollViewerMain.VerticalOffset
                    + (e.NewSize.Height - e.PreviousSize.Height) * mousePos.Y / e.PreviousSize.Height);
        }

        private void ScrollGrid_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Without Ctrl the event stays unhandled, so the ScrollViewer scrolls as usual.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // One standard notch (Delta 120) multiplies Zoom by 1.1 and one notch back by 0.9;
                // e.g. 1.0 becomes 1.1, then 1.21.
                Zoom *= 1 + e.Delta / 1200.0;
                e.Handled = true;
            }
        }
        #endregion Mouse Zooming
    }
}
