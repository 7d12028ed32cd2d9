/*
 * Presenter for the candidate list screen. It fills the view's search fields with the candidate
 * DTO's property names and the available operators. It deletes the selected candidate through the
 * candidate service held by the shared app context, then has the view refresh itself.
 */
using System;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CandidateListPresenter : MainListPresenterBase
    {
        public CandidateListPresenter(IMainListView view) : base(view)
        {
        }

        public override void PrepareScreen()
        {
            m_view.SearchProperties = GetPropertyNames(typeof(CandidateDTO));
            m_view.SearchOperators = GetOperators();
        }

        public override void Delete()
        {
            // With no selection, only a message is set and the service is never called.
            if (m_view.SelectedId == null)
                m_view.Message = "No candidate is selected";
            else
            {
                try
                {
                    var service = AppContext.GetInstance().CandidateService;
                    service.CandidateDelete((int) m_view.SelectedId, AppContext.GetInstance().Token);

                    // The refresh runs only when the delete call returns without throwing; on a
                    // caught API exception the message is shown and the list stays as it was.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIWrongArgumentException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
        }
    }
}
