/*
 * Fills a reference edit view with salutation and title choices, then either copies an existing
 * reference from the candidate service into the view's fields or blanks them, and on save writes
 * those fields back to create or update the reference. Every service call takes its handler and
 * token from the AppContext singleton, and the view's IsEdited flag picks the edit or new path in
 * both PrepareScreen and Save. Service errors of the three caught exception types are shown
 * through the view's Message instead of being rethrown.
 */
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System;
using DorviFen.Common.DTO.Candidate;
using System.Linq;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CandidateReferencePresenter
    {
        #region Private Members

        private ICandidateReferenceView m_view;

        #endregion

        #region Public Functions

        public CandidateReferencePresenter(ICandidateReferenceView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        /// <summary>
        /// Prepares the screen to be shown
        /// </summary>
        public void PrepareScreen()
        {
            // Runs first so the choice lists are in place before a selected salutation and title
            // are set; if it fails it only sets Message and preparation goes on, so a later error
            // message can replace it.
            Load();

            if (m_view.IsEdited)
            {
                var handler = AppContext.GetInstance().CandidateService;
                try
                {
                    // When IsEdited is true, EditedReferenceId must hold a value, because Value on
                    // an empty nullable throws InvalidOperationException, which none of the
                    // catches below handle.
                    var dto = handler.CandidateReferenceGetById(m_view.EditedReferenceId.Value, AppContext.GetInstance().Token);

                    m_view.Company = dto.Company;
                    m_view.SelectedSalutation = dto.Salutation;
                    m_view.SelectedTitle = dto.Title;
                    m_view.FirstName = dto.Firstname;
                    m_view.LastName = dto.Lastname;
                    m_view.Phone = dto.Phone;
                    m_view.Fax = dto.Fax;
                    m_view.Email = dto.EMail;
                    m_view.Homepage = dto.Homepage;
                    m_view.ReferenceText = dto.ReferenceText;
                    m_view.ReferenceChecked = dto.ReferenceChecked;
                    m_view.User = dto.User;
                    m_view.ReferenceCheckDate = dto.ReferenceCheckDate;
                    m_view.Attachements = dto.Attachments;
                }
                catch (DorviFenAPISecurityException secEx)
                {
                    // The fetch comes before any assignment, so on these errors the view's fields
                    // keep whatever they held and only Message changes.
                    m_view.Message = secEx.Message;
                }
                catch (DorviFenAPIWrongArgumentException argEx)
                {
                    m_view.Message = argEx.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
            else
            {
                m_view.Company = null;
                // Salutation and title are cleared to empty strings rather than null, unlike the
                // other fields, so no list choice is selected.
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
                m_view.ReferenceCheckDate = null;
                m_view.Attachements = null;
            }
        }

        /// <summary>
        /// Creates new or updates existing CandidateReferenceDTO.
        /// </summary>
        /// <returns>Id of updated or created entity.</returns>
        public int? Save()
        {
            var handler = AppContext.GetInstance().CandidateService;
            int? result;
            try
            {
                CandidateReferenceDTO dto;
                if (m_view.IsEdited)
                {
                    // An edit starts from the stored reference, so its properties that the view
                    // does not cover, such as Id, are sent back unchanged and only the fields
                    // assigned below are overwritten.
                    dto = handler.CandidateReferenceGetById(m_view.EditedReferenceId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    dto = new CandidateReferenceDTO();
                }
                
                dto.Company = m_view.Company;
                dto.Salutation = m_view.SelectedSalutation;
                dto.Title = m_view.SelectedTitle;
                dto.Firstname = m_view.FirstName;
                dto.Lastname = m_view.LastName;
                dto.Phone = m_view.Phone;
                dto.Fax = m_view.Fax;
                dto.EMail = m_view.Email;
                dto.Homepage = m_view.Homepage;
                dto.ReferenceText = m_view.ReferenceText;
                dto.ReferenceChecked = m_view.ReferenceChecked;
                dto.User = m_view.User;
                dto.ReferenceCheckDate = m_view.ReferenceCheckDate;
                dto.Attachments = m_view.Attachements;

                // CandidateId must hold a value in both modes; if it is null, Value throws
                // InvalidOperationException, which is not among the caught exceptions.
                dto.CandidateId = m_view.CandidateId.Value;

                if (m_view.IsEdited)
                {
                    handler.CandidateReferenceUpdate(dto, AppContext.GetInstance().Token);
                    // Update returns nothing here, so the result is the Id of the reference
                    // fetched above.
                    result = dto.Id;
                }
                else
                {
                    // For a new reference, the id comes from the value the create call returns.
                    result = handler.CandidateReferenceCreate(dto, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException secEx)
            {
                m_view.Message = secEx.Message;
                // Returning null lets the caller tell a failed save apart from a saved id, with
                // the reason left in Message.
                return null;
            }
            catch (DorviFenAPIWrongArgumentException argEx)
            {
                m_view.Message = argEx.Message;
                return null;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
                return null;
            }

            return result;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Populates view with data.
        /// </summary>
        private void Load()
        {
            try
            {
                var handler = AppContext.GetInstance().SystemService;
                var token = AppContext.GetInstance().Token;

                // Each list entry is reduced to its Text. Both lists are fetched before either is
                // given to the view, so a failure on the second call leaves both view lists unset.
                var salutations = handler.SysListsGetById("US", "L_ANREDE", token).Select(x => x.Text).ToList();
                var titles = handler.SysListsGetById("US", "L_TITEL", token).Select(x => x.Text).ToList();

                m_view.Salutations = salutations;
                m_view.Titles = titles;
            }
            catch (DorviFenAPISecurityException secEx)
            {
                m_view.Message = secEx.Message;
            }
            catch (DorviFenAPIWrongArgumentException argEx)
            {
                m_view.Message = argEx.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }
        }

        #endregion
    }
}
