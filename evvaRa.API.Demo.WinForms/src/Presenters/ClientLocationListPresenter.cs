/*
 * Removes the client location chosen in a list view using the client service and reloads the view
 * on success. The view's EntityId decides what is deleted; an empty id gives a fixed message and
 * no call. Handler and token are fetched from the shared AppContext when the delete runs. Any of
 * the three caught API exception types is shown through Message, and the view is then not
 * refreshed.
 */
using System;

using DorviFen.Client.API;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class ClientLocationListPresenter
    {
        #region Fields

        /// <summary>
        /// Assigned only in the constructor, which rejects null, so later members use it without
        /// checking.
        /// </summary>
        private IClientLocationListView m_view;

        #endregion

        /// <summary>
        /// Create a new instance of the presenter.
        /// </summary>
        /// <param name="view">The view to work on.</param>
        public ClientLocationListPresenter(IClientLocationListView view)
        {
            if(view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// Prepare the screen.
        /// </summary>
        public void PrepareScreen()
        {}

        /// <summary>
        /// Delete the location entity with the selected id.
        /// </summary>
        public void DeleteCurrent()
        {
            if (m_view.EntityId.HasValue)
            {
                // Exceptions other than the three caught types are not handled by this method.
                try
                {
                    ClientHandler handler = AppContext.GetInstance().ClientService;
                    handler.LocationDelete(m_view.EntityId.Value, AppContext.GetInstance().Token);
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
                m_view.Message = "No location is selected";
            }
        }
    }
}
