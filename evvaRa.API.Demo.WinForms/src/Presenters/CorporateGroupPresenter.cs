/*
 * Binds a client group view through the shared group presenter base, with IsGroup fixed to true
 * for this variant.
 */
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CorporateGroupPresenter : Base.ClientGroupPresenterBase
    {
        public CorporateGroupPresenter(IClientGroupView view)
            : base(view)
        {
        }

        public override bool IsGroup
        {
            get { return true; }
        }
    }
}
