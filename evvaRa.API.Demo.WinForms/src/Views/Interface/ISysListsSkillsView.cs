/*
 * Lets a caller push a list of SysListsSkillsDTO items and a message; neither can be read back.
 */
using System.Collections.Generic;
using DorviFen.Common.DTO.System;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ISysListsSkillsView
    {
        #region Methods

        List<SysListsSkillsDTO> SystemListsSkills { set; }
        string Message { set; }

        #endregion
    }
}
