// Stand-in for the remote recruiting-agency REST service that DorviFen.Client.API talks to.
// It is not the real service: a small HttpListener host that does the service's work in memory,
// over the routes, bodies, headers and faults that DorviFen.Client.API uses.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Token;

namespace ServiceStandIn
{
    /// <summary>
    /// A fault sent back to the client as a DorviFenAPIFault with an HTTP status:
    /// 401 security, 400 wrong argument, 404 not found, 500 any other.
    /// </summary>
    public sealed class StandInFault : Exception
    {
        public StandInFault(HttpStatusCode status, int errorCode, string message) : base(message)
        {
            Status = status;
            ErrorCode = errorCode;
        }

        public HttpStatusCode Status { get; private set; }

        public int ErrorCode { get; private set; }

        public static StandInFault Security(string message) { return new StandInFault(HttpStatusCode.Unauthorized, 1001, message); }

        public static StandInFault WrongArgument(string message) { return new StandInFault(HttpStatusCode.BadRequest, 4000, message); }

        public static StandInFault NotFound(string message) { return new StandInFault(HttpStatusCode.NotFound, 4004, message); }
    }

    /// <summary>
    /// One request as the routes see it: verb, path segments under the base path, query, body and
    /// the values bound from {name} segments of the matched route.
    /// </summary>
    public sealed class StandInRequest
    {
        public string Method { get; set; }

        public string[] Segments { get; set; }

        public NameValueCollection Query { get; set; } = new NameValueCollection();

        public string Body { get; set; }

        /// <summary>The signed-in user (null on the token routes).</summary>
        public string UserName { get; set; }

        public Dictionary<string, string> Values { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>A bound path value, else the query value of that name.</summary>
        public string this[string name]
        {
            get { string value; return Values.TryGetValue(name, out value) ? value : Query[name]; }
        }

        public object Read(Type type)
        {
            if (string.IsNullOrEmpty(Body))
            {
                return null;
            }
            try
            {
                using (var reader = new StringReader(Body))
                using (var xml = System.Xml.XmlReader.Create(reader))
                {
                    return new DataContractSerializer(type).ReadObject(xml);
                }
            }
            catch (SerializationException ex)
            {
                throw StandInFault.WrongArgument("The body is not a " + type.Name + ": " + ex.Message);
            }
        }

        public T Read<T>()
        {
            return (T)Read(typeof(T));
        }
    }

    /// <summary>
    /// The in-process host: listens on http://localhost:{HttpPort}{BasePath}/ and
    /// https://localhost:{HttpsPort}{BasePath}/, signs users in and serves every route of DorviFen.Client.API.
    /// </summary>
    public sealed class StandInHost : IDisposable
    {
        #region Fields

        private readonly StandInSettings m_settings;
        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<string, DateTime> m_tokens = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, string> m_tokenUsers = new Dictionary<string, string>();
        private readonly HashSet<string> m_cancelledTokens = new HashSet<string>();
        private readonly HashSet<string> m_usedOneTimeTokens = new HashSet<string>();
        private readonly Routes m_routes;
        private Thread m_thread;
        private bool m_stopped;

        #endregion

        public StandInHost(StandInSettings settings)
        {
            m_settings = settings;
            m_routes = new Routes(SeedData.Load(settings.DataFile));
        }

        public StandInSettings Settings { get { return m_settings; } }

        /// <summary>The addresses the host listens on.</summary>
        public IEnumerable<string> Addresses { get { return m_listener.Prefixes; } }

        public void Start()
        {
            var basePath = "/" + m_settings.BasePath.Trim('/') + "/";
            m_listener.Prefixes.Add("http://localhost:" + m_settings.HttpPort + basePath);
            if (m_settings.HttpsPort > 0)
            {
                m_listener.Prefixes.Add("https://localhost:" + m_settings.HttpsPort + basePath);
            }
            m_listener.Start();
            m_thread = new Thread(Listen) { IsBackground = true, Name = "ServiceStandIn" };
            m_thread.Start();
        }

