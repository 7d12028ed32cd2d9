/*
 * Fills and saves the contact edit view. PrepareScreen first loads the choices for user, type and
 * title, then either copies an existing contact into the view or sets defaults for a new one. Save
 * either re-reads the stored contact or starts a fresh one under the view's parent. It overwrites
 * the editable fields from the view, then updates or creates the contact and returns its id. Each
 * caught service error is shown through the view's Message, and Save returns null in that case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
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

        public void PrepareScreen()
        {
            // Choice lists are loaded before values are set. A failure in Load only sets Message,
            // and the rest of PrepareScreen still runs, possibly overwriting that Message.
            Load();
            if (m_view.IsEdited)
            {
                var commonService = AppContext.GetInstance().CommonService;
                try
                {
                    // If IsEdited is true while EditedContactId is null, Value throws
                    // InvalidOperationException, which is not caught here.
                    var contact = commonService.ContactGetById(m_view.Module, m_view.EditedContactId.Value,
                        AppContext.GetInstance().Token);
                    m_view.SelectedUser = contact.User;
                    m_view.Date = contact.Date;
                    m_view.SelectedType = contact.Type;
                    m_view.SelectedTitle = contact.Title;
                    // A null Private leaves IsPrivate as it was. Any non-zero byte, such as 1 or
                    // 2, counts as private.
                    if(contact.Private != null)
                    {
                        m_view.IsPrivate = contact.Private.Value == 0 ? false : true;
                    }
                    m_view.Description = contact.Description;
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
                // These defaults apply only to a new contact; DateTime.Now gives local time.
                m_view.SelectedUser = "ADM";
                m_view.Date = DateTime.Now;
                m_view.SelectedType = string.Empty;
                m_view.SelectedTitle = string.Empty;
                m_view.IsPrivate = false;
                m_view.Description = string.Empty;
            }
        }

        public int? Save()
        {
            var commonService = AppContext.GetInstance().CommonService;
            try
            {
                ContactDTO contact;
                // Editing starts from the stored contact, so fields the view doesn't hold, such as
                // Id and ParentId, keep their stored values.
                if (m_view.IsEdited)
                {
                    contact = commonService.ContactGetById(m_view.Module, m_view.EditedContactId.Value,
                        AppContext.GetInstance().Token);
                }
                else
                {
                    contact = new ContactDTO();
                    // A new contact needs the view's ParentId. If it is null, Value throws
                    // InvalidOperationException, which none of the catches handle.
                    contact.ParentId = m_view.ParentId.Value;
                }
                contact.User = m_view.SelectedUser;
                contact.Date = m_view.Date;
                contact.Type = m_view.SelectedType;
                contact.Title = m_view.SelectedTitle;
                // Private is stored as a byte: true becomes 1 and false becomes 0.
                contact.Private = (byte)(m_view.IsPrivate ? 1 : 0);
                contact.Description = m_view.Description;
                contact.Module = m_view.Module;
                if (m_view.IsEdited)
                {
                    commonService.ContactUpdate(contact, AppContext.GetInstance().Token);
                    // An update returns the id the contact already had, while a create returns
                    // whatever id ContactCreate gives.
                    return contact.Id;
                }
                return commonService.ContactCreate(contact, AppContext.GetInstance().Token);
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
            // Reached only after a caught service error, so null signals the failure to the
            // caller.
            return null;
        }

        private void Load()
        {
            try
            {
                var systemService = AppContext.GetInstance().SystemService;
                var token = AppContext.GetInstance().Token;
                // The user choices are a fixed list here rather than fetched from a service.
                var users = new List<string> { "ADM", "TEP" };
                // Only each entry's Text is kept. The list keys are passed to the service as they
                // stand.
                var types = systemService.SysListsGetById("US",  "L_IT_L_KONTAKT", token).Select(x => x.Text).ToList();
                var titles = systemService.SysListsGetById("US", "L_IT_L_MAKONTAKTKURZBEZ", token).Select(x => x.Text).ToList();

                // The assignments happen after both fetches, so if either fetch fails, none of the
                // three lists is set on the view.
                m_view.Users = users;
                m_view.Types = types;
                m_view.Titles = titles;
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
    }
}
