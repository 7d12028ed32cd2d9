/*
 * Holds one shared session for the app: the service addresses, the security token and one handler
 * per service area, all built by Authenticate. Authenticate checks the typed address, builds an
 * HTTPS address (and an HTTP one unless HTTPS-only), gets a token over HTTPS, then creates the
 * handlers against one of those addresses. UpdateConfig and ReadConfig copy the sign-in values to
 * and from an XML settings file. ReadConfig only fills fields, so the handlers stay null and Token
 * throws until Authenticate succeeds.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Xml.Serialization;

using DorviFen.Client.API;
using DorviFen.Common.DTO.Token;
using evvaRa.API.Demo.WinForms.Enums;

namespace evvaRa.API.Demo.WinForms
{
    internal class AppContext
    {
        /// <summary>
        /// Created on first use by GetInstance and kept for the life of the process.
        /// </summary>
        private static AppContext m_instance;

        private TokenHandler m_tokenService;
        private CandidateHandler m_candidateService;
        private CommonHandler m_commonService;
        private ContractHandler m_contractService;
        private SystemHandler m_systemService;
        private PositionHandler m_positionService;
        private ClientHandler m_clientService;
        private LeadHandler m_leadService;
        /// <summary>
        /// Null until IssueToken returns inside Authenticate; Token and IsTokenValid both read it.
        /// </summary>
        private RequestSecurityTokenResponseDTO m_token;

        private Uri m_httpBaseServiceAddress;
        private Uri m_httpsBaseServiceAddress;
        private bool m_isHttpsOnly;
        private int m_httpPort;
        private int m_httpsPort;
        private string m_baseAddress;
        private ListLanguage m_listsLanguage;

        private string m_userName;
        private string m_password;
        private string m_database;

        private AppContext()
        {
            // These default addresses give the ports their scheme defaults, so HttpPort is 80 and
            // HttpsPort is 443 before any sign-in or ReadConfig.
            m_httpBaseServiceAddress = new System.Uri("http://wrong.uri.example");
            m_httpsBaseServiceAddress = new System.Uri("https://wrong.uri.example");
            m_httpPort = m_httpBaseServiceAddress.Port;
            m_httpsPort = m_httpsBaseServiceAddress.Port;
        }

        public static AppContext GetInstance()
        {
            // The lock stops two threads that call this at the same time from each creating an
            // instance.
            lock (typeof(AppContext))
            {
                if (m_instance == null)
                {
                    m_instance = new AppContext();
                }
            }
            return m_instance;
        }

        public RequestSecurityTokenResponseDTO Token
        {
            get
            {
                // Throws rather than returning null, so callers that only want to test for a token
                // should use IsTokenValid.
                if (m_token == null)
                {
                    throw new ApplicationException("Authentication process has not been performed.");
                }
                return this.m_token;
            }
        }

        public CandidateHandler CandidateService
        {
            get
            {
                return m_candidateService;
            }
        }
        public CommonHandler CommonService
        {
            get
            {
                return m_commonService;
            }
        }
        public ContractHandler ContractService
        {
            get
            {
                return m_contractService;
            }
        }
        public SystemHandler SystemService
        {
            get { return m_systemService; }
        }
        public PositionHandler PositionService
        {
            get { return m_positionService; }
        }
        public ClientHandler ClientService
        {
            get { return m_clientService; }
        }
        public LeadHandler LeadService
        {
            get { return m_leadService; }
        }

        public string UserName
        {
            get { return m_userName; }
        }

        public string Password
        {
            get { return m_password; }
        }

        public string Database
        {
            get { return m_database; }
        }

        /// <summary>
        /// The address as the user typed it (host and path, e.g. "localhost/WebAPI"), from the last
        /// sign-in or the saved settings.
        /// </summary>
        public string BaseAddress
        {
            get { return m_baseAddress; }
        }

        /// <summary>
        /// Language of the service pick lists; MainForm sets it from the culture at start.
        /// </summary>
        public ListLanguage ListsLanguage
        {
            get { return m_listsLanguage; }
            set { m_listsLanguage = value; }
        }

        public string ServiceAddress
        {
            // Gives the host and path only, with no scheme or port; after signing in with
            // "localhost:5000/WebAPI" this is "localhost/WebAPI".
            get { return m_httpsBaseServiceAddress.Host + m_httpsBaseServiceAddress.AbsolutePath; }
        }
        /// <summary>
        /// In HTTPS-only mode no HTTP address is built and this keeps the last HTTP port given.
        /// </summary>
        public int HttpPort
        {
            get { return this.m_httpPort; }
        }

        public int HttpsPort
        {
            get { return this.m_httpsPort; }
        }

        public bool IsHttpsOnly
        {
            get { return m_isHttpsOnly; }
        }

        public void Authenticate(string userName, string password, string database, string app_key, string serviceBaseAddress, 
            int? httpPort, int httpsPort, bool isHttpsOnly)
        {
            // Serializes concurrent sign-ins so the address, credential and handler fields all
            // come from one call.
            lock (this)
            {
                // An HTTP port is needed only when an HTTP address will be built; in HTTPS-only
                // mode it may be null.
                if (isHttpsOnly == false)
                {
                    if (httpPort == null)
                    {
                        throw new ArgumentNullException("httpPort has not value;");
                    }
                }

                if(Uri.IsWellFormedUriString("prot://" + serviceBaseAddress, UriKind.Absolute) == false
                    || new Uri("prot://" + serviceBaseAddress).Host.Length == 0)
                    throw new ArgumentException("Wrong service address format.");

                Uri service_addr = new Uri("prot://" + serviceBaseAddress);
                StringBuilder host_name = new StringBuilder();
                host_name.Append(@"https://");
                host_name.Append(service_addr.Host);
                host_name.Append(@":");
                host_name.Append(httpsPort.ToString());
                host_name.Append(service_addr.AbsolutePath);
                m_httpsBaseServiceAddress = new System.Uri(host_name.ToString());
                m_httpsPort = httpsPort;

                if (isHttpsOnly == false)
                {
                    host_name = new StringBuilder();
                    host_name.Append(@"http://");
                    host_name.Append(service_addr.Host);
                    host_name.Append(@":");
                    host_name.Append(httpPort.Value.ToString());
                    host_name.Append(service_addr.AbsolutePath);
                    m_httpBaseServiceAddress = new System.Uri(host_name.ToString());
                    m_httpPort = httpPort.Value;
                }

                // The token is always requested over HTTPS, whatever the mode.
                m_tokenService = new TokenHandler(m_httpsBaseServiceAddress);

                RequestSecurityTokenDTO request = new RequestSecurityTokenDTO();
                // AppliesTo gets the address exactly as typed, not the built URI. TokenType is
                // null if the app settings lack that key.
                request.AppliesTo = serviceBaseAddress;
                request.TokenType = ConfigurationManager.AppSettings["TokenType"];

                // If IssueToken throws, the addresses and ports set above have already changed.
                // The credentials, token and handlers keep their earlier values.
                m_token = m_tokenService.IssueToken(request, userName, password, database, app_key);

                m_userName = userName;
                m_password = password;
                m_database = database;
                m_baseAddress = serviceBaseAddress;
                m_isHttpsOnly = isHttpsOnly;

                // Data calls use HTTPS only in HTTPS-only mode; otherwise they go to the HTTP
                // address, although the token came over HTTPS.
                if (isHttpsOnly == true)
                {
                    m_candidateService = new CandidateHandler(m_httpsBaseServiceAddress);
                    m_commonService = new CommonHandler(m_httpsBaseServiceAddress);
                    m_systemService = new SystemHandler(m_httpsBaseServiceAddress);
                    m_positionService = new PositionHandler(m_httpsBaseServiceAddress);
                    m_clientService = new ClientHandler(m_httpsBaseServiceAddress);
                    m_leadService = new LeadHandler(m_httpsBaseServiceAddress);
                    m_contractService = new ContractHandler(m_httpsBaseServiceAddress);
                }
                else
                {
                    m_candidateService = new CandidateHandler(m_httpBaseServiceAddress);
                    m_commonService = new CommonHandler(m_httpBaseServiceAddress);
                    m_systemService = new SystemHandler(m_httpBaseServiceAddress);
                    m_positionService = new PositionHandler(m_httpBaseServiceAddress);
                    m_clientService = new ClientHandler(m_httpBaseServiceAddress);
                    m_leadService = new LeadHandler(m_httpBaseServiceAddress);
                    m_contractService = new ContractHandler(m_httpBaseServiceAddress);
                }

                // Only the candidate handler gets the one-hour request and read/write timeouts;
                // the other handlers keep their own settings.
                m_candidateService.Timeout =
                m_candidateService.ReadWriteTimeout = new TimeSpan(1, 0, 0);
            }
        }

        public void RenewToken()
        {
        }

        /// <summary>
        /// Saves the sign-in values of the current session to the settings file.
        /// </summary>
        public void UpdateConfig()
        {
            // Writes whatever the fields hold now, so values loaded by ReadConfig are saved back
            // unchanged if no sign-in has happened since.
            XmlSerializer ser = new XmlSerializer(typeof(Settings));
            Settings settings = new Settings();

            settings.UserName = m_userName;
            settings.Password = m_password;
            settings.Database = m_database;
            settings.ServiceAddress = m_baseAddress;
            settings.HttpPort = m_httpPort;
            settings.HttpsPort = m_httpsPort;
            settings.IsHttpsOnly = m_isHttpsOnly;

            // The directory is created first because StreamWriter cannot create a file in a folder
            // that does not exist.
            if (!Directory.Exists(Settings.ConfigDir))
            {
                Directory.CreateDirectory(Settings.ConfigDir);
            }

            // Passing false overwrites any earlier settings file instead of appending to it.
            using (StreamWriter writer = new StreamWriter(Settings.ConfigFile, false))
            {
                ser.Serialize(writer, settings);
            }
        }

        /// <summary>
        /// Takes the sign-in values saved by UpdateConfig, if the settings file exists.
        /// </summary>
        public void ReadConfig()
        {
            // A missing file leaves every field as it was. Addresses, handlers and the token are
            // not rebuilt, so HttpPort and HttpsPort show the file's values while ServiceAddress
            // still shows the last sign-in.
            if (File.Exists(Settings.ConfigFile))
            {
                XmlSerializer ser = new XmlSerializer(typeof(Settings));
                Settings settings;

                using (StreamReader reader = new StreamReader(Settings.ConfigFile))
                {
                    settings = (Settings)ser.Deserialize(reader);
                }

                m_userName = settings.UserName;
                m_password = settings.Password;
                m_database = settings.Database;
                m_baseAddress = settings.ServiceAddress;
                m_httpPort = settings.HttpPort;
                m_httpsPort = settings.HttpsPort;
                m_isHttpsOnly = settings.IsHttpsOnly;
            }
        }

        public bool IsTokenValid()
        {
            if (m_token == null)
            {
                return false;
            }
            // Compares against the current UTC time. A token whose ValidTo equals that instant
            // still counts as valid; false is returned only when there is no token or it has
            // passed ValidTo.
            if (m_token.ValidTo < DateTime.UtcNow)
            {
                return false;
            }
            return true;
        }
    }
}
