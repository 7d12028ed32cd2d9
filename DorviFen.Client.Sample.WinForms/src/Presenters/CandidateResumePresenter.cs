/*
 * Loads and saves a candidate's free-text resume between an ICandidateResumeView and the candidate
 * service, using the service and token held by the shared AppContext. PrepareScreen fills the
 * view's Resume only when the view carries a candidate id and a resume comes back. Save fetches
 * the stored resume again to choose between update and create. The three caught API exception
 * types are shown through the view's Message property instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Views.Implementation;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
	public class CandidateResumePresenter
	{
		ICandidateResumeView m_view;

		public CandidateResumePresenter(ICandidateResumeView view)
		{
			if (view == null)
				throw new ArgumentNullException("View cannot be null.");

			m_view = view;
		}

		public void PrepareScreen()
		{
			
			if (m_view.CandidateId.HasValue)
			{
				CandidateHandler candidateService = AppContext.GetInstance().CandidateService;
				try
				{
					CandidateResumeDTO resumeDTO = candidateService.CandidateResumeGet(m_view.CandidateId.Value, AppContext.GetInstance().Token);
					if (resumeDTO != null)
						m_view.Resume = resumeDTO.CVText;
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

		public void Save()
		{
			CandidateHandler candidateService = AppContext.GetInstance().CandidateService;
			try
			{
				// Starts true and turns false only when no stored resume is found, which sends
				// Save down the create path.
				bool exist = true;

				//if candidate id is not null and it is edite situation
				if (m_view.CandidateId.HasValue)
				{
					CandidateResumeDTO resumeDTO = candidateService.CandidateResumeGet(m_view.CandidateId.Value, AppContext.GetInstance().Token);

					// A null result or a non-positive Id both count as "no resume stored". For
					// example, Id 0 leads to a fresh DTO and a create call.
					if (resumeDTO == null
						|| resumeDTO.Id <= 0)
					{
						resumeDTO = new CandidateResumeDTO();
						// The new resume takes the candidate's id as its own Id.
						resumeDTO.Id = m_view.CandidateId.Value;
						exist = false;
					}

					//assign rest of properties
					resumeDTO.CVText = m_view.Resume;

					if (exist)
					{
						candidateService.CandidateResumeUpdate(resumeDTO, AppContext.GetInstance().Token);				
					}
					else
					{
						candidateService.CandidateResumeCreate(resumeDTO, AppContext.GetInstance().Token);				
					}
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
