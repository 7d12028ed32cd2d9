/*
 * Column filter cell for numeric values that forces each newly assigned filter descriptor to start
 * at zero.
 */
using System.Windows;
using Telerik.Windows.Data;
using FilterDescriptor = Telerik.Windows.Data.FilterDescriptor;

namespace DorviFen.Client.Lead.UI.Controls.Filtering
{
    public partial class NumericColumnHeader : ColumnFilterCell
    {
        public NumericColumnHeader()
        {
            this.InitializeComponent();
        }


        protected override void OnFilterDescriptorChanged(FilterDescriptor oldValue, FilterDescriptor newValue)
        {
            base.OnFilterDescriptorChanged(oldValue, newValue);
            if (newValue != null)
            {
                // This runs after the base call, so the zero overrides whatever value the
                // descriptor arrived with, and a null descriptor is skipped.
                newValue.Value = 0;
            }
        }
    }
}