        public void Stop()
        {
            if (!m_stopped)
            {
                m_stopped = true;
                m_listener.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Listen()
        {
            while (m_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            byte[] body;
            var status = HttpStatusCode.OK;
            try
            {
                body = Serialize(Handle(ToRequest(context.Request), context.Request.Headers["Authorization"]));
            }
            catch (StandInFault fault)
            {
                status = fault.Status;
                body = Serialize(new DorviFenAPIFault { ErrorCode = fault.ErrorCode, Message = fault.Message });
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is InvalidCastException || ex is OverflowException)
            {
                // A value of the path, query or body that does not read as its type.
                status = HttpStatusCode.BadRequest;
                body = Serialize(new DorviFenAPIFault { ErrorCode = 4000, Message = ex.Message });
            }
            catch (Exception ex)
            {
                status = HttpStatusCode.InternalServerError;
                body = Serialize(new DorviFenAPIFault { ErrorCode = 5000, Message = ex.Message });
            }
            try
            {
                var response = context.Response;
                response.StatusCode = (int)status;
                if (body != null)
                {
                    response.ContentType = "text/xml; charset=utf-8";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        /// <summary>
        /// The DataContract XML of a reply (an int, a bool, a string, a DTO, a list), or null for none.
        /// </summary>
        private static byte[] Serialize(object result)
        {
            if (result == null)
            {
                return null;
            }
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(result.GetType()).WriteObject(stream, result);
                return stream.ToArray();
            }
        }

        private StandInRequest ToRequest(HttpListenerRequest request)
        {
            var path = request.Url.AbsolutePath;
            var basePath = "/" + m_settings.BasePath.Trim('/');
            if (path.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                path = path.Substring(basePath.Length);
            }
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            return new StandInRequest
            {
                Method = request.HttpMethod.ToUpperInvariant(),
                Segments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray(),
                Query = request.QueryString,
                Body = body
            };
        }

        /// <summary>
        /// Serves one request: the Token routes check credentials, every other route a valid token.
        /// </summary>
        private object Handle(StandInRequest request, string authorization)
        {
            var auth = ParseAuthorization(authorization);
            if (request.Segments.Length > 0 && string.Equals(request.Segments[0], "Token", StringComparison.OrdinalIgnoreCase))
            {
                lock (m_tokens)
                {
                    return HandleToken(request, auth);
                }
            }
            request.UserName = CheckToken(auth);
            return m_routes.Handle(request);
        }

        #region Tokens

        /// <summary>
        /// Reads "SIP name=value name=value …" into its values, unescaped.
        /// </summary>
        private static Dictionary<string, string> ParseAuthorization(string header)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (header == null || !header.StartsWith("SIP ", StringComparison.OrdinalIgnoreCase))
            {
                return result;
            }
            foreach (var part in header.Substring(4).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var index = part.IndexOf('=');
                if (index > 0)
                {
                    result[part.Substring(0, index)] = Uri.UnescapeDataString(part.Substring(index + 1));
                }
            }
            return result;
        }

        private string CheckToken(Dictionary<string, string> auth)
        {
            string token;
            if (!auth.TryGetValue("sip_token", out token) || string.IsNullOrEmpty(token))
            {
                throw new StandInFault(HttpStatusCode.Unauthorized, 1002, "No security token was sent.");
            }
            lock (m_tokens)
            {
                DateTime validTo;
                if (m_cancelledTokens.Contains(token))
                {
                    throw new StandInFault(HttpStatusCode.Unauthorized, 1004, "The security token has been cancelled.");
                }
                if (!m_tokens.TryGetValue(token, out validTo))
                {
                    throw new StandInFault(HttpStatusCode.Unauthorized, 1002, "The security token is unknown.");
                }
                if (validTo < DateTime.UtcNow)
                {
                    throw new StandInFault(HttpStatusCode.Unauthorized, 1003, "The security token has expired.");
                }
                return m_tokenUsers[token];
            }
        }

        private object HandleToken(StandInRequest request, Dictionary<string, string> auth)
        {
            var tail = request.Segments.Skip(1).ToArray();
            if (request.Method == "POST" && auth.ContainsKey("ott") && tail.Length == 1 && tail[0].Equals("OTT", StringComparison.OrdinalIgnoreCase))
            {
                var ott = auth["ott"];
                var owner = m_settings.Users.FirstOrDefault(u => !string.IsNullOrEmpty(u.OneTimeToken) && u.OneTimeToken == ott);
                if (owner == null || !m_usedOneTimeTokens.Add(ott))
                {
                    throw StandInFault.Security("The one-time token is unknown or has already been used.");
                }
                return Issue(Guid.NewGuid().ToString("N"), owner.Name);
            }
            var user = CheckCredentials(auth);
            if (request.Method == "POST" && tail.Length == 0)
            {
                return Issue(Guid.NewGuid().ToString("N"), user.Name);
            }
            if (tail.Length == 1 && (request.Method == "PUT" || request.Method == "DELETE"))
            {
                var token = tail[0];
                string owner;
                if (m_cancelledTokens.Contains(token) || !m_tokenUsers.TryGetValue(token, out owner) || owner != user.Name)
                {
                    throw StandInFault.Security("The security token is unknown or cancelled.");
                }
                if (request.Method == "PUT")
                {
                    return Issue(token, owner);
                }
                m_tokens.Remove(token);
                m_tokenUsers.Remove(token);
                m_cancelledTokens.Add(token);
                return null;
            }
            throw StandInFault.NotFound("No token operation " + request.Method + " " + string.Join("/", request.Segments) + ".");
        }

        private StandInSettings.User CheckCredentials(Dictionary<string, string> auth)
        {
            string name, password, database;
            auth.TryGetValue("sip_username", out name);
            auth.TryGetValue("sip_password", out password);
            auth.TryGetValue("sip_database", out database);
            var user = m_settings.Users.FirstOrDefault(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password != password)
            {
                throw StandInFault.Security("Wrong user name or password.");
            }
            if (!string.Equals(user.Database, database, StringComparison.OrdinalIgnoreCase))
            {
                throw StandInFault.Security("The user " + user.Name + " has no access to the database '" + database + "'.");
            }
            return user;
        }

        private RequestSecurityTokenResponseDTO Issue(string token, string user)
        {
            var validTo = DateTime.UtcNow + m_settings.TokenLifetime;
            m_tokens[token] = validTo;
            m_tokenUsers[token] = user;
            return new RequestSecurityTokenResponseDTO { RequestedSecurityToken = token, ValidTo = validTo };
        }

        #endregion
    }
}
