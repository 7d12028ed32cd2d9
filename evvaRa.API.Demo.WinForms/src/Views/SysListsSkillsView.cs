/*
 * Shows a read-only grid of skill records with a Refresh button, as the view in a view-presenter
 * pair. The constructor passes the view to a new presenter, and Load (outside the designer) and
 * each Refresh click call PrepareScreen. Data comes in through two write-only properties: a list
 * bound to the grid and a message shown in a box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters;

using DorviFen.Common.DTO.System;

namespace evvaRa.API.Demo.WinForms.Views
{
	public class SysListsSkillsView : UserControl, ISysListsSkillsView
	{
		public SysListsSkillsView()
		{
			InitializeComponent();
			// Created after InitializeComponent, so the grid exists before the presenter can touch
			// the view.
			m_presenter = new SysListsSkillsPresenter(this);
		}

		private void SysListsSkillsView_Load(object sender, EventArgs e)
		{
			// Skipped in the designer so opening the control there never runs PrepareScreen.
			if (!DesignMode)
			{
				m_presenter.PrepareScreen();
			}
		}

		public List<SysListsSkillsDTO> SystemListsSkills
		{
			set
			{
				// Keeps only the six designer columns, bound by DataPropertyName; set it before
				// DataSource.
				gridSysListsSkills.AutoGenerateColumns = false;
				gridSysListsSkills.DataSource = value;
			}
		}

		public string Message
		{
			set 
			{
				// Modal: every assignment blocks until the user dismisses the box.
				MessageBox.Show(value);
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			m_presenter.PrepareScreen();
		}

		/// <summary>
		/// Set once in the constructor and used by both the Load and Refresh handlers.
		/// </summary>
		private SysListsSkillsPresenter m_presenter;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Lays out one column where the grid fills all height above a fixed 40-pixel row holding
		/// the centred Refresh button; the grid and its columns are read-only and users cannot add
		/// or delete rows.
		/// </summary>
		private void InitializeComponent()
		{
			mainTableLayoutPanel = new TableLayoutPanel();
			gridSysListsSkills = new DataGridView();
			btnRefresh = new Button();
			colId = new DataGridViewTextBoxColumn();
			colSkillGroupIdName = new DataGridViewTextBoxColumn();
			colSkillFolderName = new DataGridViewTextBoxColumn();
			colSkillName = new DataGridViewTextBoxColumn();
			colDescription = new DataGridViewTextBoxColumn();
			colCountry = new DataGridViewTextBoxColumn();
			mainTableLayoutPanel.SuspendLayout();
			((ISupportInitialize)(gridSysListsSkills)).BeginInit();
			SuspendLayout();
			// 
			// mainTableLayoutPanel
			// 
			mainTableLayoutPanel.ColumnCount = 1;
			mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			mainTableLayoutPanel.Controls.Add(gridSysListsSkills, 0, 0);
			mainTableLayoutPanel.Controls.Add(btnRefresh, 0, 1);
			mainTableLayoutPanel.Dock = DockStyle.Fill;
			mainTableLayoutPanel.Location = new Point(0, 0);
			mainTableLayoutPanel.Name = "mainTableLayoutPanel";
			mainTableLayoutPanel.RowCount = 2;
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
			mainTableLayoutPanel.Size = new Size(730, 480);
			mainTableLayoutPanel.TabIndex = 0;
			// 
			// gridSysListsSkills
			// 
			gridSysListsSkills.AllowUserToAddRows = false;
			gridSysListsSkills.AllowUserToDeleteRows = false;
			gridSysListsSkills.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			gridSysListsSkills.Columns.AddRange(new DataGridViewColumn[] {
            colId,
            colSkillGroupIdName,
            colSkillFolderName,
            colSkillName,
            colDescription,
            colCountry});
			gridSysListsSkills.Dock = DockStyle.Fill;
			gridSysListsSkills.Location = new Point(3, 3);
			gridSysListsSkills.Name = "gridSysListsSkills";
			gridSysListsSkills.ReadOnly = true;
			gridSysListsSkills.Size = new Size(724, 434);
			gridSysListsSkills.TabIndex = 0;
			// 
			// btnRefresh
			// 
			btnRefresh.Anchor = AnchorStyles.None;
			btnRefresh.Location = new Point(327, 448);
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(75, 23);
			btnRefresh.TabIndex = 1;
			btnRefresh.Text = "Refresh";
			btnRefresh.UseVisualStyleBackColor = true;
			btnRefresh.Click += btnRefresh_Click;
			// 
			// colId
			// 
			colId.DataPropertyName = "Id";
			colId.HeaderText = "Id";
			colId.Name = "colId";
			colId.ReadOnly = true;
			// 
			// colSkillGroupIdName
			// 
			colSkillGroupIdName.DataPropertyName = "SkillGroupIdName";
			colSkillGroupIdName.HeaderText = "SkillGroupIdName";
			colSkillGroupIdName.Name = "colSkillGroupIdName";
			colSkillGroupIdName.ReadOnly = true;
			// 
			// colSkillFolderName
			// 
			colSkillFolderName.DataPropertyName = "SkillFolderName";
			colSkillFolderName.HeaderText = "SkillFolderName";
			colSkillFolderName.Name = "colSkillFolderName";
			colSkillFolderName.ReadOnly = true;
			// 
			// colSkillName
			// 
			colSkillName.DataPropertyName = "SkillName";
			colSkillName.HeaderText = "SkillName";
			colSkillName.Name = "colSkillName";
			colSkillName.ReadOnly = true;
			// 
			// colDescription
			// 
			colDescription.DataPropertyName = "Description";
			colDescription.HeaderText = "Description";
			colDescription.Name = "colDescription";
			colDescription.ReadOnly = true;
			// 
			// colCountry
			// 
			colCountry.DataPropertyName = "Country";
			colCountry.HeaderText = "Country";
			colCountry.Name = "colCountry";
			colCountry.ReadOnly = true;
			// 
			// SysListsSkillsView
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(mainTableLayoutPanel);
			Name = "SysListsSkillsView";
			Size = new Size(730, 480);
			Load += SysListsSkillsView_Load;
			mainTableLayoutPanel.ResumeLayout(false);
			((ISupportInitialize)(gridSysListsSkills)).EndInit();
			ResumeLayout(false);

		}

		private TableLayoutPanel mainTableLayoutPanel;
		private DataGridView gridSysListsSkills;
		private Button btnRefresh;
		private DataGridViewTextBoxColumn colId;
		private DataGridViewTextBoxColumn colSkillGroupIdName;
		private DataGridViewTextBoxColumn colSkillFolderName;
		private DataGridViewTextBoxColumn colSkillName;
		private DataGridViewTextBoxColumn colDescription;
		private DataGridViewTextBoxColumn colCountry;
		#endregion
	}
}
