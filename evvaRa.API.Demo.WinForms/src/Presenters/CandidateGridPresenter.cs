/*
 * Fills a paged, read-only candidate grid from search results supplied by the candidate service.
 * GetData builds a search phrase for CandidateDTO, asks the service for the total number of
 * matches, and then asks for the current page using the view's page number, page size and sort
 * property. It hands the rows and the total to the grid view and then refreshes the grid status.
 * PrepareColumns sets up the bound columns, and API errors are shown as a message on the parent
 * list view instead of being thrown.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using System;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CandidateGridPresenter : MainGridPresenterBase
    {
        public CandidateGridPresenter(IDataGridViewEx view, IMainListView parentView) : base(view, parentView)
        { }

        public override void GetData()
        {
            // If the phrase is null or empty, no service call is made and the grid keeps whatever
            // it was already showing.
            string searchPhrase = GenerateSearchPhrase<CandidateDTO>();
            if (!string.IsNullOrEmpty(searchPhrase))
            {
                try
                {
                    // The count covers every match, not just the rows on this page, and it becomes
                    // TotalRecords beside the page rows.
                    int count = AppContext.GetInstance().CandidateService.CandidateCountSearch(searchPhrase, AppContext.GetInstance().Token);
                    List<CandidateDTO> listOfItems = AppContext.GetInstance().CandidateService.CandidateSearch(searchPhrase, GetSortProperty(), m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                    m_view.DataSource = listOfItems;
                    m_view.TotalRecords = count;
                    // SetGridStatus runs last, after both the new rows and the new total are in
                    // place.
                    m_view.SetGridStatus();
                }
                catch (DorviFenAPISecurityException e)
                {
                    // Each caught API exception only puts its message on the parent view and
                    // leaves the grid's previous rows untouched. Exception types not listed here
                    // pass up to the caller.
                    m_parentView.Message = e.Message;
                }
                catch (DorviFenAPIWrongArgumentException e)
                {
                    m_parentView.Message = e.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_parentView.Message = e.Message;
                }
            }
        }

        #region DataGridView publicators

        public override void PrepareColumns()
        {
            // Automatic column generation is off, so only the columns added below appear. Each one
            // binds by DataPropertyName to the CandidateDTO property with that exact name, for
            // example Phone shows TelPrivate and EMail shows EmailOne.
            m_view.AutoGenerateColumns = false;

            DataGridViewTextBoxColumn colId = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colId);
            colId.Name = IdColumnName;
            colId.DataPropertyName = "Id";
            colId.HeaderText = "Id";
            colId.ReadOnly = true;

            DataGridViewTextBoxColumn colFirstname = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colFirstname);
            colFirstname.Name = "firstnameColumn";
            colFirstname.DataPropertyName = "Firstname";
            colFirstname.HeaderText = "Firstname";
            colFirstname.ReadOnly = true;

            DataGridViewTextBoxColumn colLastname = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colLastname);
            colLastname.Name = "lastnameColumn";
            colLastname.DataPropertyName = "Lastname";
            colLastname.HeaderText = "Lastname";
            colLastname.ReadOnly = true;

            DataGridViewTextBoxColumn colPhone = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colPhone);
            colPhone.Name = "phoneColumn";
            colPhone.DataPropertyName = "TelPrivate";
            colPhone.HeaderText = "Phone";
            colPhone.ReadOnly = true;

            DataGridViewTextBoxColumn colEmail = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(colEmail);
            colEmail.Name = "emailColumn";
            colEmail.DataPropertyName = "EmailOne";
            colEmail.HeaderText = "EMail";
            colEmail.ReadOnly = true;
            // The email column fills whatever width the other columns leave.
            colEmail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            // The Id column is set as the grid's sort column.
            m_view.SortColumn = colId;
        }

        /// <summary>
        /// This is the name given to the Id column in PrepareColumns.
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
