/*
 * Drives a form that assigns a candidate to a project through the contract service. It lists the
 * project ids to pick from, loads an existing assignment for editing, and saves the form as an
 * update or a new assignment. The view's IsEdited flag picks the mode in both PrepareScreen and
 * Save, and EditedCandidateId is used as the id of the assignment record to fetch. Both modes fill
 * the project list from a single full-size page request. API errors are caught and shown through
 * the view's Message rather than rethrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Lead;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractCandidateATPPresenter
    {
        #region fields

        /// <summary>
        /// The form being driven; set once in the constructor and never null after it.
        /// </summary>
        private IContractCandidateATPView m_view = null;

        #endregion

        #region constructors

        public ContractCandidateATPPresenter(IContractCandidateATPView view)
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

        public void PrepareScreen()
        {
            this.Load();

            // In edit mode the assignment fetch runs before the project list is filled. If the
            // fetch fails, neither the list nor any field is set.
            if (m_view.IsEdited)
            {
                ContractHandler serviceClient = AppContext.GetInstance().ContractService;
                try
                {
                    CandidateAssignedToProjectDTO responseData = serviceClient.CandidateAssignedToProjectGetById((int)m_view.EditedCandidateId, AppContext.GetInstance().Token);
                    // The list is filled before SelectedProjectId is set, so the selected project
                    // can be one of the listed ids.
                    m_view.ProjectsId = this.GetProjectsId();
                    m_view.SelectedProjectId = responseData.ProjectId;
                    m_view.Position = responseData.Position;
                    m_view.Description = responseData.Description;
                    m_view.Comments = responseData.Comments;
                    m_view.ProjectPhone = responseData.ProjectPhone;
                    m_view.ProjectEmail = responseData.ProjectEmail;
                    m_view.ProjectFax = responseData.ProjectFax;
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
                // New mode only fills the project list; the other fields keep whatever the view
                // already holds.
                try
                {
                    m_view.ProjectsId = this.GetProjectsId();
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

        /// <summary>
        /// Saves without user-defined field values by passing null to the overload below.
        /// </summary>
        public int? Save()
        {
            return this.Save(null);
        }

        /// <summary>
        /// Returns the saved assignment's id: the fetched record's Id after an update, or the id
        /// the create call returns. Returns null if an API exception was caught, in which case the
        /// message goes to the view.
        /// </summary>
        public int? Save(List<UserDefinedFieldValueDTO> fields)
        {
            ContractHandler serviceClient = AppContext.GetInstance().ContractService;
            int? result = null;
            try
            {

                CandidateAssignedToProjectDTO responseData;
                // Editing starts from the stored assignment, so the properties the form does not
                // show, including its Id, go back unchanged with the update.
                if (m_view.IsEdited)
                {
                    responseData = serviceClient.CandidateAssignedToProjectGetById((int)m_view.EditedCandidateId, AppContext.GetInstance().Token);
                }
                else
                {
                    responseData = new CandidateAssignedToProjectDTO();
                }

                // Only the project and six other fields are copied from the form, on both create
                // and update.
                responseData.ProjectId = m_view.SelectedProjectId;
                responseData.Position = m_view.Position;
                responseData.Description = m_view.Description;
                responseData.Comments = m_view.Comments;
                responseData.ProjectPhone = m_view.ProjectPhone;
                responseData.ProjectEmail = m_view.ProjectEmail;
                responseData.ProjectFax = m_view.ProjectFax;

                if (m_view.IsEdited)
                {
                    serviceClient.CandidateAssignedToProjectUpdate(responseData, AppContext.GetInstance().Token);
                    // The result comes from the fetched record's Id, not from the update call.
                    result = responseData.Id;
                }
                else
                {
                    result = serviceClient.CandidateAssignedToProjectCreate(responseData, AppContext.GetInstance().Token);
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
            try
            {
                SystemHandler serviceClient = AppContext.GetInstance().SystemService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;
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
        /// Asks for the total count first and then requests that many rows as page 1, so every
        /// project comes back in one call.
        /// </summary>
        private List<int> GetProjectsId()
        {
            List<int> projectsId = new List<int>();
            int data = AppContext.GetInstance().ContractService.ProjectCountGetAll(AppContext.GetInstance().Token);
            List<ProjectDTO> projects = AppContext.GetInstance().ContractService.ProjectGetAll("Id", 1, data, AppContext.GetInstance().Token);
            foreach (ProjectDTO item in projects)
            {
                // Keeps only the first occurrence of each id and preserves server order; for
                // example, ids 4, 2, 4 give [4, 2]. Contains scans the whole list each time, so
                // the cost grows with the square of the project count.
                if (!projectsId.Contains(item.Id))
                {
                    projectsId.Add(item.Id);
                }
            }
            return projectsId;
        }

        #endregion
    }
}
