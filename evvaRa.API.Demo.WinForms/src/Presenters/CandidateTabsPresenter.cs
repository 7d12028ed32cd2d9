/*
 * Loads the user-defined candidate tabs and their custom field values into a tabbed view. The tab
 * list comes from the common service and is handed to the view. If the view has a candidate Id,
 * the values come from that candidate's record. If it has none, empty field definitions are
 * fetched for each tab and turned into value entries. DorviFen API failures show up as the view's
 * Message and are not rethrown.
 */
using System.Collections.Generic;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using DorviFen.Client.API;
using evvaRa.API.Demo.WinForms.Presenters.Base;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateTabsPresenter : TabsPresenterBase
    {


        public CandidateTabsPresenter(Views.Interface.ITabsView view)
            : base(view)
        {

        }


        public override void PrepareScreen()
        {
            // Preparing the screen does nothing beyond a full load.
            Load();
        }


        protected override void Load()
        {
            CommonHandler ch = AppContext.GetInstance().CommonService;
            CandidateHandler ph = AppContext.GetInstance().CandidateService;

            // If any of the three caught API exceptions is thrown, loading stops and only its
            // message reaches the view. Other exception types are not handled here.
            try
            {
                List<UserDefinedTabDTO> tabs
                    = ch.UserDefinedTabGetByModule(DorviFenModule.Candidate, AppContext.GetInstance().Token);
                
                // This is set before any field lookup, so the tabs stay on the view even when a
                // later call fails.
                m_view.CustomTabs = tabs;

                // An existing candidate gets its stored custom field values from the full
                // candidate record in one call.
                if (m_view.Id != null)
                {
                    CandidateExtendedDTO ced = ph.CandidateGetById(m_view.Id.Value, AppContext.GetInstance().Token);
                    CreateCustomFields(tabs, ced.CustomFields);
                }
                else
                {
                    // There is no candidate yet, so the service is called once per tab for that
                    // tab's field definitions. With no tabs, CreateCustomFields gets an empty
                    // list.
                    List<UserDefinedFieldValueDTO> fieldValues = new List<UserDefinedFieldValueDTO>();
                    foreach (var tab in tabs)
                    {
                        List<UserDefinedFieldDTO> fields =
                            ch.UserDefinedFieldGetByTabId((short)tab.Id, AppContext.GetInstance().Token);
                        fieldValues.AddRange(ConvertToValueFields(fields));
                    }
                    CreateCustomFields(tabs, fieldValues);
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                this.m_view.Message = ex.Message;
            }
        }


    }
}
