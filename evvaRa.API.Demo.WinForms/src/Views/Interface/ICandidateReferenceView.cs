/*
 * Defines what a candidate-reference form exposes: readable and writable fields for one reference,
 * a nullable id of the reference being edited, and write-only inputs for title and salutation
 * lists and a message.
 */
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidateReferenceView
    {
        #region Properties
        int? EditedReferenceId { get; set; }
        /// <summary>
        /// This has only a getter, so callers can read the edit state but cannot set it through
        /// this interface.
        /// </summary>
        bool IsEdited { get; }
        int? CandidateId { get; set; }
        string Company { get; set; }
        string SelectedSalutation { get; set; }
        string SelectedTitle { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Phone { get; set; }
        string Fax { get; set; }
        string Email { get; set; }
        string Homepage { get; set; }
        string ReferenceText { get; set; }
        bool ReferenceChecked { get; set; }
        DateTime? ReferenceCheckDate { get; set; }
        string User { get; set; }
        string Attachements { get; set; }
        #endregion

        #region Methods
        List<string> Titles { set; }
        List<string> Salutations { set; }
        string Message { set; }
        #endregion
    }
}
