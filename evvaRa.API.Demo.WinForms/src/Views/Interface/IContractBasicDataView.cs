/*
 * Describes a contract's basic data. It keeps separate client and candidate begin and end dates,
 * type and order selections, comments, a completion flag and a client title. Write-only type and
 * order lists and a message come with it.
 */
using System;
using System.Collections.Generic;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IContractBasicDataView
    {
        #region Properties
        int? EditedContractId { get; set; }
        bool IsEdited { get; }
        /// <summary>
        /// SelectedType is short? while Types is List&lt;short&gt;, so the selection can be empty
        /// but the list itself cannot hold null.
        /// </summary>
        short? SelectedType { get; set; }
        string SelectedOrderId { get; set; }
        DateTime BeginClient { get; set; }
        DateTime EndClient { get; set; }
        DateTime BeginCandidate { get; set; }
        DateTime EndCandidate { get; set; }
        string Comments { get; set; }
        bool Complete { get; set; }
        string ContractTitleClient { get; set; }
        #endregion

        #region Methods
        List<short> Types { set; }
        List<string> OrderIds { set; }
        string Message { set; }
        #endregion
    }
}
