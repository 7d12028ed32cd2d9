using System.ComponentModel;

namespace DorviFen.Common.DTO.Enums
{
    /// <summary>
    /// WARNING: DONT CHANGE or DELETE normal Enum entries. ADD NEW. 
    /// </summary>
    public enum DataRightsEnum
    {
        /// <summary>Data Right: Delete a Dataset (Applicant, Client, JobRequest,...)</summary>
        [Description("G15")]
        mrdDelete,

        /// <summary>Data Right: View and Edit a Dataset (Applicant, Client, JobRequest,...)</summary>
        [Description("G16")]
        mrdEdit,

        /// <summary>Data Right: Change the Owner of a Dataset (Applicant, Client, JobRequest,...)</summary>
        [Description("G20")]
        mrdChangeOwner,

        /// <summary>Data Right: Change the Data Rights of a Dataset (Applicant, Client, JobRequest,...)</summary>
        [Description("G23")]
        mrdDataRights,

        /// <summary>Data Right: No Data Rights</summary>
        [Description("G29")]
        mrdDenyAll
    }
}
