/*
 * Moves one location between the location edit view and the client service. When the view carries
 * an Id, PrepareScreen fetches that location and copies each field into the view; without an Id
 * the view is left unchanged. Save copies the view's fields into a new LocationDTO and either
 * updates the existing location or creates one, writing the new id back so later saves become
 * updates. Service errors, and format errors while loading, become the view's Message.
 */
using System;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ClientLocationPresenter
    {
        private IClientLocationView m_view;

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
            if(m_view.Id != null)
            {
                // The service is obtained outside the try, so any exception there propagates
                // instead of becoming a message.
                var clientService = AppContext.GetInstance().ClientService;
                try
                {
                    var location = clientService.LocationGetById(m_view.Id.Value, AppContext.GetInstance().Token);
                    // The view's Id is overwritten with the id the service returned.
                    m_view.Id = location.Id;
                    m_view.City = location.City;
                    m_view.Comments = location.Comments;
                    m_view.CompanyId = location.CompanyId;
                    m_view.Country = location.Country;
                    m_view.Email = location.Email;
                    m_view.Fax = location.Fax;
                    m_view.Homepage = location.Homepage;
                    m_view.Phone = location.Phone;
                    m_view.Remarks = location.Remarks;
                    m_view.Street = location.Street;
                    m_view.Street2 = location.Street2;
                    m_view.Zip = location.Zip;
                }
                catch (DorviFenAPISecurityException exc)
                {
                    m_view.Message = exc.Message;
                }
                catch (DorviFenAPIWrongArgumentException exc)
                {
                    m_view.Message = exc.Message;
                }
                catch (DorviFenAPIException exc)
                {
                    m_view.Message = exc.Message;
                }
                catch (FormatException exc)
                {
                    // FormatException is caught only while loading; Save has no such handler.
                    m_view.Message = exc.Message;
                }
            }
        }

        public void Save()
        {
            var clientService = AppContext.GetInstance().ClientService;
            try
            {
                var location = new LocationDTO();
                // A new location is sent with Id 0, and the id returned by the service replaces it
                // in the view.
                location.Id = m_view.Id == null ? 0 : m_view.Id.Value;
                location.City = m_view.City;
                location.Comments = m_view.Comments;
                location.CompanyId = m_view.CompanyId;
                location.Country = m_view.Country;
                location.Email = m_view.Email;
                location.Fax = m_view.Fax;
                location.Homepage = m_view.Homepage;
                location.Phone = m_view.Phone;
                location.Remarks = m_view.Remarks;
                location.Street = m_view.Street;
                location.Street2 = m_view.Street2;
                location.Zip = m_view.Zip;
                // The branch follows the view's Id, not the DTO's, so an Id of 0 in the view still
                // means an update.
                if(m_view.Id != null)
                {
                    clientService.LocationUpdate(location, AppContext.GetInstance().Token);
                }
                else
                {
                    // For example, on a first Save with Id null, if LocationCreate returns 42, the
                    // view's Id becomes 42 and the next Save calls LocationUpdate with Id 42.
                    m_view.Id = clientService.LocationCreate(location, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException exc)
            {
                m_view.Message = exc.Message;
            }
            catch (DorviFenAPIWrongArgumentException exc)
            {
                m_view.Message = exc.Message;
            }
            catch (DorviFenAPIException exc)
            {
                m_view.Message = exc.Message;
            }
        }
    }
}
