using System.ComponentModel;
using DorviFen.Client.API;
using DorviFen.Client.Lead.UI.Enums;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.Lead.UI
{
    /// <summary>
    /// The sign-in values, the token and the lists language shared by all view models, and the
    /// service handlers pointed at the service address.
    /// </summary>
    public interface IServiceContext : INotifyPropertyChanged
    {
        string UserName { get; set; }
        string Password { get; set; }
        string Database { get; set; }
        string BaseAddress { get; set; }
        bool IsHttpsOnly { get; set; }
        int HttpPort { get; set; }
        int HttpsPort { get; set; }
        RequestSecurityTokenResponseDTO Token { get; set; }
        ListLanguage ListsLanguage { get; set; }

        IClientService ClientService { get; }
        ISystemService SystemService { get; }
        ITokenService TokenService { get; }

        /// <summary>
        /// Save the settings to the config file.
        /// </summary>
        void UpdateConfig();

        /// <summary>
        /// Read the settings from the config file, if available.
        /// </summary>
        void ReadConfig();
    }
}
