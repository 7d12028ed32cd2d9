/*
 * Client-group form presenter for corporate groups that hands the view straight to
 * ClientGroupPresenterBase and reports itself as a group because IsGroup returns true.
 */
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Presenter for the CorporateGroupView object (form)
    /// </summary>
    public class CorporateGroupPresenter : ClientGroupPresenterBase
    {
        public CorporateGroupPresenter(IClientGroupView view)
            : base(view)
        {
        }

        public override bool IsGroup { get { return true; } }
    }
}
