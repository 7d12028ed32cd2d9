namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ContractTimesheetDocumentOnlyView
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
            this.lblCandidates = new System.Windows.Forms.Label();
            this.cbCandidates = new System.Windows.Forms.ComboBox();
            this.lblTypes = new System.Windows.Forms.Label();
            this.cbTypes = new System.Windows.Forms.ComboBox();
            this.lblTimesheetTypes = new System.Windows.Forms.Label();
            this.cbTimesheetTypes = new System.Windows.Forms.ComboBox();
            this.lblStatuses = new System.Windows.Forms.Label();
            this.cbStatuses = new System.Windows.Forms.ComboBox();
            this.lblWeek = new System.Windows.Forms.Label();
            this.txtWeek = new System.Windows.Forms.TextBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.lblTotalHours = new System.Windows.Forms.Label();
            this.txtTotalHours = new System.Windows.Forms.TextBox();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.txtAttachment = new System.Windows.Forms.TextBox();
            this.lblModifiedWeb = new System.Windows.Forms.Label();
            this.dtpModifiedWeb = new System.Windows.Forms.DateTimePicker();
            this.lblModifiedSIP = new System.Windows.Forms.Label();
            this.dtpModifiedSIP = new System.Windows.Forms.DateTimePicker();
            this.lblUserSIP = new System.Windows.Forms.Label();
            this.txtUserSIP = new System.Windows.Forms.TextBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpMain.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.lblCandidates, 0, 0);
            this.tlpMain.Controls.Add(this.cbCandidates, 1, 0);
            this.tlpMain.Controls.Add(this.lblTypes, 2, 0);
            this.tlpMain.Controls.Add(this.cbTypes, 3, 0);
            this.tlpMain.Controls.Add(this.lblTimesheetTypes, 0, 1);
            this.tlpMain.Controls.Add(this.cbTimesheetTypes, 1, 1);
            this.tlpMain.Controls.Add(this.lblStatuses, 2, 1);
            this.tlpMain.Controls.Add(this.cbStatuses, 3, 1);
            this.tlpMain.Controls.Add(this.lblWeek, 0, 2);
            this.tlpMain.Controls.Add(this.txtWeek, 1, 2);
            this.tlpMain.Controls.Add(this.lblMonth, 2, 2);
            this.tlpMain.Controls.Add(this.txtMonth, 3, 2);
            this.tlpMain.Controls.Add(this.lblYear, 0, 3);
            this.tlpMain.Controls.Add(this.txtYear, 1, 3);
            this.tlpMain.Controls.Add(this.lblTotalHours, 2, 3);
            this.tlpMain.Controls.Add(this.txtTotalHours, 3, 3);
            this.tlpMain.Controls.Add(this.lblAttachment, 0, 4);
            this.tlpMain.Controls.Add(this.txtAttachment, 1, 4);
            this.tlpMain.Controls.Add(this.lblModifiedWeb, 2, 4);
            this.tlpMain.Controls.Add(this.dtpModifiedWeb, 3, 4);
            this.tlpMain.Controls.Add(this.lblModifiedSIP, 0, 5);
            this.tlpMain.Controls.Add(this.dtpModifiedSIP, 1, 5);
            this.tlpMain.Controls.Add(this.lblUserSIP, 2, 5);
            this.tlpMain.Controls.Add(this.txtUserSIP, 3, 5);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 6);
            this.tlpMain.SetColumnSpan(this.flpButtons, 4);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(492, 286);
            this.tlpMain.TabIndex = 0;
            // 
            // lblCandidates
            // 
            this.lblCandidates.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCandidates.AutoSize = true;
            this.lblCandidates.Name = "lblCandidates";
            this.lblCandidates.TabIndex = 0;
            this.lblCandidates.Text = "Candidate Assigned";
            // 
            // cbCandidates
            // 
            this.cbCandidates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCandidates.Name = "cbCandidates";
            this.cbCandidates.TabIndex = 1;
            this.cbCandidates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblTypes
            // 
            this.lblTypes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTypes.AutoSize = true;
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.TabIndex = 2;
            this.lblTypes.Text = "Type";
            // 
            // cbTypes
            // 
            this.cbTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTypes.Name = "cbTypes";
            this.cbTypes.TabIndex = 3;
            this.cbTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblTimesheetTypes
            // 
            this.lblTimesheetTypes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimesheetTypes.AutoSize = true;
            this.lblTimesheetTypes.Name = "lblTimesheetTypes";
            this.lblTimesheetTypes.TabIndex = 4;
            this.lblTimesheetTypes.Text = "Timesheet Type";
            // 
            // cbTimesheetTypes
            // 
            this.cbTimesheetTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTimesheetTypes.Name = "cbTimesheetTypes";
            this.cbTimesheetTypes.TabIndex = 5;
            this.cbTimesheetTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblStatuses
            // 
            this.lblStatuses.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatuses.AutoSize = true;
            this.lblStatuses.Name = "lblStatuses";
            this.lblStatuses.TabIndex = 6;
            this.lblStatuses.Text = "Status";
            // 
            // cbStatuses
            // 
            this.cbStatuses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbStatuses.Name = "cbStatuses";
            this.cbStatuses.TabIndex = 7;
            this.cbStatuses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblWeek
            // 
            this.lblWeek.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWeek.AutoSize = true;
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.TabIndex = 8;
            this.lblWeek.Text = "Week";
            // 
            // txtWeek
            // 
            this.txtWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.TabIndex = 9;
            // 
            // lblMonth
            // 
            this.lblMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMonth.AutoSize = true;
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.TabIndex = 10;
            this.lblMonth.Text = "Month";
            // 
            // txtMonth
            // 
            this.txtMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.TabIndex = 11;
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 12;
            this.lblYear.Text = "Year";
            // 
            // txtYear
            // 
            this.txtYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYear.Name = "txtYear";
            this.txtYear.TabIndex = 13;
            // 
            // lblTotalHours
            // 
            this.lblTotalHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalHours.AutoSize = true;
            this.lblTotalHours.Name = "lblTotalHours";
            this.lblTotalHours.TabIndex = 14;
            this.lblTotalHours.Text = "Total Hours";
            // 
            // txtTotalHours
            // 
            this.txtTotalHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalHours.Name = "txtTotalHours";
            this.txtTotalHours.TabIndex = 15;
            // 
            // lblAttachment
            // 
            this.lblAttachment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.TabIndex = 16;
            this.lblAttachment.Text = "Attachment";
            // 
            // txtAttachment
            // 
            this.txtAttachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.TabIndex = 17;
            // 
            // lblModifiedWeb
            // 
            this.lblModifiedWeb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModifiedWeb.AutoSize = true;
            this.lblModifiedWeb.Name = "lblModifiedWeb";
            this.lblModifiedWeb.TabIndex = 18;
            this.lblModifiedWeb.Text = "Modified Web";
            // 
            // dtpModifiedWeb
            // 
            this.dtpModifiedWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpModifiedWeb.Name = "dtpModifiedWeb";
            this.dtpModifiedWeb.TabIndex = 19;
            this.dtpModifiedWeb.ShowCheckBox = true;
            // 
            // lblModifiedSIP
            // 
            this.lblModifiedSIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblModifiedSIP.AutoSize = true;
            this.lblModifiedSIP.Name = "lblModifiedSIP";
            this.lblModifiedSIP.TabIndex = 20;
            this.lblModifiedSIP.Text = "Modified SIP";
            // 
            // dtpModifiedSIP
            // 
            this.dtpModifiedSIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpModifiedSIP.Name = "dtpModifiedSIP";
            this.dtpModifiedSIP.TabIndex = 21;
            this.dtpModifiedSIP.ShowCheckBox = true;
            // 
            // lblUserSIP
            // 
            this.lblUserSIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserSIP.AutoSize = true;
            this.lblUserSIP.Name = "lblUserSIP";
            this.lblUserSIP.TabIndex = 22;
            this.lblUserSIP.Text = "User SIP";
            // 
            // txtUserSIP
            // 
            this.txtUserSIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserSIP.Name = "txtUserSIP";
            this.txtUserSIP.TabIndex = 23;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 24;
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ContractTimesheetDocumentOnlyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ContractTimesheetDocumentOnlyView";
            this.Size = new System.Drawing.Size(492, 286);
            this.Load += new System.EventHandler(this.ContractTimesheetDocumentOnlyView_Load);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblCandidates;
        private System.Windows.Forms.ComboBox cbCandidates;
        private System.Windows.Forms.Label lblTypes;
        private System.Windows.Forms.ComboBox cbTypes;
        private System.Windows.Forms.Label lblTimesheetTypes;
        private System.Windows.Forms.ComboBox cbTimesheetTypes;
        private System.Windows.Forms.Label lblStatuses;
        private System.Windows.Forms.ComboBox cbStatuses;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.TextBox txtWeek;
        private System.Windows.Forms.Label lblMonth;
        public System.Windows.Forms.TextBox txtMonth;
        private System.Windows.Forms.Label lblYear;
        public System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label lblTotalHours;
        private System.Windows.Forms.TextBox txtTotalHours;
        private System.Windows.Forms.Label lblAttachment;
        private System.Windows.Forms.TextBox txtAttachment;
        private System.Windows.Forms.Label lblModifiedWeb;
        private System.Windows.Forms.DateTimePicker dtpModifiedWeb;
        private System.Windows.Forms.Label lblModifiedSIP;
        private System.Windows.Forms.DateTimePicker dtpModifiedSIP;
        private System.Windows.Forms.Label lblUserSIP;
        private System.Windows.Forms.TextBox txtUserSIP;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
