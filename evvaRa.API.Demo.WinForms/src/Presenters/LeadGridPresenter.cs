/*
 * Fills the main grid with leads matching a search phrase built from the parent view. GetData
 * builds the phrase with GenerateSearchPhrase<LeadDTO> and loads nothing when the phrase is empty.
 * Otherwise it asks the lead service for the number of matches and for the current page, sorted by
 * GetSortProperty, and hands both to the grid. PrepareColumns defines seven read-only columns and
 * makes the Id column the sort column. Service errors are shown on the parent view's Message.
 */
using System.Windows.Forms;

using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Lead;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class LeadGridPresenter : MainGridPresenterBase
    {
        #region Constructor

        /// <summary>
        /// Both views go to the base class. GetData reads m_view and m_parentView from it.
        /// </summary>
        public LeadGridPresenter(IDataGridViewEx view, IMainListView parentView)
            : base(view, parentView)
        {
        }


        #endregion

        #region public methods

        public override void GetData()
        {
            var expression = GenerateSearchPhrase<LeadDTO>();

            // An empty phrase means no search is run. No service call is made, and the grid keeps
            // whatever it showed before.
            if (string.IsNullOrEmpty(expression))
                return;

            try
            {
                // The count and the page come from separate calls with the same phrase.
                // TotalRecords gets the full number of matches, while DataSource holds only the
                // current page.
                var totalRecord = AppContext.GetInstance().LeadService.LeadCountSearch(expression.ToString(), AppContext.GetInstance().Token);

                var resultList = AppContext.GetInstance().LeadService.LeadSearch(expression.ToString(), GetSortProperty(), m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                m_view.DataSource = resultList;
                m_view.TotalRecords = totalRecord;
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_parentView.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_parentView.Message = ex.Message;
            }
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only these columns appear. Each DataPropertyName must
        /// match a LeadDTO property exactly, e.g. "Phone" and "Email", or the cells stay empty.
        /// </summary>
        public override void PrepareColumns()
        {
            //grid settings
            m_view.AutoGenerateColumns = false;

            // The column's Name is taken from IdColumnName, so the column and that property always
            // agree on "idColumn".
            var ColumnId = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ColumnId);
            ColumnId.Name = IdColumnName;
            ColumnId.DataPropertyName = "Id";
            ColumnId.HeaderText = "Id";
            ColumnId.ReadOnly = true;

            var ColumnUser = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ColumnUser);
            ColumnUser.Name = "userColumn";
            ColumnUser.DataPropertyName = "User";
            ColumnUser.HeaderText = "User";
            ColumnUser.ReadOnly = true;

            var ColumnFirstname = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ColumnFirstname);
            ColumnFirstname.Name = "firstnameColumn";
            ColumnFirstname.DataPropertyName = "Firstname";
            ColumnFirstname.HeaderText = "Firstname";
            ColumnFirstname.ReadOnly = true;

            var ColumnLastname = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ColumnLastname);
            ColumnLastname.Name = "lastnameColumn";
            ColumnLastname.DataPropertyName = "Lastname";
            ColumnLastname.HeaderText = "Lastname";
            ColumnLastname.ReadOnly = true;

            var ColumnPhone = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ColumnPhone);
            ColumnPhone.Name = "phoneColumn";
            ColumnPhone.DataPropertyName = "Phone";
            ColumnPhone.HeaderText = "Phone";
            ColumnPhone.ReadOnly = true;

            var ColumnEmail = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ColumnEmail);
            ColumnEmail.Name = "emailColumn";
            ColumnEmail.DataPropertyName = "Email";
            ColumnEmail.HeaderText = "EMail";
            ColumnEmail.ReadOnly = true;
            // Email is the only Fill column, so it takes up the width left over by the other
            // columns.
            ColumnEmail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            var ColumnCompany = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(ColumnCompany);
            ColumnCompany.Name = "companyColumn";
            ColumnCompany.DataPropertyName = "Company";
            ColumnCompany.HeaderText = "Company";
            ColumnCompany.ReadOnly = true;

            // The Id column is set as the grid's sort column once all columns exist.
            m_view.SortColumn = ColumnId;
        }

        /// <summary>
        /// This value is also used as the Name of the Id column in PrepareColumns.
        /// </summary>
        public override string IdColumnName
        {
            get
            {
                return "idColumn";
            }
        }

        #endregion
    }
}
