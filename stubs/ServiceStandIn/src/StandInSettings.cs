// Part of the stand-in for the remote REST service that DorviFen.Client.API talks to (stubs/ServiceStandIn, see StandInHost.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ServiceStandIn
{
    /// <summary>
    /// Settings of the stand-in service: ports, base path, token lifetime, seed data file and the
    /// users that may sign in. Read from standin.settings.xml.
    /// </summary>
    public class StandInSettings
    {
        /// <summary>
        /// A user that may sign in, with the database it signs in to and an optional one-time token.
        /// </summary>
        public class User
        {
            public string Name { get; set; }
            public string Password { get; set; }
            public string Database { get; set; }
            public string OneTimeToken { get; set; }
        }

        public int HttpPort { get; set; } = 8080;

        /// <summary>HTTPS port; 0 listens on HTTP only.</summary>
        public int HttpsPort { get; set; } = 8443;

        public string BasePath { get; set; } = "/WebAPI";

        public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromHours(1);

        /// <summary>Full path of the seed data file, or null for none.</summary>
        public string DataFile { get; set; }

        public List<User> Users { get; set; } = new List<User>();

        /// <summary>
        /// Loads the settings file; the data file named in it is taken relative to the settings file.
        /// </summary>
        public static StandInSettings Load(string path)
        {
            var root = XDocument.Load(path).Root;
            Func<string, string> value = name => (string)root.Element(name);
            var result = new StandInSettings();
            result.HttpPort = int.Parse(value("HttpPort") ?? result.HttpPort.ToString());
            result.HttpsPort = int.Parse(value("HttpsPort") ?? result.HttpsPort.ToString());
            result.BasePath = value("BasePath") ?? result.BasePath;
            if (value("TokenLifetimeMinutes") != null)
            {
                result.TokenLifetime = TimeSpan.FromMinutes(double.Parse(value("TokenLifetimeMinutes"),
                                                                         System.Globalization.CultureInfo.InvariantCulture));
            }
            if (value("DataFile") != null)
            {
                result.DataFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), value("DataFile"));
            }
            result.Users = root.Elements("Users").Elements("User").Select(u => new User
            {
                Name = (string)u.Attribute("Name"),
                Password = (string)u.Attribute("Password"),
                Database = (string)u.Attribute("Database"),
                OneTimeToken = (string)u.Attribute("OneTimeToken")
            }).ToList();
            return result;
        }
    }
}
