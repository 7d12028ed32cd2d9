/*
 * Connects a contract form to the contract service. PrepareScreen fills the form's type and order
 * id choices and, when an existing contract is being edited, copies its stored values into the
 * view. Save builds a contract from the view through CreateContractEntity, then updates the edited
 * contract or creates a new one and returns its id. Errors of the three caught DorviFen API
 * exception types become the view's message instead of propagating, so a caller sees failure only
 * as a null id or an unchanged form.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System.Windows.Forms;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Universal;
using System.Linq;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractBasicDataPresenter
    {
        /// <summary>
        /// The only state the presenter keeps; each method reads its input from this view and
        /// writes its results back to it.
        /// </summary>
        private IContractBasicDataView m_view;
        public ContractBasicDataPresenter(IContractBasicDataView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public void PrepareScreen()
        {
            // A failure inside Load only sets the message, so an edited contract is still fetched
            // afterwards.
            Load();
            if (m_view.IsEdited)
            {
                DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
                // Only the three caught API exception types become a message; any other exception
                // leaves this method.
                try
                {
                    ContractDTO dto = hndl.ContractGetById((int)m_view.EditedContractId, AppContext.GetInstance().Token);

                    // An unset date leaves the view's value as it is.
                    m_view.SelectedType = dto.Type;
                    m_view.SelectedOrderId = dto.OrderId;
                    if (dto.BeginClient.HasValue) m_view.BeginClient = dto.BeginClient.Value;
                    if (dto.EndClient.HasValue) m_view.EndClient = dto.EndClient.Value;
                    if (dto.BeginCandidate.HasValue) m_view.BeginCandidate = dto.BeginCandidate.Value;
                    if (dto.EndCandidate.HasValue) m_view.EndCandidate = dto.EndCandidate.Value;
                    m_view.Complete = dto.Complete;
                    m_view.Comments = dto.Comments;
                    m_view.ContractTitleClient = dto.ContractTitleClient;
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
       
        /// <summary>
        /// Saves without user-defined field values: a new contract gets null custom fields, and an
        /// edited one keeps its stored values.
        /// </summary>
        public int? Save()
        {
            return Save(null);
        }

        public int? Save(List<UserDefinedFieldValueDTO> fields)
        {
            DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
            int? id = null;
            try
            {
                ContractDTO dto = CreateContractEntity(fields);
                // A null entity means the stored contract could not be loaded and the message is
                // already set, so nothing is sent.
                if (dto == null)
                {
                    return null;
                }
                if (m_view.IsEdited)
                {
                    hndl.ContractUpdate(dto, AppContext.GetInstance().Token);
                    // The update call returns nothing, so the id comes from the loaded contract;
                    // if ContractUpdate throws, this line is skipped and null is returned.
                    id = dto.Id;
                }
                else
                {
                    id = hndl.ContractCreate(dto, AppContext.GetInstance().Token);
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
            // Reached only after a caught exception; id is still null here because both
            // assignments above come after the service calls that can throw.
            return id;

        }

        /// <summary>
        /// Fills the type and order id lists, for a new contract too, before an edited contract's
        /// selected values are set.
        /// </summary>
        private void Load()
        {
            try
            {
                DorviFen.Client.API.SystemHandler hndl = AppContext.GetInstance().SystemService;
                string token = AppContext.GetInstance().Token;
                // Types
                m_view.Types = new List<short>() { 0, 1, 2, 3 };
                // If fetching the order ids throws one of the caught types, Types is already set
                // but OrderIds keeps its earlier value.
                m_view.OrderIds = getOrderIds();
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

        private ContractDTO CreateContractEntity(List<UserDefinedFieldValueDTO> fields)
        {
            DorviFen.Client.API.ContractHandler hndl = AppContext.GetInstance().ContractService;
            // Stays null if loading the stored contract fails; Save then sends nothing.
            ContractDTO dto = null;
            try
            {
                if (m_view.IsEdited)
                {
                    dto = hndl.ContractGetById((int)m_view.EditedContractId, AppContext.GetInstance().Token);
                }
                else
                {
                    dto = new ContractDTO();
                    // A new contract takes the caller's list as it is, so the loop below finds
                    // each field in that same list and leaves its value unchanged.
                    dto.CustomFields = fields;
                }
                dto.Type = m_view.SelectedType;
                dto.BeginClient = m_view.BeginClient;
                dto.EndClient = m_view.EndClient;
                dto.BeginCandidate = m_view.BeginCandidate;
                dto.EndCandidate = m_view.EndCandidate;
                dto.OrderId = m_view.SelectedOrderId;
                dto.Complete = m_view.Complete;
                dto.Comments = m_view.Comments;
                dto.ContractTitleClient = m_view.ContractTitleClient;
                if (fields != null)
                {
                    // For an edited contract, each passed value replaces the value of the stored
                    // field with the same Id; a passed field with no stored match is ignored, not
                    // added.
                    foreach (UserDefinedFieldValueDTO field in fields)
                    {
                        // SingleOrDefault throws InvalidOperationException when two custom fields
                        // share the Id, and that exception is not caught here.
                        UserDefinedFieldValueDTO _tmp = dto.CustomFields.Where(f => f.Id == field.Id).SingleOrDefault();
                        if (_tmp != null)
                        {
                            _tmp.Value = field.Value;
                        }
                    }
                }

               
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
            return dto;
        }

        private List<string> getOrderIds()
        {
            List<string> result = new List<string>();
            // Reads the total contract count first and passes it to ContractGetAll together with
            // "Id" and 1; the order ids are collected from the contracts that call returns.
            int totalRecords = AppContext.GetInstance().ContractService.ContractCountGetAll(AppContext.GetInstance().Token);
            List<ContractDTO> orders = AppContext.GetInstance().ContractService.ContractGetAll("Id", 1, totalRecords, AppContext.GetInstance().Token);
            foreach (ContractDTO dto in orders)
            {
                // Skips null, empty and repeated order ids; for example "B", "", "A", "B" give the
                // list "A", "B" after the sort below.
                if (!String.IsNullOrEmpty(dto.OrderId) && !result.Contains(dto.OrderId))
                {
                    result.Add(dto.OrderId);
                }
            }
            result.Sort();
            return result;
        }
    }
}
