/*
 * Company edit presenter: all loading and saving lives in ClientGroupPresenterBase, and IsGroup
 * returning false routes that logic to the company service calls and CompanyDTO.
 */
#region Using Directives

using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters.Base;

#endregion

namespace evvaRa.API.Demo.WinForms.Presenters
{
    ///<summary>
    /// Company management presenter
    ///</summary>
    public class CompanyPresenter : ClientGroupPresenterBase
    {
        public override bool IsGroup
        {
            get { return false; }
        }

        public CompanyPresenter(IClientGroupView view) : base(view)
        {}
    }
}
