/*
 * Drives a single-record editing screen for one candidate work-experience entry. PrepareScreen
 * either loads an existing entry from the candidate service into the view or blanks every field
 * for a new one. Save copies the view's fields into a DTO and either updates it or creates it on
 * the server. The view's IsEdited flag picks the branch in both methods, and EditedExperienceId
 * names the record. Service failures of the three caught API types become text in the view's
 * Message instead of propagating.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CandidateExperiencePresenter
    {
        #region Private fields.

        /// <summary>
        /// View that supplies and receives every field; the constructor refuses null.
        /// </summary>
        private ICandidateExperienceView m_view;

        #endregion

        #region Constructors.

        public CandidateExperiencePresenter(ICandidateExperienceView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        #endregion

        #region Public methods.

        /// <summary>
        /// Fills the view from the stored entry when editing; otherwise it resets every field to 0,
        /// false or an empty string.
        /// </summary>
        public void PrepareScreen()
        {
            Load();
            if (m_view.IsEdited)
            {
                CandidateHandler handler = AppContext.GetInstance().CandidateService;
                try
                {
                    // EditedExperienceId must have a value in edit mode. Calling .Value on a null
                    // id throws InvalidOperationException, which the catch blocks below do not
                    // handle.
                    CandidateExperienceDTO experience = handler.CandidateExperienceGetById(m_view.EditedExperienceId.Value, AppContext.GetInstance().Token);
                    // Month and year are nullable in the DTO. When one is null, the matching view
                    // field is not touched and keeps whatever it held before.
                    if (experience.FromMonth != null)
                    {
                        m_view.FromMonth = experience.FromMonth.Value;
                    }
                    if (experience.FromYear != null)
                    {
                        m_view.FromYear = experience.FromYear.Value;
                    }
                    m_view.Continously = experience.Continously;
                    if (experience.ToMonth != null)
                    {
                        m_view.ToMonth = experience.ToMonth.Value;
                    }
                    if (experience.ToYear != null)
                    {
                        m_view.ToYear = experience.ToYear.Value;
                    }
                    m_view.Activity = experience.Activity;
                    m_view.Description = experience.Description;
                    m_view.Industry = experience.Industry;
                    m_view.Skills = experience.Skills;
                    m_view.Type = experience.Type;
                    m_view.Company = experience.Company;
                    m_view.CompanySize = experience.CompanySize;
                    m_view.CompanyDepartment = experience.CompanyDepartment;
                    m_view.CompanyDepartmentSize = experience.CompanyDepartmentSize;
                    m_view.ActivitiesPrint = experience.ActivitiesPrint;
                    m_view.DescriptionRTF = experience.DescriptionRTF;
                    m_view.WkIn = experience.WkIn;
                }
                catch (DorviFenAPISecurityException ex)
                {
                    // If the lookup fails, no field is copied and only Message is set.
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
                // New entries start from neutral values: 0 for month and year, false for
                // Continously, and empty strings for every text field.
                m_view.FromMonth = 0;
                m_view.FromYear = 0;
                m_view.Continously = false;
                m_view.ToMonth = 0;
                m_view.ToYear = 0;
                m_view.Activity = String.Empty;
                m_view.Description = String.Empty;
                m_view.Industry = String.Empty;
                m_view.Skills = String.Empty;
                m_view.Type = String.Empty;
                m_view.Company = String.Empty;
                m_view.CompanySize = String.Empty;
                m_view.CompanyDepartment = String.Empty;
                m_view.CompanyDepartmentSize = String.Empty;
                m_view.ActivitiesPrint = String.Empty;
                m_view.DescriptionRTF = String.Empty;
                m_view.WkIn = String.Empty;
            }
        }

        /// <summary>
        /// Returns the id of the saved entry, or null when the service reported one of the caught
        /// API errors. Callers can test for null to know whether the save went through.
        /// </summary>
        public Int32? Save()
        {
            CandidateHandler handler = AppContext.GetInstance().CandidateService;
            Int32? retVal = null;
            try
            {
                CandidateExperienceDTO experience;

                if (m_view.IsEdited)
                {
                    // An edited entry is re-read from the server and then overwritten. DTO
                    // properties the view does not expose therefore keep their stored values
                    // instead of being reset.
                    experience = handler.CandidateExperienceGetById(m_view.EditedExperienceId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    experience = new CandidateExperienceDTO();
                }

                // The view's month and year values are stored as they are, so a new entry left at
                // its defaults is saved with 0 rather than null.
                experience.FromMonth = m_view.FromMonth;
                experience.FromYear = m_view.FromYear;
                experience.Continously = m_view.Continously;
                experience.ToMonth = m_view.ToMonth;
                experience.ToYear = m_view.ToYear;
                experience.Activity = m_view.Activity;
                experience.Description = m_view.Description;
                experience.Industry = m_view.Industry;
                experience.Skills = m_view.Skills;
                experience.Type = m_view.Type;
                experience.Company = m_view.Company;
                experience.CompanySize = m_view.CompanySize;
                experience.CompanyDepartment = m_view.CompanyDepartment;
                experience.CompanyDepartmentSize = m_view.CompanyDepartmentSize;
                experience.ActivitiesPrint = m_view.ActivitiesPrint;
                experience.DescriptionRTF = m_view.DescriptionRTF;
                experience.WkIn = m_view.WkIn;
                // CandidateId must be set on the view; a null here throws
                // InvalidOperationException, which none of the catch blocks handle.
                experience.CandidateId = m_view.CandidateId.Value;

                if (m_view.IsEdited)
                {
                    handler.CandidateExperienceUpdate(experience, AppContext.GetInstance().Token);
                    // The update call's result is not used, so the id comes from the DTO just
                    // saved; editing entry 7, for example, returns 7.
                    retVal = experience.Id;
                }
                else
                {
                    // For a new entry, the id returned by the service becomes the return value.
                    retVal = handler.CandidateExperienceCreate(experience, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // Any caught API failure leaves retVal null and puts the error text in the view.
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
            return retVal;
        }

        #endregion

        #region Private methods.

        private void Load() 
        { 
        }

        #endregion
    }
}
