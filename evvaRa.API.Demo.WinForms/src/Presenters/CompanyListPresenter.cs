/*
 * Drives the company list screen on top of the shared client-group list base: it reports itself as
 * not a group and deletes the selected company through the client service, using the app context's
 * token.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Views.Base;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CompanyListPresenter : ClientGroupListPresenterBase
    {
        public CompanyListPresenter(IClientGroupListView view)
            : base(view)
        {
        }


        public override bool IsGroup
        {
            // Always false for this presenter.
            get { return false; }
        }

        /// <summary>
        /// Errors of the three caught API types end as text in the view's Message, and the list is
        /// refreshed only after a delete that did not throw; any other exception leaves this method
        /// uncaught.
        /// </summary>
        public override void Delete()
        {
            if (m_view.SelectedId.HasValue)
            {
                try
                {
                    var clientService = AppContext.GetInstance().ClientService;
                    clientService.CompanyDelete(m_view.SelectedId.Value, AppContext.GetInstance().Token);
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException exWrongArgument)
                {
                    m_view.Message = exWrongArgument.Message;
                }
                catch (DorviFenAPIException exApi)
                {
                    m_view.Message = exApi.Message;
                }
            }
            else
            {
                m_view.Message = "No company is selected";
            }
        }
    }
}
