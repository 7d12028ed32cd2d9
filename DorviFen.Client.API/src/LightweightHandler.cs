/*
 * Wraps REST endpoints for positions, offers, offer candidates, assigned candidates and partners,
 * clients, candidate resumes and applications in synchronous methods that send XML and return
 * deserialized data contracts. Each method runs the same steps in order: fill a relative URI
 * template, resolve it against the base address of the HTTP client inherited from HandlerBase, and
 * build an authorization header from the caller's token. It then sends the request, checks the
 * response with EnsureIsSuccessful and, where there is a result, deserializes the body before the
 * response is disposed. The state the methods share is the inherited m_httpClient, set up through
 * the constructors; the templates are static constants. Every search puts its where clause in a
 * POST body, and most list calls have a matching count call that takes the same filter without
 * sorting or paging.
 */
using System;
using System.Collections.Generic;
using Microsoft.Http;
using DorviFen.Client.API.Base;
using DorviFen.Client.API.Utility;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Lightweight;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Implements ILightweightService by turning each call into exactly one HTTP request. It
    /// declares no instance fields of its own beyond what HandlerBase provides, so everything that
    /// varies per call comes from the method arguments and the token passed in.
    /// </summary>
    public class LightweightHandler : HandlerBase, ILightweightService
    {
        /// <summary>
        /// Leaves the service address to HandlerBase's parameterless constructor. Every method
        /// resolves its URI against m_httpClient.BaseAddress, so calls only succeed if the base has
        /// supplied one; the Uri constructor rejects a null base with ArgumentNullException.
        /// </summary>
        public LightweightHandler()
            : base()
        {
        }

        public LightweightHandler(String serviceBaseAddress)
            : base(serviceBaseAddress)
        {
        }

        /// <summary>
        /// Hands the base class OriginalString, the exact text the Uri was built from rather than
        /// its canonical form, and otherwise behaves like the string constructor. A null Uri throws
        /// NullReferenceException here, before the base constructor runs.
        /// </summary>
        public LightweightHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress.OriginalString)
        {
        }

        /// <summary>
        /// Overrides the base class's Route with a constant, so every read returns the same text;
        /// nothing else in this class reads it.
        /// </summary>
        public override String Route
        {
            get
            {
                return "/Lightweight/";
            }
        }

        /*********************************************************************/

        private static readonly String PositionCreateUriTemplate =
            "Position";

        /// <summary>
        /// POSTs the position as XML to Position and returns the Int32 the service writes in the
        /// response body. The passed DTO is not updated with that value, so a caller that needs it
        /// must keep the return value.
        /// </summary>
        public Int32 PositionCreate(PositionLDTO position,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = PositionCreateUriTemplate;
            // Resolving the template against BaseAddress lets Uri handle the join between the base
            // path and the template, instead of concatenating strings by hand.
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            // The header is rebuilt from token.RequestedSecurityToken on every call and nothing is
            // cached, so a null token throws NullReferenceException here, before any request is
            // sent.
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            // The response is disposed when the using block ends, so the body has to be read
            // inside the block. Moving the read after it would act on a disposed response.
            using (var response = SendMessage(Method.POST,
                uri, position, headers, ContentType.XML))
            {
                // The status check comes first; the body is deserialized only after
                // EnsureIsSuccessful has returned.
                EnsureIsSuccessful(response);

                // The body must hold a serialized Int32 data contract. A body of another shape
                // fails during deserialization instead of producing a default.
                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionUpdateUriTemplateFormat =
            "Position/{0}";

        /// <summary>
        /// PUTs the whole position to Position/{Id}. The key in the path is read from the same
        /// object that forms the body, so both always name the same record: Id 12 sends to
        /// Position/12. Nothing is returned; the status check is the only outcome.
        /// </summary>
        public void PositionUpdate(PositionLDTO position,
            RequestSecurityTokenResponseDTO token)
        {
            // Fills the Position/{0} text that delete and get-by-id also use; only the HTTP verb
            // tells the three requests apart.
            var relativeUri = string.Format(
                PositionUpdateUriTemplateFormat, position.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.PUT,
                uri, position, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionDeleteUriTemplateFormat =
            "Position/{0}";

        /// <summary>
        /// Sends DELETE to Position/{positionId} with no body: positionId 9 gives Position/9.
        /// </summary>
        public void PositionDelete(Int32 positionId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionDeleteUriTemplateFormat, positionId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            // The explicit <object> type argument is needed because a bare null argument gives the
            // compiler nothing to infer the body type from.
            using (var response = SendMessage<object>(Method.DELETE,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionGetAllUriTemplateFormat =
            "Position?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Fetches one page of positions ordered by sortField. sortField "Title", page 3 and size
        /// 25 give Position?sortField=Title&amp;pageNumber=3&amp;pageSize=25. The sort value is
        /// placed into the query exactly as given, with no escaping here, so it must already be
        /// valid query text; an '&amp;' or '#' inside it would split the query differently.
        /// </summary>
        public List<PositionLDTO> PositionGetAll(String sortField,
            Int32 pageNumber, Int32 pageSize,
            RequestSecurityTokenResponseDTO token)
        {
            // Three values fit string.Format's three-argument overload, so no array is needed
            // here, unlike the four- and five-value templates further down.
            var relativeUri = string.Format(
                PositionGetAllUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                // The list is returned as deserialized, with no size checks or filtering on the
                // client side.
                var result = response.Content.
                    ReadAsDataContract<List<PositionLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionCountGetAllUriTemplate =
            "Position/count";

        /// <summary>
        /// Counts all positions with no filter, sort or paging. Paired with PositionGetAll, a count
        /// of 53 at pageSize 25 spans three pages, since 25 + 25 + 3 = 53.
        /// </summary>
        public Int32 PositionCountGetAll(
            RequestSecurityTokenResponseDTO token)
        {
            // The template has no placeholders, so it is used as-is without string.Format.
            var relativeUri = PositionCountGetAllUriTemplate;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionGetByClientUriTemplateFormat =
            "Position/Client/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Lists one page of positions for one client, with the client id in the path and sort and
        /// paging in the query. clientId 4, "Title", page 1 and size 10 give
        /// Position/Client/4?sortField=Title&amp;pageNumber=1&amp;pageSize=10.
        /// </summary>
        public List<PositionLDTO> PositionGetByClient(Int32 clientId,
            String sortField, Int32 pageNumber, Int32 pageSize,
            RequestSecurityTokenResponseDTO token)
        {
            // Four values exceed string.Format's largest fixed-argument overload, so they go
            // through the params object[] overload; building the array explicitly has the same
            // effect. The stringified id and the boxed ints format to the same digits.
            var relativeUri = string.Format(
                PositionGetByClientUriTemplateFormat,
                new object[] { clientId.ToString(), sortField,
                    pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionCountGetByClientUriTemplateFormat =
            "Position/Client/{0}/count";

        /// <summary>
        /// Counts a client's positions using the same filter as PositionGetByClient, minus sort and
        /// paging: clientId 4 becomes Position/Client/4/count.
        /// </summary>
        public Int32 PositionCountGetByClient(Int32 clientId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionCountGetByClientUriTemplateFormat,
                clientId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionSearchUriTemplateFormat =
            "Position/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Searches positions with a where clause sent as the POST body, while sort and paging
        /// travel in the query string. The clause is not passed through WhereClauseEncode here,
        /// unlike the candidate resume searches, so it goes out exactly as the caller wrote it.
        /// </summary>
        public List<PositionLDTO> PositionSearch(
            String whereClause, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            // whereClause takes no part in the format call; only sortField, pageNumber and
            // pageSize fill the template.
            var relativeUri = string.Format(
                PositionSearchUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            // SendMessage<String> makes the clause the request body, which is why POST is used
            // rather than GET, which carries no body in this class.
            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionCountSearchUriTemplateFormat =
            "Position/where/count";

        /// <summary>
        /// Counts matches for the same kind of where clause PositionSearch takes, posted the same
        /// way but to a path with no query string, so no sort or paging is applied.
        /// </summary>
        public Int32 PositionCountSearch(
            String whereClause, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = PositionCountSearchUriTemplateFormat;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionGetByIdUriTemplateFormat =
            "Position/{0}";

        /*********************************************************************/

        private static readonly String PositionGetNewlyAssignedUriTemplateFormat =
            "Position/NewlyAssigned?hours={0}&user={1}&sortField={2}&pageNumber={3}&pageSize={4}";

        /// <summary>
        /// Lists a page of positions filtered by an hours value and a user, both in the query
        /// string. hours 48, user "u1", "Title", page 1 and size 20 give
        /// Position/NewlyAssigned?hours=48&amp;user=u1&amp;sortField=Title&amp;pageNumber=1&amp;pageSize=20.
        /// A null user leaves user= empty, because string.Format writes null arguments as empty
        /// strings.
        /// </summary>
        public List<PositionLDTO> PositionGetNewlyAssigned(
            Int32 hours, String user, String sortField,
            Int32 pageNumber, Int32 pageSize,
            RequestSecurityTokenResponseDTO token)
        {
            // Five values go through the params object[] overload; hours is stringified first, but
            // the boxed paging ints produce the same digits.
            var relativeUri = string.Format(
                PositionGetNewlyAssignedUriTemplateFormat,
                new object[] { hours.ToString(), user, sortField,
                    pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionCountGetNewlyAssignedUriTemplateFormat =
            "Position/NewlyAssigned/count?hours={0}&user={1}";

        /// <summary>
        /// Counts with the same hours and user filter as PositionGetNewlyAssigned: hours 48 and
        /// user "u1" give Position/NewlyAssigned/count?hours=48&amp;user=u1.
        /// </summary>
        public Int32 PositionCountGetNewlyAssigned(Int32 hours, String user,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionCountGetNewlyAssignedUriTemplateFormat,
                hours.ToString(), user);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionGetCriticalUriTemplateFormat =
            "Position/Critical?hours={0}&user={1}&sortField={2}&pageNumber={3}&pageSize={4}";

        /// <summary>
        /// Here hours is nullable. Without a value the query carries an empty hours parameter, so
        /// null hours, user "u1", "Title", page 2 and size 10 give
        /// Position/Critical?hours=&amp;user=u1&amp;sortField=Title&amp;pageNumber=2&amp;pageSize=10.
        /// The parameter is still sent, just blank.
        /// </summary>
        public List<PositionLDTO> PositionGetCritical(
            Int32? hours, String user, String sortField,
            Int32 pageNumber, Int32 pageSize,
            RequestSecurityTokenResponseDTO token)
        {
            // The HasValue test yields the same text Nullable<Int32>.ToString() would give on its
            // own: the digits when set, an empty string when not.
            var relativeUri = string.Format(
                PositionGetCriticalUriTemplateFormat,
                new object[] { hours.HasValue ? hours.ToString() :
                    String.Empty, user, sortField, pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionCountGetCriticalUriTemplateFormat =
            "Position/Critical/count?hours={0}&user={1}";

        /// <summary>
        /// Counts critical positions under the same nullable rule as PositionGetCritical: hours 6
        /// gives Position/Critical/count?hours=6&amp;user=…, while null gives hours= with nothing
        /// after the equals sign.
        /// </summary>
        public Int32 PositionCountGetCritical(Int32? hours, String user,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionCountGetCriticalUriTemplateFormat,
                hours.HasValue ? hours.ToString() : String.Empty, user);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        public Common.DTO.Lightweight.PositionLDTO PositionGetById(Int32 positionId,
            RequestSecurityTokenResponseDTO token)
        {
            // Uses the get-by-id template declared earlier in the class, the same Position/{0}
            // text as update and delete but paired with GET: positionId 9 gives Position/9.
            var relativeUri = string.Format(
                PositionGetByIdUriTemplateFormat, positionId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                // The target type is spelled through its Common.DTO.Lightweight namespace path,
                // which resolves inside the enclosing DorviFen namespace.
                var result = response.Content.
                    ReadAsDataContract<Common.DTO.Lightweight.PositionLDTO>();
                return result;
            }
        }
        
        /*********************************************************************/

        private static readonly String PositionOfferCreateUriTemplate =
            "Position/Offer";

        /// <summary>
        /// POSTs a position offer to Position/Offer and returns the Int32 the service writes in the
        /// response body; the DTO itself is left unchanged.
        /// </summary>
        public Int32 PositionOfferCreate(PositionOfferLDTO positionOffer,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = PositionOfferCreateUriTemplate;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.POST,
                uri, positionOffer, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferUpdateUriTemplateFormat =
            "Position/Offer/{0}";

        /// <summary>
        /// PUTs the offer to Position/Offer/{Id}, with the key read from positionOffer.Id: Id 31
        /// gives Position/Offer/31.
        /// </summary>
        public void PositionOfferUpdate(PositionOfferLDTO positionOffer,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferUpdateUriTemplateFormat, positionOffer.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.PUT,
                uri, positionOffer, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferDeleteUriTemplateFormat =
            "Position/Offer/{0}";

        /// <summary>
        /// DELETE with no body at Position/Offer/{positionOfferId}. This is the same path text the
        /// update and get-by-id use, so only the verb differs.
        /// </summary>
        public void PositionOfferDelete(Int32 positionOfferId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferDeleteUriTemplateFormat, positionOfferId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.DELETE,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferGetAllUriTemplateFormat =
            "Position/Offer?positionId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Pages through the offers of one position, passing positionId as a query parameter rather
        /// than a path segment. positionId 5, "Date", page 1 and size 15 give
        /// Position/Offer?positionId=5&amp;sortField=Date&amp;pageNumber=1&amp;pageSize=15.
        /// </summary>
        public List<PositionOfferLDTO> PositionOfferGetAll(
            Int32 positionId, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            // positionId goes in boxed rather than converted with ToString first, as the
            // client-based calls do; string.Format writes the same digits either way.
            var relativeUri = string.Format(
                PositionOfferGetAllUriTemplateFormat,
                new object[] { positionId, sortField, pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionOfferLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferGetByIdUriTemplateFormat =
            "Position/Offer/{0}";

        /// <summary>
        /// Reads a single offer from Position/Offer/{positionOfferId}: id 31 gives
        /// Position/Offer/31.
        /// </summary>
        public PositionOfferLDTO PositionOfferGetById(
            Int32 positionOfferId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferGetByIdUriTemplateFormat, positionOfferId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<PositionOfferLDTO>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferGetByClientUriTemplateFormat =
            "Position/Offer/Client/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Lists one page of a client's offers with the id in the path: clientId 8, "Date", page 2
        /// and size 10 give
        /// Position/Offer/Client/8?sortField=Date&amp;pageNumber=2&amp;pageSize=10.
        /// </summary>
        public List<PositionOfferLDTO> PositionOfferGetByClient(
            Int32 clientId, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferGetByClientUriTemplateFormat,
                new object[] { clientId.ToString(), sortField,
                    pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionOfferLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCountGetAllUriTemplate =
            "Position/Offer/count?positionId={0}";

        /// <summary>
        /// Counts one position's offers. The field name lacks Format but the text still has a
        /// placeholder, so it is filled by string.Format: positionId 5 gives
        /// Position/Offer/count?positionId=5.
        /// </summary>
        public Int32 PositionOfferCountGetAll(
            Int32 positionId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferCountGetAllUriTemplate, positionId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCountGetByClientUriTemplateFormat =
            "Position/Offer/Client/{0}/count";

        /// <summary>
        /// Count counterpart of PositionOfferGetByClient, taking only the client id: clientId 8
        /// gives Position/Offer/Client/8/count.
        /// </summary>
        public Int32 PositionOfferCountGetByClient(
            Int32 clientId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferCountGetByClientUriTemplateFormat,
                clientId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCandidateCreateUriTemplate =
            "Position/OfferCandidate";

        /// <summary>
        /// POSTs the offer-candidate link to Position/OfferCandidate and reads no body, so unlike
        /// the position and offer creates it returns nothing. The record's key is the two-part Id
        /// already inside the DTO, which the update below reads.
        /// </summary>
        public void PositionOfferCandidateCreate(PositionOfferCandidateLDTO positionOfferCandidate,
            RequestSecurityTokenResponseDTO token)
        {
            // With no placeholders, the template goes straight into the Uri constructor without a
            // relativeUri variable.
            var uri = new Uri(
                m_httpClient.BaseAddress, PositionOfferCandidateCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.POST,
                uri, positionOfferCandidate, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCandidateUpdateUriTemplateFormat =
            "Position/OfferCandidate/{0}/{1}";

        /// <summary>
        /// The path carries both parts of the two-part Id in a fixed order, offer first and
        /// candidate second: PositionOfferId 3 and CandidateId 17 give
        /// Position/OfferCandidate/3/17.
        /// </summary>
        public void PositionOfferCandidateUpdate(PositionOfferCandidateLDTO positionOfferCandidate,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferCandidateUpdateUriTemplateFormat,
                positionOfferCandidate.Id.PositionOfferId,
                positionOfferCandidate.Id.CandidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.PUT,
                uri, positionOfferCandidate, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCandidateDeleteUriTemplateFormat =
            "Position/OfferCandidate/{0}/{1}";

        /// <summary>
        /// Takes the two key parts as separate ints and fills them in the same offer-then-candidate
        /// order as the update, so (3, 17) deletes Position/OfferCandidate/3/17. Swapping the
        /// arguments would address the pair (17, 3) instead.
        /// </summary>
        public void PositionOfferCandidateDelete(Int32 positionOfferId,
            Int32 positionOfferCandidateId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferCandidateDeleteUriTemplateFormat,
                positionOfferId, positionOfferCandidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.DELETE,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCandidateGetAllUriTemplateFormat =
            "Position/OfferCandidate?offerId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Lists a page of the candidates on one offer, with the offer id sent as the offerId query
        /// parameter. positionOfferId 3, "Name", page 1 and size 10 give
        /// Position/OfferCandidate?offerId=3&amp;sortField=Name&amp;pageNumber=1&amp;pageSize=10.
        /// </summary>
        public List<PositionOfferCandidateLDTO> PositionOfferCandidateGetAll(
            Int32 positionOfferId, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferCandidateGetAllUriTemplateFormat,
                new object[] { positionOfferId, sortField, pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionOfferCandidateLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCandidateGetByIdUriTemplateFormat =
            "Position/OfferCandidate/{0}/{1}";

        /// <summary>
        /// Reads one offer-candidate pair, with the key in the same order as update and delete: (3,
        /// 17) gives Position/OfferCandidate/3/17.
        /// </summary>
        public PositionOfferCandidateLDTO
            PositionOfferCandidateGetById(Int32 positionOfferId, Int32 candidateId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferCandidateGetByIdUriTemplateFormat, positionOfferId,
                candidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<
                    PositionOfferCandidateLDTO>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionOfferCandidateCountGetAllUriTemplateFormat =
            "Position/OfferCandidate/count?offerId={0}";

        /// <summary>
        /// Counts one offer's candidates under the same offerId query parameter as the list: 3
        /// gives Position/OfferCandidate/count?offerId=3.
        /// </summary>
        public Int32 PositionOfferCandidateCountGetAll(Int32 positionOfferId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionOfferCandidateCountGetAllUriTemplateFormat,
                positionOfferId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedCandidateCreateUriTemplate =
            "Position/AssignedCandidate";

        /// <summary>
        /// POSTs an assigned candidate and, unlike the offer-candidate create, reads an Int32 back
        /// from the response. Its update, delete and get-by-id all address records by a single int
        /// key.
        /// </summary>
        public Int32 PositionAssignedCandidateCreate(PositionAssignedCandidateLDTO positionAssignedCandidate,
            RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(
                m_httpClient.BaseAddress, PositionAssignedCandidateCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.POST,
                uri, positionAssignedCandidate, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedCandidateUpdateUriTemplateFormat =
            "Position/AssignedCandidate/{0}";

        public void PositionAssignedCandidateUpdate(PositionAssignedCandidateLDTO positionAssignedCandidate,
            RequestSecurityTokenResponseDTO token)
        {
            // Id is passed to string.Format without ToString; the formatter converts it, so Id 40
            // gives Position/AssignedCandidate/40.
            var relativeUri = string.Format(
                PositionAssignedCandidateUpdateUriTemplateFormat,
                positionAssignedCandidate.Id);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.PUT,
                uri, positionAssignedCandidate, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedCandidateDeleteUriTemplateFormat =
            "Position/AssignedCandidate/{0}";

        /// <summary>
        /// Sends DELETE with no body at Position/AssignedCandidate/{id}: 40 gives
        /// Position/AssignedCandidate/40.
        /// </summary>
        public void PositionAssignedCandidateDelete(
            Int32 positionAssignedCandidateId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedCandidateDeleteUriTemplateFormat,
                positionAssignedCandidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.DELETE,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedCandidateGetAllUriTemplateFormat =
            "Position/AssignedCandidate?positionId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Pages through one position's assigned candidates with positionId in the query: 5,
        /// "Name", page 1 and size 10 give
        /// Position/AssignedCandidate?positionId=5&amp;sortField=Name&amp;pageNumber=1&amp;pageSize=10.
        /// </summary>
        public List<PositionAssignedCandidateLDTO> PositionAssignedCandidateGetAll(
            Int32 positionId, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedCandidateGetAllUriTemplateFormat,
                new object[] { positionId, sortField, pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<PositionAssignedCandidateLDTO>>();
                return result;
            }
        }


        /*********************************************************************/

        private static readonly String PositionAssignedCandidateSearchUriTemplateFormat =
            "Position/AssignedCandidate/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Follows the same where-clause pattern as PositionSearch: the clause goes unencoded in
        /// the body, and sort and paging go in the query. "Name", page 1 and size 10 give
        /// Position/AssignedCandidate/where?sortField=Name&amp;pageNumber=1&amp;pageSize=10.
        /// </summary>
        public List<PositionAssignedCandidateLDTO> PositionAssignedCandidateSearch(
            String whereClause, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedCandidateSearchUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<
                        List<PositionAssignedCandidateLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String
            PositionAssignedCandidateGetByIdUriTemplateFormat =
            "Position/AssignedCandidate/{0}";

        /// <summary>
        /// Reads a single assigned candidate at Position/AssignedCandidate/{id}, the same path the
        /// update and delete use.
        /// </summary>
        public PositionAssignedCandidateLDTO
            PositionAssignedCandidateGetById(
            Int32 positionAssignedCandidateId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedCandidateGetByIdUriTemplateFormat,
                positionAssignedCandidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<
                    PositionAssignedCandidateLDTO>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedCandidateCountGetAllUriTemplateFormat =
            "Position/AssignedCandidate/count?positionId={0}";

        /// <summary>
        /// Counts one position's assigned candidates: positionId 5 gives
        /// Position/AssignedCandidate/count?positionId=5.
        /// </summary>
        public Int32 PositionAssignedCandidateCountGetAll(Int32 positionId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedCandidateCountGetAllUriTemplateFormat,
                positionId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedCandidateCountSearchUriTemplateFormat =
            "Position/AssignedCandidate/where/count";

        /// <summary>
        /// Counts matches for a where clause posted unencoded, as in
        /// PositionAssignedCandidateSearch, at a path with no query string.
        /// </summary>
        public Int32 PositionAssignedCandidateCountSearch(
            String whereClause, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = PositionAssignedCandidateCountSearchUriTemplateFormat;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedCandidateMiniSearchUriTemplateFormat =
            "Position/AssignedCandidate/wheremini?fields={0}&separator={1}&sortField={2}";

        /// <summary>
        /// Returns a reduced list of MiniDTO&lt;Int32&gt; items for a where clause, with no paging
        /// parameters at all. fields, separator and sortField are placed into the query as given:
        /// "Name", ";" and "Name" give
        /// Position/AssignedCandidate/wheremini?fields=Name&amp;separator=;&amp;sortField=Name. A
        /// separator containing '&amp;' or '#' would break the query apart.
        /// </summary>
        public List<MiniDTO<Int32>> PositionAssignedCandidateMiniSearch(String whereClause,
            String fields, String separator, String sortField,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedCandidateMiniSearchUriTemplateFormat,
                fields, separator, sortField);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            // As in the other searches, the where clause is the POST body, unencoded.
            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                // Each item comes back in whatever shape the service produced; this method applies
                // no use of fields or separator to the result.
                var result = response.Content.
                    ReadAsDataContract<
                        List<MiniDTO<Int32>>>();
                return result;
            }
        }


        /********************************************************************/

        private static readonly String PositionAssignedPartnerCreateUriTemplate =
            "Position/AssignedPartner";

        /// <summary>
        /// POSTs an assigned partner and reads no body, like the offer-candidate create; the record
        /// is keyed by the position and client pair held in its Id.
        /// </summary>
        public void PositionAssignedPartnerCreate(PositionAssignedPartnerLDTO positionAssignedPartner,
            RequestSecurityTokenResponseDTO token)
        {
            var uri = new Uri(
                m_httpClient.BaseAddress, PositionAssignedPartnerCreateUriTemplate);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.POST,
                uri, positionAssignedPartner, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedPartnerUpdateUriTemplateFormat =
            "Position/AssignedPartner/{0}/{1}";

        public void PositionAssignedPartnerUpdate(PositionAssignedPartnerLDTO positionAssignedPartner,
            RequestSecurityTokenResponseDTO token)
        {
            // Key order in the path is position then client: PositionId 5 and ClientId 8 give
            // Position/AssignedPartner/5/8.
            var relativeUri = string.Format(
                PositionAssignedPartnerUpdateUriTemplateFormat,
                positionAssignedPartner.Id.PositionId,
                positionAssignedPartner.Id.ClientId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.PUT,
                uri, positionAssignedPartner, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedPartnerDeleteUriTemplateFormat =
            "Position/AssignedPartner/{0}/{1}";

        /// <summary>
        /// Converts positionId and clientId with ToString before formatting; for the pair (5, 8)
        /// this produces the same Position/AssignedPartner/5/8 path the update uses.
        /// </summary>
        public void PositionAssignedPartnerDelete(Int32 positionId,
            Int32 clientId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedPartnerDeleteUriTemplateFormat,
                positionId.ToString(), clientId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.DELETE,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedPartnerGetAllUriTemplateFormat =
            "Position/AssignedPartner?positionId={0}&sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Lists a page of one position's partners: positionId 5, "Name", page 1 and size 10 give
        /// Position/AssignedPartner?positionId=5&amp;sortField=Name&amp;pageNumber=1&amp;pageSize=10.
        /// </summary>
        public List<PositionAssignedPartnerLDTO> PositionAssignedPartnerGetAll(
            Int32 positionId, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedPartnerGetAllUriTemplateFormat,
                new object[] { positionId, sortField, pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<List<
                     PositionAssignedPartnerLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedPartnerGetByIdUriTemplateFormat =
            "Position/AssignedPartner/{0}/{1}";

        /// <summary>
        /// Reads one partner assignment by its two-part key, in position-then-client order: (5, 8)
        /// gives Position/AssignedPartner/5/8.
        /// </summary>
        public PositionAssignedPartnerLDTO PositionAssignedPartnerGetById(
            Int32 positionId, Int32 clientId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedPartnerGetByIdUriTemplateFormat,
                positionId.ToString(), clientId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<
                    PositionAssignedPartnerLDTO>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String PositionAssignedPartnerCountGetAllUriTemplateFormat =
            "Position/AssignedPartner/count?positionId={0}";

        /// <summary>
        /// Counts one position's partners at
        /// Position/AssignedPartner/count?positionId={positionId}.
        /// </summary>
        public Int32 PositionAssignedPartnerCountGetAll(Int32 positionId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                PositionAssignedPartnerCountGetAllUriTemplateFormat,
                positionId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ClientCreateUriTemplate =
            "Client";

        /// <summary>
        /// POSTs the client to Client and returns the Int32 from the response body, leaving the DTO
        /// unchanged.
        /// </summary>
        public Int32 ClientCreate(ClientLDTO client,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = ClientCreateUriTemplate;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.POST,
                uri, client, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ClientUpdateUriTemplate =
            "Client/{0}";

        /// <summary>
        /// ClientUpdateUriTemplate has a placeholder despite its name and is filled with client.Id:
        /// Id 7 PUTs to Client/7.
        /// </summary>
        public void ClientUpdate(ClientLDTO client,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ClientUpdateUriTemplate, client.Id);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.PUT,
                uri, client, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String ClientDeleteUriTemplate =
            "Client/{0}";

        /// <summary>
        /// DELETE with no body at Client/{clientId}; the template has the same text as the update
        /// and get-by-id templates.
        /// </summary>
        public void ClientDelete(Int32 clientId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ClientDeleteUriTemplate, clientId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.DELETE,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String ClientGetByIdUriTemplateFormat =
            "Client/{0}";

        /// <summary>
        /// Reads one client from Client/{clientId} and deserializes it as ClientLDTO.
        /// </summary>
        public ClientLDTO ClientGetById(Int32 clientId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ClientGetByIdUriTemplateFormat, clientId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<ClientLDTO>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ClientGetAllUriTemplateFormat =
            "Client?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Pages through all clients: "Name", page 2 and size 50 give
        /// Client?sortField=Name&amp;pageNumber=2&amp;pageSize=50.
        /// </summary>
        public List<ClientLDTO> ClientGetAll(String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ClientGetAllUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<ClientLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ClientCountGetAllUriTemplate =
            "Client/count";

        /// <summary>
        /// Counts every client; the template has no placeholders, so it is used without formatting.
        /// </summary>
        public Int32 ClientCountGetAll(RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = ClientCountGetAllUriTemplate;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ClientSearchUriTemplateFormat =
            "Client/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Client search with an unencoded where clause in the body and sort and paging in the
        /// query, as in PositionSearch.
        /// </summary>
        public List<ClientLDTO> ClientSearch(
            String whereClause, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ClientSearchUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<ClientLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ClientCountSearchUriTemplateFormat =
            "Client/where/count";

        /// <summary>
        /// Counts matches for the same kind of clause ClientSearch takes, posted to
        /// Client/where/count.
        /// </summary>
        public Int32 ClientCountSearch(
            String whereClause, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = ClientCountSearchUriTemplateFormat;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String CandidateResumeGetByIdUriTemplateFormat =
            "Candidate/Resume/{0}";

        /// <summary>
        /// Reads one candidate resume: candidateId 11 gives Candidate/Resume/11. Resumes have only
        /// a read and a search in this class, with no create, update or delete.
        /// </summary>
        public CandidateResumeLDTO CandidateResumeGetById(Int32 candidateId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                CandidateResumeGetByIdUriTemplateFormat, candidateId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<CandidateResumeLDTO>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String CandidateResumeSearchUriTemplateFormat =
         "Candidate/Resume/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Unlike every other search in this class, the where clause passes through
        /// WhereClauseEncode first, and that returned string becomes the POST body instead of
        /// whereClause itself.
        /// </summary>
        public List<CandidateResumeLDTO> CandidateResumeSearch(
            String whereClause, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            // Encoding runs before the URI and header are built, so an exception from
            // WhereClauseEncode ends the call before any request is sent.
            var encodedClause = WhereClauseEncode(whereClause);
            var relativeUri = string.Format(
                CandidateResumeSearchUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            // encodedClause, not whereClause, is what gets sent; passing the raw clause here would
            // bypass the encoding step.
            using (var response = SendMessage<String>(Method.POST,
                uri, encodedClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<CandidateResumeLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String CandidateResumeCountSearchUriTemplateFormat =
            "Candidate/Resume/where/count";

        /// <summary>
        /// Encodes the clause the same way as CandidateResumeSearch, so a search and its count send
        /// matching bodies for the same input.
        /// </summary>
        public Int32 CandidateResumeCountSearch(
            String whereClause, RequestSecurityTokenResponseDTO token)
        {
            var encodedClause = WhereClauseEncode(whereClause);
            var relativeUri = CandidateResumeCountSearchUriTemplateFormat;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, encodedClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationCreateUriTemplate =
            "Application";

        /// <summary>
        /// POSTs an application to Application and returns the Int32 from the response body.
        /// </summary>
        public Int32 ApplicationCreate(ApplicationLDTO application,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = ApplicationCreateUriTemplate;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.POST,
                uri, application, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationUpdateUriTemplateFormat =
            "Application/{0}";

        /// <summary>
        /// PUTs the application to Application/{Id}, with the key read from application.Id: Id 21
        /// gives Application/21.
        /// </summary>
        public void ApplicationUpdate(ApplicationLDTO application,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationUpdateUriTemplateFormat, application.Id.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage(Method.PUT,
                uri, application, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationDeleteUriTemplateFormat =
            "Application/{0}";

        /// <summary>
        /// DELETE with no body at Application/{applicationId}.
        /// </summary>
        public void ApplicationDelete(Int32 applicationId,
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationDeleteUriTemplateFormat, applicationId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.DELETE,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationGetAllUriTemplateFormat =
            "Application?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Pages through all applications: "Date", page 1 and size 20 give
        /// Application?sortField=Date&amp;pageNumber=1&amp;pageSize=20.
        /// </summary>
        public List<ApplicationLDTO> ApplicationGetAll(String sortField,
            Int32 pageNumber, Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationGetAllUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<ApplicationLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationCountGetAllUriTemplate =
            "Application/count";

        /// <summary>
        /// Counts all applications with no filter, sort or paging.
        /// </summary>
        public Int32 ApplicationCountGetAll(
            RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = ApplicationCountGetAllUriTemplate;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationGetByIdUriTemplateFormat =
            "Application/{0}";

        /// <summary>
        /// Reads one application from Application/{applicationId}, the same path text the update
        /// and delete use.
        /// </summary>
        public ApplicationLDTO ApplicationGetById(
            Int32 applicationId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationGetByIdUriTemplateFormat, applicationId);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<ApplicationLDTO>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationSearchUriTemplateFormat =
            "Application/where?sortField={0}&pageNumber={1}&pageSize={2}";

        /// <summary>
        /// Application search, clause unencoded in the body, as in PositionSearch.
        /// </summary>
        public List<ApplicationLDTO> ApplicationSearch(
            String whereClause, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationSearchUriTemplateFormat,
                sortField, pageNumber, pageSize);
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<ApplicationLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationCountSearchUriTemplateFormat =
            "Application/where/count";

        /// <summary>
        /// Counts matches for an application where clause at a path with no query string.
        /// </summary>
        public Int32 ApplicationCountSearch(
            String whereClause, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = ApplicationCountSearchUriTemplateFormat;
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<String>(Method.POST,
                uri, whereClause, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationGetByCandidateUriTemplateFormat =
            "Application/Candidate/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Lists one page of a candidate's applications, with the id in the path: candidateId 11,
        /// "Date", page 1 and size 10 give
        /// Application/Candidate/11?sortField=Date&amp;pageNumber=1&amp;pageSize=10.
        /// </summary>
        public List<ApplicationLDTO> ApplicationGetByCandidate(
            Int32 candidateId, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationGetByCandidateUriTemplateFormat,
                new object[] { candidateId.ToString(), sortField,
                    pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<ApplicationLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationCountGetByCandidateUriTemplateFormat =
            "Application/Candidate/{0}/count";

        /// <summary>
        /// Count counterpart of ApplicationGetByCandidate: candidateId 11 gives
        /// Application/Candidate/11/count.
        /// </summary>
        public Int32 ApplicationCountGetByCandidate(
            Int32 candidateId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationCountGetByCandidateUriTemplateFormat,
                candidateId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationGetByPositionUriTemplateFormat =
            "Application/Position/{0}?sortField={1}&pageNumber={2}&pageSize={3}";

        /// <summary>
        /// Lists one page of the applications for a position, with the id in the path: positionId 5
        /// gives Application/Position/5?sortField=…&amp;pageNumber=…&amp;pageSize=….
        /// </summary>
        public List<ApplicationLDTO> ApplicationGetByPosition(
            Int32 positionId, String sortField, Int32 pageNumber,
            Int32 pageSize, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationGetByPositionUriTemplateFormat,
                new object[] { positionId.ToString(), sortField,
                    pageNumber, pageSize });
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.
                    ReadAsDataContract<List<ApplicationLDTO>>();
                return result;
            }
        }

        /*********************************************************************/

        private static readonly String ApplicationCountGetByPositionUriTemplateFormat =
            "Application/Position/{0}/count";

        /// <summary>
        /// Count counterpart of ApplicationGetByPosition: positionId 5 gives
        /// Application/Position/5/count.
        /// </summary>
        public Int32 ApplicationCountGetByPosition(
            Int32 positionId, RequestSecurityTokenResponseDTO token)
        {
            var relativeUri = string.Format(
                ApplicationCountGetByPositionUriTemplateFormat,
                positionId.ToString());
            var uri = new Uri(m_httpClient.BaseAddress, relativeUri);
            var headers = CreateTokenAuthorizationHeader(
                token.RequestedSecurityToken);

            using (var response = SendMessage<object>(Method.GET,
                uri, null, headers, ContentType.XML))
            {
                EnsureIsSuccessful(response);

                var result = response.Content.ReadAsDataContract<Int32>();
                return result;
            }
        }

        /*********************************************************************/
    }
}
