using System;
using System.IO;
using System.Xml.Serialization;
using DorviFen.Client.API.Helper;
using evvaRa.API.Demo.WinForms.Helper;

namespace evvaRa.API.Demo.WinForms
{
    /// <summary>
    /// Object containing DorviFen Settings.
    /// </summary>
    [Serializable]
    public class Settings
    {
        #region Defaults
        /// <summary>
        /// Directory where configuration is saved.
        /// </summary>
        public static readonly string ConfigDir = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            @"calroVo\Leads");

        /// <summary>
        /// Path to configuration settings file.
        /// </summary>
        public static readonly string ConfigFile = Path.Combine(ConfigDir, "settings.xml");

        #endregion

        /// <summary>
        /// User name credentials for accessing server.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Password credentials for accessing server.
        /// </summary>
        [XmlIgnore]
        public string Password { get; set; }

        /// <summary>
        /// The password as the settings file holds it, in PasswordProtection's form.
        /// </summary>
        [XmlElement("Password")]
        public string ProtectedPassword
        {
            get { return PasswordProtection.Protect(Password); }
            set { Password = PasswordProtection.Unprotect(value); }
        }

        /// <summary>
        /// Database that will be used
        /// </summary>
        public string Database { get; set; }

        /// <summary>
        /// Server that hosts DorviFen
        /// </summary>
        public string ServiceAddress { get; set; }

        /// <summary>
        /// HttpPort for receiving unsecured data from server.
        /// </summary>
        public int HttpPort { get; set; }

        /// <summary>
        /// HttpsPort for receiving secured data from server.
        /// </summary>
        public int HttpsPort { get; set; }

        /// <summary>
        /// Should demo only use Https to access data.
        /// </summary>
        public bool IsHttpsOnly { get; set; }
    }
}
