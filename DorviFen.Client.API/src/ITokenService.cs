/*
 * Declares how the security token that every other service call takes is issued, renewed and
 * cancelled. Each call carries a user name, password, database and app_key.
 */
using System;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;

namespace DorviFen.Client.API
{
    public interface ITokenService : IService
    {
        RequestSecurityTokenResponseDTO IssueToken(RequestSecurityTokenDTO request, String userName, String password, String database,string app_key);

        RequestSecurityTokenResponseDTO RenewToken(String tokenId, String userName, String password, String database, string app_key);

        void CancelToken(String tokenId, String userName, String password, String database, string app_key);
    }
}
