/*
 * Contract for a candidate experience list that exposes the selected entry id, accepts a message
 * and can refresh itself.
 */
using System;

using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidateExperienceListView
    {
        #region Properties

        int? EditedCandidateId { get; set; }
        Int32? SelectedCandidateExperienceId { get; set; }
        string Message { set; }

        #endregion

        #region Methods

        void RefreshView();

        #endregion
    }
}
