/*
 * Filter header for a boolean column that maps its check box's three states onto the filter:
 * checked or unchecked stores that value in the descriptor and turns the filter on, while
 * indeterminate turns it off.
 */
using System.Windows;
using System.Windows.Controls;

namespace DorviFen.Client.Lead.UI.Controls.Filtering
{
    public partial class BooleanColumnHeader : ColumnFilterCell
    {
        #region Constructors

        public BooleanColumnHeader()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        // Handles the Checked, Unchecked, Indeterminate events.
        private void OnCheckBoxStateChanged(object sender, RoutedEventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // A null IsChecked is the indeterminate state; it leaves the descriptor's last value
            // in place and only switches the filter off.
            if (checkBox.IsChecked.HasValue)
            {
                this.FilterDescriptor.Value = checkBox.IsChecked.Value;
                this.IsFilterActive = true;
            }
            else
            {
                this.IsFilterActive = false;
            }
        }

        #endregion
    }
}
