/*
 * Holds the connection settings for the remote service, builds the service URI from them, and
 * hands out service handlers already pointed at that URI. Every setter except Password raises
 * PropertyChanged on a real change, and the indexer validates the same properties for WPF binding,
 * so a login form can edit and check this object directly. ReadConfig loads saved values from an
 * XML settings file and UpdateConfig writes them back, but UpdateConfig does so only once a Token
 * has been set. Each handler property reads the current settings at the moment it is called, so
 * settings must be in place before a handler is fetched.
 */
using System;
using System.ComponentModel;
using System.Text;
using DorviFen.Client.API;
using DorviFen.Client.API.Base;
using DorviFen.Client.Lead.UI.Enums;
using DorviFen.Client.Lead.UI.Model;
using Unity;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.Lead.UI
{
    /// <summary>
    /// This is a single mutable settings object, and the indexer and Error share m_lastError, so
    /// Error reflects only the most recent column that was validated.
    /// </summary>
    public class ServiceContext : IServiceContext, INotifyPropertyChanged, IDataErrorInfo
    {
        public ServiceContext()
        {
            // These values are assigned through the setters, which raise PropertyChanged, though
            // no handler can be subscribed yet inside the constructor.
            UserName = "demo";
            Database = "evvaRaApiDemo";
            BaseAddress = "www.service-demo.example/WebAPI";
        }

        #region --- consts ---
        /// <summary>
        /// These names serve both as PropertyChanged arguments and as the column names the indexer
        /// compares against, so they must match the property names exactly for bindings to react.
        /// </summary>
        public const string PropertyUserName = "UserName";
        public const string PropertyDatabase = "Database";
        public const string PropertyBaseAddress = "BaseAddress";
        public const string PropertyIsHttpsOnly = "IsHttpsOnly";
        public const string PropertyHttpPort = "HttpPort";
        public const string PropertyHttpsPort = "HttpsPort";
        public const string PropertyToken = "Token";
        public const string PropertyListsLanguage = "ListsLanguage";

        /// <summary>
        /// A port equal to its standard value is left out of the generated URI.
        /// </summary>
        public const int StandardHttpPort = 80;
        public const int StandardHttpsPort = 443;
        #endregion

        #region --- members ---

        private string m_userName = null;
        private string m_password = null;
        private string m_database;
        private string m_serviceBaseAddress = null;
        /// <summary>
        /// This defaults to HTTPS, and HttpPort only matters when it is false.
        /// </summary>
        private bool m_isHttpsOnly = true;
        private int m_httpPort = StandardHttpPort;
        private int m_httpsPort = StandardHttpsPort;
        private RequestSecurityTokenResponseDTO m_token = null;
        private ListLanguage m_listsLanguage;

        /// <summary>
        /// The indexer writes this on every lookup, and Error reads it back.
        /// </summary>
        private string m_lastError = null;
        #endregion

        #region --- protocol, port, address ---
        /// <summary>
        /// Generate the service access Uri from BaseAddress.
        /// </summary>
        /// <param name="isHttps">If true, use Https.</param>
        /// <returns></returns>
        protected Uri CreateServiceAddress(bool isHttps)
        {
            // BaseAddress is stored without a scheme, so a placeholder scheme is prepended to let
            // Uri parse out the host and path. Any port or query written in BaseAddress is
            // discarded, because only Host and AbsolutePath are used below.
            Uri serviceAddress = new Uri("prot://" + BaseAddress);
            StringBuilder sb = new StringBuilder();

            if (isHttps)
            {
                sb.Append("https://");
                sb.Append(serviceAddress.Host);
                if (HttpsPort != StandardHttpsPort)
                {
                    sb.Append(":");
                    sb.Append(HttpsPort.ToString());
                }
            }
            else
            {
                sb.Append("http://");
                sb.Append(serviceAddress.Host);
                if (HttpPort != StandardHttpPort)
                {
                    sb.Append(":");
                    sb.Append(HttpPort.ToString());
                }
            }

            // add the service path
            sb.Append(serviceAddress.AbsolutePath);

            // The assembled string is parsed again, so a port outside the range Uri accepts can
            // throw UriFormatException here.
            return new Uri(sb.ToString());
        }

        #endregion

        #region --- properties ---

        public string UserName
        {
            get { return m_userName; }
            set
            {
                if (m_userName != value)
                {
                    m_userName = value;
                    RaisePropertyChanged(PropertyUserName);
                }
            }
        }
        /// <summary>
        /// Unlike the other settings, Password raises no PropertyChanged, so bindings are not
        /// refreshed when it is set from code, for example by ReadConfig.
        /// </summary>
        public string Password
        {
            get { return m_password; }
            set { this.m_password = value; }
        }
        /// <summary>
        /// Target database.
        /// </summary>
        public string Database
        {
            get { return m_database; }
            set
            {
                if (m_database != value)
                {
                    m_database = value;
                    RaisePropertyChanged(PropertyDatabase);
                }
            }
        }
        public string BaseAddress
        {
            get { return m_serviceBaseAddress; }
            set
            {
                if (m_serviceBaseAddress != value)
                {
                    m_serviceBaseAddress = value;
                    RaisePropertyChanged(PropertyBaseAddress);
                }
            }
        }
        /// <summary>
        /// Use Http port.
        /// </summary>
        public int HttpPort
        {
            get { return m_httpPort; }
            set
            {
                if (m_httpPort != value)
                {
                    m_httpPort = value;
                    RaisePropertyChanged(PropertyHttpPort);
                }
            }
        }
        /// <summary>
        /// Use Https port.
        /// </summary>
        public int HttpsPort
        {
            get { return m_httpsPort; }
            set
            {
                if (m_httpsPort != value)
                {
                    m_httpsPort = value;
                    RaisePropertyChanged(PropertyHttpsPort);
                }
            }
        }

        /// <summary>
        /// The HttpPort validation checks this flag, and ReadConfig always resets it to true
        /// regardless of the saved value.
        /// </summary>
        public bool IsHttpsOnly
        {
            get { return m_isHttpsOnly; }
            set
            {
                if (m_isHttpsOnly != value)
                {
                    m_isHttpsOnly = value;
                    RaisePropertyChanged(PropertyIsHttpsOnly);
                }
            }
        }
        /// <summary>
        /// A non-null token is the condition UpdateConfig checks before saving anything.
        /// </summary>
        public RequestSecurityTokenResponseDTO Token
        {
            get { return m_token; }
            set
            {
                if (m_token != value)
                {
                    m_token = value;
                    RaisePropertyChanged(PropertyToken);
                }
            }
        }
        /// <summary>
        /// Proplist language.
        /// </summary>
        public ListLanguage ListsLanguage
        {
            get { return m_listsLanguage; }
            set
            {
                if (m_listsLanguage != value)
                {
                    m_listsLanguage = value;
                    RaisePropertyChanged(PropertyListsLanguage);
                }
            }
        }

        #endregion --- properties ---

        #region --- service access ---
        /// <summary>
        /// Prepare and return the service handler with the service address.<br/>
        /// IsHttpsOnly: connect exclusively with Https.<br/>
        /// </summary>        
        public ICandidateService CandidateService
        {
            get
            {
                // Each read resolves a handler from the shared container and overwrites its
                // BaseAddress, so a change to IsHttpsOnly, the ports or BaseAddress takes effect
                // on the next read.
                ICandidateService handler = UnityInstance.Container.Resolve<ICandidateService>();
                handler.BaseAddress = CreateServiceAddress(IsHttpsOnly);                
                return handler;
            }
        }
        /// <summary>
        /// Prepare and return the service handler with the service address.<br/>
        /// IsHttpsOnly: connect exclusively with Https.<br/>
        /// </summary>        
        public IClientService ClientService
        {
            get
            {
                IClientService handler = UnityInstance.Container.Resolve<IClientService>();
                // This follows the same pattern as CandidateService, and the scheme follows
                // IsHttpsOnly, so it uses HTTP with HttpPort when that flag is false.
                handler.BaseAddress = CreateServiceAddress(IsHttpsOnly);
                return handler;
            }
        }
        /// <summary>
        /// Prepare and return the service handler with the service address.<br/>
        /// </summary>        
        public ITokenService TokenService
        {
            get
            {
                // This ignores IsHttpsOnly, so HttpsPort must be valid even when the other
                // handlers use HTTP.
                ITokenService handler = UnityInstance.Container.Resolve<ITokenService>();
                // the token service is always HTTPS-only
                handler.BaseAddress = CreateServiceAddress(true);                
                return handler;
            }
        }
        /// <summary>
        /// Prepare and return the service handler with the service address.<br/>
        /// IsHttpsOnly: connect exclusively with Https.<br/>
        /// </summary>        
        public ISystemService SystemService
        {
            get
            {
                ISystemService handler = UnityInstance.Container.Resolve<ISystemService>();
                handler.BaseAddress = CreateServiceAddress(IsHttpsOnly);                
                return handler;
            }
        }
        #endregion --- service access ---

        #region --- configuration ---
        /// <summary>
        /// Save the service context's settings to config file.
        /// </summary>
        public void UpdateConfig()
        {
            // Nothing is written until a token exists, so settings changed before a successful
            // token request are not persisted.
            if (Token != null)
            {
                System.Xml.Serialization.XmlSerializer token = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
                Settings settings = new Settings();
                settings.UserName = UserName;
                // The password goes into the file as part of the serialized settings, and
                // ReadConfig restores it from there.
                settings.Password = Password;
                settings.Database = Database;
                settings.HttpPort = HttpPort;
                settings.HttpsPort = HttpsPort;
                settings.IsHttpsOnly = IsHttpsOnly;
                settings.ServiceAddress = BaseAddress;
                settings.ListsLanguage = ListsLanguage;

                // StreamWriter does not create missing folders, so the directory is ensured first.
                if (!System.IO.Directory.Exists(Settings.ConfigDir))
                {
                    System.IO.Directory.CreateDirectory(Settings.ConfigDir);
                }
                // Passing false for append truncates any previous file, so the whole settings
                // object is rewritten each time.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(Settings.ConfigFile, false))
                {
                    token.Serialize(sw, settings);
                }
            }
        }
        /// <summary>
        /// Update the service context's settings from the config file, if available.
        /// </summary>
        public void ReadConfig()
        {
            // A missing file leaves the current values untouched, while a malformed file makes
            // Deserialize throw InvalidOperationException.
            if (System.IO.File.Exists(Settings.ConfigFile))
            {
                System.Xml.Serialization.XmlSerializer token = new System.Xml.Serialization.XmlSerializer(typeof(Settings));
                Settings settings;
                using (System.IO.StreamReader sw = new System.IO.StreamReader(Settings.ConfigFile))
                {
                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                    // The reader rejects documents that contain a DTD and resolves no external
                    // resources.
                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(sw, readerSettings))
                    {
                        settings = (Settings)token.Deserialize(reader);
                    }
                }
                // An empty string in the file keeps the current value, whereas the ports and
                // language below are copied exactly as deserialized.
                if (!string.IsNullOrEmpty(settings.Database))
                {
                    Database = settings.Database;
                }
                if (!string.IsNullOrEmpty(settings.Password))
                {
                    Password = settings.Password;
                }
                // These assignments go through the setters, so bound views receive one
                // PropertyChanged for each value that actually changes.
                HttpPort = settings.HttpPort;
                HttpsPort = settings.HttpsPort;
                // The saved IsHttpsOnly is not read back, and every load forces HTTPS.
                IsHttpsOnly = true;
                ListsLanguage = settings.ListsLanguage;
                if (!string.IsNullOrEmpty(settings.ServiceAddress))
                {
                    BaseAddress = settings.ServiceAddress;
                }
                if (!string.IsNullOrEmpty(settings.UserName))
                {
                    UserName = settings.UserName;
                }
            }
        }
        #endregion --- configuration ---

        #region --- INotifyPropertyChanged implementation ---

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means that a handler removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
            {
                changed(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion --- INotifyPropertyChanged implementation ---


        #region --- IDataErrorInfo implementation ---
        /// <summary>
        /// This holds the message from the most recent indexer lookup, not a summary of all
        /// properties.
        /// </summary>
        public string Error
        {
            get { return m_lastError; }
        }
        /// <summary>
        /// IDataErrorInfo to verify the provided property values to access the service.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // The error is cleared on every lookup, so a valid column or an unknown column
                // name returns null and also clears Error.
                m_lastError = null;

                if (columnName == PropertyUserName)
                {
                    if (string.IsNullOrWhiteSpace(this.UserName))
                    {
                        m_lastError = "User Name must not be empty.";
                    }
                }
                else if (columnName == PropertyDatabase)
                {
                    if (string.IsNullOrWhiteSpace(this.Database))
                    {
                        m_lastError = "Database must not be empty.";
                    }
                }
                else if (columnName == PropertyBaseAddress)
                {
                    // This uses the same placeholder scheme as CreateServiceAddress, so "svc/api"
                    // passes while "svc api", with its unescaped space, is rejected.
                    if (string.IsNullOrWhiteSpace(this.BaseAddress) || !Uri.IsWellFormedUriString("prot://" + BaseAddress, UriKind.Absolute))
                    {
                        m_lastError = "Wrong service address format.";
                    }
                }
                else if (columnName == PropertyHttpPort)
                {
                    // HttpPort is only validated when HTTP may be used, so with IsHttpsOnly true
                    // an HttpPort of 0 reports no error.
                    if (!IsHttpsOnly && HttpPort <= 0)
                    {
                        m_lastError = "Http port number must be > 0.";
                    }
                }
                else if (columnName == PropertyHttpsPort)
                {
                    // HttpsPort is checked regardless of IsHttpsOnly, because TokenService always
                    // builds an HTTPS address.
                    if (HttpsPort <= 0)
                    {
                        m_lastError = "Https port number must be > 0.";
                    }
                }
                return m_lastError;

            }
        }
        #endregion --- IDataErrorInfo implementation ---
    }
}
