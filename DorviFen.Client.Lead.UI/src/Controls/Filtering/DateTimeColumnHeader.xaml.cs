/*
 * Code-behind for a column filter header cell that only loads its XAML.
 */
namespace DorviFen.Client.Lead.UI.Controls.Filtering
{
    public partial class DateTimeColumnHeader : ColumnFilterCell
    {
        public DateTimeColumnHeader()
        {
            InitializeComponent();
        }
    }
}
