/*
 * Drives the screen that assigns an applicant to a position. PrepareScreen first fills the user
 * and status lists. It then either loads an existing assignment into the view or sets defaults for
 * a new one. Save reads the view back into a DTO and calls update for an edited assignment or
 * create for a new one. Every service error of the three caught API types is shown through the
 * view's Message, and the method returns normally.
 */
using System;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Document;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.User;
using evvaRa.API.Demo.WinForms.Views;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionApplicantAssignedPresenter
    {
        private readonly IPositionApplicantAssignedView m_view;

        public PositionApplicantAssignedPresenter(IPositionApplicantAssignedView view)
        {
            if (view == null) throw new ArgumentNullException("View cannot be null.");
            m_view = view;
        }

        /// <summary>
        /// The view's IsEdited flag decides between loading the stored assignment and filling
        /// defaults.
        /// </summary>
        public void PrepareScreen()
        {
            // Fills the Users and Statuses lists before any selected values are set below.
            Load();

            if (m_view.IsEdited)
            {
                PositionHandler positionService = AppContext.GetInstance().PositionService;
                try
                {
                    // Uses the position id and applicant id pair from the view to fetch the one
                    // stored assignment.
                    PositionApplicantAssignedDTO assignedApplicant = positionService.PositionApplicantAssignedGetById(m_view.EditedPositionAssignedApplicantId.PositionId, m_view.EditedPositionAssignedApplicantId.ApplicantId, AppContext.GetInstance().Token);

                    m_view.SelectedOrdinal = assignedApplicant.Ordinal;
                    m_view.SelectedUser = assignedApplicant.User;
                    m_view.Activity = assignedApplicant.Activity;
                    m_view.Sort = assignedApplicant.Sort;
                    // The numeric status is cast to the Statuses enum and shown as that member's
                    // name. Save turns the name back into a number.
                    m_view.SelectedStatus = ((DorviFen.Common.DTO.Position.PositionApplicantAssignedDTO.Statuses)assignedApplicant.Status).ToString();
                    m_view.Rating = assignedApplicant.Rating;
                    m_view.Description = assignedApplicant.Description;
                    m_view.Remarks = assignedApplicant.Remarks;
                    m_view.SelectedApplicant = assignedApplicant.Id.ApplicantId;
                    // Shown as last name, a space, then first name.
                    m_view.ApplicantName = string.Format("{0} {1}", assignedApplicant.LastName, assignedApplicant.FirstName);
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
                // Defaults for a new assignment: user ADM, zero sort and rating, and empty texts
                // and status.
                m_view.SelectedUser = "ADM";
                m_view.Activity = string.Empty;
                m_view.Sort = (Int16)0;
                m_view.SelectedStatus = string.Empty;
                m_view.Rating = 0;
                m_view.Description = string.Empty;
                m_view.Remarks = string.Empty;
            }
        }

        /// <summary>
        /// An edited assignment is fetched again and changed in place. A new one is built from the
        /// selected applicant and the view's position id.
        /// </summary>
        public void Save()
        {
            PositionHandler positionService = AppContext.GetInstance().PositionService;
            try
            {
                // PositionId.Value throws InvalidOperationException when no position id is set, so
                // a new assignment needs one. The nested initializer sets properties on the Id
                // object the new DTO already holds; it does not create one.
                var assigned = m_view.IsEdited
                                              ? positionService.PositionApplicantAssignedGetById(m_view.EditedPositionAssignedApplicantId.PositionId, m_view.EditedPositionAssignedApplicantId.ApplicantId, AppContext.GetInstance().Token)
                                              : new PositionApplicantAssignedDTO
                                              {
                                                  Id =
                                                     {
                                                         ApplicantId = m_view.SelectedApplicant,
                                                         PositionId = m_view.PositionId.Value
                                                     }
                                              };
                
                assigned.Ordinal = m_view.SelectedOrdinal;
                assigned.User = m_view.SelectedUser;
                assigned.Activity = m_view.Activity;
                assigned.Sort = m_view.Sort;

                // Finds the selected status name in the list Enum.GetNames returns and stores its
                // index. For example, a name found third gives 2. When no name matches, Status
                // keeps its earlier value: the stored one when editing, or the DTO's default for a
                // new assignment.
                short idx = 0;

                foreach(string name in Enum.GetNames(typeof(PositionApplicantAssignedDTO.Statuses)))
                {
                    if (name == m_view.SelectedStatus)
                    {
                        assigned.Status = idx;
                        break;
                    }

                    idx ++;
                }

                assigned.Rating = m_view.Rating;
                assigned.Description = m_view.Description;
                assigned.Remarks = m_view.Remarks;

                // IsEdited, checked again here, picks update or create to match how the DTO was
                // obtained.
                if (m_view.IsEdited)
                {
                    positionService.PositionApplicantAssignedUpdate(assigned, AppContext.GetInstance().Token);
                }
                else
                {                   
                    positionService.PositionApplicantAssignedCreate(assigned, AppContext.GetInstance().Token);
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

        /// <summary>
        /// Loads all employees in one request, sorted by the Id.Emp key, starting at page 0 with
        /// int.MaxValue as the page size. It also sets a fixed list of status names that Save
        /// matches against the enum names.
        /// </summary>
        private void Load()
        {
            try
            {
                var employeeService = AppContext.GetInstance().EmployeeService;

                // Both name fields are null in this filter.
                var employeeFilter = new EmployeeGridFilter
                {
                    FirstName = null,
                    LastName = null
                };

                var employees = employeeService.EmployeeGetAll(employeeFilter, "Id.Emp", 0, int.MaxValue, AppContext.GetInstance().Token);

                // Set only after the employee call returns; if it throws, neither list is assigned
                // and the message is shown.
                m_view.Users = employees;
                
                m_view.Statuses = new[] 
                                                 { 
                                                     "CVNotAccept",
                                                     "CVAccept",
                                                     "Invite",
                                                     "Checked1",
                                                     "Rejected1",
                                                     "Perferred",                
                                                     "Checked2",                                            
                                                     "Rejected2",
                                                     "Selected",
                                                     "Rejected3",
                                                     "Offered",
                                                     "Accept",
                                                     "Placed",
                                                     "RejectFinal",
                                                     "Refuse",
                                                     "Complete"
                                                 };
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
