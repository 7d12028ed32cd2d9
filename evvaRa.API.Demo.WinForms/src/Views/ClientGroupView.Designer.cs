namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ClientGroupView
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblParentGroup = new System.Windows.Forms.Label();
            this.cbParentGroup = new System.Windows.Forms.ComboBox();
            this.lblIndustry = new System.Windows.Forms.Label();
            this.txtIndustry = new System.Windows.Forms.TextBox();
            this.lblNoOfEmployees = new System.Windows.Forms.Label();
            this.txtNoOfEmployees = new System.Windows.Forms.TextBox();
            this.lblFounded = new System.Windows.Forms.Label();
            this.txtFounded = new System.Windows.Forms.TextBox();
            this.lblRevenue = new System.Windows.Forms.Label();
            this.txtRevenue = new System.Windows.Forms.TextBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.txtCountryCode = new System.Windows.Forms.TextBox();
            this.lblParentOID = new System.Windows.Forms.Label();
            this.txtParentOID = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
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
            this.tlpMain.Controls.Add(this.lblName, 0, 0);
            this.tlpMain.Controls.Add(this.txtName, 1, 0);
            this.tlpMain.Controls.Add(this.lblParentGroup, 0, 1);
            this.tlpMain.Controls.Add(this.cbParentGroup, 1, 1);
            this.tlpMain.Controls.Add(this.lblIndustry, 0, 2);
            this.tlpMain.Controls.Add(this.txtIndustry, 1, 2);
            this.tlpMain.Controls.Add(this.lblNoOfEmployees, 0, 3);
            this.tlpMain.Controls.Add(this.txtNoOfEmployees, 1, 3);
            this.tlpMain.Controls.Add(this.lblFounded, 0, 4);
            this.tlpMain.Controls.Add(this.txtFounded, 1, 4);
            this.tlpMain.Controls.Add(this.lblRevenue, 0, 5);
            this.tlpMain.Controls.Add(this.txtRevenue, 1, 5);
            this.tlpMain.Controls.Add(this.lblCountryCode, 0, 6);
            this.tlpMain.Controls.Add(this.txtCountryCode, 1, 6);
            this.tlpMain.Controls.Add(this.lblParentOID, 0, 7);
            this.tlpMain.Controls.Add(this.txtParentOID, 1, 7);
            this.tlpMain.Controls.Add(this.lblComments, 0, 8);
            this.tlpMain.Controls.Add(this.txtComments, 1, 8);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 9);
            this.tlpMain.SetColumnSpan(this.flpButtons, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 11;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(510, 400);
            this.tlpMain.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            // 
            // lblParentGroup
            // 
            this.lblParentGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParentGroup.AutoSize = true;
            this.lblParentGroup.Name = "lblParentGroup";
            this.lblParentGroup.TabIndex = 2;
            this.lblParentGroup.Text = "Parent group";
            // 
            // cbParentGroup
            // 
            this.cbParentGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbParentGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParentGroup.FormattingEnabled = true;
            this.cbParentGroup.Name = "cbParentGroup";
            this.cbParentGroup.TabIndex = 3;
            // 
            // lblIndustry
            // 
            this.lblIndustry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIndustry.AutoSize = true;
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.TabIndex = 4;
            this.lblIndustry.Text = "Industry";
            // 
            // txtIndustry
            // 
            this.txtIndustry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIndustry.Name = "txtIndustry";
            this.txtIndustry.TabIndex = 5;
            // 
            // lblNoOfEmployees
            // 
            this.lblNoOfEmployees.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNoOfEmployees.AutoSize = true;
            this.lblNoOfEmployees.Name = "lblNoOfEmployees";
            this.lblNoOfEmployees.TabIndex = 6;
            this.lblNoOfEmployees.Text = "Number of employees";
            // 
            // txtNoOfEmployees
            // 
            this.txtNoOfEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNoOfEmployees.Name = "txtNoOfEmployees";
            this.txtNoOfEmployees.TabIndex = 7;
            // 
            // lblFounded
            // 
            this.lblFounded.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFounded.AutoSize = true;
            this.lblFounded.Name = "lblFounded";
            this.lblFounded.TabIndex = 8;
            this.lblFounded.Text = "Founded";
            // 
            // txtFounded
            // 
            this.txtFounded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFounded.Name = "txtFounded";
            this.txtFounded.TabIndex = 9;
            // 
            // lblRevenue
            // 
            this.lblRevenue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRevenue.AutoSize = true;
            this.lblRevenue.Name = "lblRevenue";
            this.lblRevenue.TabIndex = 10;
            this.lblRevenue.Text = "Revenue";
            // 
            // txtRevenue
            // 
            this.txtRevenue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRevenue.Name = "txtRevenue";
            this.txtRevenue.TabIndex = 11;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.TabIndex = 12;
            this.lblCountryCode.Text = "Country code";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.TabIndex = 13;
            // 
            // lblParentOID
            // 
            this.lblParentOID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblParentOID.AutoSize = true;
            this.lblParentOID.Name = "lblParentOID";
            this.lblParentOID.TabIndex = 14;
            this.lblParentOID.Text = "Parent OID";
            // 
            // txtParentOID
            // 
            this.txtParentOID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParentOID.Name = "txtParentOID";
            this.txtParentOID.TabIndex = 15;
            // 
            // lblComments
            // 
            this.lblComments.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblComments.AutoSize = true;
            this.lblComments.Name = "lblComments";
            this.lblComments.TabIndex = 16;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Name = "txtComments";
            this.txtComments.TabIndex = 17;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 18;
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ClientGroupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ClientGroupView";
            this.Size = new System.Drawing.Size(510, 400);
            this.Load += new System.EventHandler(this.ClientGroupView_Load);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblParentGroup;
        private System.Windows.Forms.ComboBox cbParentGroup;
        private System.Windows.Forms.Label lblIndustry;
        private System.Windows.Forms.TextBox txtIndustry;
        private System.Windows.Forms.Label lblNoOfEmployees;
        private System.Windows.Forms.TextBox txtNoOfEmployees;
        private System.Windows.Forms.Label lblFounded;
        private System.Windows.Forms.TextBox txtFounded;
        private System.Windows.Forms.Label lblRevenue;
        private System.Windows.Forms.TextBox txtRevenue;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.TextBox txtCountryCode;
        private System.Windows.Forms.Label lblParentOID;
        private System.Windows.Forms.TextBox txtParentOID;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
