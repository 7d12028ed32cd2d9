/*
 * Group kinds with explicit values 0–6, so reordering the members keeps their numbers.
 */
namespace DorviFen.Common.DTO.Enums
{
    public enum SystemGroupType
    {
        GeneralGroup        = 0,
        UserGroup           = 1,
        FolderGroup         = 2,
        GeneralFolderGroup  = 3,
        NewLeadsGroup       = 4,
        WarmLeadsGroup      = 5,
        HotLeadsGroup       = 6
    }
}
