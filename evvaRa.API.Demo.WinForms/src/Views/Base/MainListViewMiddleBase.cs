using System;

namespace evvaRa.API.Demo.WinForms.Views.Base
{
    /// <summary>
    /// A concrete class placed between the abstract MainListViewBase and the list views, so
    /// derived views can stay non-abstract. Subclasses must override both button handlers.
    /// </summary>
    public class MainListViewMiddleBase : MainListViewBase
    {
        protected override void BtnAdd_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException();
        }

        protected override void BtnEdit_Click(object sender, EventArgs e)
        {
            throw new NotSupportedException();
        }
    }
}
