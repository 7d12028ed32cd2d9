namespace evvaRa.API.Demo.WinForms.Views
{
    partial class CandidateEducationView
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
            this.lblAddToResume = new System.Windows.Forms.Label();
            this.chkAddToResume = new System.Windows.Forms.CheckBox();
            this.lblInstitute = new System.Windows.Forms.Label();
            this.cbInstitute = new System.Windows.Forms.ComboBox();
            this.lblSpecialization = new System.Windows.Forms.Label();
            this.cbSpecialization = new System.Windows.Forms.ComboBox();
            this.lblDegree = new System.Windows.Forms.Label();
            this.cbDegree = new System.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblProvince = new System.Windows.Forms.Label();
            this.cbProvince = new System.Windows.Forms.ComboBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cbCountry = new System.Windows.Forms.ComboBox();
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
            this.tlpMain.Controls.Add(this.lblAddToResume, 0, 2);
            this.tlpMain.Controls.Add(this.chkAddToResume, 1, 2);
            this.tlpMain.Controls.Add(this.lblInstitute, 0, 3);
            this.tlpMain.Controls.Add(this.cbInstitute, 1, 3);
            this.tlpMain.Controls.Add(this.lblSpecialization, 0, 4);
            this.tlpMain.Controls.Add(this.cbSpecialization, 1, 4);
            this.tlpMain.Controls.Add(this.lblDegree, 0, 5);
            this.tlpMain.Controls.Add(this.cbDegree, 1, 5);
            this.tlpMain.Controls.Add(this.lblCity, 0, 6);
            this.tlpMain.Controls.Add(this.txtCity, 1, 6);
            this.tlpMain.Controls.Add(this.lblProvince, 0, 7);
            this.tlpMain.Controls.Add(this.cbProvince, 1, 7);
            this.tlpMain.Controls.Add(this.lblCountry, 0, 8);
            this.tlpMain.Controls.Add(this.cbCountry, 1, 8);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 9);
            this.tlpMain.SetColumnSpan(this.flpButtons, 2);
            this.tlpMain.AutoSize = true;
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 10;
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
            this.tlpMain.Size = new System.Drawing.Size(500, 350);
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
            this.flpFromMonth.Size = new System.Drawing.Size(358, 26);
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
            this.flpToMonth.Size = new System.Drawing.Size(358, 26);
            this.flpToMonth.TabIndex = 5;
            this.flpToMonth.Controls.Add(this.nudToMonth);
            this.flpToMonth.Controls.Add(this.nudToYear);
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
            // lblAddToResume
            // 
            this.lblAddToResume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddToResume.AutoSize = true;
            this.lblAddToResume.Name = "lblAddToResume";
            this.lblAddToResume.Size = new System.Drawing.Size(78, 13);
            this.lblAddToResume.TabIndex = 8;
            this.lblAddToResume.Text = "Add to resume";
            // 
            // chkAddToResume
            // 
            this.chkAddToResume.AutoSize = true;
            this.chkAddToResume.Name = "chkAddToResume";
            this.chkAddToResume.Size = new System.Drawing.Size(15, 14);
            this.chkAddToResume.TabIndex = 9;
            // 
            // lblInstitute
            // 
            this.lblInstitute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInstitute.AutoSize = true;
            this.lblInstitute.Name = "lblInstitute";
            this.lblInstitute.Size = new System.Drawing.Size(54, 13);
            this.lblInstitute.TabIndex = 10;
            this.lblInstitute.Text = "Institute";
            // 
            // cbInstitute
            // 
            this.cbInstitute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbInstitute.FormattingEnabled = true;
            this.cbInstitute.Name = "cbInstitute";
            this.cbInstitute.Size = new System.Drawing.Size(358, 20);
            this.cbInstitute.TabIndex = 11;
            // 
            // lblSpecialization
            // 
            this.lblSpecialization.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSpecialization.AutoSize = true;
            this.lblSpecialization.Name = "lblSpecialization";
            this.lblSpecialization.Size = new System.Drawing.Size(84, 13);
            this.lblSpecialization.TabIndex = 12;
            this.lblSpecialization.Text = "Specialization";
            // 
            // cbSpecialization
            // 
            this.cbSpecialization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSpecialization.FormattingEnabled = true;
            this.cbSpecialization.Name = "cbSpecialization";
            this.cbSpecialization.Size = new System.Drawing.Size(358, 20);
            this.cbSpecialization.TabIndex = 13;
            // 
            // lblDegree
            // 
            this.lblDegree.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDegree.AutoSize = true;
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(36, 13);
            this.lblDegree.TabIndex = 14;
            this.lblDegree.Text = "Degree";
            // 
            // cbDegree
            // 
            this.cbDegree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDegree.FormattingEnabled = true;
            this.cbDegree.Name = "cbDegree";
            this.cbDegree.Size = new System.Drawing.Size(358, 20);
            this.cbDegree.TabIndex = 15;
            // 
            // lblCity
            // 
            this.lblCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCity.AutoSize = true;
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 16;
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(358, 20);
            this.txtCity.TabIndex = 17;
            // 
            // lblProvince
            // 
            this.lblProvince.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProvince.AutoSize = true;
            this.lblProvince.Name = "lblProvince";
            this.lblProvince.Size = new System.Drawing.Size(48, 13);
            this.lblProvince.TabIndex = 18;
            this.lblProvince.Text = "Province";
            // 
            // cbProvince
            // 
            this.cbProvince.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(358, 20);
            this.cbProvince.TabIndex = 19;
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(42, 13);
            this.lblCountry.TabIndex = 20;
            this.lblCountry.Text = "Country";
            // 
            // cbCountry
            // 
            this.cbCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(358, 20);
            this.cbCountry.TabIndex = 21;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(494, 29);
            this.flpButtons.TabIndex = 22;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CandidateEducationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "CandidateEducationView";
            this.Size = new System.Drawing.Size(500, 350);
            this.Load += new System.EventHandler(this.CandidateEducationView_Load);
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
        private System.Windows.Forms.Label lblAddToResume;
        private System.Windows.Forms.CheckBox chkAddToResume;
        private System.Windows.Forms.Label lblInstitute;
        private System.Windows.Forms.ComboBox cbInstitute;
        private System.Windows.Forms.Label lblSpecialization;
        private System.Windows.Forms.ComboBox cbSpecialization;
        private System.Windows.Forms.Label lblDegree;
        private System.Windows.Forms.ComboBox cbDegree;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblProvince;
        private System.Windows.Forms.ComboBox cbProvince;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
