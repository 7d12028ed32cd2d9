/*
 * Backs the main contract list. PrepareScreen fills the search controls with ContractDTO's
 * property names and the base class's operators, and Delete removes the selected contract through
 * the contract service.
 */
using System;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractListPresenter : MainListPresenterBase
    {
        public ContractListPresenter(IMainListView view) : base(view)
        {

        }

        public override void PrepareScreen()
        {
            m_view.SearchProperties = GetPropertyNames(typeof(ContractDTO));
            m_view.SearchOperators = GetOperators();
        }

        public override void Delete()
        {
            // With no selection, no call is made and a message is shown instead; on a caught API
            // error the view is not refreshed and shows the error text.
            if (m_view.SelectedId != null)
            {
                try
                {
                    DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
                    hndl.ContractDelete((int)m_view.SelectedId, AppContext.GetInstance().Token);
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException se)
                {
                    m_view.Message = se.Message;
                }
                catch (DorviFenAPIWrongArgumentException wae)
                {
                    m_view.Message = wae.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
            else
                m_view.Message = "No contract is selected";
        }
    }
}
