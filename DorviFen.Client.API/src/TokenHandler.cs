using System;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;
using DorviFen.Client.API.Utility;
using Microsoft.Http;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Client for the token endpoint: it issues, renews and cancels security tokens with
    /// Basic-style credentials, and the returned token is what the other service contracts take as
    /// their token argument.
    /// </summary>
    public class TokenHandler : HandlerBase, ITokenService
    {
        private static readonly string IssueOTTUriTemplateFormat = "OTT";

        /// <summary>
        /// Constructor for TokenService 
        /// </summary>
        public TokenHandler()
        {
        }

        /// <summary>
        /// Constructor for TokenService with serviceBaseAddress
        /// </summary>
        public TokenHandler(string serviceBaseAddress)
            : base(serviceBaseAddress)
        {
        }

        /// <summary>
        /// Constructor for TokenService with serviceBaseAddress
        /// </summary>
        public TokenHandler(Uri serviceBaseAddress)
            : base(serviceBaseAddress.OriginalString)
        {
        }

        /// <summary>
        /// Route in Api TokenController
        /// </summary>
        public override string Route
        {
            // The trailing slash matters. Relative URIs such as a token id resolve under the last
            // segment only when the base ends in "/". With "/Token/" as the base, "abc" becomes
            // "/Token/abc"; with "/Token" as the base, "abc" would replace "Token".
            get { return @"/Token/"; }
        }

        /// <summary>
        /// Send request to issue security token
        /// </summary>
        /// <param name="userName">username found in own database</param>
        /// <param name="password">password found for username</param>
        /// <param name="data">data</param>
        /// <param name="database">database code (keyword)</param>
        /// <returns>RequestSecurityTokenResponseDTO with all info about security token</returns>
        public RequestSecurityTokenResponseDTO IssueToken(RequestSecurityTokenDTO data, string userName,
            string password, string database, string app_key)
        {
            // create uri
            var uri = m_httpClient.BaseAddress;

            // Credentials, database code and app key all travel in the request header, not in the
            // body, so the DTO carries only the token request itself.
            var requestHeader = CreateBasicAuthorizationHeader(userName, password, database, app_key);

            // The response is disposed by the using block, so the DTO must be fully read before
            // the block exits.
            using (var response = SendMessage(Method.POST, uri, data, requestHeader, ContentType.XML))
            {
                // The status is checked before deserializing, so an error body is not parsed as a
                // token response.
                EnsureIsSuccessful(response);
                var responseData = response.Content.ReadAsDataContract<RequestSecurityTokenResponseDTO>();
                return responseData;
            }
        }

        /// <summary>
        /// Send request to issue security token
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="ott">One Time Token</param>
        /// <param name="app_key">Api Key</param>
        /// <returns>RequestSecurityTokenResponseDTO with all info about security token</returns>
        public RequestSecurityTokenResponseDTO IssueTokenFromOTT(RequestSecurityTokenDTO data, string ott,
            string app_key)
        {
            var uri = new Uri(m_httpClient.BaseAddress, IssueOTTUriTemplateFormat);

            // The one-time token replaces user name, password and database as the credential; the
            // app key is still sent.
            var requestHeader = CreateBasicAuthorizationHeaderForOTT(ott, app_key);

            using (var response = SendMessage(Method.POST, uri, data, requestHeader, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var responseData = response.Content.ReadAsDataContract<RequestSecurityTokenResponseDTO>();
                return responseData;
            }
        }

        /// <summary>
        /// Renewal of security token
        /// </summary>
        /// <param name="tokenId">Id of security Token</param>
        /// <param name="userName">username found in own database</param>
        /// <param name="password">password found for username</param>
        /// <param name="database">database code (keyword)</param>
        /// <returns>RequestSecurityTokenResponseDTO with all info about security token</returns>
        public RequestSecurityTokenResponseDTO RenewToken(string tokenId, string userName, string password, string database, string app_key)
        {
            // create uri
            var uri = new Uri(m_httpClient.BaseAddress, tokenId);

            // Renewal authenticates again with the full credentials rather than with the token
            // being renewed.
            var requestHeader = CreateBasicAuthorizationHeader(userName, password, database, app_key);

            // PUT on the token's own URI, with an empty string as the body; only the URI
            // identifies which token is renewed.
            using (var response = SendMessage(Method.PUT, uri, String.Empty, requestHeader, ContentType.XML))
            {
                EnsureIsSuccessful(response);
                var responseData = response.Content.ReadAsDataContract<RequestSecurityTokenResponseDTO>();
                return responseData;
            }
        }

        /// <summary>
        /// Cancel a Security Token
        /// </summary>
        /// <param name="tokenId">Id of security Token</param>
        /// <param name="userName">username found in own database</param>
        /// <param name="password">password found for username</param>
        /// <param name="database">database code (keyword)</param>
        public void CancelToken(string tokenId, string userName, string password, string database, string app_key)
        {
            // create uri
            var uri = new Uri(m_httpClient.BaseAddress, tokenId);

            // Cancelling also needs the full credentials, so holding a token id alone does not let
            // a caller cancel it.
            var requestHeader = CreateBasicAuthorizationHeader(userName, password, database, app_key);

            // The explicit object type argument is needed because a null body gives the compiler
            // no type to infer.
            using (var response = SendMessage<object>(Method.DELETE, uri, null, requestHeader, ContentType.XML))
            {
                // No body is read; a successful status is the only result of a cancel.
                EnsureIsSuccessful(response);
            }
        }
    }
}
