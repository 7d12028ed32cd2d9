/*
 * Loads the full set of system lists from the system service into a view. Any of the three caught
 * API exception types is shown through the view's Message instead, and SystemLists is then left
 * unchanged.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class SysListsPresenter
    {
        public ISysListsView m_view;

        public SysListsPresenter(ISysListsView view)
        {
            if (view == null)
                throw new ArgumentNullException("View cannot be null.");

            m_view = view;
        }

        public void PrepareScreen()
        {
            try
            {
                // The first argument is the fixed string "US", which ReminderPresenter also passes
                // for its titles list. SysListsSkillsPresenter instead passes the context's
                // ListsLanguage.
                var sysLists = AppContext.GetInstance().SystemService.SysListsGetAll("US", 
                    AppContext.GetInstance().Token);
                            
                m_view.SystemLists = sysLists;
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
