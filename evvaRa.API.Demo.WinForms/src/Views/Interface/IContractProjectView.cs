/*
 * Holds a project's title, description, client, country code and nullable FromPos, and a nullable
 * edited-project id with read-only IsEdited. CandidatesAssignedToProject takes write-only ints,
 * and there is a write-only message.
 */
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractProjectView
    {
        #region Properties
        int? EditedProjectId { get; set; }
        bool IsEdited { get; }
        string Title { get; set; }
        string Description { get; set; }
        string Client { get; set; }
        string CountryCode { get; set; }
        int? FromPos { get; set; }
        #endregion

        #region Methods
        List<int> CandidatesAssignedToProject { set; }
        string Message { set; }
        #endregion
    }
}
