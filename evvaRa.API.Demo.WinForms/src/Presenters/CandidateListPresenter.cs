/*
 * Drives the main candidate list view by reusing the shared search setup and list handling from
 * MainListPresenterBase. PrepareScreen fills the search choices with the property names of
 * CandidateDTO. Delete removes the selected candidate through the candidate service, using the
 * session token from AppContext.
 */
using System;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using DorviFen.Common.DTO;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Client;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
  public class CandidateListPresenter : MainListPresenterBase
  {
    public CandidateListPresenter(IMainListView view)
      : base(view)
    {
    }

    public override void PrepareScreen()
    {
      // Lets the user search on any property of CandidateDTO, together with the operators supplied
      // by the base class.
      m_view.SearchProperties = GetPropertyNames(typeof(CandidateDTO));
      m_view.SearchOperators = GetOperators();
    }

    public override void Delete()
    {
      CandidateHandler candidateHandler;

      // With no selection there is nothing to delete, so the user only gets a message.
      if (m_view.SelectedId != null)
      {
        try
        {
          candidateHandler = AppContext.GetInstance().CandidateService;
          candidateHandler.CandidateDelete((int)m_view.SelectedId, AppContext.GetInstance().Token);
          // The list is refreshed only after a successful delete; if any of the three API
          // exceptions is caught, its message is shown and the list stays as it was.
          m_view.RefreshView();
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
      else
      {
        m_view.Message = "No candidate is selected";
      }
    }
  }
}
