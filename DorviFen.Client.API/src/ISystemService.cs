/*
 * Declares the client contract for reference and account data: system lists and skills, statuses,
 * users, groups, application sources, functional-right checks and a lookup by email. As with the
 * other service interfaces, each method takes a RequestSecurityTokenResponseDTO, and IService adds
 * the base address and timeouts.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Enums;

namespace DorviFen.Client.API
{
    public interface ISystemService : IService
    {
        #region SysLists

        List<SysListsDTO> SysListsGetAll(String country, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Lookups by id or by name still return lists rather than a single item, and each one is
        /// scoped by the country string.
        /// </summary>
        List<SysListsDTO> SysListsGetById(String country, String id, RequestSecurityTokenResponseDTO token);

        List<SysListsSkillsDTO> SysListsSkillsGetAll(String country, RequestSecurityTokenResponseDTO token);

        List<SysListsSkillsDTO> SysListsSkillsGetById(String country, String id, RequestSecurityTokenResponseDTO token);

        List<SysListsSkillsDTO> SysListsSkillsGetByName(String country, String name, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Status
        /// <summary>
        /// Statuses are split by DorviFenModule, so the same id can mean different statuses in
        /// different modules.
        /// </summary>
        List<StatusDTO> StatusGetByModule(String country, DorviFenModule module, RequestSecurityTokenResponseDTO token);

        StatusDTO StatusGetByModuleAndId(String country, DorviFenModule module, int id, RequestSecurityTokenResponseDTO token);

        #endregion

        #region User

        /// <summary>
        /// Returns only names and takes no paging arguments, unlike UserGetAll, whose total comes
        /// from UserCountGetAll.
        /// </summary>
        List<String> UserGetAllUserNames(RequestSecurityTokenResponseDTO token);

        List<UserDTO> UserGetAll(String sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int UserCountGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Here a group is picked by an int id, while GroupGetById takes a String id.
        /// </summary>
        List<UserDTO> UserGetByGroup(int id, String sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        int UserCountGetByGroup(int id, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Group

        List<GroupDTO> GroupGetAll(RequestSecurityTokenResponseDTO token);

        List<GroupDTO> GroupGetByUser(String user, RequestSecurityTokenResponseDTO token);

        GroupDTO GroupGetById(String id, RequestSecurityTokenResponseDTO token);
        #endregion
        #region ApplicationSource

        List<ApplicationSourceDTO> ApplicationSourceGetAll(RequestSecurityTokenResponseDTO token);

        ApplicationSourceDTO ApplicationSourceGetById(int positionAssingedCandidateId, RequestSecurityTokenResponseDTO token);

        #endregion

        #region FuncionalRight

        /// <summary>
        /// Answers with a Boolean for one pairing of module and right.
        /// </summary>
        Boolean CheckFunctionalRight(DorviFenModule module, FunctionalRightsEnum right, RequestSecurityTokenResponseDTO token);

        #endregion
        #region System
        SmartCVUserDTO SmartCVUserGetByEmail(String email, RequestSecurityTokenResponseDTO token);
        #endregion
    }
}
