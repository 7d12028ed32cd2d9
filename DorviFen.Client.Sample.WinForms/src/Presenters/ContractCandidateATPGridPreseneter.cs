/*
 * Shows a paged, read-only grid of candidates assigned to projects and reports API errors through
 * an owning list view. GetData asks the contract service for the total count and then for one
 * page, and pushes both into the grid view before refreshing its status. PrepareColumns replaces
 * the grid's columns with a fixed, bound set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Views;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Contract;
using DorviFen.Client.Sample.WinForms.Controls;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
	public class ContractCandidateATPGridPreseneter : DataGridViewExPresenterBase
	{
		/// <summary>
		/// Parent list view that receives error text from GetData; set once in the constructor and
		/// never null after it.
		/// </summary>
		IContractCandidateATPListView m_parentView;

		public ContractCandidateATPGridPreseneter(IDataGridViewEx view, IContractCandidateATPListView parentView)
			: base(view)
		{
            // Only the parent view is checked here; the grid view goes to the base constructor.
            if (parentView == null)
            {
                throw new System.ArgumentNullException("View cannot be null.");
            }

            m_parentView = parentView;
        }

		public override void GetData()
		{
			try
			{
                // The count is fetched before the page, so if either call throws, neither
                // DataSource nor TotalRecords changes and the grid keeps its earlier rows.
                int totalRecords = AppContext.GetInstance().ContractService.CandidateAssignedToProjectCountGetAll(
                    AppContext.GetInstance().Token);

				// Passes "Id" with the view's current page and page size, so the list holds at
				// most one page of rows while totalRecords covers all of them.
				List<CandidateAssignedToProjectDTO> list = 
                    AppContext.GetInstance().ContractService.CandidateAssignedToProjectGetAll(
                    "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

				m_view.DataSource = list;
				m_view.TotalRecords = totalRecords;
				// Runs after both DataSource and TotalRecords are set, so the status uses the new
				// page and count.
				m_view.SetGridStatus();
			}
			catch (DorviFenAPISecurityException ex)
            {
                // Each caught API exception only sets the parent view's message, and exceptions of
                // any other type propagate to the caller.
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
		/// Used as the Name of the Id column in PrepareColumns, so lookups by this name find that
		/// column.
		/// </summary>
		public override string IdColumnName
		{
			get { return "idColumn"; }
		}


		public override void PrepareColumns()
		{
			// Turning off auto-generation limits the grid to the columns added below, and clearing
			// first stops repeated calls from adding duplicates.
			m_view.AutoGenerateColumns = false;
			m_view.Columns.Clear();

			DataGridViewTextBoxColumn dgv_col_id = new DataGridViewTextBoxColumn();

			// DataPropertyName must match a property of CandidateAssignedToProjectDTO for the cell
			// to show a value; every column here is read-only.
			m_view.Columns.Add(dgv_col_id);

			dgv_col_id.Name = IdColumnName;
			dgv_col_id.DataPropertyName = "Id";
			dgv_col_id.HeaderText = "Id";
			dgv_col_id.ReadOnly = true;


			DataGridViewTextBoxColumn dgv_col_projectId = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_projectId);

			dgv_col_projectId.Name = "projectIdColumn";
			dgv_col_projectId.DataPropertyName = "ProjectId";
			dgv_col_projectId.HeaderText = "Project Id";
			dgv_col_projectId.ReadOnly = true;

			DataGridViewTextBoxColumn dgv_col_position = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_position);

			dgv_col_position.Name = "positionColumn";
			dgv_col_position.DataPropertyName = "Position";
			dgv_col_position.HeaderText = "Position";
			dgv_col_position.ReadOnly = true;


			DataGridViewTextBoxColumn dgv_col_description = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_description);

			dgv_col_description.Name = "descriptionColumn";
			dgv_col_description.DataPropertyName = "Description";
			dgv_col_description.HeaderText = "Description";
			dgv_col_description.ReadOnly = true;

			DataGridViewTextBoxColumn dgv_col_comments = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_comments);

			dgv_col_comments.Name = "commentsColumn";
			dgv_col_comments.DataPropertyName = "Comments";
			dgv_col_comments.HeaderText = "Comments";
			dgv_col_comments.ReadOnly = true;


			DataGridViewTextBoxColumn dgv_col_projectPhone = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_projectPhone);

			dgv_col_projectPhone.Name = "projectPhoneColumn";
			dgv_col_projectPhone.DataPropertyName = "ProjectPhone";
			dgv_col_projectPhone.HeaderText = "Project Phone";
			dgv_col_projectPhone.ReadOnly = true;

			DataGridViewTextBoxColumn dgv_col_projectEmail = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_projectEmail);

			dgv_col_projectEmail.Name = "projectEmailColumn";
			dgv_col_projectEmail.DataPropertyName = "ProjectEmail";
			dgv_col_projectEmail.HeaderText = "Project Email";
			dgv_col_projectEmail.ReadOnly = true;

			DataGridViewTextBoxColumn dgv_col_projectFax = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_projectFax);

			dgv_col_projectFax.Name = "projectFaxColumn";
			dgv_col_projectFax.DataPropertyName = "ProjectFax";
			dgv_col_projectFax.HeaderText = "Project Fax";
			dgv_col_projectFax.ReadOnly = true;

		}
	}
}
