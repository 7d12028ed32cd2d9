using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace evvaRa.API.Demo.WPF
{
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Computed once per process, under the current user's roaming application data folder;
        /// ConfigFile is settings.xml inside this directory.
        /// </summary>
        public static readonly string ConfigDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"calroVo\Leads");
        public static readonly string ConfigFile = Path.Combine(ConfigDir, "settings.xml");

        public string UserName { get; set; }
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
        public string Database { get; set; }
        public string ServiceAddress { get; set; }
        public int HttpPort { get; set; }
        public int HttpsPort { get; set; }
        public bool IsHttpsOnly { get; set; }
    }
}
