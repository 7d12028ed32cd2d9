/*
 * Fills a tabs view with the user-defined tabs of the client module and the custom fields shown on
 * them. Load fetches the tab list first. When the view carries an id, it takes the field values
 * from the stored client; for a new client, it builds them from each tab's field definitions.
 * Service errors become the view's message instead of propagating.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientTabsPresenter : TabsPresenterBase
    {
        public ClientTabsPresenter(ITabsView view)
            : base(view)
        {
        }

        public override void PrepareScreen()
        {
            Load();
        }

        protected override void Load()
        {
            CommonHandler commonHandler = AppContext.GetInstance().CommonService;
            ClientHandler handler = AppContext.GetInstance().ClientService;

            try
            {
                var customTabs = commonHandler.UserDefinedTabGetByModule(DorviFenModule.Client, AppContext.GetInstance().Token);
                m_view.CustomTabs = customTabs;

                // An id means an existing client, so its stored custom field values are used as
                // they are.
                if (m_view.Id != null)
                {
                    var client = handler.ClientGetById(m_view.Id.Value, AppContext.GetInstance().Token);
                    CreateCustomFields(customTabs, client.CustomFields);
                }
                else
                {
                    var customFields = new List<UserDefinedFieldValueDTO>();
                    // A new client has no values yet, so the field definitions are fetched with
                    // one call per tab and collected into one list before the fields are built.
                    foreach (var tab in customTabs)
                    {
                        var fields = commonHandler.UserDefinedFieldGetByTabId((short)tab.Id, AppContext.GetInstance().Token);
                        customFields.AddRange(ConvertToValueFields(fields));
                    }
                    CreateCustomFields(customTabs, customFields);
                }
            }
            catch (DorviFenAPISecurityException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIWrongArgumentException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIException exception)
            {
                m_view.Message = exception.Message;
            }
        }
    }
}
