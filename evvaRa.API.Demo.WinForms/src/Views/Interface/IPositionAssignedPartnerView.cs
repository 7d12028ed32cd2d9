/*
 * Holds one partner assignment on a position, keyed by PositionAssignedPartnerDTO.Identificator.
 * It keeps user, action, a short? rating, remarks and a client, plus write-only user and client
 * lists and a message.
 */
using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Position;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IPositionAssignedPartnerView
    {
        #region Properties
        PositionAssignedPartnerDTO.Identificator EditedPositionAssignedPartnerId { get; set; }
        bool IsEdited { get; }
        int? PositionId { get; set; }
        string SelectedUser { get; set; }
        string Action { get; set; }
        short? Rating { get; set; }
        string Remarks { get; set; }
        /// <summary>
        /// SelectedClient is a plain int, matching the int list in Clients, while PositionId stays
        /// nullable.
        /// </summary>
        int SelectedClient { get; set; }
        #endregion

        #region Methods
        List<string> Users { set; }
        List<int> Clients { set; }
        string Message { set; }
        #endregion
    }
}
