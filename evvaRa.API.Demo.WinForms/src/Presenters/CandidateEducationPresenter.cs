/*
 * Fills an edit view for one education entry of a candidate and saves it back through the
 * candidate service. PrepareScreen first calls Load, which fetches five lookup lists from the
 * system service and hands them to the view. It then either copies a stored entry into the view or
 * resets the view for a new entry. Save builds a DTO from the view's values and either updates or
 * creates the entry. Service clients and the token come from the shared AppContext instance, and
 * the three caught API exception types are shown through the view's Message instead of being
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Presenter for one education entry of a candidate; the choice lists come from system lookup
    /// lists.
    /// </summary>
    public class CandidateEducationPresenter
    {
        #region fields

        /// <summary>
        /// The only state the presenter holds; every method reads from and writes to this view.
        /// </summary>
        private ICandidateEducationView m_view = null;

        #endregion

        #region constructors

        public CandidateEducationPresenter(ICandidateEducationView view)
        {
            // A null view is rejected here, so the other methods use m_view without checking it.
            if (view == null)
            {
                throw new System.ArgumentNullException("View cannot be null.");
            }
            else
            {
                m_view = view;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Must run before the user edits, because it both fills the choice lists and sets every
        /// field the view shows.
        /// </summary>
        public void PrepareScreen()
        {
            // The lookup lists are filled before the selections are set, so each selected text can
            // match an entry in its list.
            this.Load();

            // IsEdited chooses between loading an existing entry and starting a blank one.
            if (m_view.IsEdited)
            {
                CandidateHandler serviceClient = AppContext.GetInstance().CandidateService;
                try
                {
                    // A null EditedEducationId makes this cast throw InvalidOperationException,
                    // which none of the catch blocks below handle.
                    CandidateEducationDTO responseData = serviceClient.CandidateEducationGetById((int)m_view.EditedEducationId, AppContext.GetInstance().Token);
                    // Null dates keep the view's current value, because casting a null nullable
                    // int throws.
                    if (responseData.FromMonth != null)
                    {
                        m_view.FromMonth = (int)responseData.FromMonth;
                    }
                    if (responseData.FromYear != null)
                    {
                        m_view.FromYear = (int)responseData.FromYear;
                    }
                    if (responseData.ToMonth != null)
                    {
                        m_view.ToMonth = (int)responseData.ToMonth;
                    }
                    if (responseData.ToYear != null)
                    {
                        m_view.ToYear = (int)responseData.ToYear;
                    }
                    m_view.AddToResume = responseData.AddToResume;
                    // Selections are stored as display text and not as list keys, so they match
                    // only when the stored text equals an entry in the current list language.
                    m_view.SelectedCountry = responseData.Country;
                    m_view.SelectedDegree = responseData.Degree;
                    m_view.SelectedInstitute = responseData.Institute;
                    m_view.SelectedProvince = responseData.State;
                    m_view.SelectedSpecialization = responseData.Specialization;
                    // City is free text and has no lookup list, so it is copied as it is.
                    m_view.City = responseData.City;
                }
                catch (DorviFenAPISecurityException ex)
                {
                    // If a call fails, fields already copied keep their new values. The error text
                    // replaces Message and the method returns normally.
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
                // A new entry starts from zero dates and empty selections, not from whatever the
                // view held before.
                m_view.FromMonth = 0;
                m_view.FromYear = 0;
                m_view.ToMonth = 0;
                m_view.ToYear = 0;
                // New entries are added to the resume by default.
                m_view.AddToResume = true;
                m_view.SelectedCountry = string.Empty;
                m_view.SelectedDegree = string.Empty;
                m_view.SelectedInstitute = string.Empty;
                m_view.SelectedProvince = string.Empty;
                m_view.SelectedSpecialization = string.Empty;
                m_view.City = string.Empty;
            }
        }

        /// <summary>
        /// Returns the id of the saved entry, or null when one of the caught API exceptions
        /// occurred, so a caller can treat null as failure.
        /// </summary>
        public int? Save()
        {
            CandidateHandler serviceClient = AppContext.GetInstance().CandidateService;
            // Stays null unless the update or create call completes.
            int? result = null;
            try
            {

                CandidateEducationDTO responseData;
                if (m_view.IsEdited)
                {
                    // The stored record is re-read so that fields not shown on screen survive the
                    // update.
                    responseData = serviceClient.CandidateEducationGetById((int)m_view.EditedEducationId, AppContext.GetInstance().Token);
                }
                else
                {
                    responseData = new CandidateEducationDTO();
                }

                // The view's ints are stored into the DTO's nullable fields, so a date left at 0
                // is saved as 0, not as null.
                responseData.FromMonth = m_view.FromMonth;
                responseData.FromYear = m_view.FromYear;
                responseData.ToMonth = m_view.ToMonth;
                responseData.ToYear = m_view.ToYear;
                responseData.AddToResume = m_view.AddToResume;
                // The selected display text is saved, not a list key. A selection changed while
                // another list language is active is stored in that language.
                responseData.Country = m_view.SelectedCountry;
                responseData.Degree = m_view.SelectedDegree;
                responseData.Institute = m_view.SelectedInstitute;
                responseData.State = m_view.SelectedProvince;
                responseData.Specialization = m_view.SelectedSpecialization;
                responseData.City = m_view.City;
                // CandidateId must have a value; a null throws InvalidOperationException, which is
                // not caught here.
                responseData.CandidateId = (int)m_view.CandidateId;
                // The same IsEdited flag checked above decides the call, so an edited entry is
                // never sent to Create.
                if (m_view.IsEdited)
                {
                    serviceClient.CandidateEducationUpdate(responseData, AppContext.GetInstance().Token);
                    // The update call's result is not used. The id comes from the record re-read
                    // at the start.
                    result = responseData.Id;
                }
                else
                {
                    // Create returns the id assigned to the new entry, which becomes the method's
                    // result.
                    result = serviceClient.CandidateEducationCreate(responseData, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIWrongArgumentException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_view.Message = e.Message;
            }
            // Reached after success or after a caught exception; in the second case result is
            // still null.
            return result;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Fetches each lookup list by its list id and keeps only the Text values as plain strings.
        /// </summary>
        private void Load()
        {
            try
            {
                // One client and one token serve all five requests. A token that is no longer
                // valid would likely fail at the first call.
                SystemHandler serviceClient = AppContext.GetInstance().SystemService;
                // All five lists are requested in the language from AppContext, and only the Text
                // of each entry is kept.
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;


                //Institutes
                List<string> institutes = serviceClient
                    .SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_IT_L_INSTITUT", token)
                    .Select(x => x.Text)
                    .ToList();

                //Specializations
                List<string> specializations = serviceClient
                   .SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_IT_L_FACH", token)
                   .Select(x => x.Text)
                   .ToList();

                //Degrees
                List<string> degrees = serviceClient
                    .SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_IT_L_ABSCHLUSS", token)
                    .Select(x => x.Text)
                    .ToList();

                //Provinces
                List<string> provinces = serviceClient
                    .SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_IT_L_BUNDESLAND", token)
                    .Select(x => x.Text)
                    .ToList();

                //Countries
                List<string> countries = serviceClient
                    .SysListsGetById(AppContext.GetInstance().ListsLanguage.ToString(), "L_LAND", token)
                    .Select(x => x.Text)
                    .ToList();

                // The view is set only after all five lists load, so an error in any one call
                // leaves every list unchanged.
                m_view.Institutes = institutes;
                // The order of assignment has no effect on the view's data, because each list is
                // complete before any is set.
                m_view.Specializations = specializations;
                m_view.Degrees = degrees;
                m_view.Provinces = provinces;
                m_view.Countries = countries;

            }
            catch (DorviFenAPISecurityException e)
            {
                // Load does not report failure to PrepareScreen, which still goes on to read the
                // entry. Selections may then not match the old or empty lists in the view.
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIWrongArgumentException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_view.Message = e.Message;
            }
        }

        #endregion
    }
}
