/*
 * Hosts one ClientGroupView, docked to fill the dialog, to add or edit a corporate group or a
 * company. The constructor flag picks the caption and the presenter that drives the view. The
 * two-argument constructor also hands the id to the view for editing. The view's Save and Cancel
 * buttons close the form and act as its Enter and Escape buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
using evvaRa.API.Demo.WinForms.Views;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms
{
	public class AddEditClientGroupForm: SIPFormBase
	{
		public AddEditClientGroupForm(bool isGroup)
		{
			InitializeComponent();
			if (isGroup)
			{
				this.Text = "New Corporate Group";
				cgvCorporateGroup.Presenter = new CorporateGroupPresenter(cgvCorporateGroup);
			}
			else
			{
				this.Text = "New Company";
				cgvCorporateGroup.Presenter = new CompanyPresenter(cgvCorporateGroup);
			}
			SetButtons();
		}

		/// <summary>
		/// Sets EditedGroupId on the view, which otherwise stays null as InitializeComponent leaves
		/// it.
		/// </summary>
		public AddEditClientGroupForm(bool isGroup, int id)
		{
			InitializeComponent();
			if (isGroup)
			{
				this.Text = "Corporate Group: " + id.ToString();
				cgvCorporateGroup.Presenter = new CorporateGroupPresenter(cgvCorporateGroup);
			}
			else
			{
				this.Text = "Company: " + id.ToString();
				cgvCorporateGroup.Presenter = new CompanyPresenter(cgvCorporateGroup);
			}
			cgvCorporateGroup.EditedGroupId = id;
			SetButtons();
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			this.Close();
		}
 
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Must run after InitializeComponent, because the buttons belong to the view created
		/// there. Each call adds another Click handler.
		/// </summary>
		private void SetButtons()
		{
			this.AcceptButton = cgvCorporateGroup.btnSave;
			this.CancelButton = cgvCorporateGroup.btnCancel;
			cgvCorporateGroup.btnSave.Click += new EventHandler(btnSave_Click);
			cgvCorporateGroup.btnCancel.Click += new EventHandler(btnCancel_Click);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private ClientGroupView cgvCorporateGroup;

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
      this.cgvCorporateGroup = new evvaRa.API.Demo.WinForms.Views.ClientGroupView();
      this.SuspendLayout();
      // 
      // cgvCorporateGroup
      // 
      this.cgvCorporateGroup.Comments = "";
      this.cgvCorporateGroup.CountryCode = "";
      this.cgvCorporateGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cgvCorporateGroup.EditedGroupId = null;
      this.cgvCorporateGroup.Founded = null;
      this.cgvCorporateGroup.GroupName = "cgvCorporateGroup";
      this.cgvCorporateGroup.Industry = "";
      this.cgvCorporateGroup.Location = new System.Drawing.Point(0, 0);
      this.cgvCorporateGroup.Name = "cgvCorporateGroup";
      this.cgvCorporateGroup.NoOfEmployees = null;
      this.cgvCorporateGroup.ParentGroupId = null;
      this.cgvCorporateGroup.ParentGroupId = null;
      this.cgvCorporateGroup.ParentOID = "";
      this.cgvCorporateGroup.Revenue = "";
      this.cgvCorporateGroup.Size = new System.Drawing.Size(510, 309);
      this.cgvCorporateGroup.TabIndex = 0;
      // 
      // AddEditClientGroupForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(510, 309);
      this.Controls.Add(this.cgvCorporateGroup);
      this.Name = "AddEditClientGroupForm";
      this.Text = "AddEditCorporateGroupForm";
      this.ResumeLayout(false);

		}
		#endregion
	}
}
