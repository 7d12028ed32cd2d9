/*
 * Client-side proxy that turns each ICommonService call into one HTTP request against the service
 * base address and reads the XML data-contract reply back as a DTO, a list, an int or a string.
 * Every method follows the same sequence: fill a positional URI template from the region below
 * with string.Format, resolve it against m_httpClient.BaseAddress, build an authorization header
 * from the caller's token, send through SendMessage with XML content, call EnsureIsSuccessful,
 * then deserialize the body inside a using block that disposes the response. Identifiers and
 * paging go in the path or query string, while create, update and search calls carry a DTO or a
 * filter string as the request body. Paged list methods have count companions that take the same
 * filter without paging. No method caches results or keeps state between calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Http;
using Microsoft.Http.Headers;
using DorviFen.Client.API.Base;
using DorviFen.Client.API.Utility;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.MsgStore;
using DorviFen.Common.DTO.Enums;
using System.ServiceModel;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Compliance;

namespace DorviFen.Client.API
{
    public class CommonHandler : HandlerBase, ICommonService
    {
        #region Uri templates

        /// <summary>
        /// Templates are composite format strings, and each {n} is filled by position through
        /// string.Format in the matching method. Reordering placeholders here without reordering
        /// the arguments there swaps values in the URL. None starts with a slash, so the Uri(Uri,
        /// string) constructor resolves each one relative to the base address; a leading slash
        /// would make it root-relative and drop any path in the base address. This one takes the
        /// module name in {0}.
        /// </summary>
        private static readonly string ComplianceQuestionCreateUriTemplateFormat = @"ComplianceQuestion/{0}";

        /// <summary>
        /// Update, delete and get-by-id share this path shape; the HTTP verb that the calling
        /// method chooses is what tells them apart.
        /// </summary>
        private static readonly string ComplianceQuestionUpdateUriTemplateFormat = @"ComplianceQuestion/{0}/{1}";

        private static readonly string ComplianceQuestionDeleteUriTemplateFormat = @"ComplianceQuestion/{0}/{1}";

        /// <summary>
        /// Filled by ComplianceQuestionGetAll: {0} is the module name, {1} the encoded language,
        /// {2} templateId, then sort field and paging. Example: templateId 7, sortField "Text",
        /// page 2 and size 20 end the URL with
        /// ?templateId=7&amp;sortField=Text&amp;pageNumber=2&amp;pageSize=20.
        /// </summary>
        private static readonly string ComplianceQuestionGetAllUriTemplateFormat = @"ComplianceQuestion/{0}/{1}?templateId={2}&sortField={3}&pageNumber={4}&pageSize={5}";

        /// <summary>
        /// This count template takes parentId in the query rather than in a path segment.
        /// </summary>
        private static readonly string ComplianceQuestionCountGetAllUriTemplateFormat = @"ComplianceQuestion/{0}/count?parentId={1}";

        private static readonly string ComplianceQuestionGetByIdUriTemplateFormat = @"ComplianceQuestion/{0}/{1}";

        /// <summary>
        /// Has no placeholders: the create call carries the whole test in the POST body, so the URL
        /// names only the resource.
        /// </summary>
        private static readonly string ComplianceTestCreateUriTemplateFormat = @"ComplianceTest";

        private static readonly string ComplianceTestGetByIdUriTemplateFormat = @"ComplianceTest/{0}";

        /// <summary>
        /// Saving and reading answers use the same path; POST writes and GET reads.
        /// </summary>
        private static readonly string ComplianceTestSaveAnswersUriTemplateFormat = @"ComplianceTest/{0}/Answers";

        private static readonly string ComplianceTestGetAnswersByIdUriTemplateFormat = @"ComplianceTest/{0}/Answers";

        private static readonly string ComplianceApprovalGetByIdUriTemplateFormat = @"ComplianceApproval/{0}";

        /// <summary>
        /// {0} is the approval id and {1} the responder after WhereClauseEncode; the candidate list
        /// itself travels in the body.
        /// </summary>
        private static readonly string ComplianceApprovalSaveCandidatesUriTemplateFormat = @"ComplianceApproval/{0}/Candidates?responder={1}";

        private static readonly string ComplianceApprovalGetAllUriTemplateFormat = @"ComplianceApproval/{0}/Candidates";

        private static readonly string InboxMessageCreateUriTemplateFormat = @"InboxMessage";

        /// <summary>
        /// Person search has no placeholder for a filter: the encoded e-mail text goes in the POST
        /// body, and only sort and paging appear here.
        /// </summary>
        private static readonly string PersonSearchUriTemplateFormat = @"Person/where?sortField={0}&pageNumber={1}&pageSize={2}";

        private static readonly string PersonCountSearchUriTemplateFormat = @"Person/where/count";

        /// <summary>
        /// {0} is the language; the text to analyse is posted as the body.
        /// </summary>
        private static readonly string PersonInfoExtractUriTemplateFormat = @"Person/InfoExtract/{0}";

        private static readonly string ContactCreateUriTemplateFormat = @"Contact/{0}";

        private static readonly string ContactUpdateUriTemplateFormat = @"Contact/{0}/{1}";

        private static readonly string ContactDeleteUriTemplateFormat = @"Contact/{0}/{1}";

        /// <summary>
        /// Paged contact listing under a parent. The matching count template drops sort and paging,
        /// so a total describes the same set as the pages.
        /// </summary>
        private static readonly string ContactGetAllUriTemplateFormat = @"Contact/{0}?parentId={1}&sortField={2}&pageNumber={3}&pageSize={4}";

        private static readonly string ContactCountGetAllUriTemplateFormat = @"Contact/{0}/count?parentId={1}";

        private static readonly string ContactGetByIdUriTemplateFormat = @"Contact/{0}/{1}";

        /// <summary>
        /// from and to are substituted with DateTime.ToString(), which uses the current culture's
        /// general format. The exact query text therefore depends on the client's culture settings.
        /// </summary>
        private static readonly string ContactGetByDateUriTemplateFormat = @"Contact/{0}/Date?parentId={1}&from={2}&to={3}&sortField={4}&pageNumber={5}&pageSize={6}";

        private static readonly string ContactCountGetByDateUriTemplateFormat = @"Contact/{0}/Date/count?parentId={1}&from={2}&to={3}";

        private static readonly string ContactSearchUriTemplateFormat = @"Contact/{0}/where?sortField={1}&pageNumber={2}&pageSize={3}";

        private static readonly string ContactCountSearchUriTemplateFormat = @"Contact/{0}/where/count";

        /// <summary>
        /// fields and separator are written into the query as given; the where clause goes in the
        /// POST body.
        /// </summary>
        private static readonly string ContactMiniSearchUriTemplateFormat = @"Contact/{0}/wheremini?fields={1}&separator={2}&sortField={3}";

        private static readonly string DocumentCreateUriTemplateFormat = @"Document/{0}";

        private static readonly string DocumentDeleteUriTemplateFormat = @"Document/{0}/{1}";

        private static readonly string DocumentGetDirListUriTemplateFormat = @"Document/{0}?parentId={1}&sortField={2}&pageNumber={3}&pageSize={4}";

        private static readonly string DocumentCountGetDirListUriTemplateFormat = @"Document/{0}/count?parentId={1}";

        /// <summary>
        /// {2} receives bool.ToString(), which yields True or False, for example readOnly=True.
        /// </summary>
        private static readonly string DocumentGetByIdUriTemplateFormat = @"Document/{0}/id/{1}?readOnly={2}";

        private static readonly string DocumentGetByNameUriTemplateFormat = @"Document/{0}/Name/{1}?parentId={2}&readOnly={3}";

        /// <summary>
        /// Path-based lookup: {1} is the sub path after WhereClauseEncode and {2} is the document
        /// name, so the sub path takes its own segment before /Name/.
        /// </summary>
        private static readonly string DocumentGetByNameAndPathUriTemplateFormat = @"Document/{0}/Path/{1}/Name/{2}?parentId={3}&readOnly={4}";

        /// <summary>
        /// There are two plain-text routes: this one receives the document in the body, and the one
        /// below names an already stored document by module and id.
        /// </summary>
        private static readonly string DocumentPlainTextUriTemplateFormat = @"Document/PlainText";

        private static readonly string DocumentPlainTextFromExistingFileUriTemplateFormat = @"Document/{0}/PlainText/{1}";

        private static readonly string ReminderCreateUriTemplateFormat = @"Reminder/{0}";

        private static readonly string ReminderUpdateUriTemplateFormat = @"Reminder/{0}/{1}";

        private static readonly string ReminderDeleteUriTemplateFormat = @"Reminder/{0}/{1}";

        private static readonly string ReminderGetAllUriTemplateFormat = @"Reminder/{0}?parentId={1}&sortField={2}&pageNumber={3}&pageSize={4}";

        /// <summary>
        /// The module goes in the path after Type/, while the numeric reminder type is a query
        /// value.
        /// </summary>
        private static readonly string ReminderGetAllByTypeUriTemplateFormat = @"Reminder/Type/{0}?parentId={1}&type={2}&sortField={3}&pageNumber={4}&pageSize={5}";

        private static readonly string ReminderCountGetAllUriTemplateFormat = @"Reminder/{0}/count?parentId={1}";

        private static readonly string ReminderGetByIdUriTemplateFormat = @"Reminder/{0}/{1}";

        private static readonly string ReminderGetByDateUriTemplateFormat = @"Reminder/{0}/Date?parentId={1}&from={2}&to={3}&sortField={4}&pageNumber={5}&pageSize={6}";

        private static readonly string ReminderCountGetByDateUriTemplateFormat = @"Reminder/{0}/Date/count?parentId={1}&from={2}&to={3}";

        /// <summary>
        /// User-defined fields are served under Column; {0} is a tab id, and the index template
        /// adds a position within that tab.
        /// </summary>
        private static readonly string UserDefinedFieldGetByTabIdUriTemplateFormat = @"Column/Tab/{0}";

        private static readonly string UserDefinedFieldGetByIndexUriTemplateFormat = @"Column/Tab/{0}/{1}";

        private static readonly string UserDefinedFieldGetByNameUriTemplateFormat = @"Column/Name/{0}";

        /// <summary>
        /// Used directly as the relative URI, without string.Format, because it has no
        /// placeholders.
        /// </summary>
        private static readonly string UserDefinedTabGetAllUriTemplate = @"Tab";

        private static readonly string UserDefinedTabGetByModuleUriTemplateFormat = @"Tab/Module/{0}";

        private static readonly string UserDefinedTabGetByNameUriTemplateFormat = @"Tab/Name/{0}";

        #endregion

        #region CTORs

        /// <summary>
        /// Relies on HandlerBase's parameterless constructor for the base address, then sets the
        /// same one-hour timeouts as the other two constructors.
        /// </summary>
        public CommonHandler()
        {
            // new TimeSpan(1, 0, 0) takes hours, minutes and seconds, so this is one hour, and the
            // same value goes to both the overall timeout and the read/write timeout.
            this.Timeout = new TimeSpan(1, 0, 0);
            this.ReadWriteTimeout = new TimeSpan(1, 0, 0);
        }

        /// <summary>
        /// Passes the address string unchanged to HandlerBase, then applies the one-hour timeouts.
        /// </summary>
        public CommonHandler(string serviceBaseAddress)
            : base(serviceBaseAddress)
        {
            this.Timeout = new TimeSpan(1, 0, 0);
            this.ReadWriteTimeout = new TimeSpan(1, 0, 0);
        }

        /// <summary>
        /// Accepts a Uri but forwards OriginalString, the text exactly as it was given to the Uri,
        /// rather than a normalized form. A null Uri throws NullReferenceException while the
        /// base-constructor argument is evaluated.
        /// </summary>
        public CommonHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress.OriginalString)
        {
            this.Timeout = new TimeSpan(1, 0, 0);
            this.ReadWriteTimeout = new TimeSpan(1, 0, 0);
        }

        #endregion

        #region Inherited methods

        /// <summary>
        /// Overrides the HandlerBase route with the fixed segment /Common/ for this handler.
        /// </summary>
        public override string Route
        {
            get
            {
                return "/Common/";
            }
        }

        #endregion

        /// <summary>
        /// Sends a GET for one page of compliance questions of a template, in the given module and
        /// language. The module goes in as its enum member name, and the language passes through
        /// WhereClauseEncode; sortField is inserted as given. A null token throws
        /// NullReferenceException when RequestedSecurityToken is read, before anything is sent.
        /// </summary>
        public List<ComplianceQuestionDTO> ComplianceQuestionGetAll(int templateId, DorviFenModule module, string language, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ComplianceQuestionGetAllUriTemplateFormat, module.ToString(), this.WhereClauseEncode(language), templateId, sortField, pageNumber, pageSize);
            // Uri(Uri, string) resolves the relative text against BaseAddress by standard rules:
            // if the base path does not end with a slash, its last segment is replaced rather than
            // appended to.
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            // Each call builds a fresh header from the token passed in, so a renewed token takes
            // effect on the next call without a new handler.
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            // The using block disposes the response whether deserialization succeeds or throws.
            // SendMessage<object> with a null body is the pattern used for every request that has
            // no body.
            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                // Called before any read of Content, so the body is deserialized only after this
                // check has returned.
                this.EnsureIsSuccessful(response);
                // ReadAsDataContract deserializes the XML body with the data-contract serializer
                // into the requested type, here a list of question DTOs.
                List<ComplianceQuestionDTO> results = response.Content.ReadAsDataContract<List<ComplianceQuestionDTO>>();

                return results;
            }
        }

        /// <summary>
        /// POSTs the test DTO to a fixed URL and returns the integer the service sends back as the
        /// reply body.
        /// </summary>
        public int ComplianceTestCreate(ComplianceTestDTO complianceTest, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = ComplianceTestCreateUriTemplateFormat;
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            // The generic argument matches the body type, so SendMessage receives the
            // ComplianceTestDTO to serialize as XML.
            using (HttpResponseMessage response = this.SendMessage<ComplianceTestDTO>(Method.POST, requestUri, complianceTest, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int complianceTestId = response.Content.ReadAsDataContract<int>();

                return complianceTestId;
            }
        }

        /// <summary>
        /// GET by id. The id is formatted with int.ToString, so 42 gives ComplianceTest/42.
        /// </summary>
        public ComplianceTestDTO ComplianceTestGetById(int complianceTestId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ComplianceTestGetByIdUriTemplateFormat, complianceTestId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                ComplianceTestDTO retComplianceTest = response.Content.ReadAsDataContract<ComplianceTestDTO>();

                return retComplianceTest;
            }
        }

        /// <summary>
        /// POSTs the whole answer list for one test in a single request and returns the int in the
        /// reply. The list is the body, and testId shapes the path.
        /// </summary>
        public int ComplianceTestSaveAnswers(int testId, List<ComplianceAnswerDTO> answers, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ComplianceTestSaveAnswersUriTemplateFormat, testId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<List<ComplianceAnswerDTO> >(Method.POST, requestUri, answers, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int returnVal = response.Content.ReadAsDataContract<int>();
                return returnVal;
            }
        }

        /// <summary>
        /// Reads answers through a GET on the same path that ComplianceTestSaveAnswers posts to;
        /// testId fills the path.
        /// </summary>
        public List<ComplianceAnswerDTO> ComplianceAnswerGetByTestId(DorviFenModule module, int testId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ComplianceTestGetAnswersByIdUriTemplateFormat, testId);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ComplianceAnswerDTO> retAnswers = response.Content.ReadAsDataContract<List<ComplianceAnswerDTO>>();

                return retAnswers;
            }
        }

        /// <summary>
        /// Fetches one approval record by its id.
        /// </summary>
        public ComplianceApprovalDTO ComplianceApprovalGetById(int complianceApprovalId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ComplianceApprovalGetByIdUriTemplateFormat, complianceApprovalId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                ComplianceApprovalDTO retComplianceApproval = response.Content.ReadAsDataContract<ComplianceApprovalDTO>();

                return retComplianceApproval;
            }
        }

        /// <summary>
        /// Lists the candidate rows of an approval. ComplianceApprovalCandidatesUpdate uses the
        /// same path with a responder query and POST.
        /// </summary>
        public List<ComplianceApprovalCandidateDTO> ComplianceApprovalCandidatesGetAll(int approvalId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ComplianceApprovalGetAllUriTemplateFormat, approvalId);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ComplianceApprovalCandidateDTO> retComplianceApprovalCandidates = response.Content.ReadAsDataContract<List<ComplianceApprovalCandidateDTO>>();

                return retComplianceApprovalCandidates;
            }
        }

        /// <summary>
        /// Sends the full candidate list for an approval in one POST, with the responder carried in
        /// the query after WhereClauseEncode, and returns the int from the reply. Example:
        /// approvalId 5 gives ComplianceApproval/5/Candidates?responder= followed by the encoded
        /// responder.
        /// </summary>
        public int ComplianceApprovalCandidatesUpdate(int approvalId, string responder, List<ComplianceApprovalCandidateDTO> assignments, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ComplianceApprovalSaveCandidatesUriTemplateFormat, approvalId, WhereClauseEncode(responder));
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<List<ComplianceApprovalCandidateDTO> >(Method.POST, requestUri, assignments, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int returnVal = response.Content.ReadAsDataContract<Int32>();
                return returnVal;
            }
        }


        /// <summary>
        /// Posts a message DTO to the InboxMessage resource and returns the int the service replies
        /// with.
        /// </summary>
        public int InboxMessageCreate(InboxMessageDTO inboxMessage, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = InboxMessageCreateUriTemplateFormat;
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<InboxMessageDTO>(Method.POST, requestUri, inboxMessage, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int returnVal = response.Content.ReadAsDataContract<Int32>();
                return returnVal;
            }
        }

        /// <summary>
        /// The emails text is not part of the URL: after WhereClauseEncode it becomes the POST
        /// body, while sort and paging fill the query. PersonCountSearch posts the same encoded
        /// text to the count route.
        /// </summary>
        public List<PersonDTO> PersonSearch(string emails, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestBody = WhereClauseEncode(emails);
            string requestUriString = string.Format(PersonSearchUriTemplateFormat, sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<string>(Method.POST, requestUri, requestBody, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<PersonDTO> searchPersons = response.Content.ReadAsDataContract<List<PersonDTO>>();
                return searchPersons;
            }
        }

        /// <summary>
        /// Counts matches for the same encoded e-mail text that PersonSearch uses, so callers can
        /// work out page counts; 45 matches at pageSize 20 means 3 pages.
        /// </summary>
        public int PersonCountSearch(string emails, RequestSecurityTokenResponseDTO token)
        {
            string requestBody = WhereClauseEncode(emails);
            string requestUriString = PersonCountSearchUriTemplateFormat;
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<string>(Method.POST, requestUri, requestBody, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int returnVal = response.Content.ReadAsDataContract<Int32>();
                return returnVal;
            }
        }

        /// <summary>
        /// Posts raw text as the body to the extraction route for the given language and
        /// deserializes the reply as a single PersonDTO. The language is inserted into the path
        /// without WhereClauseEncode.
        /// </summary>
        public PersonDTO PersonExtractInfo(string txt, string language, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(PersonInfoExtractUriTemplateFormat, language);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<string>(Method.POST, requestUri, txt, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                PersonDTO searchPersons = response.Content.ReadAsDataContract<PersonDTO>();
                return searchPersons;
            }
        }

        #region Contact methods

        /// <summary>
        /// The route comes from contact.Module, so the DTO's module decides where the create goes.
        /// The returned int is read from the reply body.
        /// </summary>
        public int ContactCreate(ContactDTO contact, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactCreateUriTemplateFormat, contact.Module.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<ContactDTO>(Method.POST, requestUri, contact, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retContactId = response.Content.ReadAsDataContract<int>();
                return retContactId;
            }
        }

        /// <summary>
        /// PUT to a path built from the DTO's own Module and Id, so the URL and the body always
        /// describe the same object. Nothing is read from the reply beyond the success check.
        /// </summary>
        public void ContactUpdate(ContactDTO contact, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactUpdateUriTemplateFormat, contact.Module.ToString(), contact.Id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<ContactDTO>(Method.PUT, requestUri, contact, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// DELETE by module and id, with no body and no result read.
        /// </summary>
        public void ContactDelete(DorviFenModule module, int contactId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactDeleteUriTemplateFormat, module.ToString(), contactId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.DELETE, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Fetches one page of contacts under parentId. pageNumber and pageSize are passed through
        /// as given, with no range check on this side.
        /// </summary>
        public List<ContactDTO> ContactGetAll(DorviFenModule module, int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactGetAllUriTemplateFormat, module.ToString(), parentId.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ContactDTO> retContacts = response.Content.ReadAsDataContract<List<ContactDTO>>();

                return retContacts;
            }
        }

        /// <summary>
        /// Looks up one contact by module and id and returns the deserialized DTO.
        /// </summary>
        public ContactDTO ContactGetById(DorviFenModule module, int contactId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactGetByIdUriTemplateFormat, module.ToString(), contactId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                ContactDTO retContact = response.Content.ReadAsDataContract<ContactDTO>();

                return retContact;
            }
        }

        /// <summary>
        /// Fetches a date-range page. Both bounds are rendered with DateTime.ToString() in the
        /// current culture, so the same instant yields different query text on clients with
        /// different cultures.
        /// </summary>
        public List<ContactDTO> ContactGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactGetByDateUriTemplateFormat, 
                module.ToString(), parentId.ToString(), from.ToString(), to.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ContactDTO> retContacts = response.Content.ReadAsDataContract<List<ContactDTO>>();

                return retContacts;
            }
        }

        /// <summary>
        /// Returns the total number of contacts under parentId without paging, for sizing the pages
        /// of ContactGetAll.
        /// </summary>
        public int ContactCountGetAll(DorviFenModule module, int parentId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactCountGetAllUriTemplateFormat, module.ToString(), parentId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retContactsCount = response.Content.ReadAsDataContract<int>();

                return retContactsCount;
            }
        }

        /// <summary>
        /// Count companion of ContactGetByDate. It formats from and to the same way, so both calls
        /// send the same range text.
        /// </summary>
        public int ContactCountGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactCountGetByDateUriTemplateFormat, 
                module.ToString(), parentId.ToString(), from.ToString(), to.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retContactsCount = response.Content.ReadAsDataContract<int>();

                return retContactsCount;
            }
        }

        /// <summary>
        /// The where clause travels as given in the POST body (it does not pass through
        /// WhereClauseEncode, unlike PersonSearch), with sort and paging in the query.
        /// </summary>
        public List<ContactDTO> ContactSearch(DorviFenModule module, string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactSearchUriTemplateFormat, module.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<string>(Method.POST, requestUri, whereClause, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ContactDTO> retContacts = response.Content.ReadAsDataContract<List<ContactDTO>>();

                return retContacts;
            }
        }

        /// <summary>
        /// Posts the same where clause to the count route and returns the int from the reply.
        /// </summary>
        public int ContactCountSearch(DorviFenModule module, string whereClause, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactCountSearchUriTemplateFormat, module.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<string>(Method.POST, requestUri, whereClause, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retContactsCount = response.Content.ReadAsDataContract<int>();

                return retContactsCount;
            }
        }

        /// <summary>
        /// Returns compact MiniDTO&lt;int&gt; results rather than full ContactDTOs. fields and
        /// separator are placed in the query as given, and the request carries no paging values.
        /// </summary>
        public List<MiniDTO<int>> ContactMiniSearch(DorviFenModule module, string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ContactMiniSearchUriTemplateFormat, module.ToString(), fields, separator, sortField);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<string>(Method.POST, requestUri, whereClause, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);

                return response.Content.ReadAsDataContract<List<MiniDTO<int>>>();
            }
        }

        #endregion

        #region Document methods

        /// <summary>
        /// The route module comes from document.Module; returns the int from the reply.
        /// </summary>
        public int DocumentCreate(DocumentDTO document, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentCreateUriTemplateFormat, document.Module.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<DocumentDTO>(Method.POST, requestUri, document, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retDocumentId = response.Content.ReadAsDataContract<int>();
                return retDocumentId;
            }
        }

        /// <summary>
        /// DELETE by module and id, with no body.
        /// </summary>
        public void DocumentDelete(DorviFenModule module, int documentId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentDeleteUriTemplateFormat, module.ToString(), documentId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.DELETE, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Lists one page of entries under parentId, returned as document DTOs.
        /// </summary>
        public List<DocumentDTO> DocumentGetDirList(DorviFenModule module, int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentGetDirListUriTemplateFormat, module.ToString(), parentId.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<DocumentDTO> docs = response.Content.ReadAsDataContract<List<DocumentDTO>>();

                return docs;
            }
        }

        /// <summary>
        /// isReadOnly becomes True or False in the query through bool.ToString.
        /// </summary>
        public DocumentDTO DocumentGetById(DorviFenModule module, int documentId, bool isReadOnly, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentGetByIdUriTemplateFormat, module.ToString(), documentId.ToString(), isReadOnly.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                DocumentDTO doc = response.Content.ReadAsDataContract<DocumentDTO>();

                return doc;
            }
        }

        /// <summary>
        /// name is placed in the path as passed, while parentId and the read-only flag go in the
        /// query.
        /// </summary>
        public DocumentDTO DocumentGetByName(DorviFenModule module, string name, int parentId, bool isReadOnly, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentGetByNameUriTemplateFormat, module.ToString(), name, parentId.ToString(), isReadOnly.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                DocumentDTO doc = response.Content.ReadAsDataContract<DocumentDTO>();

                return doc;
            }
        }

        /// <summary>
        /// The arguments follow the template order, which puts the path before the name: subPath
        /// (after WhereClauseEncode) is passed second and name third. Example: name "a.txt",
        /// parentId 3 and isReadOnly false end the URL with
        /// /Name/a.txt?parentId=3&amp;readOnly=False.
        /// </summary>
        public DocumentDTO DocumentGetByNameAndPath(DorviFenModule module, string name, string subPath, int parentId, bool isReadOnly, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentGetByNameAndPathUriTemplateFormat, module.ToString(), WhereClauseEncode(subPath), name, parentId.ToString(), isReadOnly.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                DocumentDTO doc = response.Content.ReadAsDataContract<DocumentDTO>();

                return doc;
            }
        }

        /// <summary>
        /// Count companion of DocumentGetDirList, taking the same module and parentId.
        /// </summary>
        public int DocumentCountGetByDirList(DorviFenModule module, int parentId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentCountGetDirListUriTemplateFormat, module.ToString(), parentId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int docCount = response.Content.ReadAsDataContract<int>();

                return docCount;
            }
        }

        /// <summary>
        /// Sends the whole document DTO in a POST and returns the reply deserialized as a string.
        /// </summary>
        public string DocumentPlainText(DocumentDTO document, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = DocumentPlainTextUriTemplateFormat;
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<DocumentDTO>(Method.POST, requestUri, document, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<string>(); ;
            }
        }

        /// <summary>
        /// GET variant for a document already stored, identified by module and id; returns the
        /// string reply.
        /// </summary>
        public string DocumentPlainTextFromExistingFile(DorviFenModule module, int documentId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(DocumentPlainTextFromExistingFileUriTemplateFormat, module.ToString(), documentId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                return response.Content.ReadAsDataContract<string>(); ;
            }
        }

        #endregion

        #region Reminder methods

        /// <summary>
        /// The route module is taken from reminder.Module; returns the int read from the reply.
        /// </summary>
        public int ReminderCreate(ReminderDTO reminder, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderCreateUriTemplateFormat, reminder.Module.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<ReminderDTO>(Method.POST, requestUri, reminder, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retReminderId = response.Content.ReadAsDataContract<Int32>();
                return retReminderId;
            }
        }

        /// <summary>
        /// PUT addressed by the reminder's own Module and Id; only the success check is applied to
        /// the reply.
        /// </summary>
        public void ReminderUpdate(ReminderDTO reminder, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderUpdateUriTemplateFormat, reminder.Module.ToString(), reminder.Id.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<ReminderDTO>(Method.PUT, requestUri, reminder, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// DELETE by module and id, with no body.
        /// </summary>
        public void ReminderDelete(DorviFenModule module, int reminderId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderDeleteUriTemplateFormat, module.ToString(), reminderId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.DELETE, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
            }
        }

        /// <summary>
        /// Fetches one page of reminders under parentId.
        /// </summary>
        public List<ReminderDTO> ReminderGetAll(DorviFenModule module, int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderGetAllUriTemplateFormat, module.ToString(), parentId.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ReminderDTO> retReminders = response.Content.ReadAsDataContract<List<ReminderDTO>>();

                return retReminders;
            }
        }

        /// <summary>
        /// Works like ReminderGetAll with an extra numeric type filter in the query; type 2 adds
        /// type=2.
        /// </summary>
        public List<ReminderDTO> ReminderGetAllByType(DorviFenModule module, int parentId, int type, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderGetAllByTypeUriTemplateFormat, module.ToString(), parentId.ToString(), type.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ReminderDTO> retReminders = response.Content.ReadAsDataContract<List<ReminderDTO>>();

                return retReminders;
            }
        }

        /// <summary>
        /// Looks up one reminder by module and id.
        /// </summary>
        public ReminderDTO ReminderGetById(DorviFenModule module, int reminderId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderGetByIdUriTemplateFormat, module.ToString(), reminderId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                ReminderDTO retReminder = response.Content.ReadAsDataContract<ReminderDTO>();

                return retReminder;
            }
        }

        /// <summary>
        /// Fetches a date-range page; from and to use the culture-dependent DateTime.ToString(), as
        /// in the contact variant.
        /// </summary>
        public List<ReminderDTO> ReminderGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderGetByDateUriTemplateFormat,
                module.ToString(), parentId.ToString(), from.ToString(), to.ToString(), sortField, pageNumber, pageSize);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<ReminderDTO> retReminders = response.Content.ReadAsDataContract<List<ReminderDTO>>();

                return retReminders;
            }
        }

        /// <summary>
        /// Count companion of ReminderGetAll.
        /// </summary>
        public int ReminderCountGetAll(DorviFenModule module, int parentId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderCountGetAllUriTemplateFormat, module.ToString(), parentId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retRemindersCount = response.Content.ReadAsDataContract<int>();

                return retRemindersCount;
            }
        }

        /// <summary>
        /// Count companion of ReminderGetByDate, with the bounds formatted the same way so both
        /// calls send the same range text.
        /// </summary>
        public int ReminderCountGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(ReminderCountGetByDateUriTemplateFormat,
                module.ToString(), parentId.ToString(), from.ToString(), to.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                int retRemindersCount = response.Content.ReadAsDataContract<int>();

                return retRemindersCount;
            }
        }

        #endregion

        #region UserDefinedField methods

        /// <summary>
        /// tabId is a short, so only values in the short range, -32768 to 32767, can be requested.
        /// </summary>
        public List<UserDefinedFieldDTO> UserDefinedFieldGetByTabId(short tabId, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(UserDefinedFieldGetByTabIdUriTemplateFormat, tabId.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<UserDefinedFieldDTO> retFields = response.Content.ReadAsDataContract<List<UserDefinedFieldDTO>>();

                return retFields;
            }
        }

        /// <summary>
        /// Addresses one field by tab and by position within the tab; tab 3, index 1 gives
        /// Column/Tab/3/1.
        /// </summary>
        public UserDefinedFieldDTO UserDefinedFieldGetByIndex(short tabId, short index, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(UserDefinedFieldGetByIndexUriTemplateFormat, tabId.ToString(), index.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                UserDefinedFieldDTO retField = response.Content.ReadAsDataContract<UserDefinedFieldDTO>();

                return retField;
            }
        }

        /// <summary>
        /// Looks a field up by the tabName value, which is inserted into the path as given, and
        /// returns one DTO.
        /// </summary>
        public UserDefinedFieldDTO UserDefinedFieldGetByName(string tabName, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(UserDefinedFieldGetByNameUriTemplateFormat, tabName);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                UserDefinedFieldDTO retField = response.Content.ReadAsDataContract<UserDefinedFieldDTO>();

                return retField;
            }
        }

        #endregion

        #region UserDefinedTab methods

        /// <summary>
        /// Lists all tabs; the URL carries no filter values.
        /// </summary>
        public List<UserDefinedTabDTO> UserDefinedTabGetAll(RequestSecurityTokenResponseDTO token)
        {
            Uri requestUri = new Uri(m_httpClient.BaseAddress, UserDefinedTabGetAllUriTemplate);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<UserDefinedTabDTO> retTabs = response.Content.ReadAsDataContract<List<UserDefinedTabDTO>>();

                return retTabs;
            }
        }

        /// <summary>
        /// Returns the tabs of one module, addressed by the enum member name.
        /// </summary>
        public List<UserDefinedTabDTO> UserDefinedTabGetByModule(DorviFenModule module, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(UserDefinedTabGetByModuleUriTemplateFormat, module.ToString());
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<UserDefinedTabDTO> retTabs = response.Content.ReadAsDataContract<List<UserDefinedTabDTO>>();

                return retTabs;
            }
        }

        /// <summary>
        /// This lookup by tabName returns a list, not a single tab as UserDefinedFieldGetByName
        /// does for fields; the name is inserted into the path as given.
        /// </summary>
        public List<UserDefinedTabDTO> UserDefinedTabGetByName(string tabName, RequestSecurityTokenResponseDTO token)
        {
            string requestUriString = string.Format(UserDefinedTabGetByNameUriTemplateFormat, tabName);
            Uri requestUri = new Uri(m_httpClient.BaseAddress, requestUriString);
            RequestHeaders reqHeaders = CreateTokenAuthorizationHeader(token.RequestedSecurityToken);

            using (HttpResponseMessage response = this.SendMessage<object>(Method.GET, requestUri, null, reqHeaders, ContentType.XML))
            {
                this.EnsureIsSuccessful(response);
                List<UserDefinedTabDTO> retTabs = response.Content.ReadAsDataContract<List<UserDefinedTabDTO>>();

                return retTabs;
            }
        }

        #endregion
    }
}
