/*
 * Drives a form that creates or edits one contract project by moving values between the view and
 * the contract service. PrepareScreen fills the view from a fetched ProjectDTO when the view is in
 * edit mode, including the ids of the project's candidate assignments gathered by
 * candidatesATPGetIds. Save copies the view's fields into a DTO and then updates it or creates it.
 * Both read the service and the token from the AppContext singleton on each call and keep no state
 * besides the view. Caught DorviFen API errors become text on the view's Message rather than being
 * thrown.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractProjectPresenter
    {
        #region Attributes

        /// <summary>
        /// The only state the presenter keeps; every read and write of form data goes through this
        /// view.
        /// </summary>
        private IContractProjectView m_view;

        #endregion

        #region Constructors

        public ContractProjectPresenter(IContractProjectView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        #endregion

        #region Methods

        public void PrepareScreen()
        {
            Load();

            // In create mode nothing is fetched and the view's fields are left as they are. In
            // edit mode EditedProjectId must hold a value, or .Value throws
            // InvalidOperationException, which none of the catches below handle.
            if (m_view.IsEdited)
            {
                var contractService = AppContext.GetInstance().ContractService;

                try
                {
                    // If this call or candidatesATPGetIds throws a caught exception, the
                    // assignments after it are skipped, so the view can be left partly filled next
                    // to the message.
                    var projectDTO = contractService.ProjectGetById(m_view.EditedProjectId.Value, AppContext.GetInstance().Token);

                    m_view.Title = projectDTO.Title;
                    m_view.Description = projectDTO.Description;
                    m_view.Client = projectDTO.Client;
                    m_view.CountryCode = projectDTO.CountryCode;
                    m_view.FromPos = projectDTO.FromPos;
                    m_view.CandidatesAssignedToProject = candidatesATPGetIds(projectDTO.Id);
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

        public int? Save()
        {
            var contractService = AppContext.GetInstance().ContractService;
            int? id = null;

            try
            {
                ProjectDTO projectDTO;
                // Editing starts from the stored project instead of a new DTO, so properties the
                // view does not expose keep their stored values when the DTO is sent back.
                if (m_view.IsEdited)
                {
                    projectDTO = contractService.ProjectGetById(m_view.EditedProjectId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    projectDTO = new ProjectDTO();
                }

                projectDTO.Title = m_view.Title;
                projectDTO.Description = m_view.Description;
                projectDTO.Client = m_view.Client;
                projectDTO.CountryCode = m_view.CountryCode;
                projectDTO.FromPos = m_view.FromPos;

                // An update does not hand back an id here, so the existing record's Id is
                // returned; a create returns the id the service assigns.
                if (m_view.IsEdited)
                {
                    contractService.ProjectUpdate(projectDTO, AppContext.GetInstance().Token);
                    id = projectDTO.Id;
                }
                else
                {
                    id = contractService.ProjectCreate(projectDTO, AppContext.GetInstance().Token);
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

            // Stays null when a caught API exception occurred, so the caller can tell failure from
            // success, with the reason on the view's Message.
            return id;
        }

        private void Load()
        {
            try
            {
                var systemService = AppContext.GetInstance().SystemService;
                var token = AppContext.GetInstance().Token;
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

        private List<int> candidatesATPGetIds(int projectId)
        {
            var candidatesATPIdsList = new List<int>();
            var contractService = AppContext.GetInstance().ContractService;
            // The count is requested first and passed as the size argument, with 0 as the start,
            // so that a single request can cover every assignment counted. For example, a count of
            // 3 asks for 3 rows starting at 0.
            var candidatesATPCount = contractService.CandidateAssignedToProjectCountGetByProject(m_view.EditedProjectId.Value, AppContext.GetInstance().Token);
            var candidatesATPDTO = contractService.CandidateAssignedToProjectGetByProject(m_view.EditedProjectId.Value, "Id", 0, candidatesATPCount, AppContext.GetInstance().Token);
            foreach (CandidateAssignedToProjectDTO candidateAssignedToProjectDTO in candidatesATPDTO)
            {
                candidatesATPIdsList.Add(candidateAssignedToProjectDTO.Id);
            }

            return candidatesATPIdsList;
        }

        #endregion
    }
}
