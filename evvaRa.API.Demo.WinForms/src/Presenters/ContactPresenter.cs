/*
 * Drives a contact edit view for a given module. PrepareScreen fills the choice lists, then shows
 * either the stored contact or defaults for a new one. Save writes the view's values back through
 * the common service. IsEdited together with EditedContactId selects update versus create, and
 * ParentId is needed only when creating. Service errors from each step are shown as the view's
 * message and never rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContactPresenter
    {
        private IContactView m_view;

        public ContactPresenter(IContactView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        #region Public methods

        public void PrepareScreen()
        {
            // Load runs first, so an error message it sets can be replaced by one from the contact
            // fetch below.
            Load();

            if (m_view.IsEdited)
            {
                DorviFen.Client.API.CommonHandler handler = AppContext.GetInstance().CommonService;
                try
                {
                    // EditedContactId must hold a value whenever IsEdited is true, because .Value
                    // on an empty nullable throws InvalidOperationException, which none of these
                    // catch blocks handle.
                    ContactDTO contact = handler.ContactGetById(m_view.Module, m_view.EditedContactId.Value, AppContext.GetInstance().Token);
                    m_view.SelectedUser = contact.User;
                    m_view.Date = contact.Date;
                    m_view.SelectedType = contact.Type;
                    m_view.SelectedTitle = contact.Title;
                    // Private is a nullable byte: 0 maps to false, any other value maps to true,
                    // and null leaves the view's current setting untouched.
                    if (contact.Private != null)
                    {
                        m_view.IsPrivate = (contact.Private.Value == 0) ? false : true;
                    }
                    m_view.Description = contact.Description;
                }
                catch (DorviFenAPISecurityException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIWrongArgumentException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIException exception)
                {
                    m_view.Message = exception.Message;
                }
            }
            else
            {
                // A new contact defaults to user ADM, one of the two users Load offers, with the
                // current local time and empty text fields.
                m_view.SelectedUser = "ADM";
                m_view.Date = DateTime.Now;
                m_view.SelectedType = string.Empty;
                m_view.SelectedTitle = string.Empty;
                m_view.IsPrivate = false;
                m_view.Description = string.Empty;
            }
        }

        /// <summary>
        /// Returns the contact id on success, or null when a service call failed and its message
        /// was shown.
        /// </summary>
        public int? Save()
        {
            DorviFen.Client.API.CommonHandler handler = AppContext.GetInstance().CommonService;
            int? id = null;
            try
            {
                ContactDTO contact = null;
                // Editing reloads the stored contact and overwrites only the fields below, so
                // properties the view does not show keep their stored values.
                if (m_view.IsEdited)
                {
                    contact = handler.ContactGetById(m_view.Module, m_view.EditedContactId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    contact = new ContactDTO();
                    // ParentId is required for a new contact; it is set only here and is left
                    // unchanged on edit.
                    contact.ParentId = m_view.ParentId.Value;
                }
                contact.User = m_view.SelectedUser;
                contact.Date = m_view.Date;
                contact.Type = m_view.SelectedType;
                contact.Title = m_view.SelectedTitle;
                // Stored as 1 or 0, which matches the read in PrepareScreen.
                contact.Private = (m_view.IsPrivate) ? (byte?)1 : (byte?)0;
                contact.Description = m_view.Description;
                contact.Module = m_view.Module;
                if (m_view.IsEdited)
                {
                    handler.ContactUpdate(contact, AppContext.GetInstance().Token);
                    // The update call's result is not used, so the id is taken from the reloaded
                    // contact.
                    id = contact.Id;
                }
                else
                {
                    id = handler.ContactCreate(contact, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIWrongArgumentException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIException exception)
            {
                m_view.Message = exception.Message;
            }
            return id;
        }

        #endregion Public methods

        #region Private methods

        private void Load()
        {
            try
            {
                DorviFen.Client.API.SystemHandler handler = AppContext.GetInstance().SystemService;
                var token = AppContext.GetInstance().Token;
                // The user choices are a fixed pair, while types and titles come from two system
                // lists in the configured lists language, reduced to their display text.
                var usersList = new List<string> { "ADM", "TEP" };
                var types = handler.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_IT_L_KONTAKT", token).Select(x => x.Text).ToList();
                var titleList = handler.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_IT_L_MAKONTAKTKURZBEZ", token).Select(x => x.Text).ToList();

                m_view.Users = usersList;
                m_view.Types = types;
                m_view.Titles = titleList;
            }
            catch (DorviFenAPISecurityException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIWrongArgumentException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIException exception)
            {
                m_view.Message = exception.Message;
            }
        }

        #endregion Private methods
    }
}
