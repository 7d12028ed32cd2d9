using System;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using DorviFen.Client.API;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// The presenter for table of hours list
    /// </summary>
    public class ContractTableOfHoursListPresenter
    {
        
        /// <summary>
        /// The reference to the interface of th parent view
        /// </summary>
        private IContractTableOfHoursListView m_view;

        ///<summary>
        ///Constructor.
        ///</summary>
        public ContractTableOfHoursListPresenter(IContractTableOfHoursListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        /// <summary>
        /// Prepare the screen to be shoun
        /// </summary>
        public void PrepareScreen()
        {
        }

        /// <summary>
        /// Delete the selected table of hours
        /// </summary>
        public void DeleteTableOfHours()
        {
            // Without a selection nothing is sent to the service, and the user only gets a
            // message.
            if (m_view.SelectedTableOfHoursId.HasValue)
            {
                // Only API exceptions are turned into a message; any other exception reaches the
                // caller.
                try
                {
                    ContractHandler sh = AppContext.GetInstance().ContractService;
                    sh.TableOfHoursDelete(m_view.SelectedTableOfHoursId.Value, AppContext.GetInstance().Token);
                    // The list is refreshed only after a successful delete. If the call throws,
                    // the rows stay as they were and the message is shown instead.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException sEx)
                {
                    m_view.Message = sEx.Message;
                }
                catch (DorviFenAPIWrongArgumentException argEx)
                {
                    m_view.Message = argEx.Message;
                }
                catch (DorviFenAPIException genEx)
                {
                    m_view.Message = genEx.Message;
                }
            }
            else
            {
                m_view.Message = "No table of hours is selected";
            }
        }
    }
}
