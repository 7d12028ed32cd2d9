/*
 * Shows a paged, read-only grid of projects and reports API errors through an owning list view.
 * GetData fetches the project count and then the current page with the application context's
 * token, then updates the grid view. PrepareColumns sets up six bound columns in place of any
 * existing ones.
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
	public class ContractProjectGridPresenter : DataGridViewExPresenterBase
	{
		/// <summary>
		/// Receives the message of any caught API exception from GetData; never null after
		/// construction.
		/// </summary>
		IContractProjectListView m_parentView;

		public ContractProjectGridPresenter(IDataGridViewEx view, IContractProjectListView parentView)
			: base(view)
		{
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
                // Counting first means a failure here leaves the grid's previous rows and total
                // unchanged.
                int totalRecords = AppContext.GetInstance().ContractService.ProjectCountGetAll(AppContext.GetInstance().Token);

				// Page number and size come from the grid view, so paging state lives in the view
				// rather than here.
				List<ProjectDTO> list = AppContext.GetInstance().ContractService.ProjectGetAll(
                    "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);

				m_view.DataSource = list;
				m_view.TotalRecords = totalRecords;
				// Called only after the new list and total are both in place, so the status
				// matches them.
				m_view.SetGridStatus();
			}
			catch (DorviFenAPISecurityException ex)
            {
                // Errors surface only as the parent view's message; exceptions of other types are
                // not caught here.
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

		public override string IdColumnName
		{
			get { return "idColumn"; }
		}


		public override void PrepareColumns()
		{
			// Without disabling auto-generation, binding the ProjectDTO list could add extra
			// columns beyond those defined below.
			m_view.AutoGenerateColumns = false;
			m_view.Columns.Clear();

			DataGridViewTextBoxColumn dgv_col_id = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_id);

			dgv_col_id.Name = IdColumnName;
			dgv_col_id.DataPropertyName = "Id";
			dgv_col_id.HeaderText = "Id";
			dgv_col_id.ReadOnly = true;


			DataGridViewTextBoxColumn dgv_col_title = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_title);

			dgv_col_title.Name = "titleColumn";
			dgv_col_title.DataPropertyName = "Title";
			dgv_col_title.HeaderText = "Title";
			dgv_col_title.ReadOnly = true;

			DataGridViewTextBoxColumn dgv_col_description = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_description);

			dgv_col_description.Name = "descriptionColumn";
			dgv_col_description.DataPropertyName = "Description";
			dgv_col_description.HeaderText = "Description";
			dgv_col_description.ReadOnly = true;

			DataGridViewTextBoxColumn dgv_col_client = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_client);

			dgv_col_client.Name = "clientColumn";
			dgv_col_client.DataPropertyName = "Client";
			dgv_col_client.HeaderText = "Client";
			dgv_col_client.ReadOnly = true;


			DataGridViewTextBoxColumn dgv_col_countryCode = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_countryCode);

			dgv_col_countryCode.Name = "countryCodeColumn";
			dgv_col_countryCode.DataPropertyName = "CountryCode";
			dgv_col_countryCode.HeaderText = "Country Code";
			dgv_col_countryCode.ReadOnly = true;


			DataGridViewTextBoxColumn dgv_col_fromPos = new DataGridViewTextBoxColumn();

			m_view.Columns.Add(dgv_col_fromPos);

			// This column is named formPosColumn while binding to FromPos, so lookups by name must
			// use formPosColumn.
			dgv_col_fromPos.Name = "formPosColumn";
			dgv_col_fromPos.DataPropertyName = "FromPos";
			dgv_col_fromPos.HeaderText = "From Pos";
			dgv_col_fromPos.ReadOnly = true;

		}
	}
}
