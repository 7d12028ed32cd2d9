using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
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
        /// The password as the settings file holds it: protected for the current user and Base64
        /// encoded. A stored value that does not unprotect, such as a plain one, is taken as it is.
        /// </summary>
        [XmlElement("Password")]
        public string ProtectedPassword
        {
            get { return Password == null ? null : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(Password), null, DataProtectionScope.CurrentUser)); }
            set
            {
                try
                {
                    Password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
                }
                catch (FormatException)
                {
                    Password = value;
                }
                catch (CryptographicException)
                {
                    Password = value;
                }
            }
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
