namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ContractProjectView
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblClient = new System.Windows.Forms.Label();
            this.txtClient = new System.Windows.Forms.TextBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.txtCountryCode = new System.Windows.Forms.TextBox();
            this.lblFromPos = new System.Windows.Forms.Label();
            this.txtFromPos = new System.Windows.Forms.TextBox();
            this.lblCandidatesAssignedToProject = new System.Windows.Forms.Label();
            this.lstCandidatesAssignedToProject = new System.Windows.Forms.ListBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpMain.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblTitle, 0, 0);
            this.tlpMain.Controls.Add(this.txtTitle, 1, 0);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 1);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 1);
            this.tlpMain.Controls.Add(this.lblClient, 0, 2);
            this.tlpMain.Controls.Add(this.txtClient, 1, 2);
            this.tlpMain.Controls.Add(this.lblCountryCode, 0, 3);
            this.tlpMain.Controls.Add(this.txtCountryCode, 1, 3);
            this.tlpMain.Controls.Add(this.lblFromPos, 0, 4);
            this.tlpMain.Controls.Add(this.txtFromPos, 1, 4);
            this.tlpMain.Controls.Add(this.lblCandidatesAssignedToProject, 0, 5);
            this.tlpMain.Controls.Add(this.lstCandidatesAssignedToProject, 1, 5);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 6);
            this.tlpMain.SetColumnSpan(this.flpButtons, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(492, 286);
            this.tlpMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title";
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 3;
            this.txtDescription.Multiline = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // lblClient
            // 
            this.lblClient.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblClient.AutoSize = true;
            this.lblClient.Name = "lblClient";
            this.lblClient.TabIndex = 4;
            this.lblClient.Text = "Client";
            // 
            // txtClient
            // 
            this.txtClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtClient.Name = "txtClient";
            this.txtClient.TabIndex = 5;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.TabIndex = 6;
            this.lblCountryCode.Text = "Country Code";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.TabIndex = 7;
            // 
            // lblFromPos
            // 
            this.lblFromPos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFromPos.AutoSize = true;
            this.lblFromPos.Name = "lblFromPos";
            this.lblFromPos.TabIndex = 8;
            this.lblFromPos.Text = "From Position";
            // 
            // txtFromPos
            // 
            this.txtFromPos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFromPos.Name = "txtFromPos";
            this.txtFromPos.TabIndex = 9;
            // 
            // lblCandidatesAssignedToProject
            // 
            this.lblCandidatesAssignedToProject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCandidatesAssignedToProject.AutoSize = true;
            this.lblCandidatesAssignedToProject.Name = "lblCandidatesAssignedToProject";
            this.lblCandidatesAssignedToProject.TabIndex = 10;
            this.lblCandidatesAssignedToProject.Text = "Candidates Assigned";
            // 
            // lstCandidatesAssignedToProject
            // 
            this.lstCandidatesAssignedToProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCandidatesAssignedToProject.Name = "lstCandidatesAssignedToProject";
            this.lstCandidatesAssignedToProject.TabIndex = 11;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ContractProjectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ContractProjectView";
            this.Size = new System.Drawing.Size(492, 286);
            this.Load += new System.EventHandler(this.ContractProjectView_Load);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.TextBox txtClient;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.TextBox txtCountryCode;
        private System.Windows.Forms.Label lblFromPos;
        private System.Windows.Forms.TextBox txtFromPos;
        private System.Windows.Forms.Label lblCandidatesAssignedToProject;
        private System.Windows.Forms.ListBox lstCandidatesAssignedToProject;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
