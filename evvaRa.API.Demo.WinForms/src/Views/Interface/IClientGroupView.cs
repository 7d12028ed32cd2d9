/*
 * Describes a client-group form: name, industry, size, founding year, revenue and other editable
 * details, nullable edited and parent group ids with a read-only IsEdited flag, and write-only
 * parent group ids and message.
 */
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IClientGroupView
    {
        #region Properties

        int? EditedGroupId { get; set; }
        bool IsEdited { get; }
        int? ParentGroupId { get; set; }
        string GroupName { get; set; }
        string Industry { get; set; }
        int? NoOfEmployees { get; set; }
        int? Founded { get; set; }
        string Revenue { get; set; }
        string Comments { get; set; }
        string CountryCode { get; set; }
        string ParentOID { get; set; }
       
        #endregion

        #region Methods

        /// <summary>
        /// Parent ids go in as a write-only list of ints, while ParentGroupId is a separate
        /// nullable int that can be read and written.
        /// </summary>
        List<int> ParentGroupIds { set; }
        string Message { set; }

        #endregion
    }
}
