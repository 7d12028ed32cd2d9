/*
 * Lets a caller push a list of SysListsDTO items and a message, both write-only.
 */
using System.Collections.Generic;
using DorviFen.Common.DTO.System;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ISysListsView
    {
        #region Methods
        List<SysListsDTO> SystemLists { set; }
        string Message { set; }
        #endregion
    }
}
