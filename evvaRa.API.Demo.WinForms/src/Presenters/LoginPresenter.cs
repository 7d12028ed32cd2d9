/*
 * Reads the login and connection fields from the view and authenticates through the shared app
 * context. Login returns true only when Authenticate completes without throwing. Caught failures
 * are shown to the view as a message and give false, while other exception types pass up to the
 * caller.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class LoginPresenter
    {
        /// <summary>
        /// Source of the login inputs and target of error messages; set once in the constructor and
        /// checked for null there.
        /// </summary>
        private readonly ILoginView m_view;

        public LoginPresenter(ILoginView view)
        {
            if (view == null)
                throw new System.ArgumentNullException("View cannot be null.");

            m_view = view;
        }

        public bool Login()
        {
            AppContext appContext = AppContext.GetInstance();

            string username = m_view.UserName;
            string password = m_view.Password;
            string database = m_view.Database;

            string scopeComponentSignature = "YOUR_SCOPE_COMPONENT_SIGNATURE";

            string serviceAddress = m_view.ServiceAddress;
            int? httpPort = m_view.HttpPort;
            int httpsPort = m_view.HttpsPort;
            bool isHttpsOnly = m_view.IsHttpsOnly;

            // Set to true only after Authenticate returns, so any caught exception leaves it
            // false.
            bool bResult = false;

            try
            {
                appContext.Authenticate(username, password, database, scopeComponentSignature, serviceAddress, httpPort, httpsPort, isHttpsOnly);
                bResult = true;
            }
            catch (DorviFenAPIException ex)
            {
                // For example, error code 5 with the message "Bad password" is shown as "Error 5:
                // Bad password".
                m_view.Message = string.Format("Error {0}: {1}", ex.ErrorCode, ex.Message);
            }
            catch (ArgumentException argex)
            {
                // A missing HTTP port or a malformed service address.
                m_view.Message = argex.Message;
            }

            return bResult;
        }
    }
}
