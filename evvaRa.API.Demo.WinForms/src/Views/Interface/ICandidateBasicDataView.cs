/*
 * Declares the candidate basic-data form contract a presenter uses. It covers the values the
 * presenter reads and writes, IsEdited as read-only state, and the choice lists and Message as
 * write-only inputs pushed into the view.
 */
using System;
using System.Collections.Generic;

using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidateBasicDataView
    {
        #region Properties

        int? EditedCandidateId { get; set; }
        Boolean IsEdited { get; }
        String SelectedPartner { get; set; }
        String SelectedSalutation { get; set; }
        String SelectedTitle { get; set; }
        string Firstname { get; set; }
        string Lastname { get; set; }
        String SelectedGender { get; set; }
        String SelectedUser { get; set; }
        DateTime? Availability { get; set; }
        String SelectedReplyLetter { get; set; }
        /// <summary>
        /// Set-only: the view receives these lists but exposes no getter to read them back.
        /// </summary>
        List<string> Partners { set; }
        List<string> Salutations { set; }
        List<string> Titles { set; }
        List<string> Genders { set; }
        List<string> Users { set; }
        List<string> ReplyLetters { set; }
        string Message { set; }

        #endregion
    }
}
