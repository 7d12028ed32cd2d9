using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    /// <summary>
    /// Basic lead data form. The list properties fill the choices, and the Selected properties
    /// hold the chosen text.
    /// </summary>
    public interface ILeadBasicDataView
    {
        #region Properties

        /// <summary>
        /// Get-only; the lead being edited, read only while IsEdited is true.
        /// </summary>
        int? EditedLeadId { get; }
        bool IsEdited { get; }
        string SelectedUser { get; set; }
        string SelectedSalutation { get; set; }
        string SelectedTitle { get; set; }
        string Firstname { get; set; }
        string Lastname { get; set; }
        string Function { get; set; }
        string Company { get; set; }
        string Phone { get; set; }
        string Email { get; set; }

        #endregion

        #region Methods

        List<string> Users { set; }
        List<string> Salutations { set; }
        List<string> Titles { set; }
        string Message { set; }

        #endregion
    }
}
