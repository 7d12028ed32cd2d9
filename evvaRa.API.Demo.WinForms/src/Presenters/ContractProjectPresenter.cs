using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;
using DorviFen.Client.API;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// The presenter for Project
    /// </summary>
    public class ContractProjectPresenter
    {
        
        /// <summary>
        /// The reference to the interface of the view
        /// </summary>
        private IContractProjectView m_view;

        ///<summary>
        ///Constructor.
        ///</summary>
        public ContractProjectPresenter(IContractProjectView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        /// <summary>
        /// Prepare the screen to be shoun
        /// </summary>
        public void PrepareScreen()
        {
            this.Load();

            // IsEdited assumes EditedProjectId has a value. Reading Value on an empty id throws
            // InvalidOperationException, which none of these catches handle.
            if (m_view.IsEdited)
            {
                ContractHandler sh = AppContext.GetInstance().ContractService;
                try
                {
                    ProjectDTO entity = sh.ProjectGetById(m_view.EditedProjectId.Value, AppContext.GetInstance().Token);

                    // Load project data

                    m_view.Title = entity.Title;
                    m_view.Description = entity.Description;
                    m_view.Client = entity.Client;
                    m_view.CountryCode = entity.CountryCode;
                    m_view.FromPos = entity.FromPos;
                    // The assignment lookup runs inside this try, so its API errors also end up in
                    // Message. Fields assigned before it keep their new values.
                    m_view.CandidatesAssignedToProject = candidatesATPGetIds(entity.Id);
                }
                catch (DorviFenAPISecurityException sEx)
                {
                    m_view.Message = sEx.Message;
                }
                catch (DorviFenAPIWrongArgumentException argEx)
                {
                    m_view.Message = argEx.Message;
                }
                catch (DorviFenAPIException genEx)
                {
                    m_view.Message = genEx.Message;
                }
            }
        }

        /// <summary>
        /// Save the project
        /// </summary>
        /// <returns>The ID of the project inserted/updated</returns>
        public int? Save()
        {
            ContractHandler sh = AppContext.GetInstance().ContractService;
            int? id = null;

            try
            {
                ProjectDTO entity;
                // Editing reloads the stored project first, so properties the form does not show
                // keep their server values when the update is sent.
                if (m_view.IsEdited)
                {
                    // Load
                    entity = sh.ProjectGetById(m_view.EditedProjectId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    entity = new ProjectDTO();
                }

                // Link the universal field values into the entity.
                entity.Title = m_view.Title;
                entity.Description = m_view.Description;
                entity.Client = m_view.Client;
                entity.CountryCode = m_view.CountryCode;
                entity.FromPos = m_view.FromPos;

                // Update

                if (m_view.IsEdited)
                {
                    sh.ProjectUpdate(entity, AppContext.GetInstance().Token);
                    // ProjectUpdate gives no id back here, so the id is taken from the loaded
                    // entity.
                    id = entity.Id;
                }
                else
                {
                    // For a new project the id is whatever ProjectCreate returns.
                    id = sh.ProjectCreate(entity, AppContext.GetInstance().Token);
                }
                
            }
            catch (DorviFenAPISecurityException sEx)
            {
                m_view.Message = sEx.Message;
            }
            catch (DorviFenAPIWrongArgumentException argEx)
            {
                m_view.Message = argEx.Message;
            }
            catch (DorviFenAPIException genEx)
            {
                m_view.Message = genEx.Message;
            }

            // Stays null when an API call failed and Message was set. The caller can tell failure
            // from success by this.
            return id;
        }

        /// <summary>
        /// Load the basic data
        /// </summary>
        private void Load()
        {
            try
            {
                SystemHandler sh = AppContext.GetInstance().SystemService;

                RequestSecurityTokenResponseDTO t = AppContext.GetInstance().Token;
            }
            catch (DorviFenAPISecurityException sEx)
            {
                m_view.Message = sEx.Message;
            }
            catch (DorviFenAPIWrongArgumentException argEx)
            {
                m_view.Message = argEx.Message;
            }
            catch (DorviFenAPIException genEx)
            {
                m_view.Message = genEx.Message;
            }
        }

        /// <summary>
        /// Gets the candidate ids belonging to the project, given the edited project
        /// </summary>
        /// <param name="projectId">The id of the project being edited</param>
        /// <returns>A list of the ids of the candidates belonging to the project being edited</returns>
        private List<int> candidatesATPGetIds(int projectId)
        {
            //Inits the return value
            List<int> ids = new List<int>();

            //Gets the number of candidates in the project
            ContractHandler sh = AppContext.GetInstance().ContractService;
            // The count is then used as the page size, so a single request covers every
            // assignment. Rows added between the two calls can be missed.
            int atpCandidatesTotal = sh.CandidateAssignedToProjectCountGetByProject(m_view.EditedProjectId.Value, AppContext.GetInstance().Token);

            //Gets the candidates in the project
            List<CandidateAssignedToProjectDTO> atpCandidates = sh.CandidateAssignedToProjectGetByProject(m_view.EditedProjectId.Value, "Id", 1, atpCandidatesTotal, AppContext.GetInstance().Token);

            //Adds the candidates to the return value
            foreach (CandidateAssignedToProjectDTO atpCandidate in atpCandidates)
                ids.Add(atpCandidate.Id);

            return ids;
        }
    }
}
