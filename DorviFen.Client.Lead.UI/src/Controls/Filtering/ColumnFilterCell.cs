using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;

namespace DorviFen.Client.Lead.UI.Controls.Filtering
{
    /// <summary>
    /// Base of the header filter cells: holds the filter descriptor that the cell's editor fills
    /// in and whether the filter is in force.
    /// </summary>
    public class ColumnFilterCell : ContentControl
    {
        public static readonly DependencyProperty FilterDescriptorProperty = DependencyProperty.Register(
            "FilterDescriptor", typeof(FilterDescriptor), typeof(ColumnFilterCell),
            new PropertyMetadata(null, (d, e) => ((ColumnFilterCell)d).OnFilterDescriptorChanged((FilterDescriptor)e.OldValue, (FilterDescriptor)e.NewValue)));

        public static readonly DependencyProperty IsFilterActiveProperty = DependencyProperty.Register(
            "IsFilterActive", typeof(bool), typeof(ColumnFilterCell), new PropertyMetadata(false));

        public FilterDescriptor FilterDescriptor
        {
            get { return (FilterDescriptor)GetValue(FilterDescriptorProperty); }
            set { SetValue(FilterDescriptorProperty, value); }
        }

        public bool IsFilterActive
        {
            get { return (bool)GetValue(IsFilterActiveProperty); }
            set { SetValue(IsFilterActiveProperty, value); }
        }

        /// <summary>
        /// Called when another filter descriptor is given to the cell.
        /// </summary>
        protected virtual void OnFilterDescriptorChanged(FilterDescriptor oldValue, FilterDescriptor newValue)
        {
        }
    }
}
