/*
 * Exposes read-only login inputs (user name, password, database, service address), settable HTTP
 * and HTTPS ports and an HTTPS-only flag, plus a write-only message.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ILoginView
    {
        #region Properties
        string UserName { get; }
        string Password { get; }
        string Database { get; }
        string ServiceAddress { get; }
        int HttpPort { get; set; }
        int HttpsPort { get; set; }
        bool IsHttpsOnly { get; set; }
        #endregion

        #region Methods
        string Message { set; }
        #endregion
    }
}
