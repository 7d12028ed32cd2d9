/*
 * Contract for a candidate reference list that exposes the selected reference id, accepts a
 * message and can refresh itself.
 */
using System;

using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidateReferenceListView
    {
        #region Properties

        int? EditedCandidateId { get; set; }
        Int32? SelectedCandidateReferenceId { get; set; }
        string Message { set; }

        #endregion

        #region Methods

        void RefreshView();

        #endregion
    }
}
