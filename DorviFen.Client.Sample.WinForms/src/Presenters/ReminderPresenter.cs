/*
 * Fills and reads a reminder form through the IReminderView interface, loading existing reminders
 * from and saving them to the common service. PrepareScreen must run first: it calls Load to fill
 * the pick lists, then copies an existing reminder into the view or sets defaults for a new one.
 * Save later reads the view back into a ReminderDTO and either updates or creates it. Status and
 * type travel as byte codes in the DTO and as display text in the view, translated through two
 * static dictionaries. API exceptions are shown in the view's Message instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Token;
using System.Linq;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ReminderPresenter
    {
        /// <summary>
        /// Every method reads and writes the form only through this view.
        /// </summary>
        private IReminderView m_view;

        /// <summary>
        /// A null view is rejected here, so later members can use m_view without checks.
        /// </summary>
        public ReminderPresenter(IReminderView view)
        {
            if (view == null)
                throw new ArgumentNullException("View cannot be null.");

            m_view = view;
        }

        public void PrepareScreen()
        {
            // The lists are filled before any selection is set, so the selected values below can
            // match entries already in the view.
            Load();

            if (m_view.IsEdited)
            {
                var commonHandler = AppContext.GetInstance().CommonService;
                try
                {
                    
                    // EditedReminderId must have a value whenever IsEdited is true; otherwise
                    // .Value throws InvalidOperationException, which is not caught here.
                    var reminder = commonHandler.ReminderGetById(m_view.Module,
                                                               m_view.EditedReminderId.Value,
                                                               AppContext.GetInstance().Token);
                    
                    m_view.SelectedUser = reminder.User;
                    // Missing dates fall back to the current time so the date fields always get a
                    // value.
                    m_view.StartDate = reminder.Date.HasValue ? reminder.Date.Value : DateTime.Now;
                    m_view.DueDate = reminder.DueDate.HasValue ? reminder.DueDate.Value : DateTime.Now;
                    m_view.Reminder = reminder.Reminder;
                    // A status code outside 0 to 4, such as 7, makes the dictionary lookup throw
                    // KeyNotFoundException, which none of the catch blocks below handles.
                    m_view.SelectedStatus = reminder.Status.HasValue ? Statuses[reminder.Status.Value] : String.Empty;
                    // Types has no key 0, so a missing type defaults to key 1, "Task".
                    m_view.SelectedType = reminder.Type.HasValue ? Types[reminder.Type.Value] : Types[1];
                    m_view.SelectedTitle = reminder.Title;
                    m_view.Description = reminder.Description;
                    if (!String.IsNullOrEmpty(reminder.LinkedUsers))
                    {
                        // Splits on single spaces, the separator Save joins with. For example,
                        // "ADM TEP" becomes ["ADM", "TEP"]. An empty string skips this block and
                        // leaves the view's selection as it was.
                        var linkedUsersArray = reminder.LinkedUsers.Split(new[] { ' ' });
                        m_view.SelectedOtherUsers = linkedUsersArray.ToList();
                    }
                   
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
                // New reminders start with fixed defaults. "ADM" is one of the user codes that
                // Load offers.
                m_view.SelectedUser = "ADM";
                m_view.StartDate = DateTime.Now;
                m_view.DueDate = DateTime.Now;                
                m_view.SelectedType = String.Empty;
                m_view.SelectedTitle = String.Empty;
                m_view.Description = String.Empty;
                m_view.SelectedType = "Task";
            }
        }

        public int? Save()
        {
            var commonHandler = AppContext.GetInstance().CommonService;
            int? reminderId = null;
            try
            {
                ReminderDTO reminder;
                if (m_view.IsEdited)
                {
                    // An edit reloads the stored reminder so that DTO fields this form does not
                    // set keep their saved values.
                    reminder = commonHandler.ReminderGetById(m_view.Module, m_view.EditedReminderId.Value,
                                              AppContext.GetInstance().Token);
                }
                else
                {
                    reminder = new ReminderDTO();
                    // ParentId must have a value when creating. A null ParentId throws
                    // InvalidOperationException, which escapes the catch blocks.
                    reminder.ParentId = m_view.ParentId.Value;
                }

                
                reminder.User = m_view.SelectedUser;
                reminder.Date = m_view.StartDate;
                reminder.DueDate = m_view.DueDate;
                reminder.Reminder = m_view.Reminder;                
                // An empty status maps back to null. For the type, First() throws
                // InvalidOperationException when the selected text matches no dictionary value;
                // this is not one of the caught API exceptions.
                reminder.Status = Statuses.Where(x => x.Value == m_view.SelectedStatus).Select(x => (byte?)x.Key).FirstOrDefault();
                reminder.Type = Types.Where(x => x.Value == m_view.SelectedType).Select(x => x.Key).First();
                reminder.Title = m_view.SelectedTitle;
                reminder.Description = m_view.Description;
                // An empty selection joins to an empty string. PrepareScreen treats that as having
                // no linked users.
                reminder.LinkedUsers = String.Join(" ", m_view.SelectedOtherUsers.ToArray());
                reminder.Module = m_view.Module;

                if (m_view.IsEdited)
                {
                    commonHandler.ReminderUpdate(reminder, AppContext.GetInstance().Token);
                    // Update returns nothing, so the id comes from the reloaded DTO.
                    reminderId = reminder.Id;
                }
                else
                {
                    reminderId = commonHandler.ReminderCreate(reminder, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
                // reminderId is assigned only after a service call returns, so each of these error
                // returns yields null.
                return reminderId;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
                return reminderId;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
                return reminderId;
            }

            // Returns the created or updated id, or null when a caught API exception occurred.
            return reminderId;
        }

        private void Load()
        {
            try
            {
                var systemHandler = AppContext.GetInstance().SystemService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;
                // The user codes are fixed here, and the same list backs both the main user picker
                // and the linked-users picker.
                var users = new List<String>() { "ADM", "TEP", "ROL" };
                // The titles come from a system list fetched by these identifiers. If this call
                // throws, none of the view lists below are assigned.
                var titles = systemHandler.SysListsGetById("US", "L_IT_L_MAWVKURZBEZ", token).Select(x => x.Text).ToList();
                m_view.OtherUsers = users;
                m_view.Users = users;
                m_view.Statuses = Statuses.Values.ToList();
                m_view.Titles = titles;
                m_view.Types = Types.Values.ToList();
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

        /// <summary>
        /// Maps stored status codes to display text. The values are unique, so Save can find a code
        /// again by searching for its text.
        /// </summary>
        private static readonly Dictionary<byte, String> Statuses = new Dictionary<byte, string>
                                                                         {
                                                                             {0,"Not started"},
                                                                             {1,"Editing"},
                                                                             {2,"Completed"},
                                                                             {3,"Waiting for someone else"},
                                                                             {4,"Postponed"},
                                                                         };

        /// <summary>
        /// Maps stored type codes to display text. It has no key 0, and Save needs the selected
        /// text to match one of these values.
        /// </summary>
        private static readonly Dictionary<byte, String> Types = new Dictionary<byte, string>
                                                                     {
                                                                         {1,"Task"},
                                                                         {2,"Appointment"}
                                                                     };
    }
}
