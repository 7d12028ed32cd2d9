/*
 * Describes a client's basic-data form: editable name, function, room and selection fields, a
 * nullable edited-client id with a read-only IsEdited flag, and write-only lists of users,
 * companies, salutations and titles.
 */
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IClientBasicDataView
    {
        #region Properties

        int? EditedClientId { get; set; }
        bool IsEdited { get; }
        string SelectedUser { get; set; }
        int SelectedCompany { get; set; }
        string SelectedSalutation { get; set; }
        string SelectedTitle { get; set; }
        string Firstname { get; set; }
        string Lastname { get; set; }
        string Function { get; set; }
        string Room { get; set; }
        /// <summary>
        /// Unlike PhoneExt, Phone has no getter, so a caller can push a value in but cannot read it
        /// back here.
        /// </summary>
        string Phone { set; }
        string PhoneExt { get; set; }

        #endregion

        #region Methods

        List<string> Users { set; }
        List<string> Companies { set; }
        List<string> Salutations { set; }
        List<string> Titles { set; }
        string Message { set; }

        #endregion
    }
}
