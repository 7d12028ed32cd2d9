/*
 * Builds the client screen's user-defined tabs and their fields. Load fetches the tabs configured
 * for the client module and gives them to the view. It then builds the fields either from an
 * existing client's stored values or, for a new client, from each tab's field definitions
 * converted into value entries. PrepareScreen just runs Load, and service errors become the view's
 * Message.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Static;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ClientTabsPresenter : TabsPresenterBase
    {
        public ClientTabsPresenter(ITabsView view) : base(view) { }

        public override void PrepareScreen()
        {
            Load();
        }

        protected override void Load()
        {
            var commonService = AppContext.GetInstance().CommonService;
            var clientService = AppContext.GetInstance().ClientService;
            try
            {
                // Get tabs
                var tabs = commonService.UserDefinedTabGetByModule(DorviFenModule.Client, 
                                                AppContext.GetInstance().Token);
                // Tabs are set on the view before any field is fetched, so a later failure leaves
                // the tabs in place without CreateCustomFields having run.
                m_view.CustomTabs = tabs;

                // Get fields
                if(m_view.Id != null)
                {
                    var client = clientService.ClientGetById(m_view.Id.Value, AppContext.GetInstance().Token);
                    CreateCustomFields(tabs, client.CustomFields);
                }
                else
                {
                    // For a new client, the values for all tabs are gathered into one list before
                    // a single CreateCustomFields call. With no tabs, that list is empty.
                    var values = new List<UserDefinedFieldValueDTO>();
                    foreach (UserDefinedTabDTO tab in tabs)
                    {
                        // Each tab's id is narrowed to short for this call, so ids are expected to
                        // fit that range.
                        var fields = commonService.UserDefinedFieldGetByTabId((short)tab.Id,
                                                        AppContext.GetInstance().Token);
                        values.AddRange(ConvertToValueFields(fields));
                    }
                    CreateCustomFields(tabs, values);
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
    }
}
