/*
 * Serializable holder for the login and connection values, with a fixed settings.xml path under
 * the user's application data folder.
 */
using System;
using System.IO;

namespace evvaRa.API.Demo.WPF
{
    [Serializable]
    public class Settings
    {
        /// <summary>
        /// Combined at type initialization from the current user's folder.
        /// </summary>
        public static readonly string ConfigDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"calroVo\Leads");
        public static readonly string ConfigFile = Path.Combine(ConfigDir, "settings.xml");

        public string UserName { get; set; }
        public string Password { get; set; }
        public string Database { get; set; }
        public string ServiceAddress { get; set; }
        public int HttpPort { get; set; }
        public int HttpsPort { get; set; }
        public bool IsHttpsOnly { get; set; }
    }
}
