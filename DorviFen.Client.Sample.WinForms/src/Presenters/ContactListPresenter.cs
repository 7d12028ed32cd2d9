/*
 * Handles deleting the selected contact in the contact list. The view's module and selected
 * contact id go to the common service, and the list is refreshed after success. PrepareScreen does
 * nothing.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContactListPresenter
    {
        private IContactListView m_view;

        public ContactListPresenter(IContactListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public void PrepareScreen()
        {
        }

        public void DeleteContact()
        {
            // With no selected id, nothing is deleted and only the message is set.
            if (m_view.SelectedContactId != null)
            {
                try
                {
                    var commonService = AppContext.GetInstance().CommonService;
                    commonService.ContactDelete(m_view.Module, m_view.SelectedContactId.Value, 
                        AppContext.GetInstance().Token);
                    // Skipped when ContactDelete throws one of the caught exceptions, which put
                    // the error text in Message instead.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException exc)
                {
                    m_view.Message = exc.Message;
                }
                catch (DorviFenAPIWrongArgumentException exc)
                {
                    m_view.Message = exc.Message;
                }
                catch (DorviFenAPIException exc)
                {
                    m_view.Message = exc.Message;
                }
            }
            else
            {
                m_view.Message = "No contact is selected";
            }
        }
    }
}
