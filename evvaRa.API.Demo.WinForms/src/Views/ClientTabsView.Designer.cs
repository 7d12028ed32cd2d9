namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ClientTabsView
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
            this.tcClients = new System.Windows.Forms.TabControl();
            this.tpBasicData = new System.Windows.Forms.TabPage();
            this.cvBasicData = new evvaRa.API.Demo.WinForms.Views.ClientBasicDataView();
            this.tpSocialNetworks = new System.Windows.Forms.TabPage();
            this.snlvSocialNetworks = new evvaRa.API.Demo.WinForms.Views.SocialNetworkListView();
            this.tpCorporateGroups = new System.Windows.Forms.TabPage();
            this.corporateGroupListView1 = new evvaRa.API.Demo.WinForms.Views.ClientGroupListView();
            this.tpCompanies = new System.Windows.Forms.TabPage();
            this.cglvCompanies = new evvaRa.API.Demo.WinForms.Views.ClientGroupListView();
            this.tpDepartments = new System.Windows.Forms.TabPage();
            this.clientDepartmentListView1 = new evvaRa.API.Demo.WinForms.Views.ClientDepartmentListView();
            this.tpContacts = new System.Windows.Forms.TabPage();
            this.clvContacts = new evvaRa.API.Demo.WinForms.Views.ContactListView();
            this.tpReminders = new System.Windows.Forms.TabPage();
            this.rlvReminders = new evvaRa.API.Demo.WinForms.Views.ReminderListView();
            this.tpDocuments = new System.Windows.Forms.TabPage();
            this.dlvDocuments = new evvaRa.API.Demo.WinForms.Views.DocumentListView();
            this.tpLocations = new System.Windows.Forms.TabPage();
            this.clientLocationListView1 = new evvaRa.API.Demo.WinForms.Views.ClientLocationListView();
            this.tcClients.SuspendLayout();
            this.tpBasicData.SuspendLayout();
            this.tpSocialNetworks.SuspendLayout();
            this.tpCorporateGroups.SuspendLayout();
            this.tpCompanies.SuspendLayout();
            this.tpDepartments.SuspendLayout();
            this.tpContacts.SuspendLayout();
            this.tpReminders.SuspendLayout();
            this.tpDocuments.SuspendLayout();
            this.tpLocations.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcClients
            // 
            this.tcClients.Controls.Add(this.tpBasicData);
            this.tcClients.Controls.Add(this.tpSocialNetworks);
            this.tcClients.Controls.Add(this.tpCorporateGroups);
            this.tcClients.Controls.Add(this.tpCompanies);
            this.tcClients.Controls.Add(this.tpLocations);
            this.tcClients.Controls.Add(this.tpDepartments);
            this.tcClients.Controls.Add(this.tpContacts);
            this.tcClients.Controls.Add(this.tpReminders);
            this.tcClients.Controls.Add(this.tpDocuments);
            this.tcClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcClients.Location = new System.Drawing.Point(0, 0);
            this.tcClients.Name = "tcClients";
            this.tcClients.SelectedIndex = 0;
            this.tcClients.Size = new System.Drawing.Size(800, 630);
            this.tcClients.TabIndex = 0;
            // 
            // tpBasicData
            // 
            this.tpBasicData.Controls.Add(this.cvBasicData);
            this.tpBasicData.Location = new System.Drawing.Point(4, 22);
            this.tpBasicData.Name = "tpBasicData";
            this.tpBasicData.Padding = new System.Windows.Forms.Padding(3);
            this.tpBasicData.Size = new System.Drawing.Size(792, 604);
            this.tpBasicData.TabIndex = 0;
            this.tpBasicData.Text = "Client's Basic Data";
            this.tpBasicData.UseVisualStyleBackColor = true;
            // 
            // cvBasicData
            // 
            this.cvBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cvBasicData.EditedClientId = null;
            this.cvBasicData.Firstname = "";
            this.cvBasicData.Function = "";
            this.cvBasicData.Lastname = "";
            this.cvBasicData.Location = new System.Drawing.Point(3, 3);
            this.cvBasicData.Name = "cvBasicData";
            this.cvBasicData.PhoneExt = "";
            this.cvBasicData.Room = "";
            this.cvBasicData.SelectedSalutation = "";
            this.cvBasicData.SelectedTitle = "";
            this.cvBasicData.SelectedUser = "";
            this.cvBasicData.Size = new System.Drawing.Size(786, 598);
            this.cvBasicData.TabIndex = 0;
            // 
            // tpSocialNetworks
            // 
            this.tpSocialNetworks.Controls.Add(this.snlvSocialNetworks);
            this.tpSocialNetworks.Location = new System.Drawing.Point(4, 22);
            this.tpSocialNetworks.Name = "tpSocialNetworks";
            this.tpSocialNetworks.Size = new System.Drawing.Size(792, 604);
            this.tpSocialNetworks.TabIndex = 1;
            this.tpSocialNetworks.Text = "Social Networks";
            this.tpSocialNetworks.UseVisualStyleBackColor = true;
            // 
            // snlvSocialNetworks
            // 
            this.snlvSocialNetworks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.snlvSocialNetworks.EditedClientId = null;
            this.snlvSocialNetworks.Location = new System.Drawing.Point(0, 0);
            this.snlvSocialNetworks.Name = "snlvSocialNetworks";
            this.snlvSocialNetworks.SelectedSocialNetworkId = null;
            this.snlvSocialNetworks.Size = new System.Drawing.Size(192, 74);
            this.snlvSocialNetworks.TabIndex = 0;
            // 
            // tpCorporateGroups
            // 
            this.tpCorporateGroups.Controls.Add(this.corporateGroupListView1);
            this.tpCorporateGroups.Location = new System.Drawing.Point(4, 22);
            this.tpCorporateGroups.Name = "tpCorporateGroups";
            this.tpCorporateGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tpCorporateGroups.Size = new System.Drawing.Size(792, 604);
            this.tpCorporateGroups.TabIndex = 2;
            this.tpCorporateGroups.Text = "Corporate Groups";
            this.tpCorporateGroups.UseVisualStyleBackColor = true;
            // 
            // corporateGroupListView1
            // 
            this.corporateGroupListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.corporateGroupListView1.GridPresenter = null;
            this.corporateGroupListView1.Location = new System.Drawing.Point(3, 3);
            this.corporateGroupListView1.Name = "corporateGroupListView1";
            this.corporateGroupListView1.Presenter = null;
            this.corporateGroupListView1.SelectedId = null;
            this.corporateGroupListView1.Size = new System.Drawing.Size(186, 68);
            this.corporateGroupListView1.TabIndex = 0;
            // 
            // tpCompanies
            // 
            this.tpCompanies.Controls.Add(this.cglvCompanies);
            this.tpCompanies.Location = new System.Drawing.Point(4, 22);
            this.tpCompanies.Name = "tpCompanies";
            this.tpCompanies.Size = new System.Drawing.Size(792, 604);
            this.tpCompanies.TabIndex = 3;
            this.tpCompanies.Text = "Companies";
            this.tpCompanies.UseVisualStyleBackColor = true;
            // 
            // cglvCompanies
            // 
            this.cglvCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cglvCompanies.GridPresenter = null;
            this.cglvCompanies.Location = new System.Drawing.Point(0, 0);
            this.cglvCompanies.Name = "cglvCompanies";
            this.cglvCompanies.Presenter = null;
            this.cglvCompanies.SelectedId = null;
            this.cglvCompanies.Size = new System.Drawing.Size(192, 74);
            this.cglvCompanies.TabIndex = 0;
            // 
            // tpDepartments
            // 
            this.tpDepartments.Controls.Add(this.clientDepartmentListView1);
            this.tpDepartments.Location = new System.Drawing.Point(4, 22);
            this.tpDepartments.Name = "tpDepartments";
            this.tpDepartments.Padding = new System.Windows.Forms.Padding(3);
            this.tpDepartments.Size = new System.Drawing.Size(792, 604);
            this.tpDepartments.TabIndex = 2;
            this.tpDepartments.Text = "Departments";
            this.tpDepartments.UseVisualStyleBackColor = true;
            // 
            // clientDepartmentListView1
            // 
            this.clientDepartmentListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientDepartmentListView1.EntityId = null;
            this.clientDepartmentListView1.Location = new System.Drawing.Point(3, 3);
            this.clientDepartmentListView1.Name = "clientDepartmentListView1";
            this.clientDepartmentListView1.Size = new System.Drawing.Size(186, 68);
            this.clientDepartmentListView1.TabIndex = 0;
            // 
            // tpContacts
            // 
            this.tpContacts.Controls.Add(this.clvContacts);
            this.tpContacts.Location = new System.Drawing.Point(4, 22);
            this.tpContacts.Name = "tpContacts";
            this.tpContacts.Size = new System.Drawing.Size(792, 604);
            this.tpContacts.TabIndex = 4;
            this.tpContacts.Text = "Contacts";
            this.tpContacts.UseVisualStyleBackColor = true;
            // 
            // clvContacts
            // 
            this.clvContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clvContacts.EditedParentId = null;
            this.clvContacts.Location = new System.Drawing.Point(0, 0);
            this.clvContacts.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Client;
            this.clvContacts.Name = "clvContacts";
            this.clvContacts.SelectedContactId = null;
            this.clvContacts.Size = new System.Drawing.Size(192, 74);
            this.clvContacts.TabIndex = 0;
            // 
            // tpReminders
            // 
            this.tpReminders.Controls.Add(this.rlvReminders);
            this.tpReminders.Location = new System.Drawing.Point(4, 22);
            this.tpReminders.Name = "tpReminders";
            this.tpReminders.Size = new System.Drawing.Size(792, 604);
            this.tpReminders.TabIndex = 5;
            this.tpReminders.Text = "Reminders";
            this.tpReminders.UseVisualStyleBackColor = true;
            // 
            // rlvReminders
            // 
            this.rlvReminders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rlvReminders.EditedParentId = null;
            this.rlvReminders.Location = new System.Drawing.Point(0, 0);
            this.rlvReminders.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Client;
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
            this.tpDocuments.Size = new System.Drawing.Size(792, 604);
            this.tpDocuments.TabIndex = 6;
            this.tpDocuments.Text = "Documents";
            this.tpDocuments.UseVisualStyleBackColor = true;
            // 
            // dlvDocuments
            // 
            this.dlvDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlvDocuments.EditedParentId = null;
            this.dlvDocuments.Location = new System.Drawing.Point(0, 0);
            this.dlvDocuments.Module = DorviFen.Common.DTO.Enums.DorviFenModule.Client;
            this.dlvDocuments.Name = "dlvDocuments";
            this.dlvDocuments.SelectedDocumentId = null;
            this.dlvDocuments.Size = new System.Drawing.Size(192, 74);
            this.dlvDocuments.TabIndex = 0;
            // 
            // tpLocations
            // 
            this.tpLocations.Controls.Add(this.clientLocationListView1);
            this.tpLocations.Location = new System.Drawing.Point(4, 22);
            this.tpLocations.Name = "tpLocations";
            this.tpLocations.Padding = new System.Windows.Forms.Padding(3);
            this.tpLocations.Size = new System.Drawing.Size(792, 604);
            this.tpLocations.TabIndex = 7;
            this.tpLocations.Text = "Locations";
            this.tpLocations.UseVisualStyleBackColor = true;
            // 
            // clientLocationListView1
            // 
            this.clientLocationListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientLocationListView1.EntityId = null;
            this.clientLocationListView1.Location = new System.Drawing.Point(3, 3);
            this.clientLocationListView1.Name = "clientLocationListView1";
            this.clientLocationListView1.Size = new System.Drawing.Size(186, 68);
            this.clientLocationListView1.TabIndex = 0;
            // 
            // ClientTabsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcClients);
            this.Name = "ClientTabsView";
            this.Size = new System.Drawing.Size(800, 630);
            this.Load += new System.EventHandler(this.ClientTabsView_Load);
            this.tcClients.ResumeLayout(false);
            this.tpBasicData.ResumeLayout(false);
            this.tpSocialNetworks.ResumeLayout(false);
            this.tpCorporateGroups.ResumeLayout(false);
            this.tpCompanies.ResumeLayout(false);
            this.tpDepartments.ResumeLayout(false);
            this.tpContacts.ResumeLayout(false);
            this.tpReminders.ResumeLayout(false);
            this.tpDocuments.ResumeLayout(false);
            this.tpLocations.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcClients;
        private System.Windows.Forms.TabPage tpBasicData;
        private ClientBasicDataView cvBasicData;
        private System.Windows.Forms.TabPage tpSocialNetworks;
        private SocialNetworkListView snlvSocialNetworks;
        private System.Windows.Forms.TabPage tpDepartments;
        private ClientDepartmentListView clientDepartmentListView1;
        private System.Windows.Forms.TabPage tpContacts;
        private ContactListView clvContacts;
        private System.Windows.Forms.TabPage tpLocations;
        private ClientLocationListView clientLocationListView1;
        private System.Windows.Forms.TabPage tpReminders;
        private ReminderListView rlvReminders;
        private System.Windows.Forms.TabPage tpCorporateGroups;
        private ClientGroupListView corporateGroupListView1;
        private System.Windows.Forms.TabPage tpCompanies;
        private ClientGroupListView cglvCompanies;
        private System.Windows.Forms.TabPage tpDocuments;
        private DocumentListView dlvDocuments;
    }
}
