/*
 * Holds one table-of-hours entry for a nullable contract id: status, month, year, hours, charge
 * date and three print strings, plus write-only status ids and a message.
 */
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractTableOfHoursView
    {
        #region Properties
        int? EditedTableOfHoursId { get; set; }
        bool IsEdited { get; }
        int? ContractId { get; set; }
        int? SelectedStatus { get; set; }
        /// <summary>
        /// Month and Year are short? and Hours is decimal?, so each can be left unset; the
        /// interface enforces no range on them.
        /// </summary>
        short? Month { get; set; }
        short? Year { get; set; }
        decimal? Hours { get; set; }
        DateTime? DateCharged { get; set; }
        string HoursPrint { get; set; }
        string HourlyRateSPrint { get; set; }
        string HourlyRatePPrint { get; set; }
        #endregion

        #region Methods
        List<int> Statuses { set; }
        string Message { set; }
        #endregion
    }
}
