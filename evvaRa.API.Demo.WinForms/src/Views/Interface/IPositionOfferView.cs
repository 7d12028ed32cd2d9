/*
 * Holds one offer on a nullable position: title, status, user, stage, start and end dates,
 * subject, offer text, candidate description, To and CC. Write-only user, status and stage lists
 * and a message come with it.
 */
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionOfferView
    {
        #region Properties
        int? EditedOfferId { get; set; }
        bool IsEdited { get; }
        int? PositionId { get; set; }
        string Title { get; set; }
        string SelectedStatus { get; set; }
        string SelectedUser { get; set; }
        string SelectedStage { get; set; }
        DateTime? DateStart { get; set; }
        DateTime? DateEnd { get; set; }
        string Subject { get; set; }
        /// <summary>
        /// OfferMessage is readable and writable offer text, separate from the write-only Message
        /// setter below.
        /// </summary>
        string OfferMessage { get; set; }
        string CandidateDescription { get; set; }
        string To { get; set; }
        string CC { get; set; }
        #endregion

        #region Methods
        List<string> Users { set; }
        List<string> Statuses { set; }
        List<string> Stages { set; }
        string Message { set; }
        #endregion
    }
}
