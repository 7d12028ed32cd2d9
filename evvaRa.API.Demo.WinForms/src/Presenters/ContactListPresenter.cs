/*
 * Presenter for a contact list that works straight on its view without a base class: it keeps the
 * view given at construction and deletes the selected contact through the common service.
 * PrepareScreen has nothing to set up.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContactListPresenter
    {
        IContactListView m_view;

        public ContactListPresenter(IContactListView view)
        {
            // A null view is refused at construction, so later methods can use m_view without
            // checks.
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
            if (m_view.SelectedContactId.HasValue)
            {
                try
                {
                    var commonService = AppContext.GetInstance().CommonService;
                    // The view supplies both the Module and the contact id, and both are passed
                    // with the token.
                    commonService.ContactDelete(m_view.Module, m_view.SelectedContactId.Value, AppContext.GetInstance().Token);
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
                // No service call is made when nothing is selected.
                m_view.Message = "No contact is selected";
            }
        }
    }
}
