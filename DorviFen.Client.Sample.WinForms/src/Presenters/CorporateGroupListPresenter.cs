/*
 * Presenter for the corporate group list that adds deletion to the shared list presenter base.
 * Delete takes the selected id from the view and asks the client service to remove that group
 * using the session token, then refreshes the view. API errors and an empty selection are reported
 * through the view's Message instead of being thrown.
 */
using System;
using DorviFen.Common.DTO.Corporate;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Common.DTO.Exceptions;


namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CorporateGroupListPresenter : ClientGroupListPresenterBase
    {
        public CorporateGroupListPresenter(IClientGroupListView view) : base(view) { }

        #region Properties

        public override Boolean IsGroup
        {
            get { return true; }
        }

        #endregion

        #region Public Methods

        public override void Delete()
        {
            if (m_view.SelectedId != null)
            {
                try
                {
                    DorviFen.Client.API.ClientHandler clientHandler = AppContext.GetInstance().ClientService;
                    clientHandler.CorporateGroupDelete((Int32)m_view.SelectedId, AppContext.GetInstance().Token);
                    // The refresh runs only after the delete call returns, so a caught API
                    // exception skips it and the list keeps its rows.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException sitapiSec) { m_view.Message = sitapiSec.Message; }
                catch (DorviFenAPIWrongArgumentException sitapiWrongArg) { m_view.Message = sitapiWrongArg.Message; }
                catch (DorviFenAPIException sitapiEx) { m_view.Message = sitapiEx.Message; }
            }
            else
            {
                m_view.Message = "No corporateGroup is selected";
            }
        }

        #endregion

    }
}
