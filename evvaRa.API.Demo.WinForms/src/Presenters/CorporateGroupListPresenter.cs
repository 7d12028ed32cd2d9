/*
 * Drives the corporate group list screen: the shared client-group list logic comes from the base
 * class, while this class marks the list as groups and deletes the selected corporate group
 * through the client service.
 */
using System;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Client.API;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CorporateGroupListPresenter : ClientGroupListPresenterBase
    {
        #region Constructors

        public CorporateGroupListPresenter(IClientGroupListView view)
            : base(view)
        {
        }
        #endregion Constructors

        #region IAppEventDataGridViewPresenterClass Members

        /// <summary>
        /// if client is corporate group
        /// </summary>
        public override bool IsGroup
        {
            // Fixed to true for this presenter, marking the list it serves as corporate groups.
            get { return true; }
        }

        #endregion IAppEventDataGridViewPresenterClass Members


        public override void Delete()
        {
            if (m_view.SelectedId.HasValue)
            {
                try
                {
                    ClientHandler applicationService = AppContext.GetInstance().ClientService;
                    applicationService.CorporateGroupDelete(m_view.SelectedId.Value, AppContext.GetInstance().Token);
                    // The view is refreshed only after a successful delete; on a caught API
                    // exception the list stays as shown and only Message is set.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIWrongArgumentException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
            else
            {
                m_view.Message = "No corporateGroup is selected";
            }
        }
    }
}
