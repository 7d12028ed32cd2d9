/*
 * Holds the one shared client session of the WPF demo: the connection settings, the credentials,
 * the issued token and the service handlers built from them. Authenticate is the call the rest
 * depends on. It stores the address and ports, builds an HTTP and an HTTPS URI through
 * CreateServiceAddress, gets a token over HTTPS, and then creates all six handlers on the chosen
 * scheme. Until it succeeds, the handler properties return null and Token throws. ReadConfig and
 * UpdateConfig copy settings between these fields and the XML file named by Settings.ConfigFile.
 */
using System;

using System.Xml.Serialization;
using System.IO;

using DorviFen.Client.API;                     
using DorviFen.Common.DTO.Token;
using DorviFen.Client.API.Base;
using System.Configuration;

namespace evvaRa.API.Demo.WPF
{
    public class AppContext
    {
        /// <summary>
        /// CreateServiceAddress leaves these ports out of the URI, and they are also the defaults
        /// before any configuration is read.
        /// </summary>
        const int StandardHttpPort = 80;
        const int StandardHttpsPort = 443;

        /// <summary>
        /// GetInstance creates this lazily, and the private constructor makes GetInstance the only
        /// way to get an instance.
        /// </summary>
        private static AppContext m_instance;

        private TokenHandler m_tokenService;
        private CandidateHandler m_candidateService;
        private CommonHandler m_commonService;
        private ContractHandler m_contractService;
        private SystemHandler m_systemService;
        private PositionHandler m_positionService;
        private ClientHandler m_clientService;

        /// <summary>
        /// Stays null until IssueToken returns in Authenticate; the Token property and IsTokenValid
        /// both test it.
        /// </summary>
        private RequestSecurityTokenResponseDTO m_token;

        private string m_serviceBaseAddress;
        private int m_httpPort = StandardHttpPort;
        private int m_httpsPort = StandardHttpsPort;
        private bool m_isHttpsOnly;

        private string m_userName;
        private string m_password;
        private string m_database;

        #region Constructor
        private AppContext()
        {
        }

