/*
 * Describes the main list: a nullable selected id, search inputs, RefreshView and a write-only
 * message.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IMainListView
    {
        #region Properties

        int? SelectedId { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Properties and operators are pushed in as write-only lists, while the chosen property,
        /// the chosen operator and the phrase are read back as strings.
        /// </summary>
        List<string> SearchProperties { set; }

        List<string> SearchOperators { set; }

        string SelectedSearchProperty { get; }

        string SelectedSearchOperator { get; }

        string SearchPhrase { get; }

        void RefreshView();

        string Message { set; }

        #endregion
    }
}
