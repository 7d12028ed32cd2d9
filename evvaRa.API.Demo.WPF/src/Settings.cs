using System;
using System.IO;
using System.Xml.Serialization;
using DorviFen.Client.API.Helper;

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
        /// The password as the settings file holds it, in PasswordProtection's form.
        /// </summary>
        [XmlElement("Password")]
        public string ProtectedPassword
        {
            get { return PasswordProtection.Protect(Password); }
            set { Password = PasswordProtection.Unprotect(value); }
        }
        public string Database { get; set; }
        public string ServiceAddress { get; set; }
        public int HttpPort { get; set; }
        public int HttpsPort { get; set; }
        public bool IsHttpsOnly { get; set; }
    }
}
