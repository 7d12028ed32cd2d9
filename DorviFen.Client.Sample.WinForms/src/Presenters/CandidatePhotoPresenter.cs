/*
 * Loads and stores a candidate's photo through the candidate service held by the application
 * context, and each call passes the context's token. PrepareScreen fetches the stored photo and
 * turns its bytes into an image for the view. Save reads the file at the path the view supplies,
 * then updates the stored photo or creates a new one, depending on what the service already holds.
 * Both methods do nothing when the view's CandidateId is null. API errors are put on the view's
 * Message instead of being thrown.
 */
using System;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.Sample.WinForms.Helper;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System.IO;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Presenter for Photo of Candidate
    /// </summary>
    public class CandidatePhotoPresenter
    {
        //Encaps
        private ICandidatePhotoView m_view = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">View</param>
        public CandidatePhotoPresenter(ICandidatePhotoView view)
        {
            if (view == null)
            {
                throw new System.ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// Preparation of screen
        /// </summary>
        public void PrepareScreen()
        {
            if (m_view.CandidateId != null)
            {
                var customerService = AppContext.GetInstance().CandidateService;
                try
                {
                    CandidatePhotoDTO candidatePhotoDTO = customerService.CandidatePhotoGet(m_view.CandidateId.Value,
                        AppContext.GetInstance().Token);
                    // When there is no photo or it has no bytes, the view's image is left as it is
                    // and no message is set.
                    if (candidatePhotoDTO != null && candidatePhotoDTO.Photo != null)
                    {
                        m_view.Image = HelperMethods.ByteArrayToImage(candidatePhotoDTO.Photo);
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
                catch (FormatException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
        }

        /// <summary>
        /// Saves photo
        /// </summary>        
        public void Save()
        {
            var customerService = AppContext.GetInstance().CandidateService;
            // Starts as true and becomes false only when the service holds no photo for the
            // candidate, which selects create instead of update.
            bool isEdit = true;
            try
            {
                CandidatePhotoDTO candidatePhotoDTO;
                if (m_view.CandidateId != null)
                {
                    candidatePhotoDTO = customerService.CandidatePhotoGet(m_view.CandidateId.Value,
                        AppContext.GetInstance().Token);
                    // A null result or an Id of zero or below counts as "no photo". For candidate
                    // 42, a new DTO with Id 42 is built and later sent to CandidatePhotoCreate.
                    if (candidatePhotoDTO == null || candidatePhotoDTO.Id <= 0)
                    {
                        candidatePhotoDTO = new CandidatePhotoDTO();
                        candidatePhotoDTO.Id = m_view.CandidateId.Value;
                        isEdit = false;
                    }
                    // When the path does not name an existing file, nothing is sent to the service
                    // and no message is set.
                    if (File.Exists(m_view.Path))
                    {
                        candidatePhotoDTO.Photo = File.ReadAllBytes(m_view.Path);
                        // An existing photo is overwritten with the new bytes. Otherwise the
                        // freshly built DTO is created.
                        if (isEdit)
                        {
                            customerService.CandidatePhotoUpdate(candidatePhotoDTO,
                                AppContext.GetInstance().Token);
                        }
                        else
                        {
                            customerService.CandidatePhotoCreate(candidatePhotoDTO,
                                AppContext.GetInstance().Token);
                        }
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
