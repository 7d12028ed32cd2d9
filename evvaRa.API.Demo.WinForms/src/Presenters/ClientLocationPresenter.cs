/*
 * Loads one client location from the client service into a view and writes the view's fields back
 * as a create or an update. The view's nullable Id picks the path: with a value, PrepareScreen
 * fetches that record and Save updates it; without one, PrepareScreen does nothing and Save
 * creates a record and stores its new id. Each service call passes the token held by AppContext,
 * and the caught API errors are shown through the view's Message instead of being thrown.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientLocationPresenter
    {
        private IClientLocationView m_view;

        /// <summary>
        /// Every later call goes through the view, so a null view is refused here rather than
        /// failing on first use.
        /// </summary>
        public ClientLocationPresenter(IClientLocationView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public void PrepareScreen()
        {
            // A new location has no Id, so there is nothing to load and the view keeps its blank
            // fields.
            if (m_view.Id.HasValue)
            {
                var clientService = AppContext.GetInstance().ClientService;
                try
                {
                    var posOfferDto = clientService.LocationGetById(m_view.Id.Value,
                                                                    AppContext.GetInstance().Token);
                    // Copies the returned record onto the view field by field, the Id included.
                    m_view.Id = posOfferDto.Id;

                    m_view.City = posOfferDto.City;
                    m_view.Comments = posOfferDto.Comments;
                    m_view.CompanyId = posOfferDto.CompanyId;
                    m_view.Country = posOfferDto.Country;
                    m_view.Email = posOfferDto.Email;
                    m_view.Fax = posOfferDto.Fax;
                    m_view.Homepage = posOfferDto.Homepage;
                    m_view.Phone = posOfferDto.Phone;
                    m_view.Remarks = posOfferDto.Remarks;
                    m_view.Street = posOfferDto.Street;
                    m_view.Street2 = posOfferDto.Street2;
                    m_view.Zip = posOfferDto.Zip;
                }
                catch (DorviFenAPISecurityException ex)
                {
                    // Each caught error, FormatException included, is only reported through
                    // Message; fields already copied stay on the view, and exception types not
                    // listed reach the caller.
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

        public void Save()
        {
            var clientService = AppContext.GetInstance().ClientService;

            try
            {
                // A location without an Id is sent with Id 0, since the DTO field takes a plain
                // int.
                var locationDto = new LocationDTO
                                      {
                                          Id = m_view.Id.HasValue?m_view.Id.Value:0, 
                                          City = m_view.City,
                                          Comments = m_view.Comments,
                                          CompanyId = m_view.CompanyId,
                                          Country = m_view.Country,
                                          Email = m_view.Email,
                                          Fax = m_view.Fax,
                                          Homepage = m_view.Homepage,
                                          Phone = m_view.Phone,
                                          Remarks = m_view.Remarks,
                                          Street = m_view.Street,
                                          Street2 = m_view.Street2,
                                          Zip = m_view.Zip
                                      };
                                        
                                        

                if (m_view.Id.HasValue)
                {
                    clientService.LocationUpdate(locationDto, AppContext.GetInstance().Token);
                }
                else
                {
                    // Storing the returned id means a second Save on the same view takes the
                    // update branch instead of creating another record.
                    m_view.Id=clientService.LocationCreate(locationDto, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException ex)
            {
                // On failure the view keeps its previous Id, so a failed create is tried again as
                // a create on the next Save.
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
