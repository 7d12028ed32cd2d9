/*
 * Presents the client group screen in its non-group form, reusing ClientGroupPresenterBase and
 * only answering IsGroup with false.
 */
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CompanyPresenter : ClientGroupPresenterBase
    {
        public CompanyPresenter(IClientGroupView view) : base(view) { }

        public override bool IsGroup
        {
            get { return false; }
        }
    }
}
