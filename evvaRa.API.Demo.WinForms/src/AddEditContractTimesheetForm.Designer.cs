using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditContractTimesheetForm : SIPFormBase
    {
        private ContractTimesheetView cvTimesheetView;  

        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cvTimesheetView = new ContractTimesheetView();
            this.SuspendLayout();
            // 
            // cvTimesheetView
            // 
            this.cvTimesheetView.Action = "";
            this.cvTimesheetView.ActionCode = "";
            this.cvTimesheetView.Break = null;
            this.cvTimesheetView.CK0 = false;
            this.cvTimesheetView.CK1 = false;
            this.cvTimesheetView.Day = 0;
            this.cvTimesheetView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cvTimesheetView.EditedTimesheetId = null;
            this.cvTimesheetView.From = null;
            this.cvTimesheetView.Location = new System.Drawing.Point(0, 0);
            this.cvTimesheetView.Manager = "";
            this.cvTimesheetView.Month = 0;
            this.cvTimesheetView.Name = "cvTimesheetView";
            this.cvTimesheetView.Notes = "";
            this.cvTimesheetView.Size = new System.Drawing.Size(562, 376);
            this.cvTimesheetView.TabIndex = 0;
            this.cvTimesheetView.To = null;
            this.cvTimesheetView.Total = null;
            this.cvTimesheetView.Year = 0;
            // 
            // AddEditContractTimesheetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 376);
            this.Controls.Add(this.cvTimesheetView);
            this.Name = "AddEditContractTimesheetForm";
            this.Text = "AddEditContractTimesheetForm";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
