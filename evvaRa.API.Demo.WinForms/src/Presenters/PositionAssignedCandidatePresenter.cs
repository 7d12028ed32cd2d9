/*
 * Loads and saves one position-to-candidate assignment for an edit form. The view's IsEdited flag
 * picks the mode: when set, PrepareScreen fetches the record by the view's Id and copies each
 * field onto the view, and Save fetches it again, overwrites it with the view's values and sends
 * an update; when clear, PrepareScreen does nothing and Save builds a new DTO and sends a create.
 * Every service call uses the token from the shared app context, and API errors end as text in the
 * view's Message.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionAssignedCandidatePresenter
    {
        IPositionAssignedCandidateView m_view;

        /// <summary>
        /// Rejects a null view, so every later method can use m_view directly.
        /// </summary>
        public PositionAssignedCandidatePresenter(IPositionAssignedCandidateView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// With IsEdited clear there is no stored record to read, so the view keeps whatever values
        /// it already has.
        /// </summary>
        public void PrepareScreen()
        {
            if (m_view.IsEdited)
            {
                // Load data
                var posService = AppContext.GetInstance().PositionService;
                try
                {
                    // The view's Id must already hold the record key before this call; the loaded
                    // DTO then writes its own Id back at the end.
                    var dto = posService.PositionAssignedCandidateGetById(m_view.Id, AppContext.GetInstance().Token);
                    m_view.Accepted = dto.Accepted;
                    m_view.ActionCall = dto.ActionCall;
                    m_view.ActionCalled = dto.ActionCalled;
                    m_view.ActionCalledBy = dto.ActionCalledBy;
                    m_view.ActionCalledDate = dto.ActionCalledDate;
                    m_view.ActionEmail = dto.ActionEmail;
                    m_view.ActionEmailBy = dto.ActionEmailBy;
                    m_view.ActionEmailDate = dto.ActionEmailDate;
                    m_view.ActionFaxBy = dto.ActionFaxBy;
                    m_view.ActionFaxDate = dto.ActionFaxDate;
                    m_view.ActionLetterBy = dto.ActionLetterBy;
                    m_view.ActionLetterDate = dto.ActionLetterDate;
                    m_view.ActionResumeBy = dto.ActionResumeBy;
                    m_view.ActionResumeDate = dto.ActionResumeDate;
                    m_view.ActionSmartCVBy = dto.ActionSmartCVBy;
                    m_view.ApplicationSource = dto.ApplicationSource;
                    m_view.ActionWrite = dto.ActionWrite;
                    m_view.ActionFax = dto.ActionFax;
                    m_view.ActionLetter = dto.ActionLetter;
                    m_view.ActionResume = dto.ActionResume;
                    m_view.ActionSmartCV = dto.ActionSmartCV;
                    m_view.CC = dto.CC;
                    m_view.Id = dto.Id;
                    m_view.CandidateId = dto.CandidateId;
                    m_view.PositionId = dto.PositionId;
                }
                catch (DorviFenAPISecurityException ex)
                {
                    // A failed fetch throws before any field is copied, so the view keeps its
                    // earlier values and only gets the message.
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException exWrongArgument)
                {
                    m_view.Message = exWrongArgument.Message;
                }
                catch (DorviFenAPIException exApi)
                {
                    m_view.Message = exApi.Message;
                }
            }
            else
            {
                // Nothing to prepare
            }
        }

        public void Save()
        {
            // Save data
            var posService = AppContext.GetInstance().PositionService;
            try
            {
                PositionAssignedCandidateDTO dto;
                if (m_view.IsEdited)
                {
                    // Editing starts from the stored record, so DTO properties the view does not
                    // expose keep their server values instead of being reset to defaults by the
                    // update.
                    dto = posService.PositionAssignedCandidateGetById(m_view.Id, AppContext.GetInstance().Token);
                }
                else
                {
                    // A new DTO starts with type defaults; the view's values written below fill
                    // the fields the form shows.
                    dto = new PositionAssignedCandidateDTO();
                    dto.Id = m_view.Id;
                    dto.PositionId = m_view.PositionId;
                }

                dto.Accepted = m_view.Accepted;
                dto.ActionCall = m_view.ActionCall;
                dto.ActionCalled = m_view.ActionCalled;
                dto.ActionCalledBy = m_view.ActionCalledBy;
                dto.ActionCalledDate = m_view.ActionCalledDate;
                dto.ActionEmail = m_view.ActionEmail;
                dto.ActionEmailBy = m_view.ActionEmailBy;
                dto.ActionEmailDate = m_view.ActionEmailDate;
                dto.ActionFaxBy = m_view.ActionFaxBy;
                dto.ActionFaxDate = m_view.ActionFaxDate;
                dto.ActionLetterBy = m_view.ActionLetterBy;
                dto.ActionLetterDate = m_view.ActionLetterDate;
                dto.ActionResumeBy = m_view.ActionResumeBy;
                dto.ActionResumeDate = m_view.ActionResumeDate;
                dto.ActionSmartCVBy = m_view.ActionSmartCVBy;
                dto.ApplicationSource = m_view.ApplicationSource;
                dto.ActionWrite = m_view.ActionWrite;
                dto.ActionFax = m_view.ActionFax;
                dto.ActionLetter = m_view.ActionLetter;
                dto.ActionResume = m_view.ActionResume;
                dto.ActionSmartCV = m_view.ActionSmartCV;
                dto.CC = m_view.CC;
                dto.Id = m_view.Id;
                dto.CandidateId = m_view.CandidateId;
                dto.PositionId = m_view.PositionId;

                // IsEdited is read again here to pick update or create, matching the branch that
                // built the DTO.
                if (m_view.IsEdited)
                {
                    posService.PositionAssignedCandidateUpdate(dto, AppContext.GetInstance().Token);
                }
                else
                {
                    // Save has no return value, so a caught API error shows only as text in the
                    // view's Message, the same way as on the other presenters.
                    posService.PositionAssignedCandidateCreate(dto, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException exWrongArgument)
            {
                m_view.Message = exWrongArgument.Message;
            }
            catch (DorviFenAPIException exApi)
            {
                m_view.Message = exApi.Message;
            }
        }
    }
}
