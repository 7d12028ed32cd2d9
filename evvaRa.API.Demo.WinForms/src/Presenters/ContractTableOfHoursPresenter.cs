/*
 * Fills and saves a contract's table of hours through the contract service, using the session
 * token from the shared application context. PrepareScreen either copies an existing record into
 * the view or clears every field. Save later copies the view back into a record and creates or
 * updates it. Both methods rely on the view's IsEdited flag and its edited id, and neither lets an
 * API error escape: the error's message goes to the view.
 */
using System;
using System.Collections.Generic;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ContractTableOfHoursPresenter
    {
        private IContractTableOfHoursView m_view;

        public ContractTableOfHoursPresenter(IContractTableOfHoursView view)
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
            if (m_view.IsEdited)
            {
                ContractHandler ch = AppContext.GetInstance().ContractService;
                try
                {
                    // In edit mode EditedTableOfHoursId must hold a value, since .Value on an
                    // empty one throws InvalidOperationException, which no catch below handles. If
                    // the fetch fails, the fields keep what they held and only the message
                    // changes.
                    TableOfHoursDTO t = ch.TableOfHoursGetById(m_view.EditedTableOfHoursId.Value, AppContext.GetInstance().Token);
					m_view.Statuses = new List<int>() {0,1,2,3};
					m_view.Month = t.Month;
					m_view.Year = t.Year;
					m_view.Hours = t.Hours;
					m_view.SelectedStatus = t.Status;
					m_view.DateCharged = t.DateCharged;
					m_view.HoursPrint = t.HoursPrint;
					m_view.HourlyRateSPrint = t.HourlyRateSPrint;
					m_view.HourlyRatePPrint = t.HourlyRatePPrint;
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
				// A new record starts blank: nullable numbers and dates are null and the print
				// texts are empty strings. It is offered the same four status choices as in edit
				// mode.
				m_view.Statuses = new List<int>() {0,1,2,3};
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
            ContractHandler ch = AppContext.GetInstance().ContractService;
            int? tableOfHoursId = null;
            try
            {
                TableOfHoursDTO tableOfHours;
                if (m_view.IsEdited)
                {
                    // Editing starts from the stored record, so its Id and any other fields the
                    // view does not set survive the update.
                    tableOfHours = ch.TableOfHoursGetById(m_view.EditedTableOfHoursId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    tableOfHours = new TableOfHoursDTO();
                }

				// ContractId must have a value in both modes; an empty one throws
				// InvalidOperationException, which none of the catches handle.
				tableOfHours.ContractId = m_view.ContractId.Value;
				tableOfHours.Month = m_view.Month;
				tableOfHours.Year = m_view.Year;
				tableOfHours.Hours = m_view.Hours;
				tableOfHours.Status = m_view.SelectedStatus;
				tableOfHours.DateCharged = m_view.DateCharged;
				tableOfHours.HoursPrint = m_view.HoursPrint;
				tableOfHours.HourlyRateSPrint = m_view.HourlyRateSPrint;
				tableOfHours.HourlyRatePPrint = m_view.HourlyRatePPrint;
                if (m_view.IsEdited)
                {
					ch.TableOfHoursUpdate(tableOfHours, AppContext.GetInstance().Token);
					// The update call's result is not used; the id returned is the fetched
					// record's own Id.
					tableOfHoursId = tableOfHours.Id;
                }
                else
                {
					// For a new record, the id is whatever the create call returns.
					tableOfHoursId = ch.TableOfHoursCreate(tableOfHours, AppContext.GetInstance().Token);
                }
 
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
                // The id is assigned only after the create or update call returns, so every
                // failure path returns null.
                return tableOfHoursId;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
                return tableOfHoursId;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
                return tableOfHoursId;
            }
            return tableOfHoursId;
        }

        private void Load()
        {

        }
    }
}
