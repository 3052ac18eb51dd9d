/*
 * Draws one heir's box from the style keyed to its type, and OnApplyTemplate wires up the
 * template's parts: the repeats spinner is bound two-way to Repeats, and the repeat button toggles
 * Mode between View and Edit. A new Repeats value in View mode, or a return to View, shows or
 * hides the repeats badge and animates the box to a size read from the style's rectangle styles.
 * Every layout pass recomputes EntryPoint and ExitPoint for drawing links. Button1 sits in the
 * template's root Grid; its click raises ButtonClicked and then opens the ContextMenu at the
 * button.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Baml2006;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

namespace MawareethViewer
{
    /// <summary>
    /// Interaction logic for Inheritor.xaml
    /// </summary>
    [TemplatePart(Name = "PART_NumUpDownRepeats", Type = typeof(NumericUpDownUC))]
    [TemplatePart(Name = "PART_Dead", Type = typeof(Control))]
    [TemplateVisualState(Name = "Live", GroupName = "LifeState")]
    [TemplateVisualState(Name = "Dead", GroupName = "LifeState")]
    [TemplateVisualState(Name = "Inheritor", GroupName = "InheritanceState")]
    [TemplateVisualState(Name = "Disinherited", GroupName = "InheritanceState")]
    [TemplateVisualState(Name = "Selected", GroupName = "SelectionState")]
    [TemplateVisualState(Name = "Unselected", GroupName = "SelectionState")]
    [TemplateVisualState(Name = "View", GroupName = "ModeState")]
    [TemplateVisualState(Name = "Edit", GroupName = "ModeState")]
    [TemplatePart(Name = "PART_Disinherited", Type = typeof(Control))]
    [TemplatePart(Name = "PART_BGRect", Type = typeof(Rectangle))]
    [TemplatePart(Name = "PART_TxtBlkTitle", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_ElpRepeats", Type = typeof(Ellipse))]
    [TemplatePart(Name = "PART_TxtBlkRpeats", Type = typeof(TextBlock))]
    [TemplatePart(Name = "PART_SelectionBorder", Type = typeof(Border))]
    [TemplatePart(Name = "PART_BtnRepitition", Type = typeof(Button))]
    [TemplatePart(Name = "PART_Btn1", Type = typeof(Button))]
    [TemplatePart(Name = "PART_ExpInfo", Type = typeof(Expander))]
    [TemplatePart(Name = "PART_TxtInfo", Type = typeof(TextBlock))]
    public partial class Inheritor : Control
    {
        /// <summary>
        /// Set at the end of OnApplyTemplate. Until then the Button1 setter only stores the button,
        /// and OnApplyTemplate adds it to the root Grid itself.
        /// </summary>
        bool templateApplied = false;
        // EntryPoint : never bind this property, since used to just retrieve the entry point 
        public static readonly DependencyProperty EntryPointProperty = DependencyProperty.Register("EntryPoint", typeof(Point), typeof(Inheritor));
        // ExitPoint : never bind this property, since used to just retrieve the exit point 
        public static readonly DependencyProperty ExitPointProperty = DependencyProperty.Register("ExitPoint", typeof(Point), typeof(Inheritor));
        // ParentCoordinatesLevelForEntryPoint
        public static readonly DependencyProperty ParentCoordinatesLevelForEntryPointProperty = DependencyProperty.Register("ParentCoordinatesLevelForEntryPoint", typeof(int), typeof(Inheritor), new PropertyMetadata(0, ParentCoordinatesLevelForEntryPointChangedCallback));
        // Direction Dependency Property
        public static readonly DependencyProperty DirectionProperty = DependencyProperty.Register("Direction", typeof(Directions), typeof(Inheritor), new FrameworkPropertyMetadata(Directions.Down));
        // Title Dependency Property
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(Inheritor));
        // Repeats Dependency Property
        public static readonly DependencyProperty RepeatsProperty = DependencyProperty.Register("Repeats", typeof(int), typeof(Inheritor), new FrameworkPropertyMetadata(1, RepeatsChangedCallback));
        // EnableRepeats Dependency Property
        public static readonly DependencyProperty EnableRepeatsProperty = DependencyProperty.Register("EnableRepeats", typeof(bool), typeof(Inheritor));
        // InfoExpVisibility Dependency Property
        public static readonly DependencyProperty InfoExpVisibilityProperty = DependencyProperty.Register("InfoExpVisibility", typeof(bool), typeof(Inheritor));  
        // InfoExpHeader Dependency Property
        public static readonly DependencyProperty InfoExpHeaderProperty = DependencyProperty.Register("InfoExpHeader", typeof(string), typeof(Inheritor));
        // InfoExpText Dependency Property
        public static readonly DependencyProperty InfoExpTextProperty = DependencyProperty.Register("InfoExpText", typeof(string), typeof(Inheritor)); 
        // IsDead Dependency Property
        public static readonly DependencyProperty IsDeadProperty = DependencyProperty.Register("IsDead", typeof(bool), typeof(Inheritor));
        // IsDisinherited Dependency Property
        public static readonly DependencyProperty IsDisinheritedProperty = DependencyProperty.Register("IsDisinherited", typeof(bool), typeof(Inheritor));   
        // IsSelected Dependency Property
        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register("IsSelected", typeof(bool), typeof(Inheritor));
        // Mode Dependency Property
        public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(Modes), typeof(Inheritor), new FrameworkPropertyMetadata(Modes.View, ModeChangedCallback));
        // MainRectBrush Dependency Property
        public static readonly DependencyProperty MainRectBrushProperty = DependencyProperty.Register("MainRectBrush", typeof(Brush), typeof(Inheritor), new FrameworkPropertyMetadata(Brushes.GreenYellow));
        // MainRectBorderBrush Dependency Property
        public static readonly DependencyProperty MainRectBorderBrushProperty = DependencyProperty.Register("MainRectBorderBrush", typeof(Brush), typeof(Inheritor), new FrameworkPropertyMetadata(Brushes.Brown));
        // MainRectBorderThickness Dependency Property
        public static readonly DependencyProperty MainRectBorderThicknessProperty = DependencyProperty.Register("MainRectBorderThickness", typeof(int), typeof(Inheritor), new FrameworkPropertyMetadata(2));
        // Button1 Dependency Property
        public static readonly DependencyProperty Button1Property = DependencyProperty.Register("Button1", typeof(Button), typeof(Inheritor));    

        /// <summary>
        /// Points the default style key at this type, so the template comes from the style keyed by
        /// typeof(Inheritor), which is the same key RequiredSize looks up.
        /// </summary>
        static Inheritor()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Inheritor), new FrameworkPropertyMetadata(typeof(Inheritor)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Each click on PART_BtnRepitition flips Mode between View and Edit.
            Button btnRepitition = GetTemplateChild("PART_BtnRepitition") as Button;
            btnRepitition.Click += new RoutedEventHandler(btnRepitition_Click);
            NumericUpDownUC numUpDownRepeats = GetTemplateChild("PART_NumUpDownRepeats") as NumericUpDownUC;
            // Seeding the spinner before binding keeps the current Repeats, because the two-way
            // binding at once copies the spinner's Value into Repeats, and that Value would
            // otherwise be the default 1. The seed is coerced by the spinner, so Repeats 0 comes
            // back as 1.
            numUpDownRepeats.Value = Repeats;
            Binding binding = new Binding();
            binding.Source = numUpDownRepeats;
            binding.Mode = BindingMode.TwoWay;
            binding.Path = new PropertyPath(NumericUpDownUC.ValueProperty);
            // Repeats now follows the spinner and writes back to it. Setting Repeats from code
            // moves the spinner, and spinner edits reach RepeatsChangedCallback.
            SetBinding(RepeatsProperty, binding);
            // Sizes the box for the Repeats it starts with, now that the badge parts exist.
            ShowRepeatsIndication(this);
            // The template's first visual child is taken as a Grid, and a Button1 set before the
            // template was applied is added to it here.
            Grid mainGrid = VisualTreeHelper.GetChild(this, 0) as Grid;
            if (Button1 != null)
                mainGrid.Children.Add(Button1);
            templateApplied = true;
        }

        /// <summary>
        /// EntryPoint and ExitPoint have no CLR setter; only SetContactPoints writes them.
        /// </summary>
        public Point EntryPoint
        {
            get { return ((Point)GetValue(EntryPointProperty)); }
        }

        public Point ExitPoint
        {
            get { return ((Point)GetValue(ExitPointProperty)); }
        }
        /// <summary>
        /// Gives how many visual ancestors up the coordinate space of EntryPoint lies: 0 is the
        /// control itself, 1 is its parent, and so on.
        /// </summary>
        public int ParentCoordinatesLevelForEntryPoint
        {
            get { return (int) GetValue(ParentCoordinatesLevelForEntryPointProperty); }
            set { SetValue(ParentCoordinatesLevelForEntryPointProperty, value); }
        }
        /// <summary>
        /// Recomputes the contact points at once, so a new level takes effect without waiting for a
        /// layout pass.
        /// </summary>
        private static void ParentCoordinatesLevelForEntryPointChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Inheritor inheritor = (Inheritor)d;
            inheritor.SetContactPoints();
        }
        /// <summary>
        /// LayoutUpdated is raised after any layout pass, not only this element's, so the points
        /// follow the box as it moves or resizes.
        /// </summary>
        private void Control_LayoutUpdated(object sender, EventArgs e)
        {
            SetContactPoints();
        }
        /// <summary>
        /// ExitPoint is in the immediate parent's coordinates, and EntryPoint is in those of the
        /// ancestor ParentCoordinatesLevelForEntryPoint levels up. For example, a 100 by 40 box at
        /// (20, 30) in its parent with Direction Down gets ExitPoint (70, 70). Its EntryPoint is
        /// (70, 30) with level 1 and (50, 0) with level 0.
        /// </summary>
        private void SetContactPoints()
        {
            UIElement parent = (UIElement) VisualTreeHelper.GetParent(this);
            Point relativeLocation = TranslatePoint(new Point(0, 0), parent);
            UIElement parentUIElement = this;
            // Walks up one visual parent per level.
            for (int i = 0; i < ParentCoordinatesLevelForEntryPoint; i++)
            {
                if (parentUIElement != null)
                    parentUIElement = (UIElement)(VisualTreeHelper.GetParent(parentUIElement));
            }

            Point parentElementRelativeLocation = TranslatePoint(new Point(0, 0), parentUIElement);
            Point entryPoint = new Point(), exitPoint = new Point();
            // Down enters at the top center and leaves at the bottom center; Up is the reverse.
            switch (Direction)
            {
                case Directions.Up:
                    entryPoint = new Point(parentElementRelativeLocation.X + ActualWidth / 2, parentElementRelativeLocation.Y + ActualHeight);
                    exitPoint = new Point(relativeLocation.X + ActualWidth / 2, relativeLocation.Y);
                    break;
                case Directions.Down:
                    entryPoint = new Point(parentElementRelativeLocation.X + ActualWidth / 2, parentElementRelativeLocation.Y);
                    exitPoint = new Point(relativeLocation.X + ActualWidth / 2, relativeLocation.Y + ActualHeight);
                    break;
            }
            
            // Written through SetValue because the CLR wrappers are read-only.
            SetValue(EntryPointProperty, entryPoint);
            SetValue(ExitPointProperty, exitPoint);
        }

        /// <summary>
        /// Direction has no CLR setter; it defaults to Down and can be set through the dependency
        /// property, such as from a style.
        /// </summary>
        public Directions Direction
        {
            get { return ((Directions)GetValue(DirectionProperty)); }
        }
        public string Title
        {
            get { return ((string)GetValue(TitleProperty)); }
            set { SetValue(TitleProperty, value); }
        }
        /// <summary>
        /// Bound two-way to the spinner's Value once the template is applied, so it is held within
        /// the spinner's Min and Max.
        /// </summary>
        public int Repeats
        {
            get { return (int)GetValue(RepeatsProperty); }
            set { SetValue(RepeatsProperty, value); }
        }

        public bool EnableRepeats
        {
            get { return (bool)GetValue(EnableRepeatsProperty); }
            set { SetValue(EnableRepeatsProperty, value); }
        }
        /// <summary>
        /// In Edit mode the badge and size are left alone while the spinner changes;
        /// ModeChangedCallback applies them when Mode returns to View.
        /// </summary>
        private static void RepeatsChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Inheritor inheritor = (Inheritor)d;
            if(inheritor.Mode == Modes.View)
                ShowRepeatsIndication(inheritor);
        }
        /// <summary>
        /// Does nothing before the template is applied, because the badge parts aren't found yet.
        /// The badge shows only for Repeats above 1, and the box animates from its current size to
        /// RequiredSize over 2,000,000 ticks, which is 0.2 seconds.
        /// </summary>
        private static void ShowRepeatsIndication(Inheritor inheritor)
        {
            Ellipse ellRepeats = inheritor.GetTemplateChild("PART_ElpRepeats") as Ellipse;
            TextBlock txtBlkRepeats = inheritor.GetTemplateChild("PART_TxtBlkRpeats") as TextBlock;
            if (ellRepeats != null && txtBlkRepeats != null)
            {
                ellRepeats.Visibility = inheritor.Repeats > 1 ? Visibility.Visible : Visibility.Collapsed;
                txtBlkRepeats.Visibility = inheritor.Repeats > 1 ? Visibility.Visible : Visibility.Collapsed;
                // resizing component to fit repeats indication
                Animations.AnimateSizeOnControlWithPowerEasingOut(inheritor, inheritor.ActualWidth, inheritor.ActualHeight, inheritor.RequiredSize.Width, inheritor.RequiredSize.Height, new Duration(new TimeSpan(2000000)));
            }
        }
        /// <summary>
        /// The repeat button toggles Mode, and going back to View refreshes the badge and size
        /// through ModeChangedCallback.
        /// </summary>
        private void btnRepitition_Click(object sender, RoutedEventArgs e)
        {
            if (Mode == Modes.View)
                Mode = Modes.Edit;
            else
                Mode = Modes.View;
        }

        public bool IsDead
        {
            get { return ((bool)GetValue(IsDeadProperty)); }
            set { SetValue(IsDeadProperty, value); }
        }
        public bool IsDisinherited
        {
            get { return ((bool)GetValue(IsDisinheritedProperty)); }
            set { SetValue(IsDisinheritedProperty, value); }
        }
        /// <summary>
        /// Stored in the Selector.IsSelected attached property, not in the IsSelectedProperty
        /// registered above.
        /// </summary>
        public bool IsSelected
        {
            get { return Selector.GetIsSelected(this); }
            set { Selector.SetIsSelected(this, value); }
        }

        public bool InfoExpVisibility
        {
            get { return ((bool)GetValue(InfoExpVisibilityProperty)); }
            set { SetValue(InfoExpVisibilityProperty, value); }
        }

        public string InfoExpHeader
        {
            get { return ((string)GetValue(InfoExpHeaderProperty)); }
            set { SetValue(InfoExpHeaderProperty, value); }
        }

        public string InfoExpText
        {
            get { return ((string)GetValue(InfoExpTextProperty)); }
            set { SetValue(InfoExpTextProperty, value); }
        }

        public Modes Mode
        {
            get { return ((Modes)GetValue(ModeProperty)); }
            set { SetValue(ModeProperty, value); }
        }
        /// <summary>
        /// Only the switch to View resizes the box; entering Edit changes nothing here.
        /// </summary>
        private static void ModeChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Inheritor inheritor = (Inheritor)d;
            if ((Modes)e.NewValue == Modes.View)
                ShowRepeatsIndication(inheritor);
        }
        /// <summary>
        /// Reads Width and Height from the setters of MainRectangleRepeatedStyle when Repeats is
        /// above 1, or of MainRectangleStyle otherwise; both styles are in the resources of the
        /// type-keyed Inheritor style. A dimension with no such setter stays NaN, and setter values
        /// must be doubles for the casts.
        /// </summary>
        public Size RequiredSize
        {
            get 
            {
                double width = double.NaN, height = double.NaN; 
                Style inheritorStyle = FindResource((typeof(Inheritor))) as Style;
                if(inheritorStyle != null)
                {
                    // For example, Repeats 3 picks MainRectangleRepeatedStyle and Repeats 1 picks
                    // MainRectangleStyle.
                    Style requiredMainRectStyle = Repeats > 1 ? inheritorStyle.Resources["MainRectangleRepeatedStyle"] as Style : inheritorStyle.Resources["MainRectangleStyle"] as Style;
                    if(requiredMainRectStyle != null)
                    {
                        foreach(SetterBase setterBase in requiredMainRectStyle.Setters)
                        {
                            Setter setter = setterBase as Setter;
                            if (setter != null && setter.Property == WidthProperty)
                                width = (double)setter.Value;
                            else if (setter != null && setter.Property == FrameworkElement.HeightProperty)
                                height = (double)setter.Value;
                        }
                    }

                }
                return new Size(width, height);
            }
        }
        public string RealName { get; set; }
        public Brush MainRectBrush
        {
            get { return ((Brush)GetValue(MainRectBrushProperty)); }
            set { SetValue(MainRectBrushProperty, value); }
        }
        public Brush MainRectBorderBrush
        {
            get { return ((Brush)GetValue(MainRectBorderBrushProperty)); }
            set { SetValue(MainRectBorderBrushProperty, value); }
        }
        public int MainRectBorderThickness
        {
            get { return ((int)GetValue(MainRectBorderThicknessProperty)); }
            set { SetValue(MainRectBorderThicknessProperty, value); }
        }
        /// <summary>
        /// Once the template is applied, the setter swaps the old button in the root Grid for the
        /// new one before storing it; before that, OnApplyTemplate does the adding. Each set also
        /// hooks btn_Click on the stored button.
        /// </summary>
        public Button Button1
        {
            get { return ((Button)GetValue(Button1Property)); }
            set
            {
                if (templateApplied)
                {
                    Grid mainGrid = VisualTreeHelper.GetChild(this, 0) as Grid;
                    if (Button1 != null)
                        mainGrid.Children.Remove(Button1);
                    if (value != null)
                        mainGrid.Children.Add(value);
                }
                SetValue(Button1Property, value);
                if (Button1 != null)
                    Button1.Click += new RoutedEventHandler(btn_Click);
            }
        }

        /// <summary>
        /// Links to the child and parent boxes. The constructor starts Children as an empty list,
        /// while ParentInheritor stays null until assigned.
        /// </summary>
        public List<Inheritor> Children { get; set; }
        public Inheritor ParentInheritor { get; set; }

        /// <summary>
        /// Bubbling event raised by btn_Click with the clicked button as its source; the
        /// ButtonClicked wrapper adds and removes its handlers.
        /// </summary>
        public static readonly RoutedEvent ButtonClickedEvent = EventManager.RegisterRoutedEvent("ContextMenuButtonClicked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Inheritor));
        public event RoutedEventHandler ButtonClicked
        {
            add { AddHandler(ButtonClickedEvent, value); }
            remove { RemoveHandler(ButtonClickedEvent, value); }
        }
        public Inheritor()
        {
            InitializeComponent();
            Children = new List<Inheritor>();
        }
        /// <summary>
        /// Handlers of ButtonClicked run before the menu opens, so they can still change
        /// ContextMenu. The menu then opens relative to the button, offset by half its ActualWidth and
        /// ActualHeight; for a 20 by 20 button, its corner lands at (10, 10) inside the button.
        /// </summary>
        private void btn_Click(Object sender, RoutedEventArgs e)
        {
            Button btn = sender as Button;
            RoutedEventArgs newEventArgs = new RoutedEventArgs(Inheritor.ButtonClickedEvent, sender);
            RaiseEvent(newEventArgs);
            if(ContextMenu !=null)
            {
                ContextMenu.PlacementTarget = btn;
                ContextMenu.Placement = PlacementMode.Relative;
                ContextMenu.HorizontalOffset = btn.ActualWidth / 2;
                ContextMenu.VerticalOffset = btn.ActualHeight / 2;
                ContextMenu.IsOpen = true;
            }
        }
        /// <summary>
        /// Clears the offsets btn_Click set, so a menu opened the ordinary way isn't shifted by
        /// them.
        /// </summary>
        private void Control_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if(ContextMenu !=null)
            {
                ContextMenu.HorizontalOffset = 0;
                ContextMenu.VerticalOffset = 0;
            }
            
        }
    }





    /// <summary>
    /// Enums
    /// </summary>
    public enum Directions
    {
        /// <summary>
        /// Picks which edges SetContactPoints uses: Up enters at the bottom and leaves at the top,
        /// and Down does the reverse.
        /// </summary>
        Up,
        Down
    }

    public enum Modes
    {
        /// <summary>
        /// View shows the repeats badge and fitted size, while Edit holds them back until View
        /// returns.
        /// </summary>
        View,
        Edit
    }
    /// <summary>
    /// Custom Event Handlers
    /// </summary>
    public delegate void InheritorAddingEventHandler(object sender, InheritorAddingEventArgs e);
    public delegate void InheritorAddedEventHandler(object sender, InheritorAddedEventArgs e);
    public delegate void InheritorRemovingEventHandler(object sender, InheritorRemovingEventArgs e);
    public delegate void InheritorRemovedEventHandler(object sender, InheritorRemovedEventArgs e);
    public delegate void InheritorButtonClickedHandler(object sender, InheritorButtonClickedEventArgs e);
    public delegate void InheritorContextMenuOpeningHandler(object sender, InheritorContextMenuOpeningEventArgs e);
}
