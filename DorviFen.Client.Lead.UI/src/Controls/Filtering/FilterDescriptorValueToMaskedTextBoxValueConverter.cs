/*
 * Maps Telerik's FilterDescriptor.UnsetValue marker to null for a masked text box, and maps null
 * back to the marker, so an empty box and an unset filter value stand for each other while other
 * values pass through unchanged.
 */
using System;
using Telerik.Windows.Data;

namespace DorviFen.Client.Lead.UI.Controls.Filtering
{
    public class FilterDescriptorValueToMaskedTextBoxValueConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == FilterDescriptor.UnsetValue)
                return null;

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return FilterDescriptor.UnsetValue;

            return value;
        }
    }
}
