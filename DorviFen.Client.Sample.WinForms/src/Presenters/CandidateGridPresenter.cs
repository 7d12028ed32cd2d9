/*
 * Runs the main candidate search grid. It builds a search phrase, fetches the matching total and
 * one sorted page from the candidate service, and shows the result. The parent view, the phrase
 * builder and the sort property come from MainGridPresenterBase. PrepareColumns defines five bound
 * columns and sets Id as the grid's sort column.
 */
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Common;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Candidate;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class CandidateGridPresenter : MainGridPresenterBase
    {
        #region Constructors.

        public CandidateGridPresenter(IDataGridViewEx view, IMainListView parentView)
            : base(view, parentView)
        {
        }
        #endregion

        #region Presenter overrides.

        /// <summary>
        /// Sends the same phrase to a count call and to a paged search call, so TotalRecords covers
        /// every match while DataSource holds only the current page.
        /// </summary>
        public override void GetData()
        {
            string query = GenerateSearchPhrase<CandidateDTO>();
            // A null or empty phrase means there is nothing to search for, so no service call is
            // made and the grid keeps its current rows.
            if (String.IsNullOrEmpty(query))
            {
                return;
            }
            try
            {
                int count = AppContext.GetInstance().CandidateService.CandidateCountSearch(query.ToString(), AppContext.GetInstance().Token);
                // Sorting happens in the service call through GetSortProperty, together with the
                // grid's current page and page size.
                List<CandidateDTO> list = AppContext.GetInstance().CandidateService.CandidateSearch(query.ToString(), GetSortProperty(), m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = list;
                m_view.TotalRecords = count;
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException ex)
            {
                // Caught API errors are shown on the parent view's Message, and the grid is left
                // unchanged.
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
        /// Columns are added without clearing the collection first, so this expects a grid that has
        /// no columns yet.
        /// </summary>
        public override void PrepareColumns()
        {
            this.m_view.AutoGenerateColumns = false;

            //Id
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(idColumn);
            idColumn.Name = this.IdColumnName;
            idColumn.DataPropertyName = "Id";
            idColumn.HeaderText = "Id";
            idColumn.ReadOnly = true;

            //First name.
            DataGridViewTextBoxColumn firstnameColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(firstnameColumn);
            firstnameColumn.Name = "firstnameColumn";
            firstnameColumn.DataPropertyName = "Firstname";
            firstnameColumn.HeaderText = "Firstname";
            firstnameColumn.ReadOnly = true;

            //Last name.
            DataGridViewTextBoxColumn lastnameColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(lastnameColumn);
            lastnameColumn.Name = "lastnameColumn";
            lastnameColumn.DataPropertyName = "Lastname";
            lastnameColumn.HeaderText = "Lastname";
            lastnameColumn.ReadOnly = true;

            //Prvate phone.
            DataGridViewTextBoxColumn phoneColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(phoneColumn);
            phoneColumn.Name = "phoneColumn";
            // Binds to TelPrivate while the header reads Phone; DataPropertyName must keep the
            // DTO's property name, not the header text.
            phoneColumn.DataPropertyName = "TelPrivate";
            phoneColumn.HeaderText = "Phone";
            phoneColumn.ReadOnly = true;

            //EMail.
            DataGridViewTextBoxColumn emailColumn = new DataGridViewTextBoxColumn();
            this.m_view.Columns.Add(emailColumn);
            emailColumn.Name = "emailColumn";
            emailColumn.DataPropertyName = "EmailOne";
            emailColumn.HeaderText = "EMail";
            emailColumn.ReadOnly = true;
            // Fill lets the e-mail column take whatever width the other columns leave.
            emailColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            this.m_view.SortColumn = idColumn;
        }

        /// <summary>
        /// Must match the Name given to the Id column in PrepareColumns.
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
