/*
 * Presents the custom tabs defined for the Contract module, building on TabsPresenterBase, which
 * holds the view. Load fetches the module's user-defined tabs and hands them to the view. For a
 * record with no Id yet, it also collects each tab's field definitions, turns them into value
 * entries and passes the tabs and values to CreateCustomFields. Caught API errors become the
 * view's Message.
 */
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ContractTabsPresenter : TabsPresenterBase
    {
        #region Constructors

        public ContractTabsPresenter(ITabsView view)
            : base(view)
        {
        }

        #endregion

        #region Methods

        public override void PrepareScreen()
        {
            Load();
        }

        protected override void Load()
        {
            var commonService = AppContext.GetInstance().CommonService;

            try
            {
                var userDefinedTabDTO = commonService.UserDefinedTabGetByModule(DorviFenModule.Contract, AppContext.GetInstance().Token);
                m_view.CustomTabs = userDefinedTabDTO;
                // Only a record without an Id gets its custom fields built from the definitions
                // here; a tab with no fields adds nothing to the list.
                if (!m_view.Id.HasValue)
                {
                    var customFields = new List<UserDefinedFieldValueDTO>();
                    foreach (UserDefinedTabDTO userDefinedTab in userDefinedTabDTO)
                    {
                        var userDefinedFieldDTOList = commonService.UserDefinedFieldGetByTabId((short)userDefinedTab.Id, AppContext.GetInstance().Token);
                        customFields.AddRange(ConvertToValueFields(userDefinedFieldDTOList));
                    }
                    CreateCustomFields(userDefinedTabDTO, customFields);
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

        #endregion
    }
}
