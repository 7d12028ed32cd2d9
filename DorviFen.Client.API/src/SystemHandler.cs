/*
 * Wraps the server's system endpoints as blocking client calls that look up application sources,
 * groups, users, statuses, functional rights, templates, organisation profiles and system lists.
 * Each public method formats one relative path from a static template and resolves it against
 * m_httpClient.BaseAddress. It builds an authorization header from the caller's token and sends a
 * GET that asks for XML. The response then goes through EnsureIsSuccessful, and its body is read
 * as a data contract into the return type. SystemHandler keeps no instance state of its own, only
 * static read-only templates, so the calls can be made in any order once a base address is in
 * place.
 */
using System;
using System.Collections.Generic;
using Microsoft.Http;
using Microsoft.Http.Headers;
using DorviFen.Client.API.Base;
using DorviFen.Client.API.Utility;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Every method follows the same four steps: format path, resolve Uri, build token header, then
    /// send, check and deserialize inside a using block. Keep that shape when adding an endpoint.
    /// </summary>
    public class SystemHandler : HandlerBase, ISystemService
    {
        /// <summary>
        /// None of these templates starts with a slash, so System.Uri resolves each one under the
        /// last slash of the base address rather than at the host root.
        /// </summary>
        private static readonly string ApplicationSourceGetAllUriTemplate = "ApplicationSource";

        private static readonly string ApplicationSourceGetByIdUriTemplateFormat = "ApplicationSource/{0}";

        private static readonly string GroupGetAllUriTemplate = "Group";

        private static readonly string GroupGetByUserUriTemplateFormat = "Group/User/{0}";

        private static readonly string GroupGetByIdUriTemplateFormat = "Group/{0}";

        private static readonly string UserGetAllUserNamesUriTemplate = "User/UserNames";

        /// <summary>
        /// Paging and sorting travel as query parameters. A null sortField is formatted by
        /// string.Format as an empty string, giving "sortField=&amp;pageNumber=...".
        /// </summary>
        private static readonly string UserGetAllUriTemplateFormat = "User?sortField={0}&pageNumber={1}&pageSize={2}";

        private static readonly string UserCountGetAllUriTemplate = "User/count";

        /// <summary>
        /// The group id goes in the path, and paging goes in the same query shape as
        /// UserGetAllUriTemplateFormat.
        /// </summary>
        private static readonly string UserGetByGroupUriTemplateFormat =
            "User/Group/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        private static readonly string UserCountGetByGroupUriTemplateFormat = "User/Group/{0}/count";

        private static readonly string UserGetByIdUriTemplateFormat = "User/{0}";

        /// <summary>
        /// These two status templates are public, unlike the rest, so code outside the class can
        /// read them.
        /// </summary>
        public static readonly string StatusGetByModuleUriTemplateFormat = "Status/{0}/{1}";

        public static readonly string StatusGetByModuleAndIdUriTemplateFormat = "Status/{0}/{1}/{2}";

        private static readonly string CheckFunctionalRightUriTemplateFormat = "FunctionalRights/{0}/{1}";

        private static readonly string SmartCVUserGetByEmailUriTemplateFormat = "SmartCVUser/Email/{0}";

        /// <summary>
        /// The placeholders are organisation id, then sub-path, then file name. This order differs
        /// from the parameter order of GetTemplate.
        /// </summary>
        private static readonly string SystemGetTemplateUriTemplateFormat = "Template/{0}/Path/{1}/Name/{2}";

        private static readonly string SystemGetOrgProfileByIdUriTemplateFormat = "OrgProfile/{0}";

        private static readonly string SysListsGetAllUriTemplateFormat = "SysLists/{0}";

        private static readonly string SysListsGetByIdUriTemplateFormat = "SysLists/{0}/{1}";

        private static readonly string SysListsSkillsGetAllUriTemplateFormat = "SysListsSkills/{0}";

        /// <summary>
        /// The literal "id" and "name" segments keep the two skill lookups on separate paths, so a
        /// numeric-looking name is not taken for an id.
        /// </summary>
        private static readonly string SysListsSkillsGetByIdUriTemplateFormat = "SysListsSkills/{0}/id/{1}";

        private static readonly string SysListsSkillsGetByNameUriTemplateFormat = "SysListsSkills/{0}/name/{1}";

        public List<ApplicationSourceDTO> ApplicationSourceGetAll(RequestSecurityTokenResponseDTO token)
        {
            // The template has no placeholders, so it is used as the relative path unchanged.
            string applicationSourceGetAllUriTemplate = ApplicationSourceGetAllUriTemplate;
            // new Uri(base, relative) applies standard relative resolution. With a base ending in
            // "/System/", for example, the result ends in "/System/ApplicationSource".
            Uri requestUri = new Uri(m_httpClient.BaseAddress, applicationSourceGetAllUriTemplate);
            // token is dereferenced here, so a null token throws NullReferenceException before any
            // request is sent.
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The GET carries no body, hence the null content and the object type argument, and it
            // declares XML as the content type.
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                // The status is checked before the body is read, so an error response is never
                // handed to the deserializer.
                EnsureIsSuccessful(response);
                // The body is read while the response is still inside the using block; the
                // response is disposed only after the value has been produced.
                var returnValue = response.Content.ReadAsDataContract<List<ApplicationSourceDTO>>();
                return returnValue;
            }
        }

        /// <summary>
        /// The integer argument becomes the last path segment, so an id of 12 requests
        /// "ApplicationSource/12".
        /// </summary>
        public ApplicationSourceDTO ApplicationSourceGetById(int positionAssingedCandidateId,
            RequestSecurityTokenResponseDTO token)
        {
            string applicationSourceGetByIdUriTemplateFormat = string.Format(ApplicationSourceGetByIdUriTemplateFormat,
                positionAssingedCandidateId);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, applicationSourceGetByIdUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<ApplicationSourceDTO>();
            }
        }

        public List<GroupDTO> GroupGetAll(RequestSecurityTokenResponseDTO token)
        {
            string groupGetAllUriTemplate = GroupGetAllUriTemplate;
            Uri requestUri = new Uri(m_httpClient.BaseAddress, groupGetAllUriTemplate);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<List<GroupDTO>>();
            }
        }

        /// <summary>
        /// The user string is put into the path as given. A value containing '/' or '?' would
        /// change the path that the Uri constructor resolves.
        /// </summary>
        public List<GroupDTO> GroupGetByUser(string user, RequestSecurityTokenResponseDTO token)
        {
            string groupGetByUserUriTemplateFormat = string.Format(GroupGetByUserUriTemplateFormat, user);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, groupGetByUserUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<List<GroupDTO>>();
            }
        }

        /// <summary>
        /// The id is a string here and is placed into the path unchanged, so "5" requests
        /// "Group/5".
        /// </summary>
        public GroupDTO GroupGetById(string id, RequestSecurityTokenResponseDTO token)
        {
            string groupGetByIdUriTemplateFormat = string.Format(GroupGetByIdUriTemplateFormat, id);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, groupGetByIdUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<GroupDTO>();
            }
        }

        /// <summary>
        /// This returns only names, deserialized as a list of strings, rather than full user
        /// records.
        /// </summary>
        public List<string> UserGetAllUserNames(RequestSecurityTokenResponseDTO token)
        {
            string userGetAllUserNamesUriTemplate = UserGetAllUserNamesUriTemplate;
            Uri requestUri = new Uri(m_httpClient.BaseAddress, userGetAllUserNamesUriTemplate);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<string>>();
                return returnValue;
            }
        }

        /// <summary>
        /// Worked example: ("LastName", 2, 25) formats to
        /// "User?sortField=LastName&amp;pageNumber=2&amp;pageSize=25". Page numbering and bounds
        /// are whatever the server accepts; nothing is checked here.
        /// </summary>
        public List<UserDTO> UserGetAll(string sortField, int pageNumber, int pageSize,
            RequestSecurityTokenResponseDTO token)
        {
            string userGetAllUriTemplateFormat = string.Format(UserGetAllUriTemplateFormat, sortField, pageNumber,
                pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, userGetAllUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<UserDTO>>();
                return returnValue;
            }
        }

        /// <summary>
        /// The server's reply is read as a data contract int. A body that is not a serialized
        /// integer would fail in the deserializer.
        /// </summary>
        public int UserCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            string userCountGetAllUriTemplate = UserCountGetAllUriTemplate;
            Uri requestUri = new Uri(m_httpClient.BaseAddress, userCountGetAllUriTemplate);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<int>();
            }
        }

        /// <summary>
        /// Worked example: (7, "Name", 1, 50) formats to
        /// "User/Group/7?sortField=Name&amp;pageNumber=1&amp;pageSize=50".
        /// </summary>
        public List<UserDTO> UserGetByGroup(int id, string sortField, int pageNumber, int pageSize,
            RequestSecurityTokenResponseDTO token)
        {
            string userGetByGroupUriTemplateFormat = string.Format(UserGetByGroupUriTemplateFormat, id, sortField,
                pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, userGetByGroupUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<UserDTO>>();
                return returnValue;
            }
        }

        /// <summary>
        /// This is the count that goes with UserGetByGroup for the same group id, and it is fetched
        /// by a separate request.
        /// </summary>
        public int UserCountGetByGroup(int id, RequestSecurityTokenResponseDTO token)
        {
            string userCountGetByGroupUriTemplateFormat = string.Format(UserCountGetByGroupUriTemplateFormat, id);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, userCountGetByGroupUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<int>();
            }
        }

        /// <summary>
        /// The user id string becomes the last path segment without change.
        /// </summary>
        public UserDTO UserGetById(string userId, RequestSecurityTokenResponseDTO token)
        {
            string userGetByIdUriTemplateFormat = string.Format(UserGetByIdUriTemplateFormat, userId);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, userGetByIdUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<UserDTO>();
                return returnValue;
            }
        }

        /// <summary>
        /// The enum is formatted by its ToString, so a defined value contributes its name and an
        /// undefined numeric value contributes its number. For example, country "NL" gives
        /// "Status/NL/" followed by the module name.
        /// </summary>
        public List<StatusDTO> StatusGetByModule(string country, DorviFenModule module,
            RequestSecurityTokenResponseDTO token)
        {
            string statusGetByModuleUriTemplateFormat = string.Format(StatusGetByModuleUriTemplateFormat, country,
                module);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, statusGetByModuleUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<StatusDTO>>();
                return returnValue;
            }
        }

        /// <summary>
        /// This is the same country and module pair as StatusGetByModule, with the integer id
        /// appended as a third segment, and it returns one StatusDTO instead of a list.
        /// </summary>
        public StatusDTO StatusGetByModuleAndId(string country, DorviFenModule module, int id,
            RequestSecurityTokenResponseDTO token)
        {
            string statusGetByModuleAndIdUriTemplateFormat = string.Format(StatusGetByModuleAndIdUriTemplateFormat,
                country, module, id);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, statusGetByModuleAndIdUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<StatusDTO>();
                return returnValue;
            }
        }

        /// <summary>
        /// This passes no address to HandlerBase, so the requests depend on whatever BaseAddress
        /// the base class sets up on its own.
        /// </summary>
        public SystemHandler()
        {
        }

        /// <summary>
        /// The base address string is handed straight to HandlerBase.
        /// </summary>
        public SystemHandler(string serviceBaseAddress) : base(serviceBaseAddress)
        {
        }

        /// <summary>
        /// This passes OriginalString, the address as it was written rather than a normalized form.
        /// A null Uri throws NullReferenceException here.
        /// </summary>
        public SystemHandler(Uri serviceBaseAddress) : base(serviceBaseAddress.OriginalString)
        {
        }

        /// <summary>
        /// This is a fixed route value that overrides HandlerBase.Route.
        /// </summary>
        public override string Route
        {
            get { return "/System/"; }
        }

        /// <summary>
        /// Both enums are formatted by name into "FunctionalRights/{module}/{right}", and the XML
        /// body is read as a bool.
        /// </summary>
        public bool CheckFunctionalRight(DorviFenModule module, FunctionalRightsEnum right,
            RequestSecurityTokenResponseDTO token)
        {
            string checkFunctionalRightUriTemplateFormat = string.Format(CheckFunctionalRightUriTemplateFormat, module,
                right);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, checkFunctionalRightUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<bool>();
            }
        }

        /// <summary>
        /// The email is inserted into the path unencoded, so characters such as '/' or '?' in it
        /// would alter the request path.
        /// </summary>
        public SmartCVUserDTO SmartCVUserGetByEmail(string email, RequestSecurityTokenResponseDTO token)
        {
            string smartCVUserGetByEmailUriTemplateFormat = string.Format(SmartCVUserGetByEmailUriTemplateFormat, email);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, smartCVUserGetByEmailUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<SmartCVUserDTO>();
            }
        }

        /// <summary>
        /// Worked example: (3, "a.doc", "letters") gives "Template/3/Path/" +
        /// WhereClauseEncode("letters") + "/Name/" + WhereClauseEncode("a.doc"). The second and
        /// third arguments swap places relative to the parameters.
        /// </summary>
        public SysTemplateDTO GetTemplate(int orgId, string fileName, string subPath,
            RequestSecurityTokenResponseDTO token)
        {
            // Only this method passes its strings through WhereClauseEncode before they enter the
            // path; the other methods insert values as given.
            string systemGetTemplateUriTemplateFormat = string.Format(SystemGetTemplateUriTemplateFormat, orgId,
                WhereClauseEncode(subPath), WhereClauseEncode(fileName));
            Uri requestUri = new Uri(m_httpClient.BaseAddress, systemGetTemplateUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<SysTemplateDTO>();
            }
        }

        /// <summary>
        /// The organisation id becomes the single path segment after "OrgProfile/".
        /// </summary>
        public SysOrgProfileDTO GetOrgProfileById(int orgId, RequestSecurityTokenResponseDTO token)
        {
            string systemGetOrgProfileByIdUriTemplateFormat = string.Format(SystemGetOrgProfileByIdUriTemplateFormat,
                orgId);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, systemGetOrgProfileByIdUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<SysOrgProfileDTO>();
            }
        }

        /// <summary>
        /// The country string is the only path argument, and the result is the list of SysListsDTO
        /// the server returns for it.
        /// </summary>
        public List<SysListsDTO> SysListsGetAll(string country, RequestSecurityTokenResponseDTO token)
        {
            string sysListsGetAllUriTemplateFormat = string.Format(SysListsGetAllUriTemplateFormat, country);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, sysListsGetAllUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<SysListsDTO>>();
                return returnValue;
            }
        }

        /// <summary>
        /// Although this is a lookup by id, the body is read as a list. Callers receive a
        /// List&lt;SysListsDTO&gt; and must handle zero or several entries.
        /// </summary>
        public List<SysListsDTO> SysListsGetById(string country, string id, RequestSecurityTokenResponseDTO token)
        {
            string sysListsGetByIdUriTemplateFormat = string.Format(SysListsGetByIdUriTemplateFormat, country,
                id);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, sysListsGetByIdUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<SysListsDTO>>();
                return returnValue;
            }
        }
        /// <summary>
        /// This mirrors SysListsGetAll but targets the "SysListsSkills" path and reads
        /// SysListsSkillsDTO items.
        /// </summary>
        public List<SysListsSkillsDTO> SysListsSkillsGetAll(string country, RequestSecurityTokenResponseDTO token)
        {
            string sysListsSkillsGetAllUriTemplateFormat = string.Format(SysListsSkillsGetAllUriTemplateFormat, country);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, sysListsSkillsGetAllUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<SysListsSkillsDTO>>();
                return returnValue;
            }
        }

        /// <summary>
        /// The path uses the literal "id" segment, so "NL" and "4" request
        /// "SysListsSkills/NL/id/4". The result is still a list.
        /// </summary>
        public List<SysListsSkillsDTO> SysListsSkillsGetById(string country, string id, RequestSecurityTokenResponseDTO token)
        {
            string sysListsSkillsGetByIdUriTemplateFormat = string.Format(SysListsSkillsGetByIdUriTemplateFormat, country,
                id);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, sysListsSkillsGetByIdUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<SysListsSkillsDTO>>();
                return returnValue;
            }
        }

        /// <summary>
        /// The name is placed after the literal "name" segment without encoding, and any matches
        /// come back as a list.
        /// </summary>
        public List<SysListsSkillsDTO> SysListsSkillsGetByName(string country, string name, RequestSecurityTokenResponseDTO token)
        {
            string sysListsSkillsGetByNameUriTemplateFormat = string.Format(SysListsSkillsGetByNameUriTemplateFormat, country,
                name);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, sysListsSkillsGetByNameUriTemplateFormat);
            RequestHeaders requestHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (
                HttpResponseMessage response = SendMessage<object>(Method.GET, requestUri, null, requestHeaders,
                    ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var returnValue = response.Content.ReadAsDataContract<List<SysListsSkillsDTO>>();
                return returnValue;
            }
        }
    }
}
