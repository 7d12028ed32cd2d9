using System.Collections.Generic;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Represents logics connected with displaying custom tabs.
    /// </summary>
    public class CandidateTabsPresenter : TabsPresenterBase
    {
        #region Public Functions

        public CandidateTabsPresenter(ITabsView view) : base (view)
        {
        }

        /// <summary>
        /// Prepares the screen to be shown
        /// </summary>
        public override void PrepareScreen()
        {
            // Everything happens in Load; errors end up in the view's Message.
            Load();
        }

        #endregion

        #region Protected Functions

        /// <summary>
        /// Populates view with all custom tabs and fields
        /// available for the currently selected candidate.
        /// </summary>
        protected override void Load()
        {
            var commonHandler = AppContext.GetInstance().CommonService;
            var handler = AppContext.GetInstance().CandidateService;
            try
            {
                var tabs = commonHandler.UserDefinedTabGetByModule(DorviFenModule.Candidate, AppContext.GetInstance().Token);
                // The tabs are shown before any field call, so they stay visible even if a later
                // call fails.
                m_view.CustomTabs = tabs;

                //Load all data from currently selected Candidate
                if (m_view.Id.HasValue)
                {
                    // Field values come from the stored candidate when a candidate is selected.
                    var candidate = handler.CandidateGetById(m_view.Id.Value, AppContext.GetInstance().Token);
                    CreateCustomFields(tabs, candidate.CustomFields);
                }
                else
                {
                    // Without a candidate, only field definitions exist. There is one server call
                    // per tab, and the definitions are converted so both branches pass the same
                    // type to CreateCustomFields.
                    var valueFields = new List<UserDefinedFieldValueDTO>();
                    foreach (var tab in tabs)
                    {
                        //We don't have candidate to call field values from
                        //so we only render fields
                        var fields = commonHandler.UserDefinedFieldGetByTabId((short)tab.Id, AppContext.GetInstance().Token);
                        valueFields.AddRange(ConvertToValueFields(fields));
                    }

                    CreateCustomFields(tabs, valueFields);
                }
            }
            catch (DorviFenAPISecurityException secEx)
            {
                m_view.Message = secEx.Message;
            }
            catch (DorviFenAPIWrongArgumentException argEx)
            {
                m_view.Message = argEx.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }
        }

        #endregion
    }
}
