/*
 * Loads and stores a candidate's photo through the API's candidate handler for an
 * ICandidatePhotoView. PrepareScreen turns the stored bytes into the view's image, and Save reads
 * the file at the view's Path and sends it to the server. Both act only when the view has a
 * CandidateId. API exceptions, and in PrepareScreen also a FormatException, are caught and shown
 * through the view's Message instead of being thrown.
 */
using System;
using System.IO;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Client;
using evvaRa.API.Demo.WinForms.Helper;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidatePhotoPresenter
    {
        ICandidatePhotoView m_view;

        public CandidatePhotoPresenter(ICandidatePhotoView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_view = view;

        }

        public void PrepareScreen()
        {
            if (m_view.CandidateId != null)
            {
                DorviFen.Client.API.CandidateHandler candHandler = AppContext.GetInstance().CandidateService;
                try
                {
                    var candidatePhoto = candHandler.CandidatePhotoGet(m_view.CandidateId.Value, AppContext.GetInstance().Token);
                    // A missing record or a null Photo leaves the view's current image unchanged.
                    if (candidatePhoto != null && candidatePhoto.Photo != null)
                    {
                        this.m_view.Image = HelperMethods.ByteArrayToImage(candidatePhoto.Photo);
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
                catch (FormatException ex)
                {
                    this.m_view.Message = ex.Message;
                }
            }
        }

        /// <summary>
        /// Returns nothing. Success is silent, and a failure shows only as the view's Message.
        /// </summary>
        public void Save()
        {
            DorviFen.Client.API.CandidateHandler candHandler = AppContext.GetInstance().CandidateService;
            bool inserting = true;

            try
            {
                if (m_view.CandidateId != null)
                {
                    var photo = candHandler.CandidatePhotoGet(m_view.CandidateId.Value, AppContext.GetInstance().Token);
                    // A null result, or an Id of zero or less, counts as no stored photo. A fresh
                    // DTO keyed by the candidate id is built and the flag is cleared, which sends
                    // it down the create branch below.
                    if (photo == null || photo.Id <= 0)
                    {
                        photo = new CandidatePhotoDTO();
                        photo.Id = m_view.CandidateId.Value;
                        inserting = false;
                    }

                    // If no file exists at Path, nothing is sent and no message is set.
                    if (File.Exists(m_view.Path))
                    {
                        photo.Photo = File.ReadAllBytes(m_view.Path);

                        // A photo found on the server is updated, and one built above is created.
                        if (inserting)
                        {
                            candHandler.CandidatePhotoUpdate(photo, AppContext.GetInstance().Token);
                        }
                        else
                        {
                            candHandler.CandidatePhotoCreate(photo, AppContext.GetInstance().Token);
                        }
                    }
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
