namespace evvaRa.API.Demo.WinForms.Views
{
    partial class CandidateReferenceView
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
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblSalutation = new System.Windows.Forms.Label();
            this.cbSalutation = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cbTitle = new System.Windows.Forms.ComboBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblHomepage = new System.Windows.Forms.Label();
            this.txtHomepage = new System.Windows.Forms.TextBox();
            this.lblReferenceText = new System.Windows.Forms.Label();
            this.txtReferenceText = new System.Windows.Forms.TextBox();
            this.lblReferenceChecked = new System.Windows.Forms.Label();
            this.flpReferenceChecked = new System.Windows.Forms.FlowLayoutPanel();
            this.chkReferenceChecked = new System.Windows.Forms.CheckBox();
            this.dtpReferenceCheckDate = new System.Windows.Forms.DateTimePicker();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblAttachements = new System.Windows.Forms.Label();
            this.txtAttachements = new System.Windows.Forms.TextBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpMain.SuspendLayout();
            this.flpReferenceChecked.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblCompany, 0, 0);
            this.tlpMain.Controls.Add(this.txtCompany, 1, 0);
            this.tlpMain.Controls.Add(this.lblSalutation, 0, 1);
            this.tlpMain.Controls.Add(this.cbSalutation, 1, 1);
            this.tlpMain.Controls.Add(this.lblTitle, 0, 2);
            this.tlpMain.Controls.Add(this.cbTitle, 1, 2);
            this.tlpMain.Controls.Add(this.lblFirstName, 0, 3);
            this.tlpMain.Controls.Add(this.txtFirstName, 1, 3);
            this.tlpMain.Controls.Add(this.lblLastName, 0, 4);
            this.tlpMain.Controls.Add(this.txtLastName, 1, 4);
            this.tlpMain.Controls.Add(this.lblPhone, 0, 5);
            this.tlpMain.Controls.Add(this.txtPhone, 1, 5);
            this.tlpMain.Controls.Add(this.lblFax, 0, 6);
            this.tlpMain.Controls.Add(this.txtFax, 1, 6);
            this.tlpMain.Controls.Add(this.lblEmail, 0, 7);
            this.tlpMain.Controls.Add(this.txtEmail, 1, 7);
            this.tlpMain.Controls.Add(this.lblHomepage, 0, 8);
            this.tlpMain.Controls.Add(this.txtHomepage, 1, 8);
            this.tlpMain.Controls.Add(this.lblReferenceText, 0, 9);
            this.tlpMain.Controls.Add(this.txtReferenceText, 1, 9);
            this.tlpMain.Controls.Add(this.lblReferenceChecked, 0, 10);
            this.tlpMain.Controls.Add(this.flpReferenceChecked, 1, 10);
            this.tlpMain.Controls.Add(this.lblUser, 0, 11);
            this.tlpMain.Controls.Add(this.txtUser, 1, 11);
            this.tlpMain.Controls.Add(this.lblAttachements, 0, 12);
            this.tlpMain.Controls.Add(this.txtAttachements, 1, 12);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 13);
            this.tlpMain.SetColumnSpan(this.flpButtons, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 14;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.Size = new System.Drawing.Size(600, 500);
            this.tlpMain.TabIndex = 0;
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompany.AutoSize = true;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(42, 13);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company";
            // 
            // txtCompany
            // 
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(458, 20);
            this.txtCompany.TabIndex = 1;
            // 
            // lblSalutation
            // 
            this.lblSalutation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.Size = new System.Drawing.Size(60, 13);
            this.lblSalutation.TabIndex = 2;
            this.lblSalutation.Text = "Salutation";
            // 
            // cbSalutation
            // 
            this.cbSalutation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSalutation.FormattingEnabled = true;
            this.cbSalutation.Name = "cbSalutation";
            this.cbSalutation.Size = new System.Drawing.Size(458, 20);
            this.cbSalutation.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "Title";
            // 
            // cbTitle
            // 
            this.cbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTitle.FormattingEnabled = true;
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(458, 20);
            this.cbTitle.TabIndex = 5;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(60, 13);
            this.lblFirstName.TabIndex = 6;
            this.lblFirstName.Text = "First name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(458, 20);
            this.txtFirstName.TabIndex = 7;
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastName.AutoSize = true;
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(54, 13);
            this.lblLastName.TabIndex = 8;
            this.lblLastName.Text = "Last name";
            // 
            // txtLastName
            // 
            this.txtLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(458, 20);
            this.txtLastName.TabIndex = 9;
            // 
            // lblPhone
            // 
            this.lblPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhone.AutoSize = true;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(30, 13);
            this.lblPhone.TabIndex = 10;
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(458, 20);
            this.txtPhone.TabIndex = 11;
            // 
            // lblFax
            // 
            this.lblFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFax.AutoSize = true;
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(18, 13);
            this.lblFax.TabIndex = 12;
            this.lblFax.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(458, 20);
            this.txtFax.TabIndex = 13;
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 13);
            this.lblEmail.TabIndex = 14;
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(458, 20);
            this.txtEmail.TabIndex = 15;
            // 
            // lblHomepage
            // 
            this.lblHomepage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHomepage.AutoSize = true;
            this.lblHomepage.Name = "lblHomepage";
            this.lblHomepage.Size = new System.Drawing.Size(48, 13);
            this.lblHomepage.TabIndex = 16;
            this.lblHomepage.Text = "Homepage";
            // 
            // txtHomepage
            // 
            this.txtHomepage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHomepage.Name = "txtHomepage";
            this.txtHomepage.Size = new System.Drawing.Size(458, 20);
            this.txtHomepage.TabIndex = 17;
            // 
            // lblReferenceText
            // 
            this.lblReferenceText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReferenceText.AutoSize = true;
            this.lblReferenceText.Name = "lblReferenceText";
            this.lblReferenceText.Size = new System.Drawing.Size(54, 13);
            this.lblReferenceText.TabIndex = 18;
            this.lblReferenceText.Text = "Reference";
            // 
            // txtReferenceText
            // 
            this.txtReferenceText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReferenceText.Multiline = true;
            this.txtReferenceText.Name = "txtReferenceText";
            this.txtReferenceText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReferenceText.Size = new System.Drawing.Size(458, 60);
            this.txtReferenceText.TabIndex = 19;
            // 
            // lblReferenceChecked
            // 
            this.lblReferenceChecked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReferenceChecked.AutoSize = true;
            this.lblReferenceChecked.Name = "lblReferenceChecked";
            this.lblReferenceChecked.Size = new System.Drawing.Size(42, 13);
            this.lblReferenceChecked.TabIndex = 20;
            this.lblReferenceChecked.Text = "Checked";
            // 
            // flpReferenceChecked
            // 
            this.flpReferenceChecked.AutoSize = true;
            this.flpReferenceChecked.Name = "flpReferenceChecked";
            this.flpReferenceChecked.Size = new System.Drawing.Size(458, 26);
            this.flpReferenceChecked.TabIndex = 21;
            this.flpReferenceChecked.Controls.Add(this.chkReferenceChecked);
            this.flpReferenceChecked.Controls.Add(this.dtpReferenceCheckDate);
            // 
            // chkReferenceChecked
            // 
            this.chkReferenceChecked.AutoSize = true;
            this.chkReferenceChecked.Name = "chkReferenceChecked";
            this.chkReferenceChecked.Size = new System.Drawing.Size(15, 14);
            this.chkReferenceChecked.TabIndex = 22;
            // 
            // dtpReferenceCheckDate
            // 
            this.dtpReferenceCheckDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpReferenceCheckDate.Name = "dtpReferenceCheckDate";
            this.dtpReferenceCheckDate.ShowCheckBox = true;
            this.dtpReferenceCheckDate.Size = new System.Drawing.Size(458, 20);
            this.dtpReferenceCheckDate.TabIndex = 23;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser.AutoSize = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(24, 13);
            this.lblUser.TabIndex = 24;
            this.lblUser.Text = "User";
            // 
            // txtUser
            // 
            this.txtUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(458, 20);
            this.txtUser.TabIndex = 25;
            // 
            // lblAttachements
            // 
            this.lblAttachements.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAttachements.AutoSize = true;
            this.lblAttachements.Name = "lblAttachements";
            this.lblAttachements.Size = new System.Drawing.Size(66, 13);
            this.lblAttachements.TabIndex = 26;
            this.lblAttachements.Text = "Attachments";
            // 
            // txtAttachements
            // 
            this.txtAttachements.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAttachements.Name = "txtAttachements";
            this.txtAttachements.Size = new System.Drawing.Size(458, 20);
            this.txtAttachements.TabIndex = 27;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(594, 29);
            this.flpButtons.TabIndex = 28;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CandidateReferenceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "CandidateReferenceView";
            this.Size = new System.Drawing.Size(600, 500);
            this.Load += new System.EventHandler(this.CandidateReferenceView_Load);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.flpReferenceChecked.ResumeLayout(false);
            this.flpReferenceChecked.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblSalutation;
        private System.Windows.Forms.ComboBox cbSalutation;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cbTitle;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblHomepage;
        private System.Windows.Forms.TextBox txtHomepage;
        private System.Windows.Forms.Label lblReferenceText;
        private System.Windows.Forms.TextBox txtReferenceText;
        private System.Windows.Forms.Label lblReferenceChecked;
        private System.Windows.Forms.FlowLayoutPanel flpReferenceChecked;
        private System.Windows.Forms.CheckBox chkReferenceChecked;
        private System.Windows.Forms.DateTimePicker dtpReferenceCheckDate;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblAttachements;
        private System.Windows.Forms.TextBox txtAttachements;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
