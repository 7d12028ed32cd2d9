/*
 * Drives a form that creates or edits one table-of-hours record: month, year, hours, status,
 * charge date and three print strings. PrepareScreen sets the fixed status choices 0 to 3 on the
 * view and then either copies a fetched TableOfHoursDTO into it or clears every field for a new
 * record. Save reverses that flow, copying the view into a DTO that is updated or created through
 * the contract service. The service and the token come from the AppContext singleton on each call.
 * Caught DorviFen API errors end up as text on the view's Message instead of propagating.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractTableOfHoursPresenter
    {
        #region Attributes

        private IContractTableOfHoursView m_view;

        #endregion

        #region Constructors

        public ContractTableOfHoursPresenter(IContractTableOfHoursView view)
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

            // Edit mode needs EditedTableOfHoursId to hold a value; .Value on an empty id throws
            // InvalidOperationException, which none of the catches below handle.
            if (m_view.IsEdited)
            {
                var contractService = AppContext.GetInstance().ContractService;

                try
                {
                    // The fetch comes before the status list is set, so if it fails with a caught
                    // exception the view gets neither the choices nor the record, only the
                    // message.
                    var tableOfHoursDTO = contractService.TableOfHoursGetById(m_view.EditedTableOfHoursId.Value, AppContext.GetInstance().Token);
                    m_view.Statuses = new List<int>()
                    {
                        0,
                        1,
                        2,
                        3
                    };
                    m_view.Month = tableOfHoursDTO.Month;
                    m_view.Year = tableOfHoursDTO.Year;
                    m_view.Hours = tableOfHoursDTO.Hours;
                    m_view.SelectedStatus = tableOfHoursDTO.Status;
                    m_view.DateCharged = tableOfHoursDTO.DateCharged;
                    m_view.HoursPrint = tableOfHoursDTO.HoursPrint;
                    m_view.HourlyRateSPrint = tableOfHoursDTO.HourlyRateSPrint;
                    m_view.HourlyRatePPrint = tableOfHoursDTO.HourlyRatePPrint;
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
                // A new record gets the same status choices, nulls in the nullable fields and
                // empty strings in the print fields, so nothing from an earlier record remains on
                // the form.
                m_view.Statuses = new List<int>()
                {
                    0,
                    1,
                    2,
                    3
                };
                m_view.Month = null;
                m_view.Year = null;
                m_view.Hours = null;
                m_view.SelectedStatus = null;
                m_view.DateCharged = null;
                m_view.HoursPrint = string.Empty;
                m_view.HourlyRateSPrint = string.Empty;
                m_view.HourlyRatePPrint = string.Empty;
            }
        }

        public int? Save()
        {
            var contractService = AppContext.GetInstance().ContractService;
            int? id = null;

            try
            {
                TableOfHoursDTO tableOfHoursDTO;
                // Editing reloads the stored record first, so properties not on the form keep
                // their stored values when it is written back.
                if (m_view.IsEdited)
                {
                    tableOfHoursDTO = contractService.TableOfHoursGetById(m_view.EditedTableOfHoursId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    tableOfHoursDTO = new TableOfHoursDTO();
                }

                tableOfHoursDTO.Month = m_view.Month;
                tableOfHoursDTO.Year = m_view.Year;
                tableOfHoursDTO.Hours = m_view.Hours;
                tableOfHoursDTO.Status = m_view.SelectedStatus;
                tableOfHoursDTO.DateCharged = m_view.DateCharged;
                tableOfHoursDTO.HoursPrint = m_view.HoursPrint;
                tableOfHoursDTO.HourlyRateSPrint = m_view.HourlyRateSPrint;
                tableOfHoursDTO.HourlyRatePPrint = m_view.HourlyRatePPrint;

                // An update does not return an id here, so the existing record's Id is handed
                // back; a create returns the id the service assigns.
                if (m_view.IsEdited)
                {
                    contractService.TableOfHoursUpdate(tableOfHoursDTO, AppContext.GetInstance().Token);
                    id = tableOfHoursDTO.Id;
                }
                else
                {
                    id = contractService.TableOfHoursCreate(tableOfHoursDTO, AppContext.GetInstance().Token);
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

            // Stays null when a caught API exception occurred; the reason is then on the view's
            // Message.
            return id;
        }

        private void Load()
        {
        }

        #endregion
    }
}
