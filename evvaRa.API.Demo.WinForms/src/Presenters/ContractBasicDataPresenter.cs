using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;
using DorviFen.Client.API;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System.Linq;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// The presenter for Contract basic data
    /// </summary>
    public class ContractBasicDataPresenter
    {
        
        /// <summary>
        /// The reference to the interface of the view
        /// </summary>
        private IContractBasicDataView m_view;

        ///<summary>
        ///Constructor.
        ///</summary>
        public ContractBasicDataPresenter(IContractBasicDataView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        /// <summary>
        /// Prepare the screen
        /// </summary>
        public void PrepareScreen()
        {
            this.Load();

            // IsEdited assumes EditedContractId has a value. Reading Value on an empty id throws
            // InvalidOperationException, which is not caught here.
            if (m_view.IsEdited)
            {
                ContractHandler sh = AppContext.GetInstance().ContractService;
                try
                {
                    ContractDTO entity = sh.ContractGetById(m_view.EditedContractId.Value, AppContext.GetInstance().Token);

                    // Load contract data
                    m_view.SelectedType = entity.Type;
                    m_view.SelectedOrderId = entity.OrderId;
                    // A date that is unset on the stored contract leaves the view's value as it is.
                    if (entity.BeginClient.HasValue) m_view.BeginClient = entity.BeginClient.Value;
                    if (entity.EndClient.HasValue) m_view.EndClient = entity.EndClient.Value;
                    if (entity.BeginCandidate.HasValue) m_view.BeginCandidate = entity.BeginCandidate.Value;
                    if (entity.EndCandidate.HasValue) m_view.EndCandidate = entity.EndCandidate.Value;
                    m_view.Complete = entity.Complete;
                    m_view.Comments = entity.Comments;
                    m_view.ContractTitleClient = entity.ContractTitleClient;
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
        /// Save the contract
        /// </summary>
        /// <returns>The ID of the contract inserted/updated</returns>
        public int? Save()
        {
            // With null, an edited contract keeps its custom fields, and a new contract gets
            // CustomFields set to null.
            return Save(null);
        }

        /// <summary>
        /// Save the contract
        /// </summary>
        /// <returns>The ID of the contract inserted/updated</returns>
        public int? Save(List<UserDefinedFieldValueDTO> fields)
        {
            ContractHandler sh = AppContext.GetInstance().ContractService;
            int? id = null;

            try
            {
                // CreateContractEntity reports its own API errors through Message and can then
                // return null.
                ContractDTO entity = CreateContractEntity(fields);
                if (entity == null)
                {
                    return null;
                }
                if (m_view.IsEdited)
                {
                    sh.ContractUpdate(entity, AppContext.GetInstance().Token);
                    // ContractUpdate gives no id back here, so the id is taken from the entity.
                    id = entity.Id;
                }
                else
                {
                    id = sh.ContractCreate(entity, AppContext.GetInstance().Token);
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

            // Stays null when an API call failed and Message was set.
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

                // Load the available types
                m_view.Types = new List<short>() { 0, 1, 2, 3 };
                // Types and OrderIds are filled for a new contract too, and before an edited
                // contract's selected values, so those selections have list entries to match.
                m_view.OrderIds = getOrderIds();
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

        private ContractDTO CreateContractEntity(List<UserDefinedFieldValueDTO> fields)
        {
            ContractHandler sh = AppContext.GetInstance().ContractService;
            ContractDTO entity = null;
            try
            {
                // Editing reloads the stored contract, so properties the form does not show keep
                // their server values.
                if (m_view.IsEdited)
                {
                    // Load
                    entity = sh.ContractGetById(m_view.EditedContractId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    // A new contract takes the caller's list itself as CustomFields, so for it the
                    // merge loop below writes each value onto itself.
                    entity = new ContractDTO();

                    // Link the universal field values into the entity.
                    entity.CustomFields = fields;
                }

                // Link the universal field values into the entity.
                entity.Type = m_view.SelectedType;
                entity.BeginClient = m_view.BeginClient;
                entity.EndClient = m_view.EndClient;
                entity.BeginCandidate = m_view.BeginCandidate;
                entity.EndCandidate = m_view.EndCandidate;
                entity.OrderId = m_view.SelectedOrderId;
                entity.Complete = m_view.Complete;
                entity.Comments = m_view.Comments;
                entity.ContractTitleClient = m_view.ContractTitleClient;

                // Link the universal field values into the entity.
                if (fields != null)
                {
                    // On edit, passed fields are matched by Id against those already on the loaded
                    // contract; a field with no match is dropped. SingleOrDefault throws
                    // InvalidOperationException if the contract holds two fields with the same Id.
                    foreach (UserDefinedFieldValueDTO field in fields)
                    {
                        UserDefinedFieldValueDTO c = entity.CustomFields.Where(f => f.Id == field.Id).SingleOrDefault();
                        if (c != null)
                        {
                            c.Value = field.Value;
                        }
                    }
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

            return entity;
        }

        /// <summary>
        /// Get all the order ids from all contracts, without repetition
        /// </summary>
        /// <returns>The list of all order ids</returns>
        private List<string> getOrderIds()
        {
            //Inits the resulting list
            List<string> orderIds = new List<string>();

            //Get all the contracts
            int totalContracts = AppContext.GetInstance().ContractService.ContractCountGetAll(AppContext.GetInstance().Token);
            // The count is used as the page size so one request returns every contract. A contract
            // added between the two calls can be left out.
            List<ContractDTO> contracts = AppContext.GetInstance().ContractService.ContractGetAll("Id", 1, totalContracts, AppContext.GetInstance().Token);

            // Null or empty order ids are skipped and each id is kept once. Contains scans the
            // list, so the cost grows with the square of the distinct ids. The final Sort uses the
            // current culture's string comparison.
            foreach (ContractDTO contract in contracts)
            {
                //Adds the order id only if it's not null and it is not already in the list
                if (!String.IsNullOrEmpty(contract.OrderId) && !orderIds.Contains(contract.OrderId))
                    orderIds.Add(contract.OrderId);
            }

            //Sorts the resulting list alphabetically
            orderIds.Sort();

            return orderIds;
        }
    }
}
