/*
 * Drives the reminder edit screen. It maps byte status and type codes to display texts through two
 * fixed tables. PrepareScreen fills the pick lists, then loads the edited reminder or sets
 * defaults for a new one. Save maps the texts back to codes, joins the linked users, and updates
 * or creates the reminder. Save returns the reminder's id, or null when a caught API error occurs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Universal;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ReminderPresenter
    {
        /// <summary>
        /// Status code to display text. Save finds the code again by matching the text exactly.
        /// </summary>
        private static readonly Dictionary<byte, string> Statuses = new Dictionary<byte, string>
            {
                {0, "Not started"},
                {1, "Editing"},
                {2, "Completed"},
                {3, "Waiting for someone else"},
                {4, "Postponed"}
            };

        /// <summary>
        /// Type code to text; there is no code 0. An absent type is shown as code 1.
        /// </summary>
        private static readonly Dictionary<byte, string> Types = new Dictionary<byte, string>
            {
                {1, "Task"},
                {2, "Appointment"}
            };

        private readonly IReminderView m_view;

        public ReminderPresenter(IReminderView view)
        {
            if (view == null) throw new ArgumentNullException("View cannot be null.");
            m_view = view;
        }

        public void PrepareScreen()
        {
            Load();

            if (m_view.IsEdited)
            {
                CommonHandler commonService = AppContext.GetInstance().CommonService;
                try
                {
                    // In edit mode EditedReminderId must have a value, or .Value throws
                    // InvalidOperationException.
                    ReminderDTO reminder = commonService.ReminderGetById(m_view.Module, m_view.EditedReminderId.Value, AppContext.GetInstance().Token);

                    m_view.SelectedUser = reminder.User;
                    // A missing start or due date shows as the current time.
                    m_view.StartDate = reminder.Date.HasValue ? reminder.Date.Value : DateTime.Now;
                    m_view.DueDate = reminder.DueDate.HasValue ? reminder.DueDate.Value : DateTime.Now;
                    m_view.Reminder = reminder.Reminder;
                    // Indexing throws KeyNotFoundException for a stored status outside 0 to 4, and
                    // that exception is not one of those caught below.
                    m_view.SelectedStatus = reminder.Status.HasValue ? Statuses[reminder.Status.Value] : string.Empty;
                    m_view.SelectedType = reminder.Type.HasValue ? Types[reminder.Type.Value] : Types[1];
                    m_view.SelectedTitle = reminder.Title;
                    m_view.Description = reminder.Description;

                    // Linked users are stored as one space-separated string, for example "ADM
                    // ROL", which becomes the list ADM, ROL. When the string is null or empty,
                    // SelectedOtherUsers is not set.
                    if (!string.IsNullOrEmpty(reminder.LinkedUsers))
                    {
                        var selectedOtherUsers = reminder.LinkedUsers.Split(' ');
                        m_view.SelectedOtherUsers = selectedOtherUsers.ToList();
                    }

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
                m_view.SelectedUser = "ADM";
                m_view.StartDate = DateTime.Now;
                m_view.DueDate = DateTime.Now;
                m_view.SelectedType = string.Empty;
                m_view.SelectedTitle = string.Empty;
                m_view.Description = string.Empty;
                // The type ends as Task, which Save needs because its type lookup uses First and
                // throws when no text matches.
                m_view.SelectedType = "Task";
            }
        }

        /// <summary>
        /// Returns the reminder id: the existing id after an update, the id from ReminderCreate for
        /// a new reminder, or null if a caught API exception occurs.
        /// </summary>
        public int? Save()
        {
            CommonHandler commonService = AppContext.GetInstance().CommonService;
            int? result = null;
            try
            {
                // A new reminder needs the view's ParentId, since .Value throws
                // InvalidOperationException when it is null.
                var reminder = m_view.IsEdited ? commonService.ReminderGetById(m_view.Module, m_view.EditedReminderId.Value, AppContext.GetInstance().Token): new ReminderDTO {ParentId = m_view.ParentId.Value};

                reminder.User = m_view.SelectedUser;
                reminder.Date = m_view.StartDate;
                reminder.DueDate = m_view.DueDate;
                reminder.Reminder = m_view.Reminder;
                // A selected text that matches no status, e.g. the empty string an unset status
                // shows, is stored as no status.
                reminder.Status = Statuses.Where(x => x.Value == m_view.SelectedStatus).Select(x => (byte?)x.Key).FirstOrDefault();
                // First throws InvalidOperationException if the selected text matches no type, and
                // that exception is not caught here.
                reminder.Type = Types.Where(x => x.Value == m_view.SelectedType).Select(x => x.Key).First();
                reminder.Title = m_view.SelectedTitle;
                reminder.Description = m_view.Description;
                // Joined with single spaces, the inverse of the split in PrepareScreen; an empty
                // selection gives an empty string.
                reminder.LinkedUsers = string.Join(" ", m_view.SelectedOtherUsers.ToArray());
                reminder.Module = m_view.Module;

                if (m_view.IsEdited)
                {
                    commonService.ReminderUpdate(reminder, AppContext.GetInstance().Token);
                    // Update returns nothing here, so the id comes from the reminder fetched
                    // above.
                    result = reminder.Id;
                }
                else
                {
                    result = commonService.ReminderCreate(reminder, AppContext.GetInstance().Token);
                }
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

            // Stays null when a caught API exception interrupts Save.
            return result;
        }

        private void Load()
        {
            try
            {
                SystemHandler systemService = AppContext.GetInstance().SystemService;
                DorviFen.Common.DTO.Token.RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

                // The same three fixed user codes fill both the owner list and the other-users
                // list.
                var users = new List<string> { "ADM", "TEP", "ROL" };
                // The title choices are the texts of a system list, fetched in the current lists
                // language with the key given here.
                var titles = systemService.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_IT_L_MAWVKURZBEZ", token)
                    .Select(x => x.Text).ToList();

                // Assigned only after the title list call succeeds. If it throws, none of the
                // lists are set and only the message appears.
                m_view.OtherUsers = users;
                m_view.Users = users;
                m_view.Statuses = Statuses.Values.ToList();
                m_view.Titles = titles;
                m_view.Types = Types.Values.ToList();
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
