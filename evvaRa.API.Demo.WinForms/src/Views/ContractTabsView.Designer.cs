namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ContractTabsView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcProjects = new System.Windows.Forms.TabControl();
            this.tpBasicData = new System.Windows.Forms.TabPage();
            this.cvBasicData = new evvaRa.API.Demo.WinForms.Views.ContractBasicDataView();
            this.tpProjects = new System.Windows.Forms.TabPage();
            this.clvProjects = new evvaRa.API.Demo.WinForms.Views.ContractProjectListView();
            this.tpCandidatesATP = new System.Windows.Forms.TabPage();
            this.clvCandidatesATP = new evvaRa.API.Demo.WinForms.Views.ContractCandidateATPListView();
            this.tpTablesOfHours = new System.Windows.Forms.TabPage();
            this.clvTablesOfHours = new evvaRa.API.Demo.WinForms.Views.ContractTableOfHoursListView();
            this.tbTimesheets = new System.Windows.Forms.TabPage();
            this.clvTimesheets = new evvaRa.API.Demo.WinForms.Views.ContractTimesheetListView();
            this.tbTimesheetDocumentOnly = new System.Windows.Forms.TabPage();
            this.clvTimesheetDocumentOnly = new evvaRa.API.Demo.WinForms.Views.ContractTimesheetDocumentOnlyListView();
            this.tpDocuments = new System.Windows.Forms.TabPage();
            this.dlvContract = new evvaRa.API.Demo.WinForms.Views.DocumentListView();
            this.tcProjects.SuspendLayout();
            this.tpBasicData.SuspendLayout();
            this.tpProjects.SuspendLayout();
            this.tpCandidatesATP.SuspendLayout();
            this.tpTablesOfHours.SuspendLayout();
            this.tbTimesheets.SuspendLayout();
            this.tbTimesheetDocumentOnly.SuspendLayout();
            this.tpDocuments.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcProjects
            // 
            this.tcProjects.Controls.Add(this.tpBasicData);
            this.tcProjects.Controls.Add(this.tpProjects);
            this.tcProjects.Controls.Add(this.tpCandidatesATP);
            this.tcProjects.Controls.Add(this.tpTablesOfHours);
            this.tcProjects.Controls.Add(this.tbTimesheets);
            this.tcProjects.Controls.Add(this.tbTimesheetDocumentOnly);
            this.tcProjects.Controls.Add(this.tpDocuments);
            this.tcProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcProjects.Location = new System.Drawing.Point(0, 0);
            this.tcProjects.Name = "tcProjects";
            this.tcProjects.SelectedIndex = 0;
            this.tcProjects.Size = new System.Drawing.Size(800, 630);
            this.tcProjects.TabIndex = 0;
            // 
            // tpBasicData
            // 
            this.tpBasicData.Controls.Add(this.cvBasicData);
            this.tpBasicData.Location = new System.Drawing.Point(4, 22);
            this.tpBasicData.Name = "tpBasicData";
            this.tpBasicData.Padding = new System.Windows.Forms.Padding(3);
            this.tpBasicData.Size = new System.Drawing.Size(792, 604);
            this.tpBasicData.TabIndex = 0;
            this.tpBasicData.Text = "Contract\'s Basic Data";
            this.tpBasicData.UseVisualStyleBackColor = true;
            // 
            // cvBasicData
            // 
            this.cvBasicData.BeginCandidate = new System.DateTime(2011, 5, 6, 21, 15, 44, 343);
            this.cvBasicData.BeginClient = new System.DateTime(2011, 5, 6, 21, 15, 44, 353);
            this.cvBasicData.Comments = "";
            this.cvBasicData.Complete = false;
            this.cvBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cvBasicData.EditedContractId = null;
            this.cvBasicData.EndCandidate = new System.DateTime(2011, 5, 6, 21, 15, 44, 353);
            this.cvBasicData.EndClient = new System.DateTime(2011, 5, 6, 21, 15, 44, 353);
            this.cvBasicData.Location = new System.Drawing.Point(3, 3);
            this.cvBasicData.Name = "cvBasicData";
            this.cvBasicData.SelectedOrderId = "";
            this.cvBasicData.SelectedType = null;
            this.cvBasicData.Size = new System.Drawing.Size(786, 598);
            this.cvBasicData.TabIndex = 0;
            // 
            // tpProjects
            // 
            this.tpProjects.Controls.Add(this.clvProjects);
            this.tpProjects.Location = new System.Drawing.Point(4, 22);
            this.tpProjects.Name = "tpProjects";
            this.tpProjects.Padding = new System.Windows.Forms.Padding(3);
            this.tpProjects.Size = new System.Drawing.Size(792, 604);
            this.tpProjects.TabIndex = 1;
            this.tpProjects.Text = "Projects";
            this.tpProjects.UseVisualStyleBackColor = true;
            // 
            // clvProjects
            // 
            this.clvProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvProjects.Location = new System.Drawing.Point(3, 3);
            this.clvProjects.Name = "clvProjects";
            this.clvProjects.SelectedProjectId = null;
            this.clvProjects.Size = new System.Drawing.Size(186, 68);
            this.clvProjects.TabIndex = 0;
            // 
            // tpCandidatesATP
            // 
            this.tpCandidatesATP.Controls.Add(this.clvCandidatesATP);
            this.tpCandidatesATP.Location = new System.Drawing.Point(4, 22);
            this.tpCandidatesATP.Name = "tpCandidatesATP";
            this.tpCandidatesATP.Padding = new System.Windows.Forms.Padding(3);
            this.tpCandidatesATP.Size = new System.Drawing.Size(792, 604);
            this.tpCandidatesATP.TabIndex = 2;
            this.tpCandidatesATP.Text = "Candidates Assign to Project";
            this.tpCandidatesATP.UseVisualStyleBackColor = true;
            // 
            // clvCandidatesATP
            // 
            this.clvCandidatesATP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvCandidatesATP.Location = new System.Drawing.Point(3, 3);
            this.clvCandidatesATP.Name = "clvCandidatesATP";
            this.clvCandidatesATP.SelectedCandidateId = null;
            this.clvCandidatesATP.Size = new System.Drawing.Size(186, 68);
            this.clvCandidatesATP.TabIndex = 0;
            // 
            // tpTablesOfHours
            // 
            this.tpTablesOfHours.Controls.Add(this.clvTablesOfHours);
            this.tpTablesOfHours.Location = new System.Drawing.Point(4, 22);
            this.tpTablesOfHours.Name = "tpTablesOfHours";
            this.tpTablesOfHours.Padding = new System.Windows.Forms.Padding(3);
            this.tpTablesOfHours.Size = new System.Drawing.Size(792, 604);
            this.tpTablesOfHours.TabIndex = 3;
            this.tpTablesOfHours.Text = "Tables of Hours";
            this.tpTablesOfHours.UseVisualStyleBackColor = true;
            // 
            // clvTablesOfHours
            // 
            this.clvTablesOfHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvTablesOfHours.EditedContractId = null;
            this.clvTablesOfHours.Location = new System.Drawing.Point(3, 3);
            this.clvTablesOfHours.Name = "clvTablesOfHours";
            this.clvTablesOfHours.SelectedTableOfHoursId = null;
            this.clvTablesOfHours.Size = new System.Drawing.Size(186, 68);
            this.clvTablesOfHours.TabIndex = 0;
            // 
            // tbTimesheets
            // 
            this.tbTimesheets.Controls.Add(this.clvTimesheets);
            this.tbTimesheets.Location = new System.Drawing.Point(4, 22);
            this.tbTimesheets.Name = "tbTimesheets";
            this.tbTimesheets.Padding = new System.Windows.Forms.Padding(3);
            this.tbTimesheets.Size = new System.Drawing.Size(792, 604);
            this.tbTimesheets.TabIndex = 4;
            this.tbTimesheets.Text = "Timesheets";
            this.tbTimesheets.UseVisualStyleBackColor = true;
            // 
            // clvTimesheets
            // 
            this.clvTimesheets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvTimesheets.Location = new System.Drawing.Point(3, 3);
            this.clvTimesheets.Name = "clvTimesheets";
            this.clvTimesheets.SelectedTimesheetId = null;
            this.clvTimesheets.Size = new System.Drawing.Size(186, 68);
            this.clvTimesheets.TabIndex = 0;
            // 
            // tbTimesheetDocumentOnly
            // 
            this.tbTimesheetDocumentOnly.Controls.Add(this.clvTimesheetDocumentOnly);
            this.tbTimesheetDocumentOnly.Location = new System.Drawing.Point(4, 22);
            this.tbTimesheetDocumentOnly.Name = "tbTimesheetDocumentOnly";
            this.tbTimesheetDocumentOnly.Padding = new System.Windows.Forms.Padding(3);
            this.tbTimesheetDocumentOnly.Size = new System.Drawing.Size(792, 604);
            this.tbTimesheetDocumentOnly.TabIndex = 5;
            this.tbTimesheetDocumentOnly.Text = "Timesheet Document Only";
            this.tbTimesheetDocumentOnly.UseVisualStyleBackColor = true;
            // 
            // clvTimesheetDocumentOnly
            // 
            this.clvTimesheetDocumentOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvTimesheetDocumentOnly.Location = new System.Drawing.Point(3, 3);
            this.clvTimesheetDocumentOnly.Name = "clvTimesheetDocumentOnly";
            this.clvTimesheetDocumentOnly.SelectedTimesheetDocumentOnlyId = null;
            this.clvTimesheetDocumentOnly.Size = new System.Drawing.Size(186, 68);
            this.clvTimesheetDocumentOnly.TabIndex = 0;
            // 
            // tpDocuments
            // 
            this.tpDocuments.Controls.Add(this.dlvContract);
            this.tpDocuments.Location = new System.Drawing.Point(4, 22);
            this.tpDocuments.Name = "tpDocuments";
            this.tpDocuments.Size = new System.Drawing.Size(792, 604);
            this.tpDocuments.TabIndex = 6;
            this.tpDocuments.Text = "Documents";
            this.tpDocuments.UseVisualStyleBackColor = true;
            // 
            // dlvContract
            // 
            this.dlvContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlvContract.EditedParentId = null;
            this.dlvContract.Location = new System.Drawing.Point(0, 0);
            this.dlvContract.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Contract;
            this.dlvContract.Name = "dlvContract";
            this.dlvContract.SelectedDocumentId = null;
            this.dlvContract.Size = new System.Drawing.Size(792, 604);
            this.dlvContract.TabIndex = 0;
            // 
            // ContractTabsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcProjects);
            this.Name = "ContractTabsView";
            this.Size = new System.Drawing.Size(800, 630);
            this.Load += new System.EventHandler(this.ContractTabsView_Load);
            this.tcProjects.ResumeLayout(false);
            this.tpBasicData.ResumeLayout(false);
            this.tpProjects.ResumeLayout(false);
            this.tpCandidatesATP.ResumeLayout(false);
            this.tpTablesOfHours.ResumeLayout(false);
            this.tbTimesheets.ResumeLayout(false);
            this.tbTimesheetDocumentOnly.ResumeLayout(false);
            this.tpDocuments.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcProjects;
        private System.Windows.Forms.TabPage tpBasicData;
        private ContractBasicDataView cvBasicData;
        private System.Windows.Forms.TabPage tpProjects;
        private ContractProjectListView clvProjects;
        private System.Windows.Forms.TabPage tpCandidatesATP;
        private ContractCandidateATPListView clvCandidatesATP;
        private System.Windows.Forms.TabPage tpTablesOfHours;
        private ContractTableOfHoursListView clvTablesOfHours;
        private System.Windows.Forms.TabPage tbTimesheets;
        private ContractTimesheetListView clvTimesheets;
        private System.Windows.Forms.TabPage tbTimesheetDocumentOnly;
        private ContractTimesheetDocumentOnlyListView clvTimesheetDocumentOnly;
        private System.Windows.Forms.TabPage tpDocuments;
        private DocumentListView dlvContract;
    }
}