        public static AppContext GetInstance()
        {
            // Taking the lock before the null test keeps two threads from each creating an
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
        #endregion
        #region Property
        public RequestSecurityTokenResponseDTO Token
        {
            get
            {
                // Code that reads Token before a successful Authenticate gets an
                // ApplicationException instead of null.
                if (this.m_token == null)
                {
                    throw new ApplicationException("Authentication process has not been performed.");
                }

                return this.m_token;
            }
        }

        public CandidateHandler CandidateService
        {
            get { return this.m_candidateService; }
        }

        public CommonHandler CommonService
        {
            get { return this.m_commonService; }
        }

        public ContractHandler ContractService
        {
            get { return this.m_contractService; }
        }

        public SystemHandler SystemService
        {
            get { return this.m_systemService; }
        }
        public PositionHandler PositionService
        {
            get { return this.m_positionService; }
        }
        public ClientHandler ClientService
        {
            get { return this.m_clientService; }
        }

        public string UserName
        {
            get { return this.m_userName; }
            set { this.m_userName = value; }
        }

        public string Password
        {
            get { return this.m_password; }
            set { this.m_password = value; }
        }

        public string Database
        {
            get { return this.m_database; }
            set { this.m_database = value; }
        }
        public string BaseAddress
        {
            get { return this.m_serviceBaseAddress; }
            set { this.m_serviceBaseAddress = value; }
        }

        public int HttpPort
        {
            get { return this.m_httpPort; }
            set { this.m_httpPort = value; }
        }

        public int HttpsPort
        {
            get { return this.m_httpsPort; }
            set { this.m_httpsPort = value; }
        }

        public bool IsHttpsOnly
        {
            get { return this.m_isHttpsOnly; }
            set { this.m_isHttpsOnly = value; }
        }
        #endregion
        #region Function
        public void UpdateConfig()
        {
            // Without a token nothing is written, so settings are saved only after an Authenticate
            // that obtained one.
            if (this.m_token != null)
            {
                XmlSerializer ser = new XmlSerializer(typeof(Settings));
                Settings settings = new Settings();

                settings.UserName = this.UserName;
                settings.Password = this.Password;
                settings.Database = this.Database;  
                settings.HttpPort = this.HttpPort;
                settings.HttpsPort = this.HttpsPort;
                settings.IsHttpsOnly = this.IsHttpsOnly;
                settings.ServiceAddress = this.BaseAddress;

                if (!Directory.Exists(Settings.ConfigDir))
                {
                    Directory.CreateDirectory(Settings.ConfigDir);
                }

                // The false argument overwrites the file, so it holds only the latest settings.
                using (StreamWriter writer = new StreamWriter(Settings.ConfigFile, false))
                {
                    ser.Serialize(writer, settings);
                }
            }
        }

        public void ReadConfig()
        {
            // When the file is missing, every field keeps its current value, such as the 80 and
            // 443 port defaults.
            if (File.Exists(Settings.ConfigFile))
            {
                XmlSerializer ser = new XmlSerializer(typeof(Settings));
                Settings settings;

                using (StreamReader reader = new StreamReader(Settings.ConfigFile))
                {
                    settings = (Settings)ser.Deserialize(reader);
                }

                // Empty or missing strings in the file leave the current value in place, while the
                // two ports are always copied.
                if (!String.IsNullOrEmpty(settings.Database))
                {
                    this.Database = settings.Database;
                }

                if (!String.IsNullOrEmpty(settings.Password))
                {
                    this.Password = settings.Password;
                }

                this.HttpPort = settings.HttpPort;
                this.HttpsPort = settings.HttpsPort;
                this.IsHttpsOnly = true;

                if (!String.IsNullOrEmpty(settings.ServiceAddress))
                {
                    this.BaseAddress = settings.ServiceAddress;
                }

                if (!String.IsNullOrEmpty(settings.UserName))
                {
                    this.UserName = settings.UserName;
                }
            }
        }

        public void Authenticate(
        string userName,
            string password,
            string database,
            string app_key, 
            string serviceBaseAddress,
            int? httpPort,
            int httpsPort,
            bool isHttpsOnly)
        {
            lock (this)
            {
                // The address and ports must be stored before the two CreateServiceAddress calls
                // below, because those calls read them through the properties.
                this.m_serviceBaseAddress = serviceBaseAddress;
                // A null httpPort keeps the current HTTP port.
                this.m_httpPort = httpPort ?? this.m_httpPort;
                this.m_httpsPort = httpsPort;

                // An HTTP port is required unless every handler will use HTTPS; for example,
                // isHttpsOnly false with httpPort null throws here.
                if (!(isHttpsOnly || (httpPort != null)))
                    throw new ArgumentNullException("httpPort has not value;");

                if (!Uri.IsWellFormedUriString(@"prot://" + serviceBaseAddress, UriKind.Absolute))
                {
                    throw new ArgumentException("Wrong service address format.");
                }

                Uri httpAddress = this.CreateServiceAddress(false);
                Uri httpsAddress = this.CreateServiceAddress(true);

                // The token is always requested over HTTPS, whatever isHttpsOnly says.
                this.m_tokenService = new TokenHandler(httpsAddress);

                RequestSecurityTokenDTO rst = new RequestSecurityTokenDTO();

                rst.AppliesTo = serviceBaseAddress;
                rst.TokenType =  ConfigurationManager.AppSettings["TokenType"];

                // If IssueToken throws, the credentials and IsHttpsOnly below are not stored, and
                // the handlers keep their earlier values.
                this.m_token = this.m_tokenService.IssueToken(rst, userName, password, database, app_key);

                this.m_userName = userName;
                this.m_password = password;
                this.m_database = database;
                this.m_isHttpsOnly = isHttpsOnly;

                // All six handlers share the one scheme chosen here.
                if (isHttpsOnly)
                {
                    this.m_candidateService = new CandidateHandler(httpsAddress);
                    this.m_commonService = new CommonHandler(httpsAddress);
                    this.m_systemService = new SystemHandler(httpsAddress);
                    this.m_positionService = new PositionHandler(httpsAddress);
                    this.m_clientService = new ClientHandler(httpsAddress);
                    this.m_contractService = new ContractHandler(httpsAddress);
                }
                else
                {
                    this.m_candidateService = new CandidateHandler(httpAddress);
                    this.m_commonService = new CommonHandler(httpAddress);
                    this.m_systemService = new SystemHandler(httpAddress);
                    this.m_positionService = new PositionHandler(httpAddress);
                    this.m_clientService = new ClientHandler(httpAddress);
                    this.m_contractService = new ContractHandler(httpAddress);
                }
               
 
                //--- Set Timeout for handler
                this.m_candidateService.Timeout = new TimeSpan(1, 0, 0);
                // Only the candidate handler gets the one-hour request and read/write timeouts.
                this.m_candidateService.ReadWriteTimeout = new TimeSpan(1, 0, 0);
                //---
            }
        }

        public void RenewToken()
        {
        }

        public bool IsTokenValid()
        {
            if (this.m_token == null)
            {
                return false;
            }

            // ValidTo is compared with UtcNow, so it is read as a UTC time; a token whose ValidTo
            // equals the current instant still counts as valid.
            if (this.m_token.ValidTo < DateTime.UtcNow)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Private Function
        protected Uri CreateServiceAddress(bool isHttps)
        {
            Uri baseUri = new Uri(@"prot://" + this.BaseAddress);

            System.Text.StringBuilder addressBuilder = new System.Text.StringBuilder();

            if (isHttps)
            {
                addressBuilder.Append("https://");
                addressBuilder.Append(baseUri.Host);

                if (this.HttpsPort != StandardHttpsPort)
                {
                    addressBuilder.Append(":");
                    addressBuilder.Append(this.HttpsPort.ToString());
                }
            }
            else
            {
                addressBuilder.Append("http://");

                addressBuilder.Append(baseUri.Host);

                if (this.HttpPort != StandardHttpPort)
                {
                    addressBuilder.Append(":");
                    addressBuilder.Append(this.HttpPort.ToString());
                }
            }

            addressBuilder.Append(baseUri.AbsolutePath);

            return new Uri(addressBuilder.ToString());
        }
        #endregion
    }
}
