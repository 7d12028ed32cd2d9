/*
 * Describes a view of user-defined tabs: a write-only tab list, a read-only nullable id, and calls
 * that clear or add custom field values.
 */
using System.Collections.Generic;
using DorviFen.Common.DTO.Universal;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ITabsView
    {
        #region Properties

        List<UserDefinedTabDTO> CustomTabs { set; }

        int? Id { get; }

        #endregion

        #region Methods

        void ClearCustomFields();

        void AddCustomField(UserDefinedTabDTO tab, UserDefinedFieldValueDTO field);

        /// <summary>
        /// Takes the same tab with a list of field values, where AddCustomField takes a single one.
        /// </summary>
        void AddCustomFieldRange(UserDefinedTabDTO tab ,List<UserDefinedFieldValueDTO> fields);

        string Message { set; }

        #endregion
    }
}
