namespace evvaRa.API.Demo.WinForms.Views
{
    partial class CandidateExperienceView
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
            this.lblFromMonth = new System.Windows.Forms.Label();
            this.flpFromMonth = new System.Windows.Forms.FlowLayoutPanel();
            this.nudFromMonth = new System.Windows.Forms.NumericUpDown();
            this.nudFromYear = new System.Windows.Forms.NumericUpDown();
            this.lblToMonth = new System.Windows.Forms.Label();
            this.flpToMonth = new System.Windows.Forms.FlowLayoutPanel();
            this.nudToMonth = new System.Windows.Forms.NumericUpDown();
            this.nudToYear = new System.Windows.Forms.NumericUpDown();
            this.chkContinously = new System.Windows.Forms.CheckBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblCompanySize = new System.Windows.Forms.Label();
            this.txtCompanySize = new System.Windows.Forms.TextBox();
            this.lblCompanyDepartment = new System.Windows.Forms.Label();
            this.txtCompanyDepartment = new System.Windows.Forms.TextBox();
            this.lblCompanyDepartmentSize = new System.Windows.Forms.Label();
            this.txtCompanyDepartmentSize = new System.Windows.Forms.TextBox();
            this.lblIndustry = new System.Windows.Forms.Label();
            this.txtIndustry = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.lblActivity = new System.Windows.Forms.Label();
            this.txtActivity = new System.Windows.Forms.TextBox();
            this.lblActivitiesPrint = new System.Windows.Forms.Label();
            this.txtActivitiesPrint = new System.Windows.Forms.TextBox();
            this.lblSkills = new System.Windows.Forms.Label();
            this.txtSkills = new System.Windows.Forms.TextBox();
            this.lblWkIn = new System.Windows.Forms.Label();
            this.txtWkIn = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescriptionRTF = new System.Windows.Forms.Label();
            this.txtDescriptionRTF = new System.Windows.Forms.TextBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tlpMain.SuspendLayout();
            this.flpFromMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFromMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFromYear)).BeginInit();
            this.flpToMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudToMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToYear)).BeginInit();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblFromMonth, 0, 0);
            this.tlpMain.Controls.Add(this.flpFromMonth, 1, 0);
            this.tlpMain.Controls.Add(this.lblToMonth, 0, 1);
            this.tlpMain.Controls.Add(this.flpToMonth, 1, 1);
            this.tlpMain.Controls.Add(this.lblCompany, 0, 2);
            this.tlpMain.Controls.Add(this.txtCompany, 1, 2);
            this.tlpMain.Controls.Add(this.lblCompanySize, 0, 3);
            this.tlpMain.Controls.Add(this.txtCompanySize, 1, 3);
            this.tlpMain.Controls.Add(this.lblCompanyDepartment, 0, 4);
            this.tlpMain.Controls.Add(this.txtCompanyDepartment, 1, 4);
            this.tlpMain.Controls.Add(this.lblCompanyDepartmentSize, 0, 5);
            this.tlpMain.Controls.Add(this.txtCompanyDepartmentSize, 1, 5);
            this.tlpMain.Controls.Add(this.lblIndustry, 0, 6);
            this.tlpMain.Controls.Add(this.txtIndustry, 1, 6);
            this.tlpMain.Controls.Add(this.lblType, 0, 7);
            this.tlpMain.Controls.Add(this.txtType, 1, 7);
            this.tlpMain.Controls.Add(this.lblActivity, 0, 8);
            this.tlpMain.Controls.Add(this.txtActivity, 1, 8);
            this.tlpMain.Controls.Add(this.lblActivitiesPrint, 0, 9);
            this.tlpMain.Controls.Add(this.txtActivitiesPrint, 1, 9);
            this.tlpMain.Controls.Add(this.lblSkills, 0, 10);
            this.tlpMain.Controls.Add(this.txtSkills, 1, 10);
            this.tlpMain.Controls.Add(this.lblWkIn, 0, 11);
            this.tlpMain.Controls.Add(this.txtWkIn, 1, 11);
            this.tlpMain.Controls.Add(this.lblDescription, 0, 12);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 12);
            this.tlpMain.Controls.Add(this.lblDescriptionRTF, 0, 13);
            this.tlpMain.Controls.Add(this.txtDescriptionRTF, 1, 13);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 14);
            this.tlpMain.SetColumnSpan(this.flpButtons, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 15;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.Size = new System.Drawing.Size(600, 500);
            this.tlpMain.TabIndex = 0;
            // 
            // lblFromMonth
            // 
            this.lblFromMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFromMonth.AutoSize = true;
            this.lblFromMonth.Name = "lblFromMonth";
            this.lblFromMonth.Size = new System.Drawing.Size(108, 13);
            this.lblFromMonth.TabIndex = 0;
            this.lblFromMonth.Text = "From (month, year)";
            // 
            // flpFromMonth
            // 
            this.flpFromMonth.AutoSize = true;
            this.flpFromMonth.Name = "flpFromMonth";
            this.flpFromMonth.Size = new System.Drawing.Size(458, 26);
            this.flpFromMonth.TabIndex = 1;
            this.flpFromMonth.Controls.Add(this.nudFromMonth);
            this.flpFromMonth.Controls.Add(this.nudFromYear);
            // 
            // nudFromMonth
            // 
            this.nudFromMonth.Maximum = new decimal(new int[] {12, 0, 0, 0});
            this.nudFromMonth.Name = "nudFromMonth";
            this.nudFromMonth.Size = new System.Drawing.Size(50, 20);
            this.nudFromMonth.TabIndex = 2;
            // 
            // nudFromYear
            // 
            this.nudFromYear.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.nudFromYear.Name = "nudFromYear";
            this.nudFromYear.Size = new System.Drawing.Size(60, 20);
            this.nudFromYear.TabIndex = 3;
            // 
            // lblToMonth
            // 
            this.lblToMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblToMonth.AutoSize = true;
            this.lblToMonth.Name = "lblToMonth";
            this.lblToMonth.Size = new System.Drawing.Size(96, 13);
            this.lblToMonth.TabIndex = 4;
            this.lblToMonth.Text = "To (month, year)";
            // 
            // flpToMonth
            // 
            this.flpToMonth.AutoSize = true;
            this.flpToMonth.Name = "flpToMonth";
            this.flpToMonth.Size = new System.Drawing.Size(458, 26);
            this.flpToMonth.TabIndex = 5;
            this.flpToMonth.Controls.Add(this.nudToMonth);
            this.flpToMonth.Controls.Add(this.nudToYear);
            this.flpToMonth.Controls.Add(this.chkContinously);
            // 
            // nudToMonth
            // 
            this.nudToMonth.Maximum = new decimal(new int[] {12, 0, 0, 0});
            this.nudToMonth.Name = "nudToMonth";
            this.nudToMonth.Size = new System.Drawing.Size(50, 20);
            this.nudToMonth.TabIndex = 6;
            // 
            // nudToYear
            // 
            this.nudToYear.Maximum = new decimal(new int[] {9999, 0, 0, 0});
            this.nudToYear.Name = "nudToYear";
            this.nudToYear.Size = new System.Drawing.Size(60, 20);
            this.nudToYear.TabIndex = 7;
            // 
            // chkContinously
            // 
            this.chkContinously.AutoSize = true;
            this.chkContinously.Name = "chkContinously";
            this.chkContinously.Size = new System.Drawing.Size(15, 14);
            this.chkContinously.TabIndex = 8;
            this.chkContinously.Text = "Continously";
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompany.AutoSize = true;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(42, 13);
            this.lblCompany.TabIndex = 9;
            this.lblCompany.Text = "Company";
            // 
            // txtCompany
            // 
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(458, 20);
            this.txtCompany.TabIndex = 10;
            // 
            // lblCompanySize
            // 
            this.lblCompanySize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanySize.AutoSize = true;
            this.lblCompanySize.Name = "lblCompanySize";
            this.lblCompanySize.Size = new System.Drawing.Size(72, 13);
            this.lblCompanySize.TabIndex = 11;
            this.lblCompanySize.Text = "Company size";
            // 
            // txtCompanySize
            // 
            this.txtCompanySize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompanySize.Name = "txtCompanySize";
            this.txtCompanySize.Size = new System.Drawing.Size(458, 20);
            this.txtCompanySize.TabIndex = 12;
            // 
            // lblCompanyDepartment
            // 
            this.lblCompanyDepartment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyDepartment.AutoSize = true;
            this.lblCompanyDepartment.Name = "lblCompanyDepartment";
            this.lblCompanyDepartment.Size = new System.Drawing.Size(60, 13);
            this.lblCompanyDepartment.TabIndex = 13;
            this.lblCompanyDepartment.Text = "Department";
            // 
            // txtCompanyDepartment
            // 
            this.txtCompanyDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompanyDepartment.Name = "txtCompanyDepartment";
            this.txtCompanyDepartment.Size = new System.Drawing.Size(458, 20);
            this.txtCompanyDepartment.TabIndex = 14;
            // 
            // lblCompanyDepartmentSize
            // 
            this.lblCompanyDepartmentSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompanyDepartmentSize.AutoSize = true;
            this.lblCompanyDepartmentSize.Name = "lblCompanyDepartmentSize";
            this.lblCompanyDepartmentSize.Size = new System.Drawing.Size(90, 13);
            this.lblCompanyDepartmentSize.TabIndex = 15;
            this.lblCompanyDepartmentSize.Text = "Department size";
            // 
            // txtCompanyDepartmentSize
            // 
            this.txtCompanyDepartmentSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompanyDepartmentSize.Name = "txtCompanyDepartmentSize";
            this.txtCompanyDepartmentSize.Size = new System.Drawing.Size(458, 20);
            this.txtCompanyDepartmentSize.TabIndex = 16;
            // 
            // lblIndustry
            // 
            this.lblIndustry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIndustry.AutoSize = true;
            this.lblIndustry.Name = "lblIndustry";
            this.lblIndustry.Size = new System.Drawing.Size(48, 13);
            this.lblIndustry.TabIndex = 17;
            this.lblIndustry.Text = "Industry";
            // 
            // txtIndustry
            // 
            this.txtIndustry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIndustry.Name = "txtIndustry";
            this.txtIndustry.Size = new System.Drawing.Size(458, 20);
            this.txtIndustry.TabIndex = 18;
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblType.AutoSize = true;
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(24, 13);
            this.lblType.TabIndex = 19;
            this.lblType.Text = "Type";
            // 
            // txtType
            // 
            this.txtType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(458, 20);
            this.txtType.TabIndex = 20;
            // 
            // lblActivity
            // 
            this.lblActivity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivity.AutoSize = true;
            this.lblActivity.Name = "lblActivity";
            this.lblActivity.Size = new System.Drawing.Size(48, 13);
            this.lblActivity.TabIndex = 21;
            this.lblActivity.Text = "Activity";
            // 
            // txtActivity
            // 
            this.txtActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActivity.Name = "txtActivity";
            this.txtActivity.Size = new System.Drawing.Size(458, 20);
            this.txtActivity.TabIndex = 22;
            // 
            // lblActivitiesPrint
            // 
            this.lblActivitiesPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivitiesPrint.AutoSize = true;
            this.lblActivitiesPrint.Name = "lblActivitiesPrint";
            this.lblActivitiesPrint.Size = new System.Drawing.Size(108, 13);
            this.lblActivitiesPrint.TabIndex = 23;
            this.lblActivitiesPrint.Text = "Activities (print)";
            // 
            // txtActivitiesPrint
            // 
            this.txtActivitiesPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActivitiesPrint.Name = "txtActivitiesPrint";
            this.txtActivitiesPrint.Size = new System.Drawing.Size(458, 20);
            this.txtActivitiesPrint.TabIndex = 24;
            // 
            // lblSkills
            // 
            this.lblSkills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSkills.AutoSize = true;
            this.lblSkills.Name = "lblSkills";
            this.lblSkills.Size = new System.Drawing.Size(36, 13);
            this.lblSkills.TabIndex = 25;
            this.lblSkills.Text = "Skills";
            // 
            // txtSkills
            // 
            this.txtSkills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSkills.Name = "txtSkills";
            this.txtSkills.Size = new System.Drawing.Size(458, 20);
            this.txtSkills.TabIndex = 26;
            // 
            // lblWkIn
            // 
            this.lblWkIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWkIn.AutoSize = true;
            this.lblWkIn.Name = "lblWkIn";
            this.lblWkIn.Size = new System.Drawing.Size(54, 13);
            this.lblWkIn.TabIndex = 27;
            this.lblWkIn.Text = "Worked in";
            // 
            // txtWkIn
            // 
            this.txtWkIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWkIn.Name = "txtWkIn";
            this.txtWkIn.Size = new System.Drawing.Size(458, 20);
            this.txtWkIn.TabIndex = 28;
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(66, 13);
            this.lblDescription.TabIndex = 29;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(458, 60);
            this.txtDescription.TabIndex = 30;
            // 
            // lblDescriptionRTF
            // 
            this.lblDescriptionRTF.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescriptionRTF.AutoSize = true;
            this.lblDescriptionRTF.Name = "lblDescriptionRTF";
            this.lblDescriptionRTF.Size = new System.Drawing.Size(102, 13);
            this.lblDescriptionRTF.TabIndex = 31;
            this.lblDescriptionRTF.Text = "Description (RTF)";
            // 
            // txtDescriptionRTF
            // 
            this.txtDescriptionRTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescriptionRTF.Multiline = true;
            this.txtDescriptionRTF.Name = "txtDescriptionRTF";
            this.txtDescriptionRTF.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionRTF.Size = new System.Drawing.Size(458, 60);
            this.txtDescriptionRTF.TabIndex = 32;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(594, 29);
            this.flpButtons.TabIndex = 33;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 35;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CandidateExperienceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "CandidateExperienceView";
            this.Size = new System.Drawing.Size(600, 500);
            this.Load += new System.EventHandler(this.CandidateExperienceView_Load);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudToYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudToMonth)).EndInit();
            this.flpToMonth.ResumeLayout(false);
            this.flpToMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFromYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFromMonth)).EndInit();
            this.flpFromMonth.ResumeLayout(false);
            this.flpFromMonth.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblFromMonth;
        private System.Windows.Forms.FlowLayoutPanel flpFromMonth;
        private System.Windows.Forms.NumericUpDown nudFromMonth;
        private System.Windows.Forms.NumericUpDown nudFromYear;
        private System.Windows.Forms.Label lblToMonth;
        private System.Windows.Forms.FlowLayoutPanel flpToMonth;
        private System.Windows.Forms.NumericUpDown nudToMonth;
        private System.Windows.Forms.NumericUpDown nudToYear;
        private System.Windows.Forms.CheckBox chkContinously;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblCompanySize;
        private System.Windows.Forms.TextBox txtCompanySize;
        private System.Windows.Forms.Label lblCompanyDepartment;
        private System.Windows.Forms.TextBox txtCompanyDepartment;
        private System.Windows.Forms.Label lblCompanyDepartmentSize;
        private System.Windows.Forms.TextBox txtCompanyDepartmentSize;
        private System.Windows.Forms.Label lblIndustry;
        private System.Windows.Forms.TextBox txtIndustry;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label lblActivity;
        private System.Windows.Forms.TextBox txtActivity;
        private System.Windows.Forms.Label lblActivitiesPrint;
        private System.Windows.Forms.TextBox txtActivitiesPrint;
        private System.Windows.Forms.Label lblSkills;
        private System.Windows.Forms.TextBox txtSkills;
        private System.Windows.Forms.Label lblWkIn;
        private System.Windows.Forms.TextBox txtWkIn;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescriptionRTF;
        private System.Windows.Forms.TextBox txtDescriptionRTF;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
