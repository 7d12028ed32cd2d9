/*
 * Presenter for the contract list screen. PrepareScreen fills the search field choices from
 * ContractDTO's public property names and the base operator list. Delete removes the selected
 * contract through the contract service and then refreshes the view.
 */
#region Using Directives

using System;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using DorviFen.Common.DTO.Contract;
using DorviFen.Client.API;

#endregion

namespace evvaRa.API.Demo.WinForms.Presenters
{
    ///<summary>
    /// Presenter for contract list screen.
    ///</summary>
    public class ContractListPresenter : MainListPresenterBase
    {
        public ContractListPresenter(IMainListView view) : base(view)
        {}

        public override void PrepareScreen()
        {
            // Search fields come from reflection on ContractDTO, so a property added to the DTO
            // appears in the list automatically.
            m_view.SearchProperties = GetPropertyNames(typeof (ContractDTO));
            m_view.SearchOperators = GetOperators();
        }

        public override void Delete()
        {
            // Without a selected row nothing is sent to the service and only a message is shown.
            if (m_view.SelectedId.HasValue)
            {
                try
                {
                    ContractHandler ch = AppContext.GetInstance().ContractService;

                    ch.ContractDelete(m_view.SelectedId.Value, AppContext.GetInstance().Token);
                    // Runs only after the delete call returns; if the call throws, the view keeps
                    // its rows and shows the error message instead.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException sse)
                {
                    m_view.Message = sse.Message;
                }
                catch (DorviFenAPIWrongArgumentException swae)
                {
                    m_view.Message = swae.Message;
                }
                catch (DorviFenAPIException sae)
                {
                    m_view.Message = sae.Message;
                }
            }
            else
            {
                m_view.Message = "No contract is selected";
            }
        }
    }
}
