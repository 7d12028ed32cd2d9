/*
 * Drives the form for one candidate-to-project assignment. PrepareScreen loads the project id
 * list, and when editing it also loads the stored assignment into the view. Save builds a
 * CandidateAssignedToProjectDTO from the view and sends it as an update or a create through the
 * ContractHandler from AppContext with the session token. The three API exception types are caught
 * on every path and shown through the view's Message, so callers see failure only as a message
 * and, from Save, a null id.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractCandidateATPPresenter
    {
        /// <summary>
        /// Supplies the input values and receives loaded data and messages; it is never null after
        /// construction.
        /// </summary>
        private IContractCandidateATPView m_view;
        public ContractCandidateATPPresenter(IContractCandidateATPView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public void PrepareScreen()
        {
            Load();
            // EditedCandidateId is cast to int, so it must be set whenever IsEdited is true.
            if (m_view.IsEdited)
            {
                DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
                try
                {
                    CandidateAssignedToProjectDTO dto = hndl.CandidateAssignedToProjectGetById((int)m_view.EditedCandidateId, AppContext.GetInstance().Token);
                    // The project list is assigned before the selection and the other fields, so a
                    // failure in GetProjectsId leaves every field of the view untouched.
                    m_view.ProjectsId = GetProjectsId();
                    m_view.SelectedProjectId = (int)dto.ProjectId;
                    m_view.Position = dto.Position;
                    m_view.Description = dto.Description;
                    m_view.Comments = dto.Comments;
                    m_view.ProjectPhone = dto.ProjectPhone;
                    m_view.ProjectEmail = dto.ProjectEmail;
                    m_view.ProjectFax = dto.ProjectFax;
                }
                catch (DorviFenAPISecurityException se)
                {
                    m_view.Message = se.Message;
                }
                catch (DorviFenAPIWrongArgumentException wae)
                {
                    m_view.Message = wae.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
            else
            {
                // New records still need the project list; a service error here is shown
                // as a message, as on the edit path.
                try
                {
                    m_view.ProjectsId = GetProjectsId();
                }
                catch (DorviFenAPISecurityException se)
                {
                    m_view.Message = se.Message;
                }
                catch (DorviFenAPIWrongArgumentException wae)
                {
                    m_view.Message = wae.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
        }
       
        public int? Save()
        {
            return Save(null);
        }

        public int? Save(List<UserDefinedFieldValueDTO> fields)
        {
            DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
            // Stays null when a caught API error occurs; an update that throws fails before id is
            // assigned.
            int? id = null;
            try
            {
                CandidateAssignedToProjectDTO dto;
                if (m_view.IsEdited)
                {
                    // Editing starts from the stored record, so properties the form does not cover
                    // are sent back unchanged; a new record starts empty.
                    dto = hndl.CandidateAssignedToProjectGetById((int)m_view.EditedCandidateId, AppContext.GetInstance().Token);
                }
                else
                {
                    dto = new CandidateAssignedToProjectDTO();
                }
                // Both paths overwrite the same seven properties from the view.
                dto.ProjectId = m_view.SelectedProjectId;
                dto.Position = m_view.Position;
                dto.Description = m_view.Description;
                dto.Comments = m_view.Comments;
                dto.ProjectPhone = m_view.ProjectPhone;
                dto.ProjectEmail = m_view.ProjectEmail;
                dto.ProjectFax = m_view.ProjectFax;

                if (m_view.IsEdited)
                {
                    hndl.CandidateAssignedToProjectUpdate(dto, AppContext.GetInstance().Token);
                    // The update call gives back no id, so the stored record's own id is returned;
                    // a create returns the id the service assigns.
                    id = dto.Id;
                }
                else
                {
                    id = hndl.CandidateAssignedToProjectCreate(dto, AppContext.GetInstance().Token);
                }
                return id;
            }
            catch (DorviFenAPISecurityException se)
            {
                m_view.Message = se.Message;
            }
            catch (DorviFenAPIWrongArgumentException wae)
            {
                m_view.Message = wae.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_view.Message = e.Message;
            }
            return id;
        }

        private void Load()
        {
            try
            {
                DorviFen.Client.API.SystemHandler hndl = AppContext.GetInstance().SystemService;
                string token = AppContext.GetInstance().Token;
            }
            catch (DorviFenAPISecurityException se)
            {
                m_view.Message = se.Message;
            }
            catch (DorviFenAPIWrongArgumentException wae)
            {
                m_view.Message = wae.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_view.Message = e.Message;
            }
        }

        private List<int> GetProjectsId()
        {
            List<int> result = new List<int>();
            // The count is requested first and passed as the size of one ProjectGetAll request,
            // sorted by Id from 0, so all projects come back together; errors propagate to the
            // caller's try.
            int totalRecords = AppContext.GetInstance().ContractService.ProjectCountGetAll(AppContext.GetInstance().Token);
            List<ProjectDTO> projects = AppContext.GetInstance().ContractService.ProjectGetAll("Id", 0, totalRecords, AppContext.GetInstance().Token);
            foreach (ProjectDTO dto in projects)
            {
                // Duplicates are dropped and the service's order is kept, with no sort. For
                // example, ids 3, 1, 3 give [3, 1].
                if (!result.Contains(dto.Id))
                {
                    result.Add(dto.Id);
                }
            }
            return result;
        }
    }
}
