/*
 * Lets a reminder list view delete its selected reminder through the shared application context,
 * reading selection and module from the view and writing errors back to its Message.
 */
using System;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.DTO;
using DorviFen.Client.API;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ReminderListPresenter
    {
        #region Private members
        private IReminderListView m_view;
        #endregion
        
        #region Construstor
        public ReminderListPresenter(IReminderListView view)
        {
            // Rejecting a null view here lets later calls use m_view without checks.
            if(view==null) throw new ArgumentNullException("View cannot be null.") ;
            m_view = view;
        }
        #endregion

        #region Public Methods
        public void PrepareScreen()
        {
            
        }

        public void DeleteReminder()
        {
            // With nothing selected, no service call is made.
            if (m_view.SelectedReminderId != null)
            {
                try
                {
                    CommonHandler handler = AppContext.GetInstance().CommonService;
                    handler.ReminderDelete(m_view.Module, (int)m_view.SelectedReminderId, AppContext.GetInstance().Token);
                    // Reached only if the delete did not throw; a caught API exception skips the
                    // refresh.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex) { m_view.Message = ex.Message; }
                catch (DorviFenAPIWrongArgumentException ex) { m_view.Message = ex.Message; }
                catch (DorviFenAPIException ex) { m_view.Message = ex.Message; }
            }
            else m_view.Message = "No reminder is selected";
        }
        #endregion

    }
}
