namespace DorviFen.Client.Sample.WinForms.Views
{
    partial class PositionTabsView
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
            this.tcPositions = new System.Windows.Forms.TabControl();
            this.tpBasicData = new System.Windows.Forms.TabPage();
            this.pbdvBasicData = new DorviFen.Client.Sample.WinForms.Views.PositionBasicDataView();
            this.tpContacts = new System.Windows.Forms.TabPage();
            this.clvContacts = new DorviFen.Client.Sample.WinForms.Views.ContactListView();
            this.tpReminders = new System.Windows.Forms.TabPage();
            this.rlvReminders = new DorviFen.Client.Sample.WinForms.Views.ReminderListView();
            this.tpDocuments = new System.Windows.Forms.TabPage();
            this.dlvDocuments = new DorviFen.Client.Sample.WinForms.Views.DocumentListView();
            this.tpPositionOffers = new System.Windows.Forms.TabPage();
            this.polvPositionOffers = new DorviFen.Client.Sample.WinForms.Views.PositionOfferListView();
            this.tpPositionAssignedPartner = new System.Windows.Forms.TabPage();
            this.paplvAssignedPartner = new DorviFen.Client.Sample.WinForms.Views.PositionAssignedPartnerListView();
            this.tpPosAsignCandidates = new System.Windows.Forms.TabPage();
            this.positionAssignedCandidateListView = new DorviFen.Client.Sample.WinForms.Views.PositionAssignedCandidateListView();
            this.tcPositions.SuspendLayout();
            this.tpBasicData.SuspendLayout();
            this.tpContacts.SuspendLayout();
            this.tpReminders.SuspendLayout();
            this.tpDocuments.SuspendLayout();
            this.tpPositionOffers.SuspendLayout();
            this.tpPositionAssignedPartner.SuspendLayout();
            this.tpPosAsignCandidates.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcPositions
            // 
            this.tcPositions.Controls.Add(this.tpBasicData);
            this.tcPositions.Controls.Add(this.tpContacts);
            this.tcPositions.Controls.Add(this.tpReminders);
            this.tcPositions.Controls.Add(this.tpDocuments);
            this.tcPositions.Controls.Add(this.tpPositionOffers);
            this.tcPositions.Controls.Add(this.tpPositionAssignedPartner);
            this.tcPositions.Controls.Add(this.tpPosAsignCandidates);
            this.tcPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPositions.Location = new System.Drawing.Point(0, 0);
            this.tcPositions.Name = "tcPositions";
            this.tcPositions.SelectedIndex = 0;
            this.tcPositions.Size = new System.Drawing.Size(808, 630);
            this.tcPositions.TabIndex = 0;
            // 
            // tpBasicData
            // 
            this.tpBasicData.Controls.Add(this.pbdvBasicData);
            this.tpBasicData.Location = new System.Drawing.Point(4, 22);
            this.tpBasicData.Name = "tpBasicData";
            this.tpBasicData.Padding = new System.Windows.Forms.Padding(3);
            this.tpBasicData.Size = new System.Drawing.Size(800, 604);
            this.tpBasicData.TabIndex = 0;
            this.tpBasicData.Text = "Basic Data";
            this.tpBasicData.UseVisualStyleBackColor = true;
            // 
            // pbdvBasicData
            // 
            this.pbdvBasicData.AmountNeeded = null;
            this.pbdvBasicData.Begin = "";
            this.pbdvBasicData.Comments = "";
            this.pbdvBasicData.DateDue = new System.DateTime(2011, 3, 28, 17, 4, 1, 620);
            this.pbdvBasicData.DateEntry = new System.DateTime(2011, 3, 28, 17, 4, 1, 652);
            this.pbdvBasicData.EditedPositionId = null;
            this.pbdvBasicData.End = "";
            this.pbdvBasicData.JobDescription = "";
            this.pbdvBasicData.JobLocation = "";
            this.pbdvBasicData.JobTitle = "";
            this.pbdvBasicData.Language = null;
            this.pbdvBasicData.Location = new System.Drawing.Point(0, 0);
            this.pbdvBasicData.MustHaveSkills = "";
            this.pbdvBasicData.Name = "pbdvBasicData";
            this.pbdvBasicData.NiceToHaveSkills = "";
            this.pbdvBasicData.OtherRemarks = "";
            this.pbdvBasicData.SelectedUser = "";
            this.pbdvBasicData.Size = new System.Drawing.Size(801, 538);
            this.pbdvBasicData.Stage = "";
            this.pbdvBasicData.Suggestions = "";
            this.pbdvBasicData.TabIndex = 0;
            // 
            // tpContacts
            // 
            this.tpContacts.Controls.Add(this.clvContacts);
            this.tpContacts.Location = new System.Drawing.Point(4, 22);
            this.tpContacts.Name = "tpContacts";
            this.tpContacts.Padding = new System.Windows.Forms.Padding(3);
            this.tpContacts.Size = new System.Drawing.Size(800, 604);
            this.tpContacts.TabIndex = 1;
            this.tpContacts.Text = "Contacts";
            this.tpContacts.UseVisualStyleBackColor = true;
            // 
            // clvContacts
            // 
            this.clvContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvContacts.EditedParentId = null;
            this.clvContacts.Location = new System.Drawing.Point(3, 3);
            this.clvContacts.Module = Common.DTO.Enums.DorviFenModule.Position;
            this.clvContacts.Name = "clvContacts";
            this.clvContacts.SelectedContactId = null;
            this.clvContacts.Size = new System.Drawing.Size(186, 68);
            this.clvContacts.TabIndex = 0;
            // 
            // tpReminders
            // 
            this.tpReminders.Controls.Add(this.rlvReminders);
            this.tpReminders.Location = new System.Drawing.Point(4, 22);
            this.tpReminders.Name = "tpReminders";
            this.tpReminders.Size = new System.Drawing.Size(800, 604);
            this.tpReminders.TabIndex = 2;
            this.tpReminders.Text = "Reminders";
            this.tpReminders.UseVisualStyleBackColor = true;
            // 
            // rlvReminders
            // 
            this.rlvReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rlvReminders.EditedParentId = null;
            this.rlvReminders.Location = new System.Drawing.Point(0, 0);
            this.rlvReminders.Module = Common.DTO.Enums.DorviFenModule.Position;
            this.rlvReminders.Name = "rlvReminders";
            this.rlvReminders.SelectedReminderId = null;
            this.rlvReminders.Size = new System.Drawing.Size(192, 74);
            this.rlvReminders.TabIndex = 0;
            // 
            // tpDocuments
            // 
            this.tpDocuments.Controls.Add(this.dlvDocuments);
            this.tpDocuments.Location = new System.Drawing.Point(4, 22);
            this.tpDocuments.Name = "tpDocuments";
            this.tpDocuments.Size = new System.Drawing.Size(800, 604);
            this.tpDocuments.TabIndex = 3;
            this.tpDocuments.Text = "Document Manager";
            this.tpDocuments.UseVisualStyleBackColor = true;
            // 
            // dlvDocuments
            // 
            this.dlvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlvDocuments.EditedParentId = null;
            this.dlvDocuments.Location = new System.Drawing.Point(0, 0);
            this.dlvDocuments.Module = Common.DTO.Enums.DorviFenModule.Position;
            this.dlvDocuments.Name = "dlvDocuments";
            this.dlvDocuments.SelectedDocumentId = null;
            this.dlvDocuments.Size = new System.Drawing.Size(192, 74);
            this.dlvDocuments.TabIndex = 0;
            // 
            // tpPositionOffers
            // 
            this.tpPositionOffers.Controls.Add(this.polvPositionOffers);
            this.tpPositionOffers.Location = new System.Drawing.Point(4, 22);
            this.tpPositionOffers.Name = "tpPositionOffers";
            this.tpPositionOffers.Size = new System.Drawing.Size(800, 604);
            this.tpPositionOffers.TabIndex = 4;
            this.tpPositionOffers.Text = "Position Offers";
            this.tpPositionOffers.UseVisualStyleBackColor = true;
            // 
            // polvPositionOffers
            // 
            this.polvPositionOffers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.polvPositionOffers.EditedPositionId = null;
            this.polvPositionOffers.Location = new System.Drawing.Point(0, 0);
            this.polvPositionOffers.Name = "polvPositionOffers";
            this.polvPositionOffers.SelectedPositionOfferId = null;
            this.polvPositionOffers.Size = new System.Drawing.Size(192, 74);
            this.polvPositionOffers.TabIndex = 0;
            // 
            // tpPositionAssignedPartner
            // 
            this.tpPositionAssignedPartner.Controls.Add(this.paplvAssignedPartner);
            this.tpPositionAssignedPartner.Location = new System.Drawing.Point(4, 22);
            this.tpPositionAssignedPartner.Name = "tpPositionAssignedPartner";
            this.tpPositionAssignedPartner.Size = new System.Drawing.Size(800, 604);
            this.tpPositionAssignedPartner.TabIndex = 5;
            this.tpPositionAssignedPartner.Text = "Position Assigned Partners";
            this.tpPositionAssignedPartner.UseVisualStyleBackColor = true;
            // 
            // paplvAssignedPartner
            // 
            this.paplvAssignedPartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paplvAssignedPartner.EditedPositionId = null;
            this.paplvAssignedPartner.Location = new System.Drawing.Point(0, 0);
            this.paplvAssignedPartner.Name = "paplvAssignedPartner";
            this.paplvAssignedPartner.SelectedId = null;
            this.paplvAssignedPartner.Size = new System.Drawing.Size(192, 74);
            this.paplvAssignedPartner.TabIndex = 0;
            // 
            // tpPosAsignCandidates
            // 
            this.tpPosAsignCandidates.Controls.Add(this.positionAssignedCandidateListView);
            this.tpPosAsignCandidates.Location = new System.Drawing.Point(4, 22);
            this.tpPosAsignCandidates.Name = "tpPosAsignCandidates";
            this.tpPosAsignCandidates.Padding = new System.Windows.Forms.Padding(3);
            this.tpPosAsignCandidates.Size = new System.Drawing.Size(800, 604);
            this.tpPosAsignCandidates.TabIndex = 6;
            this.tpPosAsignCandidates.Text = "Position Assigned Candidates";
            this.tpPosAsignCandidates.UseVisualStyleBackColor = true;
            // 
            // positionAssignedCandidateListView
            // 
            this.positionAssignedCandidateListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.positionAssignedCandidateListView.EditedPositionId = null;
            this.positionAssignedCandidateListView.Location = new System.Drawing.Point(3, 3);
            this.positionAssignedCandidateListView.Name = "positionAssignedCandidateListView";
            this.positionAssignedCandidateListView.SelectedId = null;
            this.positionAssignedCandidateListView.Size = new System.Drawing.Size(794, 598);
            this.positionAssignedCandidateListView.TabIndex = 0;
            // 
            // PositionTabsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcPositions);
            this.Name = "PositionTabsView";
            this.Size = new System.Drawing.Size(808, 630);
            this.Load += new System.EventHandler(this.PositionTabsView_Load);
            this.tcPositions.ResumeLayout(false);
            this.tpBasicData.ResumeLayout(false);
            this.tpContacts.ResumeLayout(false);
            this.tpReminders.ResumeLayout(false);
            this.tpDocuments.ResumeLayout(false);
            this.tpPositionOffers.ResumeLayout(false);
            this.tpPositionAssignedPartner.ResumeLayout(false);
            this.tpPosAsignCandidates.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcPositions;
        private System.Windows.Forms.TabPage tpBasicData;
        private System.Windows.Forms.TabPage tpContacts;
        private System.Windows.Forms.TabPage tpReminders;
        private ContactListView clvContacts;
        private ReminderListView rlvReminders;
        private System.Windows.Forms.TabPage tpDocuments;
        private DocumentListView dlvDocuments;
        private System.Windows.Forms.TabPage tpPositionOffers;
        private PositionOfferListView polvPositionOffers;
        private PositionBasicDataView pbdvBasicData;
        private System.Windows.Forms.TabPage tpPositionAssignedPartner;
        private PositionAssignedPartnerListView paplvAssignedPartner;
        private System.Windows.Forms.TabPage tpPosAsignCandidates;
        private PositionAssignedCandidateListView positionAssignedCandidateListView;
    }
}
