using DorviFen.Client.Sample.WinForms.Views;
namespace DorviFen.Client.Sample.WinForms
{
    partial class AddEditContractTimesheetForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private ContractTimesheetView cvTimesheetView;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cvTimesheetView = new DorviFen.Client.Sample.WinForms.Views.ContractTimesheetView();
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
