/*
 * Builds the custom field tabs of a position screen. Load fetches the user-defined tabs of the
 * Position module and hands them to the view. When the view has a position Id, it builds the
 * fields from that position's stored CustomFields values. Otherwise it asks for each tab's field
 * definitions, converts them into value fields, and builds from the combined list.
 * CreateCustomFields and ConvertToValueFields come from TabsPresenterBase. The three API exception
 * types become the view's Message.
 */
using System;
using System.Collections.Generic;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Base;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionTabsPresenter : TabsPresenterBase
    {
        public PositionTabsPresenter(ITabsView view) : base(view)
        {

        }

        public override void PrepareScreen()
        {
            Load();
        }

        protected override void Load()
        {
            var commonService = AppContext.GetInstance().CommonService;
            var positionService = AppContext.GetInstance().PositionService;
            try
            {
                var userDefinedTabs = commonService.UserDefinedTabGetByModule(DorviFenModule.Position,
                                                                AppContext.GetInstance().Token);
                // The tabs are set on the view before any fields are created for them.
                m_view.CustomTabs = userDefinedTabs;
                // The presence of an Id decides between showing an existing position's values and
                // preparing fields for a new one.
                if (m_view.Id.HasValue)
                {
                    var position = positionService.PositionGetById(m_view.Id.Value, AppContext.GetInstance().Token);
                    CreateCustomFields(userDefinedTabs, position.CustomFields);
                }
                else
                {
                    // The fields from every tab are gathered into this one list, so
                    // CreateCustomFields is called once with all of them.
                    var fields = new List<UserDefinedFieldValueDTO>();
                    foreach (var userDefinedTab in userDefinedTabs)
                    {
                        // This makes one service call per tab.
                        var userDefinedFields =
                            commonService.UserDefinedFieldGetByTabId((short)userDefinedTab.Id, AppContext.GetInstance().Token);
                        fields.AddRange(ConvertToValueFields(userDefinedFields));

                    }
                    CreateCustomFields(userDefinedTabs, fields);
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
        }
    }
}
