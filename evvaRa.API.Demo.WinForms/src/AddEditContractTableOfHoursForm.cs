/*
 * Hosts a ContractTableOfHoursView that fills the window and makes it a dialog for one contract's
 * table of hours. The one-argument constructor sets up a new entry. The two-argument one also tags
 * the view with the table being edited. Both build the controls first, then hook the view's Save
 * and Cancel buttons so that either closes the form.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    public class AddEditContractTableOfHoursForm : SIPFormBase
    {
        private ContractTableOfHoursView cvTableOfHours;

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

        private void InitializeComponent()
        {
            this.cvTableOfHours = new evvaRa.API.Demo.WinForms.Views.ContractTableOfHoursView();
            this.SuspendLayout();
            // 
            // cvTableOfHours
            // 
            this.cvTableOfHours.ContractId = null;
            this.cvTableOfHours.DateCharged = null;
            this.cvTableOfHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cvTableOfHours.EditedTableOfHoursId = null;
            this.cvTableOfHours.HourlyRatePPrint = "";
            this.cvTableOfHours.HourlyRateSPrint = "";
            this.cvTableOfHours.Hours = null;
            this.cvTableOfHours.HoursPrint = "";
            this.cvTableOfHours.Location = new System.Drawing.Point(0, 0);
            this.cvTableOfHours.Month = null;
            this.cvTableOfHours.Name = "cvTableOfHours";
            this.cvTableOfHours.Size = new System.Drawing.Size(492, 286);
            this.cvTableOfHours.SelectedStatus = null;
            this.cvTableOfHours.TabIndex = 0;
            this.cvTableOfHours.Year = null;
            // 
            // AddEditContractTableOfHoursForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 286);
            this.Controls.Add(this.cvTableOfHours);
            this.Name = "AddEditContractTableOfHoursForm";
            this.Text = "AddEditContractTableOfHoursForm";
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;

        public AddEditContractTableOfHoursForm(int contractId)
        {
            // Must run first because it creates cvTableOfHours and sets ContractId to null, so an
            // id assigned earlier would fail or be lost.
            InitializeComponent();
            Text = "New Table of Hours";
            cvTableOfHours.ContractId = contractId;
            SetButtons();
        }

        public AddEditContractTableOfHoursForm(int contractId, int tableOfHoursId)
        {
            InitializeComponent();
            // With tableOfHoursId 12 the title reads "Table of Hours: 12".
            Text = "Table of Hours: " + tableOfHoursId;
            cvTableOfHours.ContractId = contractId;
            cvTableOfHours.EditedTableOfHoursId = tableOfHoursId;
            SetButtons();

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetButtons()
        {
            // AcceptButton and CancelButton make Enter and Esc press the view's Save and Cancel
            // buttons, whose Click handlers added below just close the form.
            this.AcceptButton = cvTableOfHours.btnSave;
            this.CancelButton = cvTableOfHours.btnCancel;
            cvTableOfHours.btnSave.Click += btnSave_Click;
            cvTableOfHours.btnCancel.Click += btnCancel_Click;
        }
    }
}
