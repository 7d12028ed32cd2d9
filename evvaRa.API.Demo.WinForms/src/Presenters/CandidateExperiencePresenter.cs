/*
 * Loads one candidate work-experience record into an edit form and writes the form back through
 * the candidate service. The view's IsEdited flag picks the mode for both steps. In edit mode the
 * record is fetched by EditedExperienceId; in new mode the form is reset to zeros, false and empty
 * strings, and Save creates a fresh record. Every service call passes the shared AppContext token,
 * and API failures are not rethrown but shown through the view's Message. The view carries the
 * state from PrepareScreen to Save.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateExperiencePresenter
    {
        #region fields

        /// <summary>
        /// The form being filled and read; set once by the constructor and never null after it.
        /// </summary>
        private ICandidateExperienceView m_view = null;

        #endregion

        #region constructors

        public CandidateExperiencePresenter(ICandidateExperienceView view)
        {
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
        /// Fills the form for the current mode. In edit mode the record is fetched before any field
        /// is touched, so if that call fails no field is set and only the message is shown.
        /// </summary>
        public void PrepareScreen()
        {
            this.Load();
            if (m_view.IsEdited)
            {
                CandidateHandler serviceClient = AppContext.GetInstance().CandidateService;
                try
                {
                    CandidateExperienceDTO responseData = serviceClient.CandidateExperienceGetById((int)m_view.EditedExperienceId, AppContext.GetInstance().Token);
                    // The From/To month and year values are nullable on the record. A null one is
                    // skipped, so that field keeps whatever the form showed before rather than
                    // getting 0. For example, a current job with ToYear null leaves the To Year
                    // field as it was.
                    if (responseData.FromMonth != null)
                    {
                        m_view.FromMonth = (int)responseData.FromMonth;
                    }
                    if (responseData.FromYear != null)
                    {
                        m_view.FromYear = (int)responseData.FromYear;
                    }
                    m_view.Continously = responseData.Continously;
                    if (responseData.ToMonth != null)
                    {
                        m_view.ToMonth = (int)responseData.ToMonth;
                    }
                    if (responseData.ToYear != null)
                    {
                        m_view.ToYear = (int)responseData.ToYear;
                    }

                    m_view.Activity = responseData.Activity;
                    m_view.Description = responseData.Description;
                    m_view.Industry = responseData.Industry;
                    m_view.Skills = responseData.Skills;
                    m_view.Type = responseData.Type;
                    m_view.Company = responseData.Company;
                    m_view.CompanySize = responseData.CompanySize;
                    m_view.CompanyDepartment = responseData.CompanyDepartment;
                    m_view.CompanyDepartmentSize = responseData.CompanyDepartmentSize;
                    m_view.ActivitiesPrint = responseData.ActivitiesPrint;
                    m_view.DescriptionRTF = responseData.DescriptionRTF;
                    m_view.WkIn = responseData.WkIn;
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
                // New mode sets the same seventeen fields the edit branch fills, so no value left
                // in the view from an earlier record stays on the form.
                m_view.FromMonth = 0;
                m_view.FromYear = 0;
                m_view.Continously = false;
                m_view.ToMonth = 0;
                m_view.ToYear = 0;
                m_view.Activity = string.Empty;
                m_view.Description = string.Empty;
                m_view.Industry = string.Empty;
                m_view.Skills = string.Empty;
                m_view.Type = string.Empty;
                m_view.Company = string.Empty;
                m_view.CompanySize = string.Empty;
                m_view.CompanyDepartment = string.Empty;
                m_view.CompanyDepartmentSize = string.Empty;
                m_view.ActivitiesPrint = string.Empty;
                m_view.DescriptionRTF = string.Empty;
                m_view.WkIn = string.Empty;
            }
        }

        /// <summary>
        /// Returns the record's id on success: the existing id after an update, or the id the
        /// service returns for a create. It returns null when an API exception was caught, so a
        /// caller can tell failure apart by the null.
        /// </summary>
        public int? Save()
        {
            CandidateHandler serviceClient = AppContext.GetInstance().CandidateService;
            int? result = null;
            try
            {

                CandidateExperienceDTO responseData;
                // Editing starts from the stored record rather than a new DTO. Any properties the
                // form does not cover are therefore sent back with their stored values instead of
                // defaults.
                if (m_view.IsEdited)
                {
                    responseData = serviceClient.CandidateExperienceGetById((int)m_view.EditedExperienceId, AppContext.GetInstance().Token);
                }
                else
                {
                    responseData = new CandidateExperienceDTO();
                }

                // Month and year values are copied as they stand. A value that was null when
                // PrepareScreen ran is saved as whatever the view now holds, such as 0 after a
                // new-mode reset.
                responseData.FromMonth = m_view.FromMonth;
                responseData.FromYear = m_view.FromYear;
                responseData.Continously = m_view.Continously;
                responseData.ToMonth = m_view.ToMonth;
                responseData.ToYear = m_view.ToYear;
                responseData.Activity = m_view.Activity;
                responseData.Description = m_view.Description;
                responseData.Industry = m_view.Industry;
                responseData.Skills = m_view.Skills;
                responseData.Type = m_view.Type;
                responseData.Company = m_view.Company;
                responseData.CompanySize = m_view.CompanySize;
                responseData.CompanyDepartment = m_view.CompanyDepartment;
                responseData.CompanyDepartmentSize = m_view.CompanyDepartmentSize;
                responseData.ActivitiesPrint = m_view.ActivitiesPrint;
                responseData.DescriptionRTF = m_view.DescriptionRTF;
                responseData.WkIn = m_view.WkIn;
                // Also set on update, so the stored candidate link always follows the view's
                // CandidateId.
                responseData.CandidateId = (int)m_view.CandidateId;
                if (m_view.IsEdited)
                {
                    serviceClient.CandidateExperienceUpdate(responseData, AppContext.GetInstance().Token);
                    // The result comes from the fetched record's Id, not from the update call.
                    result = responseData.Id;
                }
                else
                {
                    result = serviceClient.CandidateExperienceCreate(responseData, AppContext.GetInstance().Token);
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
            return result;
        }

        #endregion

        #region private methods

        private void Load()
        {
        }

        #endregion
    }
}
