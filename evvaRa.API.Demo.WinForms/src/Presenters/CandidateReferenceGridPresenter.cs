/*
 * Fills a paged grid with one candidate's references and defines the grid's read-only columns. The
 * grid view passed to the base class supplies paging and receives the data. The parent list view
 * supplies the edited candidate's id and receives error messages. GetData reads that id, asks the
 * candidate service for the total count and for the current page sorted by "Id", and passes both
 * to the grid. PrepareColumns rebuilds the column set and names the id column from IdColumnName,
 * so that property and the real column name always agree.
 */
using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Universal;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// The presenter for reference grid
    /// </summary>
    public class CandidateReferenceGridPresenter : DataGridViewExPresenterBase
    {
		/// <summary>
        /// The reference to the interface of the parent view
        /// </summary>
		public ICandidateReferenceListView m_parentView;
        ///<summary>
        ///Constructor.
        ///</summary>
        public CandidateReferenceGridPresenter(IDataGridViewEx view,
            ICandidateReferenceListView parentView)
            : base(view)
        {
            // A null parent view is rejected here because GetData and its error handlers use
            // m_parentView without checking it again.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

        /// <summary>
        /// Get the data and fill the grid
        /// </summary>
        public override void GetData()
        {
			try
			{
                // With no candidate id set, no service call is made. The grid keeps what it showed
                // before, and no message is set.
                if (m_parentView.EditedCandidateId.HasValue)
                {
                    // The count and the page come from two separate calls. The total covers every
                    // reference of the candidate, while the page holds at most PageSize rows at
                    // CurrentPage, both read from the grid view.
                    int total =
                        AppContext.GetInstance().
                        CandidateService.CandidateReferenceCountGetAll(m_parentView.EditedCandidateId.Value, AppContext.GetInstance().Token);
                    List<CandidateReferenceDTO> referencesList =
                        AppContext.GetInstance().
                        CandidateService.CandidateReferenceGetAll(m_parentView.EditedCandidateId.Value, "Id",
                            m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

                    m_view.DataSource = referencesList;
                    m_view.TotalRecords = total;
                    // The status is refreshed only after both DataSource and TotalRecords are
                    // assigned, so it sees the new page and the new total together.
                    m_view.SetGridStatus();
                }
			}
			catch (DorviFenAPISecurityException sEx)
			{
				 // These three API exception types are shown through the parent view's Message
				 // instead of being rethrown. Any other exception type propagates to the caller of
				 // GetData.
				 m_parentView.Message = sEx.Message;
			}
			catch (DorviFenAPIWrongArgumentException argEx)
			{
				m_parentView.Message = argEx.Message;
			}
			catch (DorviFenAPIException genEx)
			{
				m_parentView.Message = genEx.Message;
			}
        }

        /// <summary>
        /// Prepare grid's columns
        /// </summary>
        public override void PrepareColumns()
        {
            // Automatic generation is off so that only the columns defined below appear. Otherwise
            // the grid would add a column for each public property of the bound DTO.
            m_view.AutoGenerateColumns = false;

            // Create columns related to Id's returned by API

            m_view.Columns.Clear();

			// Create the ID column
			DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
			// The clear just above lets this method run more than once without duplicating
			// columns. Each DataPropertyName must match a property of the bound reference DTO for
			// its cells to fill, and a name matching none leaves the column empty.
			m_view.Columns.Add(idColumn);
			// The name is taken from IdColumnName, so the column's name is always the value that
			// property returns.
			idColumn.Name = this.IdColumnName;
			idColumn.DataPropertyName = "Id";
			idColumn.HeaderText = "Id";
			idColumn.ReadOnly = true;

            // Company column
            DataGridViewTextBoxColumn companyColumn = new DataGridViewTextBoxColumn();
			m_view.Columns.Add(companyColumn);
			companyColumn.Name = "companyColumn";
			companyColumn.DataPropertyName = "Company";
			companyColumn.HeaderText = "Company";
			companyColumn.ReadOnly = true;

			//Contact Person

			//Salutation column
			DataGridViewTextBoxColumn salutationColumn = new DataGridViewTextBoxColumn();
			m_view.Columns.Add(salutationColumn);
			salutationColumn.Name = "salutationColumn";
			salutationColumn.DataPropertyName = "Salutation";
			salutationColumn.HeaderText = "Salutation";
			salutationColumn.ReadOnly = true;

			// Title column
			DataGridViewTextBoxColumn titleColumn = new DataGridViewTextBoxColumn();
			m_view.Columns.Add(titleColumn);
			titleColumn.Name = "titleColumn";
			titleColumn.DataPropertyName = "Title";
			titleColumn.HeaderText = "Title";
			titleColumn.ReadOnly = true;

			// Firstname column
			DataGridViewTextBoxColumn firstNameColumn = new DataGridViewTextBoxColumn();
            // Property names keep the DTO's casing, as in "Firstname", "Lastname" and "EMail",
            // while the header text is spelled for display.
            m_view.Columns.Add(firstNameColumn);
            firstNameColumn.Name = "firstNameColumn";
			firstNameColumn.DataPropertyName = "Firstname";
			firstNameColumn.HeaderText = "First Name";
            firstNameColumn.ReadOnly = true;

            // Lastname column
            DataGridViewTextBoxColumn lastNameColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(lastNameColumn);
            lastNameColumn.Name = "lastNameColumn";
            lastNameColumn.DataPropertyName = "Lastname";
            lastNameColumn.HeaderText = "Last Name";
            lastNameColumn.ReadOnly = true;

            // EMail column
            DataGridViewTextBoxColumn eMailColumn = new DataGridViewTextBoxColumn();
            m_view.Columns.Add(eMailColumn);
            eMailColumn.Name = "emailColumn";
            eMailColumn.DataPropertyName = "EMail";
            eMailColumn.HeaderText = "E-Mail";
            eMailColumn.ReadOnly = true;
        }

        /// <summary>
        /// Return the Id column name
        /// </summary>
        public override string IdColumnName { get { return "idColumn"; } }
    }
}
