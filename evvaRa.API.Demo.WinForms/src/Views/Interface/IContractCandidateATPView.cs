/*
 * Holds one candidate entry: a nullable edited id with a read-only IsEdited flag and a nullable
 * selected project id. It also keeps position, description, comments and project phone, email and
 * fax, plus write-only project ids and a message.
 */
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractCandidateATPView
    {
        #region Properties

        int? EditedCandidateId { get; set; }
        bool IsEdited { get; }

        int? SelectedProjectId { get; set; }

        string Position { get; set; }

        string Description { get; set; }

        string Comments { get; set; }

        string ProjectPhone { get; set; }

        string ProjectEmail { get; set; }

        string ProjectFax { get; set; }

        #endregion

        #region Methods

        List<int> ProjectsId { set; }
        string Message { set; }

        #endregion
    }
}
