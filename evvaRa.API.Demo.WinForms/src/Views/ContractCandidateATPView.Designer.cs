namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ContractCandidateATPView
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
            this.lblProjects = new System.Windows.Forms.Label();
            this.cbProjects = new System.Windows.Forms.ComboBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.lblProjectPhone = new System.Windows.Forms.Label();
            this.txtProjectPhone = new System.Windows.Forms.TextBox();
            this.lblProjectEmail = new System.Windows.Forms.Label();
            this.txtProjectEmail = new System.Windows.Forms.TextBox();
            this.lblProjectFax = new System.Windows.Forms.Label();
            this.txtProjectFax = new System.Windows.Forms.TextBox();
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
            this.tlpMain.Controls.Add(this.lblProjects, 0, 0);
            this.tlpMain.Controls.Add(this.cbProjects, 1, 0);
            this.tlpMain.Controls.Add(this.lblPosition, 0, 1);
            this.tlpMain.Controls.Add(this.txtPosition, 1, 1);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 2);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 2);
            this.tlpMain.Controls.Add(this.lblComments, 0, 3);
            this.tlpMain.Controls.Add(this.txtComments, 1, 3);
            this.tlpMain.Controls.Add(this.lblProjectPhone, 0, 4);
            this.tlpMain.Controls.Add(this.txtProjectPhone, 1, 4);
            this.tlpMain.Controls.Add(this.lblProjectEmail, 0, 5);
            this.tlpMain.Controls.Add(this.txtProjectEmail, 1, 5);
            this.tlpMain.Controls.Add(this.lblProjectFax, 0, 6);
            this.tlpMain.Controls.Add(this.txtProjectFax, 1, 6);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 7);
            this.tlpMain.SetColumnSpan(this.flpButtons, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 9;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(517, 326);
            this.tlpMain.TabIndex = 0;
            // 
            // lblProjects
            // 
            this.lblProjects.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProjects.AutoSize = true;
            this.lblProjects.Name = "lblProjects";
            this.lblProjects.TabIndex = 0;
            this.lblProjects.Text = "Project";
            // 
            // cbProjects
            // 
            this.cbProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProjects.Name = "cbProjects";
            this.cbProjects.TabIndex = 1;
            this.cbProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblPosition
            // 
            this.lblPosition.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPosition.AutoSize = true;
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.TabIndex = 2;
            this.lblPosition.Text = "Position";
            // 
            // txtPosition
            // 
            this.txtPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Multiline = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // lblComments
            // 
            this.lblComments.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblComments.AutoSize = true;
            this.lblComments.Name = "lblComments";
            this.lblComments.TabIndex = 6;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComments.Name = "txtComments";
            this.txtComments.TabIndex = 7;
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // lblProjectPhone
            // 
            this.lblProjectPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProjectPhone.AutoSize = true;
            this.lblProjectPhone.Name = "lblProjectPhone";
            this.lblProjectPhone.TabIndex = 8;
            this.lblProjectPhone.Text = "Project Phone";
            // 
            // txtProjectPhone
            // 
            this.txtProjectPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectPhone.Name = "txtProjectPhone";
            this.txtProjectPhone.TabIndex = 9;
            // 
            // lblProjectEmail
            // 
            this.lblProjectEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProjectEmail.AutoSize = true;
            this.lblProjectEmail.Name = "lblProjectEmail";
            this.lblProjectEmail.TabIndex = 10;
            this.lblProjectEmail.Text = "Project Email";
            // 
            // txtProjectEmail
            // 
            this.txtProjectEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectEmail.Name = "txtProjectEmail";
            this.txtProjectEmail.TabIndex = 11;
            // 
            // lblProjectFax
            // 
            this.lblProjectFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProjectFax.AutoSize = true;
            this.lblProjectFax.Name = "lblProjectFax";
            this.lblProjectFax.TabIndex = 12;
            this.lblProjectFax.Text = "Project Fax";
            // 
            // txtProjectFax
            // 
            this.txtProjectFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectFax.Name = "txtProjectFax";
            this.txtProjectFax.TabIndex = 13;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 14;
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ContractCandidateATPView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ContractCandidateATPView";
            this.Size = new System.Drawing.Size(517, 326);
            this.Load += new System.EventHandler(this.ContractCandidateATPView_Load);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblProjects;
        private System.Windows.Forms.ComboBox cbProjects;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label lblProjectPhone;
        private System.Windows.Forms.TextBox txtProjectPhone;
        private System.Windows.Forms.Label lblProjectEmail;
        private System.Windows.Forms.TextBox txtProjectEmail;
        private System.Windows.Forms.Label lblProjectFax;
        private System.Windows.Forms.TextBox txtProjectFax;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
