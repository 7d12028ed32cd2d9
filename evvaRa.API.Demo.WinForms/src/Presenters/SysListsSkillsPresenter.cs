/*
 * Fetches every skill system list for the context's list language and hands them to the view. A
 * caught API exception is shown as the view's Message, leaving SystemListsSkills unchanged.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Presenter that loads all skill system lists of the chosen list language into the view.
    /// </summary>
    public class SysListsSkillsPresenter
    {
        public ISysListsSkillsView m_view;

        public SysListsSkillsPresenter(ISysListsSkillsView view)
        {
            if (view == null)
                throw new ArgumentNullException("View cannot be null.");

            m_view = view;
        }

        public void PrepareScreen()
        {
            try
            {
                // The ListsLanguage value is converted with ToString to form the language
                // argument, and it is read fresh on each call.
                var sysListsSkills = AppContext.GetInstance().SystemService.SysListsSkillsGetAll(AppContext.GetInstance().ListsLanguage.ToString(),
                    AppContext.GetInstance().Token);

                m_view.SystemListsSkills = sysListsSkills;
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
