/*
 * Integer spinner whose Value is always kept between Min and Max by coercion, and is edited by
 * digit-only typing, arrow keys or the two repeat buttons. The text box is bound one way to Value,
 * so TextChanged is the only path from typed text to Value. That handler pushes the parsed number
 * in and then refreshes the text, so the box shows the clamped result. Changing Min or Max
 * re-coerces the properties that depend on it.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace MawareethViewer
{
    /// <summary>
    /// Interaction logic for NumericUpDownUC.xaml
    /// </summary>
    public partial class NumericUpDownUC : UserControl
    {
        /// <summary>
        /// Value Dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
          DependencyProperty.Register("Value", typeof(int), typeof(NumericUpDownUC),
          new FrameworkPropertyMetadata(1, null,
          new CoerceValueCallback(Value_CoerceValueCallback)
          ));

        /// <summary>
        /// Min Dependency property.
        /// Use of DependencyProperty class to assist with data binding.
        /// </summary>
        private static readonly DependencyProperty MinProperty =
            DependencyProperty.Register("Min", typeof(int), typeof(NumericUpDownUC),
            new FrameworkPropertyMetadata(1, new PropertyChangedCallback(Min_ChangedValueCallback)
            ));

        /// <summary>
        /// Max Dependency property.
        /// Use DependenyProperty class to assist with data binding.
        /// </summary>
        private static readonly DependencyProperty MaxProperty =
            DependencyProperty.Register("Max", typeof(int), typeof(NumericUpDownUC),
            new FrameworkPropertyMetadata(int.MaxValue,
            new PropertyChangedCallback(Max_ChangedValueCallback),
            new CoerceValueCallback(Max_CoerceValueCallback)));

        /// <summary>
        /// Default Constructor
        /// Use of InitializeComponent() motherd function.
        /// </summary>
        public NumericUpDownUC() {
          InitializeComponent();
        }

        /// <summary>
        /// Use of wrapper for value property.
        /// <Value> Property</Value>
        /// </summary>
        public int Value {
          get { return (int)GetValue(ValueProperty); }
          set { SetValue(ValueProperty, value); }
        }
        /// <summary>
        /// Clamps any incoming Value to the range Min to Max. For example, with Min 1 and Max 5,
        /// setting 9 stores 5 and setting 0 stores 1.
        /// </summary>
        private static object Value_CoerceValueCallback(DependencyObject d, object value)
        {
            NumericUpDownUC uc = (NumericUpDownUC)d;
            int newValue = (int)value;

            if (newValue > uc.Max)
                return uc.Max;
            else if (newValue < uc.Min)
                return uc.Min;
            else
                return value;
        }

        /// <summary>
        /// Catch system keys events and prevent TextBox Text property from changes.
        /// </summary>
        private void txtValue_PreviewTextInput(object sender, TextCompositionEventArgs e) {
          // The pattern matches any non-digit, so letters, signs and separators are dropped and
          // typed values can't be negative.
          System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"\D");

          if (regex.IsMatch(e.Text))
            e.Handled = true;
        }
        private void txtValue_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            // Space is swallowed, and Back or Delete are swallowed when one character is left, so
            // those keys alone never empty the box.
            if ((e.Key == Key.Space) || ((e.Key == Key.Back || e.Key == Key.Delete) && txtValue.Text.Length == 1)) {
                e.Handled = true;
            }
            else if (e.Key == Key.Down) {
                // Arrow keys step Value by one, and coercion keeps the step within Min and Max;
                // for example, Up at Value 5 with Max 5 leaves 5.
                Value-=1;
                return;
            }
            else if (e.Key == Key.Up)
            {
                if (Value != int.MaxValue) Value += 1;
                return;
            }
        }
        private void txtValue_TextChanged(object sender, TextChangedEventArgs e)
        {       
            int newValue;
            // If the text doesn't parse, such as a digit string too long for an int, Value stays
            // as it was.
            if (int.TryParse(txtValue.Text, out newValue))
                Value = newValue;
            // Pulling Value back into the text shows the coerced number. With Max 5, typing 9
            // after 1 gives "19", Value becomes 5 and the box then reads 5; text that doesn't
            // parse is replaced by the old Value.
            BindingExpression bindingExp = txtValue.GetBindingExpression(TextBox.TextProperty);
            bindingExp.UpdateTarget();
        }
        /// <summary>
        /// Pasting is swallowed, since pasted text doesn't pass through the digit filter in
        /// PreviewTextInput.
        /// </summary>
        private void PasteCommand_Executed(object sender, ExecutedRoutedEventArgs e) {
            e.Handled = true;
        }
        /// <summary>
        /// Buttons Click Events
        /// </summary>
        private void btnUp_Click(object sender, RoutedEventArgs e) {
          if (Value != int.MaxValue) Value++;
        }
        private void btnDown_Click(object sender, RoutedEventArgs e) {
          Value--;
        }

       public int Min
        {
            get { return (int) GetValue(MinProperty); }
            set { SetValue(MinProperty,value); }
        }
       /// <summary>
       /// Max is re-coerced before Value, so that Value clamps against a Max that is already at
       /// least Min. With Min 1, Max 5 and Value 3, setting Min to 10 raises Max to 10 and then
       /// Value to 10.
       /// </summary>
       private static void Min_ChangedValueCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
       {
            NumericUpDownUC uc = (NumericUpDownUC)d;
            uc.CoerceValue(MaxProperty);
            uc.CoerceValue(ValueProperty);
        }
       public int Max
       {
            get { return (int)GetValue(MaxProperty); }
            set { SetValue(MaxProperty, value); }
        }
       private static void Max_ChangedValueCallback(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            NumericUpDownUC uc = (NumericUpDownUC)d;
            uc.CoerceValue(ValueProperty);
        }
        /// <summary>
        /// Keeps Max from falling below Min; for example, with Min 3, setting Max to 2 stores 3.
        /// </summary>
        private static object Max_CoerceValueCallback(DependencyObject d, object value) {
            NumericUpDownUC uc = (NumericUpDownUC)d;
            int newValue = (int)value;

            if (newValue < uc.Min)
                return uc.Min;
            else
                return value;
        }


    }
}
