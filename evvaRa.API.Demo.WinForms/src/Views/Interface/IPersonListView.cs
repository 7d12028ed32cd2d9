using System.Collections.Generic;
using DorviFen.Common.DTO.Universal;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    /// <summary>
    /// Shows the persons found by a search; set-only, with no input read back.
    /// </summary>
    public interface IPersonListView
    {
        #region Methods
        List<PersonDTO> Persons { set; }
        string Message { set; }
        #endregion
    }
}
