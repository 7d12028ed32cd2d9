/*
 * Sends candidate records and their attached records (imported resumes, educations, experiences,
 * photos, references and resumes) to a remote HTTP service as XML and reads the replies. Each
 * request method follows the same steps. It builds a relative address from a static template and
 * its arguments and resolves it against m_httpClient.BaseAddress; CandidateCreate posts to the
 * base address itself. It then builds an authorization header from the token's
 * RequestedSecurityToken, calls SendMessage and then EnsureIsSuccessful, and in read methods
 * deserializes the body with ReadAsDataContract before the response is disposed. Writes send the
 * DTO as the body, reads and deletes send no body, and searches post the encoded where clause
 * while sort and paging stay in the query string. Beyond the inherited client, the methods share
 * only the static readonly templates, so the calls can be made in any order.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Microsoft.Http.Headers;
using Microsoft.Http;
using Microsoft.Http.Extensions;
using System.ServiceModel.Web;
using DorviFen.Client.API.Utility;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;

#endregion

namespace DorviFen.Client.API
{
    /// <summary>
    /// ICandidateService Handler
    /// </summary>
    public class CandidateHandler : Base.HandlerBase, ICandidateService
    {
        #region ImportedResumes

        #region Uri Templates

        private static readonly string CandidateImportedResumeCreateUriTemplate =
            "ImportedResume";

        /// <summary>
        /// This is a sub-path of the create address, and the method that uses it sends a
        /// DocumentDTO rather than a CandidateImportedResumeDTO.
        /// </summary>
        private static readonly string CandidateImportedResumeImportUriTemplate =
            "ImportedResume/FromFile";

        /// <summary>
        /// string.Format puts the record Id in place of {0}. Update, Delete and Get use identical
        /// text but keep separate fields, so editing one of them changes only that operation's
        /// address.
        /// </summary>
        private static readonly string CandidateImportedResumeUpdateUriTemplateFormat =
            "ImportedResume/{0}";

        private static readonly string CandidateImportedResumeDeleteUriTemplateFormat =
            "ImportedResume/{0}";

        private static readonly string CandidateImportedResumeGetUriTemplateFormat =
            "ImportedResume/{0}";

        #endregion

        /// <summary>
        /// Posts the whole DTO to ImportedResume and returns nothing, so this call gives the caller
        /// no Id for the new record.
        /// </summary>
        public void CandidateImportedResumeCreate(CandidateImportedResumeDTO resume, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, CandidateImportedResumeCreateUriTemplate);
            // Reading RequestedSecurityToken dereferences token, so a null token throws
            // NullReferenceException before SendMessage is ever called.
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The using block disposes the response when it ends. For that reason, every method
            // that returns data reads the body inside the block, after the status check.
            using (var result = SendMessage(Method.POST, uri, resume, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Posts a DocumentDTO to ImportedResume/FromFile and returns the int found in the response
        /// body. The method does not interpret that number.
        /// </summary>
        public int CandidateImportedResumeImport(DocumentDTO resume, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, CandidateImportedResumeImportUriTemplate);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, resume, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                // This read runs only after EnsureIsSuccessful has returned and before the using
                // block disposes the response.
                return result.Content.ReadAsDataContract<int>();
            }
        }

        public void CandidateImportedResumeUpdate(CandidateImportedResumeDTO resume, RequestSecurityTokenResponseDTO token)
        {
            // The DTO's own Id chooses the target address, so it must be set before the call; an
            // Id of 42 gives ImportedResume/42. The same object is then sent as the PUT body.
            var relativeUri = string.Format(CandidateImportedResumeUpdateUriTemplateFormat, resume.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.PUT, uri, resume, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public void CandidateImportedResumeDelete(int resumeId, RequestSecurityTokenResponseDTO token)
        {
            // Delete builds the same ImportedResume/{id} address as Update and Get; only the HTTP
            // method tells the three apart.
            var relativeUri = string.Format(CandidateImportedResumeDeleteUriTemplateFormat, resumeId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // The explicit <object> type argument is required because a null body gives the
            // compiler nothing to infer the generic parameter from. No content is sent with the
            // DELETE.
            using (var result = SendMessage<object>(Method.DELETE, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public CandidateImportedResumeDTO CandidateImportedResumeGet(int resumeId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateImportedResumeGetUriTemplateFormat, resumeId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            // This is a GET with no body, built the same way as the delete, so the only difference
            // on the wire is the method.
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                // Deserializes the XML body into the DTO type; the returned object is a new
                // instance built from the reply, not the one the caller may have sent earlier.
                var resume = result.Content.ReadAsDataContract<CandidateImportedResumeDTO>();
                return resume;
            }
        }

        #endregion

        #region Educations

        #region Uri Templates

        /// <summary>
        /// This is the education collection address under the base path; POSTs to create a record
        /// go here.
        /// </summary>
        private static readonly string CandidateEducationCreateUriTemplate =
            "Education";

        private static readonly string CandidateEducationUpdateUriTemplateFormat =
            "Education/{0}";

        private static readonly string CandidateEducationDeleteUriTemplateFormat =
            "Education/{0}";

        /// <summary>
        /// The four placeholders are filled in order with candidateId, sortField, pageNumber and
        /// pageSize. Sort and paging travel in the query string, not in the body.
        /// </summary>
        private static readonly string CandidateEducationGetAllUriTemplateFormat =
            "Education?candidateId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Unlike the list template, this one has no sort or paging parameters. A caller can pair
        /// it with GetAll to size pages: a count of 45 at pageSize 20 needs three pages.
        /// </summary>
        private static readonly string CandidateEducationCountGetAllUriTemplateFormat =
            "Education/count?candidateId={0}";

        private static readonly string CandidateEducationGetByIdUriTemplateFormat =
            "Education/{0}";

        #endregion

        /// <summary>
        /// Posts the education DTO and returns the int read from the reply body as the new record's
        /// id.
        /// </summary>
        public int CandidateEducationCreate(CandidateEducationDTO education, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, CandidateEducationCreateUriTemplate);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, education, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var id = result.Content.ReadAsDataContract<int>();
                return id;
            }
        }

        public void CandidateEducationUpdate(CandidateEducationDTO education, RequestSecurityTokenResponseDTO token)
        {
            // The education's own Id picks the address, so Id 7 updates Education/7; an unset Id
            // sends the PUT to whatever address its default value produces.
            var relativeUri = string.Format(CandidateEducationUpdateUriTemplateFormat, education.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.PUT, uri, education, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public void CandidateEducationDelete(int educationId, RequestSecurityTokenResponseDTO token)
        {
            // The education id is inserted into the same path shape as Update and GetById.
            var relativeUri = string.Format(CandidateEducationDeleteUriTemplateFormat, educationId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.DELETE, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Returns one page of educations for one candidate. For example, candidateId 7, sortField
        /// "Id", pageNumber 2 and pageSize 10 resolve to
        /// Education?candidateId=7&amp;sortField=Id&amp;pageNumber=2&amp;pageSize=10 under the base
        /// address.
        /// </summary>
        public List<CandidateEducationDTO> CandidateEducationGetAll(int candidateId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // sortField goes into the query exactly as passed, while string.Format turns the int
            // page values into their decimal text.
            var relativeUri = string.Format(CandidateEducationGetAllUriTemplateFormat, candidateId.ToString(), sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                // The body is expected to hold a serialized list of education DTOs, and it is
                // returned to the caller as is.
                var records = result.Content.ReadAsDataContract<List<CandidateEducationDTO>>();
                return records;
            }
        }

        /// <summary>
        /// Same Education/{id} address as Update and Delete; a GET here returns a single DTO rather
        /// than a list.
        /// </summary>
        public CandidateEducationDTO CandidateEducationGetById(int educationId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateEducationGetByIdUriTemplateFormat, educationId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<CandidateEducationDTO>();
                return records;
            }
        }

        public int CandidateEducationCountGetAll(int candidateId, RequestSecurityTokenResponseDTO token)
        {
            // candidateId is passed as an int rather than through ToString, which gives the same
            // digits in the formatted string.
            var relativeUri = string.Format(CandidateEducationCountGetAllUriTemplateFormat, candidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                // The count arrives as a serialized int in the body rather than in a header.
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        #endregion

        #region Experiences

        #region Uri Templates

        /// <summary>
        /// Experience addresses follow the same layout as the education templates, differing only
        /// in their first path segment.
        /// </summary>
        private static readonly string CandidateExperienceCreateUriTemplate =
            "Experience";

        private static readonly string CandidateExperienceUpdateUriTemplateFormat =
            "Experience/{0}";

        private static readonly string CandidateExperienceDeleteUriTemplateFormat =
            "Experience/{0}";

        /// <summary>
        /// The placeholder order is candidateId, sortField, pageNumber, pageSize, and it must match
        /// the argument order in CandidateExperienceGetAll.
        /// </summary>
        private static readonly string CandidateExperienceGetAllUriTemplateFormat =
            "Experience?candidateId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        private static readonly string CandidateExperienceCountGetAllUriTemplateFormat =
            "Experience/count?candidateId={0}";

        private static readonly string CandidateExperienceGetByIdUriTemplateFormat =
            "Experience/{0}";

        #endregion

        /// <summary>
        /// Returns the id read from the reply body after the experience DTO has been posted.
        /// </summary>
        public int CandidateExperienceCreate(CandidateExperienceDTO experience, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, CandidateExperienceCreateUriTemplate);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, experience, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var id = result.Content.ReadAsDataContract<int>();
                return id;
            }
        }

        public void CandidateExperienceUpdate(CandidateExperienceDTO experience, RequestSecurityTokenResponseDTO token)
        {
            // experience.Id must be set, because it alone decides which Experience/{id} address
            // receives the PUT.
            var relativeUri = string.Format(CandidateExperienceUpdateUriTemplateFormat, experience.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.PUT, uri, experience, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public void CandidateExperienceDelete(int experienceId, RequestSecurityTokenResponseDTO token)
        {
            // The id parameter is converted with ToString before formatting; an id of 5 gives
            // Experience/5.
            var relativeUri = string.Format(CandidateExperienceDeleteUriTemplateFormat, experienceId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.DELETE, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Fetches one page of experiences for a candidate. The candidate filter, sort field and
        /// paging all go in the query string, and no body is sent.
        /// </summary>
        public List<CandidateExperienceDTO> CandidateExperienceGetAll(int candidateId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateExperienceGetAllUriTemplateFormat, candidateId.ToString(), sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<CandidateExperienceDTO>>();
                return records;
            }
        }

        /// <summary>
        /// Returns a single experience, deserialized from the GET reply to Experience/{id}.
        /// </summary>
        public CandidateExperienceDTO CandidateExperienceGetById(int experienceId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateExperienceGetByIdUriTemplateFormat, experienceId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<CandidateExperienceDTO>();
                return records;
            }
        }

        /// <summary>
        /// Counts experiences for one candidate through the count sub-path, with no sort or paging
        /// arguments.
        /// </summary>
        public int CandidateExperienceCountGetAll(int candidateId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateExperienceCountGetAllUriTemplateFormat, candidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        #endregion

        #region Candidates

        #region Uri Templates

        private static readonly string CandidateGetAllUriTemplateFormat =
            "?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// {0} is the path segment and {1} the firstName query value. The calling method passes
        /// lastName first, so the last name ends up in the path.
        /// </summary>
        private static readonly string CandidateGetByNameUriTemplateFormat =
            "name/{0}?firstName={1}&sortField={2}&pageNumber={3}&pageSize={4}";

        /// <summary>
        /// Uses the same name path as the list template, plus /count. firstName stays in the query,
        /// and there are no paging values.
        /// </summary>
        private static readonly string CandidateCountGetByNameUriTemplateFormat =
            "name/{0}/count?firstName={1}";

        /// <summary>
        /// The partner value becomes a path segment, and sort and paging follow in the query.
        /// </summary>
        private static readonly string CandidateGetByPartnerUriTemplateFormat =
            "partner/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        private static readonly string CandidateCountGetByPartnerUriTemplateFormat =
            "partner/{0}/count";

        /// <summary>
        /// The company value becomes a path segment, laid out like the partner template.
        /// </summary>
        private static readonly string CandidateGetByCompanyUriTemplateFormat =
            "company/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        private static readonly string CandidateCountGetByCompanyUriTemplateFormat =
            "company/{0}/count";

        /// <summary>
        /// This template holds only sort and paging; the filter itself is not part of the address
        /// and is posted as the request body.
        /// </summary>
        private static readonly string CandidateSearchUriTemplateFormat =
            "where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Despite the Format suffix, this template has no placeholders and is used as it stands.
        /// </summary>
        private static readonly string CandidateCountSearchUriTemplateFormat =
            "where/count";

        /// <summary>
        /// The language argument becomes the last path segment, for example ParsedFromFile/en.
        /// </summary>
        private static readonly string CandidateParseFromFileUriTemplateFormat =
            "ParsedFromFile/{0}";

        /// <summary>
        /// Carries fields, separator and sortField in that order. There are no paging values, so
        /// the mini search asks for results without page limits.
        /// </summary>
        private static readonly string CandidateMiniSearchUriTemplateFormat =
            "wheremini?fields={0}&separator={1}&sortField={2}";

        #endregion

        public CandidateHandler() { }

        public CandidateHandler(string serviceBaseAddress) : base(serviceBaseAddress) { }

        /// <summary>
        /// Passes OriginalString, the exact text the Uri was created from, not its normalized form.
        /// A null Uri throws NullReferenceException here before the base constructor runs.
        /// </summary>
        public CandidateHandler(Uri serviceBaseAddress) : base(serviceBaseAddress.OriginalString) { }

        /// <summary>
        /// This is a fixed value with a trailing slash. The relative templates in this class have
        /// no leading slash, so they resolve beneath an address that ends in a slash, such as one
        /// ending in /Candidate/.
        /// </summary>
        public override string Route
        {
            get { return "/Candidate/"; }
        }

        /// <summary>
        /// Creates a candidate and returns the new id from the reply body.
        /// </summary>
        public int CandidateCreate(CandidateExtendedDTO candidate, RequestSecurityTokenResponseDTO token)
        {
            // The base address itself is the target, so the POST goes to the collection root
            // rather than to a sub-path.
            var uri = m_httpClient.BaseAddress;
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, candidate, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                // Extract the new Id that is returned in the Response body...
                var id = result.Content.ReadAsDataContract<int>();
                return id;
            }
        }

        public void CandidateUpdate(CandidateExtendedDTO candidate, RequestSecurityTokenResponseDTO token)
        {
            // The candidate Id is the whole relative path: Id 42 resolves to BaseAddress plus 42,
            // the same address that CandidateGetById and CandidateDelete use.
            var uri = new Uri(m_httpClient.BaseAddress, candidate.Id.ToString());
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.PUT, uri, candidate, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public void CandidateDelete(int candidateId, RequestSecurityTokenResponseDTO token)
        {
            // This is the same id-only address as Update and GetById; DELETE is what distinguishes
            // it.
            var uri = new Uri(m_httpClient.BaseAddress, candidateId.ToString());
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.DELETE, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Lists one page of all candidates. The query-only template keeps the base path, and the
        /// reply is read as a list of the shorter CandidateDTO.
        /// </summary>
        public List<CandidateDTO> CandidateGetAll(string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateGetAllUriTemplateFormat, sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<CandidateDTO>>();
                return records;
            }
        }

        /// <summary>
        /// Returns the extended DTO, which is the same type Create and Update send, whereas list
        /// and search methods return CandidateDTO.
        /// </summary>
        public CandidateExtendedDTO CandidateGetById(int candidateId, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, candidateId.ToString());
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var record = result.Content.ReadAsDataContract<CandidateExtendedDTO>();
                return record;
            }
        }

        /// <summary>
        /// The parameters arrive as firstName then lastName but are placed the other way round. For
        /// example, firstName Ann, lastName Lee, sortField Id, page 1 and size 20 give
        /// name/Lee?firstName=Ann&amp;sortField=Id&amp;pageNumber=1&amp;pageSize=20.
        /// </summary>
        public List<CandidateDTO> CandidateGetByName(string firstName, string lastName, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateGetByNameUriTemplateFormat, lastName, firstName, sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<CandidateDTO>>();
                return records;
            }
        }

        /// <summary>
        /// The partner string goes into the path as given, and sort and paging are appended to the
        /// query.
        /// </summary>
        public List<CandidateDTO> CandidateGetByPartner(string partner, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateGetByPartnerUriTemplateFormat, partner, sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<CandidateDTO>>();
                return records;
            }
        }

        /// <summary>
        /// Works like CandidateGetByPartner but under the company path segment.
        /// </summary>
        public List<CandidateDTO> CandidateGetByCompany(string company, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateGetByCompanyUriTemplateFormat, company, sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<CandidateDTO>>();
                return records;
            }
        }

        /// <summary>
        /// Filters candidates by a where clause. The method uses POST even though it only reads,
        /// because the clause travels in the body and not in the address.
        /// </summary>
        public List<CandidateDTO> CandidateSearch(string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            // The clause is encoded once through WhereClauseEncode, and the result is the object
            // SendMessage serializes as the body.
            var data = WhereClauseEncode(whereClause);
            var relativeUri = string.Format(CandidateSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, data, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<CandidateDTO>>();
                return records;
            }
        }

        /// <summary>
        /// Resolves the fixed path count beneath the base address and reads the total as an int.
        /// </summary>
        public int CandidateCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, "count");
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        /// <summary>
        /// Uses the same lastName-then-firstName placement as CandidateGetByName, so the count
        /// matches that method's filter.
        /// </summary>
        public int CandidateCountGetByName(string firstName, string lastName, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateCountGetByNameUriTemplateFormat, lastName, firstName);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        /// <summary>
        /// Counts candidates by partner under partner/{partner}/count, with no paging.
        /// </summary>
        public int CandidateCountGetByPartner(string partner, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateCountGetByPartnerUriTemplateFormat, partner);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        /// <summary>
        /// Counts candidates by company under company/{company}/count.
        /// </summary>
        public int CandidateCountGetByCompany(string company, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateCountGetByCompanyUriTemplateFormat, company);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        /// <summary>
        /// Posts the same encoded clause as CandidateSearch, but to where/count with no sort or
        /// paging. Passing the same whereClause to both gives a total for paging through the
        /// search.
        /// </summary>
        public int CandidateCountSearch(string whereClause, RequestSecurityTokenResponseDTO token)
        {
            var data = WhereClauseEncode(whereClause);
            var relativeUri = CandidateCountSearchUriTemplateFormat;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, data, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        /// <summary>
        /// Posts a document to ParsedFromFile/{language} and returns the candidate DTO read from
        /// the reply. Nothing in this method stores the result.
        /// </summary>
        public CandidateDTO CandidateParseFromFile(DocumentDTO file, string language, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateParseFromFileUriTemplateFormat, language);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, file, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var record = result.Content.ReadAsDataContract<CandidateDTO>();

                return record;
            }
        }

        /// <summary>
        /// Posts the encoded where clause and returns a list of MiniDTO&lt;int&gt;. fields,
        /// separator and sortField are placed in the query unchanged, and there are no paging
        /// values.
        /// </summary>
        public List<MiniDTO<int>> CandidateMiniSearch(string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token)
        {
            var data = WhereClauseEncode(whereClause);
            var relativeUri = string.Format(CandidateMiniSearchUriTemplateFormat, fields, separator, sortField);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, data, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<MiniDTO<int>>>();
                return records;
            }
        }

        #endregion

        #region Candidate Photos

        #region Uri Templates

        private static readonly string CandidatePhotoCreateUriTemplate =
            "Photo";

        private static readonly string CandidatePhotoUpdateUriTemplateFormat =
            "Photo/{0}";

        private static readonly string CandidatePhotoDeleteUriTemplateFormat =
            "Photo/{0}";

        private static readonly string CandidatePhotoGetUriTemplateFormat =
            "Photo/{0}";

        #endregion

        /// <summary>
        /// Posts the photo DTO to Photo and returns nothing, so no id comes back from this call.
        /// </summary>
        public void CandidatePhotoCreate(CandidatePhotoDTO photo, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, CandidatePhotoCreateUriTemplate);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, photo, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public void CandidatePhotoUpdate(CandidatePhotoDTO photo, RequestSecurityTokenResponseDTO token)
        {
            // The photo's own Id chooses Photo/{id} as the PUT target, so it must be set before
            // the call.
            var relativeUri = string.Format(CandidatePhotoUpdateUriTemplateFormat, photo.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.PUT, uri, photo, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Sends DELETE to Photo/{id} with no body.
        /// </summary>
        public void CandidatePhotoDelete(int photoId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidatePhotoDeleteUriTemplateFormat, photoId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.DELETE, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Reads a single photo DTO from the GET reply to Photo/{id}.
        /// </summary>
        public CandidatePhotoDTO CandidatePhotoGet(int photoId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidatePhotoGetUriTemplateFormat, photoId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var photo = result.Content.ReadAsDataContract<CandidatePhotoDTO>();
                return photo;
            }
        }

        #endregion

        #region Candidate References

        #region Uri Templates

        private static readonly string CandidateReferenceCreateUriTemplate =
            "Reference";

        private static readonly string CandidateReferenceUpdateUriTemplateFormat =
            "Reference/{0}";

        private static readonly string CandidateReferenceDeleteUriTemplateFormat =
            "Reference/{0}";

        private static readonly string CandidateReferenceGetAllUriTemplateFormat =
            "Reference?candidateId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        private static readonly string CandidateReferenceCountGetAllUriTemplateFormat =
            "Reference/count?candidateId={0}";

        private static readonly string CandidateReferenceGetByIdUriTemplateFormat =
            "Reference/{0}";

        #endregion

        /// <summary>
        /// Posts the reference DTO and returns the int read from the reply body as its id.
        /// </summary>
        public int CandidateReferenceCreate(CandidateReferenceDTO reference, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, CandidateReferenceCreateUriTemplate);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, reference, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var id = result.Content.ReadAsDataContract<int>();
                return id;
            }
        }

        public void CandidateReferenceUpdate(CandidateReferenceDTO reference, RequestSecurityTokenResponseDTO token)
        {
            // The reference's Id picks the address, so Id 3 updates Reference/3.
            var relativeUri = string.Format(CandidateReferenceUpdateUriTemplateFormat, reference.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.PUT, uri, reference, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Sends DELETE to Reference/{id} with no body.
        /// </summary>
        public void CandidateReferenceDelete(int referenceId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateReferenceDeleteUriTemplateFormat, referenceId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.DELETE, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Fetches one page of references for one candidate. The query order is candidateId,
        /// sortField, pageNumber, pageSize, matching the template.
        /// </summary>
        public List<CandidateReferenceDTO> CandidateReferenceGetAll(int candidateId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateReferenceGetAllUriTemplateFormat, candidateId.ToString(), sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var records = result.Content.ReadAsDataContract<List<CandidateReferenceDTO>>();
                return records;
            }
        }

        /// <summary>
        /// Returns a single reference deserialized from the GET reply to Reference/{id}.
        /// </summary>
        public CandidateReferenceDTO CandidateReferenceGetById(int referenceId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateReferenceGetByIdUriTemplateFormat, referenceId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var reference = result.Content.ReadAsDataContract<CandidateReferenceDTO>();
                return reference;
            }
        }

        /// <summary>
        /// Counts references for one candidate through the count sub-path, with no sort or paging.
        /// </summary>
        public int CandidateReferenceCountGetAll(int candidateId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateReferenceCountGetAllUriTemplateFormat, candidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var count = result.Content.ReadAsDataContract<int>();
                return count;
            }
        }

        #endregion

        #region Candidate Resumes

        #region Uri Templates

        private static readonly string CandidateResumeCreateUriTemplate =
            "Resume";

        private static readonly string CandidateResumeUpdateUriTemplateFormat =
            "Resume/{0}";

        private static readonly string CandidateResumeDeleteUriTemplateFormat =
            "Resume/{0}";

        private static readonly string CandidateResumeGetUriTemplateFormat =
            "Resume/{0}";

        #endregion

        /// <summary>
        /// Posts the resume DTO to Resume and returns nothing, unlike the education, experience and
        /// reference creates, which return an id.
        /// </summary>
        public void CandidateResumeCreate(CandidateResumeDTO resume, RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(m_httpClient.BaseAddress, CandidateResumeCreateUriTemplate);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.POST, uri, resume, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public void CandidateResumeUpdate(CandidateResumeDTO resume, RequestSecurityTokenResponseDTO token)
        {
            // The resume's Id decides the Resume/{id} address for the PUT, so it must be set
            // before the call.
            var relativeUri = string.Format(CandidateResumeUpdateUriTemplateFormat, resume.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage(Method.PUT, uri, resume, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        public void CandidateResumeDelete(int resumeId,
            RequestSecurityTokenResponseDTO token)
        {
            // Sends DELETE to Resume/{id} with no body.
            var relativeUri = string.Format(CandidateResumeDeleteUriTemplateFormat, resumeId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.DELETE, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
            }
        }

        /// <summary>
        /// Reads a single resume DTO from the GET reply to Resume/{id}.
        /// </summary>
        public CandidateResumeDTO CandidateResumeGet(int resumeId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(CandidateResumeGetUriTemplateFormat, resumeId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var authHeader = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);
            using (var result = SendMessage<object>(Method.GET, uri, null, authHeader, ContentType.XML))
            {
                EnsureIsSuccessful(result);
                var resume = result.Content.ReadAsDataContract<CandidateResumeDTO>();
                return resume;
            }
        }

        #endregion
    }
}
