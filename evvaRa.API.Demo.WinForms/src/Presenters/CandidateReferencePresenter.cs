/*
 * Fills, clears and saves a candidate reference form through the candidate and system services of
 * the shared AppContext. PrepareScreen first loads the salutation and title choice lists. It then
 * copies a stored reference into the view when IsEdited is true, or resets every field for a new
 * entry. Save builds a CandidateReferenceDTO from the view's fields, updates the stored record or
 * creates a new one, and returns its id. Failures of the three caught API exception types end up
 * as text in the view's Message instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DorviFen.Client.API;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateReferencePresenter
    {
        #region Fields

        /// <summary>
        /// The only state held; all input comes from this view and all results go back to it.
        /// </summary>
        private ICandidateReferenceView m_view;

        #endregion

        /// <summary>
        /// Create a new instance of <see cref="CandidateReferencePresenter"/> class.
        /// </summary>
        /// <param name="view">The view to work on.</param>
        public CandidateReferencePresenter(ICandidateReferenceView view)
        {
            if(view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// Reset the view to default value.
        /// </summary>
        public void PrepareScreen()
        {
            // Runs before the fields are filled, so the Salutations and Titles lists are already
            // on the view when SelectedSalutation and SelectedTitle are assigned. A failure in
            // Load only sets Message; the rest of PrepareScreen still runs and may overwrite that
            // message.
            Load();
            if (m_view.IsEdited)
            {
                CandidateHandler handler = AppContext.GetInstance().CandidateService;
                try
                {
                    // EditedReferenceId must hold a value whenever IsEdited is true, because Value
                    // on an empty nullable throws InvalidOperationException, which none of the
                    // catch clauses below handle.
                    CandidateReferenceDTO entity = handler.CandidateReferenceGetById(m_view.EditedReferenceId.Value, AppContext.GetInstance().Token);
                    m_view.Company = entity.Company;
                    m_view.SelectedSalutation = entity.Salutation;
                    m_view.SelectedTitle = entity.Title;
                    m_view.FirstName = entity.Firstname;
                    m_view.LastName = entity.Lastname;
                    m_view.Phone = entity.Phone;
                    m_view.Fax = entity.Fax;
                    m_view.Email = entity.EMail;
                    m_view.Homepage = entity.Homepage;
                    m_view.ReferenceText = entity.ReferenceText;
                    m_view.ReferenceChecked = entity.ReferenceChecked;
                    m_view.User = entity.User;
                    m_view.ReferenceCheckDate = entity.ReferenceCheckDate;
                    m_view.Attachements = entity.Attachments;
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
                // New entry: text fields are cleared to null, but the two selections use
                // String.Empty, the check flag is false and the check date is an empty nullable.
                m_view.Company = null;
                m_view.SelectedSalutation = String.Empty;
                m_view.SelectedTitle = String.Empty;
                m_view.FirstName = null;
                m_view.LastName = null;
                m_view.Phone = null;
                m_view.Fax = null;
                m_view.Email = null;
                m_view.Homepage = null;
                m_view.ReferenceText = null;
                m_view.ReferenceChecked = false;
                m_view.User = null;
                m_view.ReferenceCheckDate = new DateTime?();
                m_view.Attachements = null;
            }
        }

        /// <summary>
        /// Save the data to the database.
        /// </summary>
        /// <returns>The new reference id if created, null if saved failed.</returns>
        public int? Save()
        {
            CandidateHandler handler = AppContext.GetInstance().CandidateService;
            // Stays null unless a create or update completes, so a caught service error makes Save
            // return null.
            int? id = null;
            CandidateReferenceDTO candidateReference;
            try
            {
                if (m_view.IsEdited)
                {
                    // Editing starts from the stored record rather than a new DTO, so members not
                    // copied from the view below, such as Id, keep their stored values.
                    candidateReference = handler.CandidateReferenceGetById(m_view.EditedReferenceId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    candidateReference = new CandidateReferenceDTO();
                }
                candidateReference.Company = m_view.Company;
                candidateReference.Salutation = m_view.SelectedSalutation;
                candidateReference.Title = m_view.SelectedTitle;
                candidateReference.Firstname = m_view.FirstName;
                candidateReference.Lastname = m_view.LastName;
                candidateReference.Phone = m_view.Phone;
                candidateReference.Fax = m_view.Fax;
                candidateReference.EMail = m_view.Email;
                candidateReference.Homepage = m_view.Homepage;
                candidateReference.ReferenceText = m_view.ReferenceText;
                candidateReference.ReferenceChecked = m_view.ReferenceChecked;
                candidateReference.User = m_view.User;
                candidateReference.ReferenceCheckDate = m_view.ReferenceCheckDate;
                candidateReference.Attachments = m_view.Attachements;
                // CandidateId must have a value for both create and update; when it is empty,
                // Value throws InvalidOperationException, which is not caught here.
                candidateReference.CandidateId = m_view.CandidateId.Value;
                if (m_view.IsEdited)
                {
                    handler.CandidateReferenceUpdate(candidateReference, AppContext.GetInstance().Token);
                    // The update call's result is not used; the returned id comes from the fetched
                    // record.
                    id = candidateReference.Id;
                }
                else
                {
                    // For a new reference the id is whatever CandidateReferenceCreate returns.
                    id = handler.CandidateReferenceCreate(candidateReference, AppContext.GetInstance().Token);
                }
            }
            catch  (DorviFenAPISecurityException ex)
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
            return id;
        }

        /// <summary>
        /// Retrieve the data from the database.
        /// </summary>
        private void Load()
        {
            try
            {
                SystemHandler handler = AppContext.GetInstance().SystemService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;
                // Each list is fetched by a fixed list id for the current ListsLanguage, passed as
                // its string form. Only each entry's Text is kept, in the order the service
                // returns.
                List<string> listSalutations = handler.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_ANREDE", token).Select(x => x.Text).ToList<string>();
                List<string> listTitles = handler.SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_TITEL", token).Select(x => x.Text).ToList<string>();
                // Both lists are set on the view only after both fetches succeed; if the second
                // fetch throws, neither list is replaced.
                m_view.Salutations = listSalutations;
                m_view.Titles = listTitles;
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
    }
}
