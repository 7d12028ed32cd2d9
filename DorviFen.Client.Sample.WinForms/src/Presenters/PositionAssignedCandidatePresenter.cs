/*
 * Edits one assignment of a candidate to a position. IsEdited decides the path through both
 * methods. In edit mode, PrepareScreen loads the record by the view's Id and copies its fields
 * onto the view. Save starts from a reloaded record in edit mode or a new DTO otherwise, and
 * copies the view's fields onto it. It then calls update or create to match the mode. Position
 * service exceptions end up in the view's Message. No state is kept apart from the view.
 */
using System;

using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Position;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionAssignedCandidatePresenter
    {
        /// <summary>
        /// The view is both the source and the target of every field, and it decides the mode
        /// through IsEdited.
        /// </summary>
        private IPositionAssignedCandidateView m_view;

        public PositionAssignedCandidatePresenter(IPositionAssignedCandidateView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        public void PrepareScreen()
        {
            // In create mode nothing is loaded, and the view keeps the values it already has.
            if (m_view.IsEdited)
            {
                var positionService = AppContext.GetInstance().PositionService;
                try
                {
                    // The record is looked up by m_view.Id, so the view's Id must be set before
                    // PrepareScreen runs in edit mode.
                    var positionAssignedCandidateDTO = positionService.PositionAssignedCandidateGetById(m_view.Id, AppContext.GetInstance().Token);


                    m_view.Accepted = positionAssignedCandidateDTO.Accepted;
                    m_view.ActionCall = positionAssignedCandidateDTO.ActionCall;
                    m_view.ActionCalled = positionAssignedCandidateDTO.ActionCalled;
                    m_view.ActionCalledBy = positionAssignedCandidateDTO.ActionCalledBy;
                    m_view.ActionCalledDate = positionAssignedCandidateDTO.ActionCalledDate;
                    m_view.ActionEmail = positionAssignedCandidateDTO.ActionEmail;
                    m_view.ActionEmailBy = positionAssignedCandidateDTO.ActionEmailBy;
                    m_view.ActionEmailDate = positionAssignedCandidateDTO.ActionEmailDate;
                    m_view.ActionFaxBy = positionAssignedCandidateDTO.ActionFaxBy;
                    m_view.ActionFaxDate = positionAssignedCandidateDTO.ActionFaxDate;
                    m_view.ActionLetterBy = positionAssignedCandidateDTO.ActionLetterBy;
                    m_view.ActionLetterDate = positionAssignedCandidateDTO.ActionLetterDate;
                    m_view.ActionResumeBy = positionAssignedCandidateDTO.ActionResumeBy;
                    m_view.ActionResumeDate = positionAssignedCandidateDTO.ActionResumeDate;
                    m_view.ActionSmartCVBy = positionAssignedCandidateDTO.ActionSmartCVBy;
                    m_view.ApplicationSource = positionAssignedCandidateDTO.ApplicationSource;
                    m_view.ActionCalledBy = positionAssignedCandidateDTO.ActionCalledBy;
                    m_view.CC = positionAssignedCandidateDTO.CC;

                    // The identifying fields are copied last, so the view ends up holding the
                    // stored Id, CandidateId and PositionId.
                    m_view.Id = positionAssignedCandidateDTO.Id;
                    m_view.CandidateId = positionAssignedCandidateDTO.CandidateId;
                    m_view.PositionId = positionAssignedCandidateDTO.PositionId;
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
            // The service is fetched outside the try, so only exceptions from the calls below are
            // turned into messages.
            var positionService = AppContext.GetInstance().PositionService;

            try
            {
                PositionAssignedCandidateDTO positionAssignedCandidateDTO;

                if (m_view.IsEdited)
                { 
                    // In edit mode the stored record is reloaded first. Any DTO properties not
                    // assigned below then keep their stored values during the update instead of
                    // falling back to defaults.
                    positionAssignedCandidateDTO = positionService.PositionAssignedCandidateGetById(m_view.Id, AppContext.GetInstance().Token);
                }
                else
                {
                    // A new DTO starts from default values. Only the properties copied from the
                    // view below are filled in before create.
                    positionAssignedCandidateDTO = new PositionAssignedCandidateDTO();
                    positionAssignedCandidateDTO.Id = m_view.Id;
                    positionAssignedCandidateDTO.PositionId = m_view.PositionId;
                }

                // The same fields are copied from the view in both modes. The loaded values are
                // overwritten by what the view currently shows.
                positionAssignedCandidateDTO.Accepted = m_view.Accepted;
                positionAssignedCandidateDTO.ActionCall = m_view.ActionCall;
                positionAssignedCandidateDTO.ActionCalled = m_view.ActionCalled;
                positionAssignedCandidateDTO.ActionCalledBy = m_view.ActionCalledBy;
                positionAssignedCandidateDTO.ActionCalledDate = m_view.ActionCalledDate;
                positionAssignedCandidateDTO.ActionEmail = m_view.ActionEmail;
                positionAssignedCandidateDTO.ActionEmailBy = m_view.ActionEmailBy;
                positionAssignedCandidateDTO.ActionEmailDate = m_view.ActionEmailDate;
                positionAssignedCandidateDTO.ActionFaxBy = m_view.ActionFaxBy;
                positionAssignedCandidateDTO.ActionFaxDate = m_view.ActionFaxDate;
                positionAssignedCandidateDTO.ActionLetterBy = m_view.ActionLetterBy;
                positionAssignedCandidateDTO.ActionLetterDate = m_view.ActionLetterDate;
                positionAssignedCandidateDTO.ActionResumeBy = m_view.ActionResumeBy;
                positionAssignedCandidateDTO.ActionResumeDate = m_view.ActionResumeDate;
                positionAssignedCandidateDTO.ActionSmartCVBy = m_view.ActionSmartCVBy;
                positionAssignedCandidateDTO.ApplicationSource = m_view.ApplicationSource;
                positionAssignedCandidateDTO.CC = m_view.CC;
                positionAssignedCandidateDTO.Id = m_view.Id;
                positionAssignedCandidateDTO.CandidateId = m_view.CandidateId;
                positionAssignedCandidateDTO.PositionId = m_view.PositionId;

                // The same IsEdited test as above decides between update and create, so a reloaded
                // record is always sent to update.
                if (m_view.IsEdited)
                {
                    positionService.PositionAssignedCandidateUpdate(positionAssignedCandidateDTO, AppContext.GetInstance().Token);
                }
                else
                {
                    positionService.PositionAssignedCandidateCreate(positionAssignedCandidateDTO, AppContext.GetInstance().Token);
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
