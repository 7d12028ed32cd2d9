/*
 * Loads the user-defined tabs of the contract module from the API, hands them to the tabs view,
 * and then creates their custom fields through the base class. For a stored contract the field
 * values come from that contract; otherwise one empty value is built for each field of every tab.
 * An API error of one of the three caught kinds ends the load and becomes the view's message.
 */
using System;
using System.Collections.Generic;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Contract;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Builds the user-defined tabs of the contract administration module with the stored contract's
    /// custom fields or, for a new contract, their empty custom fields.
    /// </summary>
    public class ContractTabsPresenter : TabsPresenterBase
    {
        public ContractTabsPresenter(ITabsView view)
            : base(view)
        {
        }



        public override void PrepareScreen()
        {
            Load();
        }

        protected override void Load()
        {
            CommonHandler commonService = AppContext.GetInstance().CommonService;
            try
            {
                // The tab list is set on the view before any fields are created, and the same list
                // is passed to CreateCustomFields in both branches.
                List<UserDefinedTabDTO> dtos = commonService.UserDefinedTabGetByModule(DorviFenModule.Contract, AppContext.GetInstance().Token);
                m_view.CustomTabs = dtos;
                // When an Id is set, the field values come from the stored contract.
                if (m_view.Id != null)
                {
                    ContractDTO contract = AppContext.GetInstance().ContractService.ContractGetById(m_view.Id.Value, AppContext.GetInstance().Token);
                    CreateCustomFields(dtos, contract.CustomFields);
                }
                else
                {
                    List<UserDefinedFieldValueDTO> values = new List<UserDefinedFieldValueDTO>();
                    foreach (UserDefinedTabDTO item in dtos) 
                    {
                        // Fields are fetched one tab at a time, so a module with three tabs costs
                        // three field queries after the tab query.
                        List<UserDefinedFieldDTO> fieldDtos = commonService.UserDefinedFieldGetByTabId((short)item.Id, AppContext.GetInstance().Token);
                        values.AddRange(ConvertToValueFields(fieldDtos));
                    }
                    CreateCustomFields(dtos, values);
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
        }
    }
}
