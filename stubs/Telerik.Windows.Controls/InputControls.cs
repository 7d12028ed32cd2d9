// Stand-ins for Telerik's input controls RadComboBox, RadDatePicker and RadNumericUpDown
// (Telerik UI for WPF, not served), built on WPF's ComboBox, DatePicker and TextBox.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadComboBox : ComboBox
    {
    }

    public class RadDatePicker : DatePicker
    {
    }

    /// <summary>
    /// A text box holding a number: Value shows formatted with NumberFormatInfo and is read back
    /// from the text when the box loses focus.
    /// </summary>
    public class RadNumericUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(double?), typeof(RadNumericUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        private NumberFormatInfo m_numberFormatInfo = NumberFormatInfo.CurrentInfo;

        public double? Value
        {
            get { return (double?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Whole numbers only; the text shows no decimals.
        /// </summary>
        public bool IsInteger { get; set; }

        public NumberFormatInfo NumberFormatInfo
        {
            get { return m_numberFormatInfo; }
            set
            {
                m_numberFormatInfo = value;
                ShowValue();
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((RadNumericUpDown)d).ShowValue();
        }

        private void ShowValue()
        {
            Text = Value.HasValue ? Value.Value.ToString(IsInteger ? "N0" : "N", m_numberFormatInfo) : string.Empty;
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            double value;
            if (string.IsNullOrWhiteSpace(Text))
            {
                Value = null;
            }
            else if (double.TryParse(Text, NumberStyles.Number, m_numberFormatInfo, out value))
            {
                Value = IsInteger ? System.Math.Round(value) : value;
            }
            ShowValue();
        }
    }
}
