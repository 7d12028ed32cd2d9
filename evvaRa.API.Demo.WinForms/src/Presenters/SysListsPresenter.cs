/*
 * Loads every system list in the language chosen in AppContext and hands the lists to an
 * ISysListsView.
 */
using System;
using System.Collections.Generic;
using DorviFen.Common.DTO;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
  public class SysListsPresenter
  {
    public ISysListsView m_view;

    public SysListsPresenter(ISysListsView view)
    {
      // Refuses a null view, because every later step writes to m_view.
      if (view == null)
      {
        throw new ArgumentNullException("View cannot be null.");
      }

      m_view = view;
    }

    public void PrepareScreen()
    {
      try
      {
        // The language setting is passed as a string with ToString, together with the session
        // token.
        List<SysListsDTO> sysListsList = AppContext.GetInstance().SystemService.SysListsGetAll(AppContext.GetInstance().ListsLanguage.ToString(), AppContext.GetInstance().Token);
        m_view.SystemLists = sysListsList;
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
