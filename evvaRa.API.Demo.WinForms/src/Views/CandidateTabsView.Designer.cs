namespace evvaRa.API.Demo.WinForms.Views
{
    partial class CandidateTabsView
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
            this.tcCandidates = new System.Windows.Forms.TabControl();
            this.tpBasicData = new System.Windows.Forms.TabPage();
            this.cvBasicData = new evvaRa.API.Demo.WinForms.Views.CandidateBasicDataView();
            this.tpEducation = new System.Windows.Forms.TabPage();
            this.cevEducation = new evvaRa.API.Demo.WinForms.Views.CandidateEducationListView();
            this.tpReference = new System.Windows.Forms.TabPage();
            this.cerReference = new evvaRa.API.Demo.WinForms.Views.CandidateReferenceListView();
            this.tpResume = new System.Windows.Forms.TabPage();
            this.crvResume = new evvaRa.API.Demo.WinForms.Views.CandidateResumeView();
            this.tpPhoto = new System.Windows.Forms.TabPage();
            this.cpvPhoto = new evvaRa.API.Demo.WinForms.Views.CandidatePhotoView();
            this.tpContacts = new System.Windows.Forms.TabPage();
            this.clvCandidateContacts = new evvaRa.API.Demo.WinForms.Views.ContactListView();
            this.tpReminders = new System.Windows.Forms.TabPage();
            this.rlvReminders = new evvaRa.API.Demo.WinForms.Views.ReminderListView();
            this.tpExperience = new System.Windows.Forms.TabPage();
            this.celvExperience = new evvaRa.API.Demo.WinForms.Views.CandidateExperienceListView();
            this.tpDocuments = new System.Windows.Forms.TabPage();
            this.dlvDocuments = new evvaRa.API.Demo.WinForms.Views.DocumentListView();
            this.tcCandidates.SuspendLayout();
            this.tpBasicData.SuspendLayout();
            this.tpEducation.SuspendLayout();
            this.tpReference.SuspendLayout();
            this.tpResume.SuspendLayout();
            this.tpPhoto.SuspendLayout();
            this.tpContacts.SuspendLayout();
            this.tpReminders.SuspendLayout();
            this.tpExperience.SuspendLayout();
            this.tpDocuments.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcCandidates
            // 
            this.tcCandidates.Controls.Add(this.tpBasicData);
            this.tcCandidates.Controls.Add(this.tpEducation);
            this.tcCandidates.Controls.Add(this.tpReference);
            this.tcCandidates.Controls.Add(this.tpResume);
            this.tcCandidates.Controls.Add(this.tpPhoto);
            this.tcCandidates.Controls.Add(this.tpContacts);
            this.tcCandidates.Controls.Add(this.tpReminders);
            this.tcCandidates.Controls.Add(this.tpExperience);
            this.tcCandidates.Controls.Add(this.tpDocuments);
            this.tcCandidates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCandidates.Location = new System.Drawing.Point(0, 0);
            this.tcCandidates.Name = "tcCandidates";
            this.tcCandidates.SelectedIndex = 0;
            this.tcCandidates.Size = new System.Drawing.Size(808, 630);
            this.tcCandidates.TabIndex = 0;
            // 
            // tpBasicData
            // 
            this.tpBasicData.Controls.Add(this.cvBasicData);
            this.tpBasicData.Location = new System.Drawing.Point(4, 22);
            this.tpBasicData.Name = "tpBasicData";
            this.tpBasicData.Padding = new System.Windows.Forms.Padding(3);
            this.tpBasicData.Size = new System.Drawing.Size(800, 604);
            this.tpBasicData.TabIndex = 0;
            this.tpBasicData.Text = "Basic Data";
            this.tpBasicData.UseVisualStyleBackColor = true;
            // 
            // cvBasicData
            // 
            this.cvBasicData.Availability = new System.DateTime(2011, 2, 22, 22, 38, 59, 156);
            this.cvBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cvBasicData.EditedCandidateId = null;
            this.cvBasicData.Firstname = "";
            this.cvBasicData.Lastname = "";
            this.cvBasicData.Location = new System.Drawing.Point(3, 3);
            this.cvBasicData.Name = "cvBasicData";
            this.cvBasicData.SelectedGender = null;
            this.cvBasicData.SelectedPartner = null;
            this.cvBasicData.SelectedReplyLetter = null;
            this.cvBasicData.SelectedSalutation = null;
            this.cvBasicData.SelectedTitle = null;
            this.cvBasicData.SelectedUser = null;
            this.cvBasicData.Size = new System.Drawing.Size(794, 598);
            this.cvBasicData.TabIndex = 0;
            // 
            // tpEducation
            // 
            this.tpEducation.Controls.Add(this.cevEducation);
            this.tpEducation.Location = new System.Drawing.Point(4, 22);
            this.tpEducation.Name = "tpEducation";
            this.tpEducation.Padding = new System.Windows.Forms.Padding(3);
            this.tpEducation.Size = new System.Drawing.Size(800, 604);
            this.tpEducation.TabIndex = 1;
            this.tpEducation.Text = "Education";
            this.tpEducation.UseVisualStyleBackColor = true;
            // 
            // cevEducation
            // 
            this.cevEducation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cevEducation.EditedCandidateId = null;
            this.cevEducation.Location = new System.Drawing.Point(3, 3);
            this.cevEducation.Name = "cevEducation";
            this.cevEducation.SelectedCandidateEducationId = null;
            this.cevEducation.Size = new System.Drawing.Size(186, 68);
            this.cevEducation.TabIndex = 0;
            // 
            // tpReference
            // 
            this.tpReference.Controls.Add(this.cerReference);
            this.tpReference.Location = new System.Drawing.Point(4, 22);
            this.tpReference.Name = "tpReference";
            this.tpReference.Size = new System.Drawing.Size(800, 604);
            this.tpReference.TabIndex = 2;
            this.tpReference.Text = "References";
            this.tpReference.UseVisualStyleBackColor = true;
            // 
            // cerReference
            // 
            this.cerReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cerReference.EditedCandidateId = null;
            this.cerReference.Location = new System.Drawing.Point(0, 0);
            this.cerReference.Name = "cerReference";
            this.cerReference.SelectedCandidateReferenceId = null;
            this.cerReference.Size = new System.Drawing.Size(192, 74);
            this.cerReference.TabIndex = 0;
            // 
            // tpResume
            // 
            this.tpResume.Controls.Add(this.crvResume);
            this.tpResume.Location = new System.Drawing.Point(4, 22);
            this.tpResume.Name = "tpResume";
            this.tpResume.Size = new System.Drawing.Size(800, 604);
            this.tpResume.TabIndex = 3;
            this.tpResume.Text = "Resume (CV)";
            this.tpResume.UseVisualStyleBackColor = true;
            // 
            // crvResume
            // 
            this.crvResume.CandidateId = null;
            this.crvResume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crvResume.Location = new System.Drawing.Point(0, 0);
            this.crvResume.Name = "crvResume";
            this.crvResume.Resume = "";
            this.crvResume.Size = new System.Drawing.Size(192, 74);
            this.crvResume.TabIndex = 0;
            // 
            // tpPhoto
            // 
            this.tpPhoto.Controls.Add(this.cpvPhoto);
            this.tpPhoto.Location = new System.Drawing.Point(4, 22);
            this.tpPhoto.Name = "tpPhoto";
            this.tpPhoto.Size = new System.Drawing.Size(800, 604);
            this.tpPhoto.TabIndex = 4;
            this.tpPhoto.Text = "Photo";
            this.tpPhoto.UseVisualStyleBackColor = true;
            // 
            // cpvPhoto
            // 
            this.cpvPhoto.CandidateId = null;
            this.cpvPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpvPhoto.Location = new System.Drawing.Point(0, 0);
            this.cpvPhoto.Name = "cpvPhoto";
            this.cpvPhoto.Size = new System.Drawing.Size(192, 74);
            this.cpvPhoto.TabIndex = 0;
            // 
            // tpContacts
            // 
            this.tpContacts.Controls.Add(this.clvCandidateContacts);
            this.tpContacts.Location = new System.Drawing.Point(4, 22);
            this.tpContacts.Name = "tpContacts";
            this.tpContacts.Size = new System.Drawing.Size(800, 604);
            this.tpContacts.TabIndex = 5;
            this.tpContacts.Text = "Contacts";
            this.tpContacts.UseVisualStyleBackColor = true;
            // 
            // clvCandidateContacts
            // 
            this.clvCandidateContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvCandidateContacts.EditedParentId = null;
            this.clvCandidateContacts.Location = new System.Drawing.Point(0, 0);
            this.clvCandidateContacts.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Candidate;
            this.clvCandidateContacts.Name = "clvCandidateContacts";
            this.clvCandidateContacts.SelectedContactId = null;
            this.clvCandidateContacts.Size = new System.Drawing.Size(192, 74);
            this.clvCandidateContacts.TabIndex = 0;
            // 
            // tpReminders
            // 
            this.tpReminders.Controls.Add(this.rlvReminders);
            this.tpReminders.Location = new System.Drawing.Point(4, 22);
            this.tpReminders.Name = "tpReminders";
            this.tpReminders.Size = new System.Drawing.Size(800, 604);
            this.tpReminders.TabIndex = 6;
            this.tpReminders.Text = "Reminders";
            this.tpReminders.UseVisualStyleBackColor = true;
            // 
            // rlvReminders
            // 
            this.rlvReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rlvReminders.EditedParentId = null;
            this.rlvReminders.Location = new System.Drawing.Point(0, 0);
            this.rlvReminders.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Candidate;
            this.rlvReminders.Name = "rlvReminders";
            this.rlvReminders.SelectedReminderId = null;
            this.rlvReminders.Size = new System.Drawing.Size(192, 74);
            this.rlvReminders.TabIndex = 0;
            // 
            // tpExperience
            // 
            this.tpExperience.Controls.Add(this.celvExperience);
            this.tpExperience.Location = new System.Drawing.Point(4, 22);
            this.tpExperience.Name = "tpExperience";
            this.tpExperience.Size = new System.Drawing.Size(800, 604);
            this.tpExperience.TabIndex = 7;
            this.tpExperience.Text = "Experience";
            this.tpExperience.UseVisualStyleBackColor = true;
            // 
            // celvExperience
            // 
            this.celvExperience.Dock = System.Windows.Forms.DockStyle.Fill;
            this.celvExperience.EditedCandidateId = null;
            this.celvExperience.Location = new System.Drawing.Point(0, 0);
            this.celvExperience.Name = "celvExperience";
            this.celvExperience.SelectedCandidateExperienceId = null;
            this.celvExperience.Size = new System.Drawing.Size(192, 74);
            this.celvExperience.TabIndex = 0;
            // 
            // tpDocuments
            // 
            this.tpDocuments.Controls.Add(this.dlvDocuments);
            this.tpDocuments.Location = new System.Drawing.Point(4, 22);
            this.tpDocuments.Name = "tpDocuments";
            this.tpDocuments.Size = new System.Drawing.Size(800, 604);
            this.tpDocuments.TabIndex = 8;
            this.tpDocuments.Text = "Document Manager";
            this.tpDocuments.UseVisualStyleBackColor = true;
            // 
            // dlvDocuments
            // 
            this.dlvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlvDocuments.EditedParentId = null;
            this.dlvDocuments.Location = new System.Drawing.Point(0, 0);
            this.dlvDocuments.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Candidate;
            this.dlvDocuments.Name = "dlvDocuments";
            this.dlvDocuments.SelectedDocumentId = null;
            this.dlvDocuments.Size = new System.Drawing.Size(800, 604);
            this.dlvDocuments.TabIndex = 0;
            // 
            // CandidateTabsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcCandidates);
            this.Name = "CandidateTabsView";
            this.Size = new System.Drawing.Size(808, 630);
            this.Load += new System.EventHandler(this.CandidateTabsView_Load);
            this.tcCandidates.ResumeLayout(false);
            this.tpBasicData.ResumeLayout(false);
            this.tpEducation.ResumeLayout(false);
            this.tpReference.ResumeLayout(false);
            this.tpResume.ResumeLayout(false);
            this.tpPhoto.ResumeLayout(false);
            this.tpContacts.ResumeLayout(false);
            this.tpReminders.ResumeLayout(false);
            this.tpExperience.ResumeLayout(false);
            this.tpDocuments.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcCandidates;
        private System.Windows.Forms.TabPage tpBasicData;
        private System.Windows.Forms.TabPage tpEducation;
        private CandidateBasicDataView cvBasicData;
        private CandidateEducationListView cevEducation;
        private System.Windows.Forms.TabPage tpReference;
        private CandidateReferenceListView cerReference;
        private System.Windows.Forms.TabPage tpResume;
        private CandidateResumeView crvResume;
        private System.Windows.Forms.TabPage tpPhoto;
        private CandidatePhotoView cpvPhoto;
        private System.Windows.Forms.TabPage tpContacts;
        private ContactListView clvCandidateContacts;
        private System.Windows.Forms.TabPage tpReminders;
        private ReminderListView rlvReminders;
        private System.Windows.Forms.TabPage tpExperience;
        private CandidateExperienceListView celvExperience;
        private System.Windows.Forms.TabPage tpDocuments;
        private DocumentListView dlvDocuments;
    }
}
