/*
 * Deletes the reminder selected in a list view through the common service and refreshes the view
 * afterward. Besides the id, the delete call also passes the view's Module, so the view supplies
 * both the module and the reminder. The handler and token come from the AppContext singleton at
 * the time of each call. An empty selection, or a failure from one of the three caught API
 * exception types, becomes a message on the view.
 */
using System;

using DorviFen.Client.API;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Enums;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ReminderListPresenter
    {
        #region Fields

        private IReminderListView m_view;

        #endregion

        /// <summary>
        /// Create a new instance of the <see cref="ReminderListPresenter"/> class.
        /// </summary>
        /// <param name="view">The view to work on.</param>
        public ReminderListPresenter(IReminderListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// Prepare the screen.
        /// </summary>
        public void PrepareScreen()
        {}

        /// <summary>
        /// Delete the reminder entity with the selected id.
        /// </summary>
        public void DeleteReminder()
        {
            // An empty SelectedReminderId ends here with a fixed message and no service call.
            if (m_view.SelectedReminderId.HasValue)
            {
                try
                {
                    CommonHandler handler = AppContext.GetInstance().CommonService;
                    handler.ReminderDelete(m_view.Module, m_view.SelectedReminderId.Value, AppContext.GetInstance().Token);
                    // Reached only when ReminderDelete returns without throwing.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
            else
            {
                m_view.Message = "No reminder is selected";
            }
        }
    }
}
