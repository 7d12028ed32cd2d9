namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ContractTableOfHoursView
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
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.txtHours = new System.Windows.Forms.TextBox();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblHourlyRateSPrint = new System.Windows.Forms.Label();
            this.lblHourlyRatePPrint = new System.Windows.Forms.Label();
            this.lblHoursPrint = new System.Windows.Forms.Label();
            this.lblDateCharged = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblHours = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.txtHoursPrint = new System.Windows.Forms.TextBox();
            this.txtHourlyRateSPrint = new System.Windows.Forms.TextBox();
            this.txtHourlyRatePPrint = new System.Windows.Forms.TextBox();
            this.dtpDateCharged = new System.Windows.Forms.DateTimePicker();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.mainTableLayoutPanel.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 2;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.mainTableLayoutPanel.Controls.Add(this.txtHours, 1, 2);
            this.mainTableLayoutPanel.Controls.Add(this.txtYear, 1, 1);
            this.mainTableLayoutPanel.Controls.Add(this.lblMonth, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.lblHourlyRateSPrint, 0, 6);
            this.mainTableLayoutPanel.Controls.Add(this.lblHourlyRatePPrint, 0, 7);
            this.mainTableLayoutPanel.Controls.Add(this.lblHoursPrint, 0, 5);
            this.mainTableLayoutPanel.Controls.Add(this.lblDateCharged, 0, 4);
            this.mainTableLayoutPanel.Controls.Add(this.lblStatus, 0, 3);
            this.mainTableLayoutPanel.Controls.Add(this.lblHours, 0, 2);
            this.mainTableLayoutPanel.Controls.Add(this.lblYear, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.txtMonth, 1, 0);
            this.mainTableLayoutPanel.Controls.Add(this.txtHoursPrint, 1, 5);
            this.mainTableLayoutPanel.Controls.Add(this.txtHourlyRateSPrint, 1, 6);
            this.mainTableLayoutPanel.Controls.Add(this.txtHourlyRatePPrint, 1, 7);
            this.mainTableLayoutPanel.Controls.Add(this.dtpDateCharged, 1, 4);
            this.mainTableLayoutPanel.Controls.Add(this.tlpButtons, 0, 8);
            this.mainTableLayoutPanel.Controls.Add(this.cbStatus, 1, 3);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 10;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(500, 300);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // txtHours
            // 
            this.txtHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHours.Location = new System.Drawing.Point(128, 65);
            this.txtHours.Name = "txtHours";
            this.txtHours.Size = new System.Drawing.Size(200, 20);
            this.txtHours.TabIndex = 10;
            // 
            // txtYear
            // 
            this.txtYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtYear.Location = new System.Drawing.Point(128, 35);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(200, 20);
            this.txtYear.TabIndex = 9;
            // 
            // lblMonth
            // 
            this.lblMonth.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(85, 8);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(37, 13);
            this.lblMonth.TabIndex = 0;
            this.lblMonth.Text = "Month";
            // 
            // lblHourlyRateSPrint
            // 
            this.lblHourlyRateSPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHourlyRateSPrint.AutoSize = true;
            this.lblHourlyRateSPrint.Location = new System.Drawing.Point(25, 188);
            this.lblHourlyRateSPrint.Name = "lblHourlyRateSPrint";
            this.lblHourlyRateSPrint.Size = new System.Drawing.Size(97, 13);
            this.lblHourlyRateSPrint.TabIndex = 6;
            this.lblHourlyRateSPrint.Text = "Hourly Rate S Print";
            // 
            // lblHourlyRatePPrint
            // 
            this.lblHourlyRatePPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHourlyRatePPrint.AutoSize = true;
            this.lblHourlyRatePPrint.Location = new System.Drawing.Point(25, 218);
            this.lblHourlyRatePPrint.Name = "lblHourlyRatePPrint";
            this.lblHourlyRatePPrint.Size = new System.Drawing.Size(97, 13);
            this.lblHourlyRatePPrint.TabIndex = 7;
            this.lblHourlyRatePPrint.Text = "Hourly Rate P Print";
            // 
            // lblHoursPrint
            // 
            this.lblHoursPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHoursPrint.AutoSize = true;
            this.lblHoursPrint.Location = new System.Drawing.Point(63, 158);
            this.lblHoursPrint.Name = "lblHoursPrint";
            this.lblHoursPrint.Size = new System.Drawing.Size(59, 13);
            this.lblHoursPrint.TabIndex = 5;
            this.lblHoursPrint.Text = "Hours Print";
            // 
            // lblDateCharged
            // 
            this.lblDateCharged.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDateCharged.AutoSize = true;
            this.lblDateCharged.Location = new System.Drawing.Point(49, 128);
            this.lblDateCharged.Name = "lblDateCharged";
            this.lblDateCharged.Size = new System.Drawing.Size(73, 13);
            this.lblDateCharged.TabIndex = 4;
            this.lblDateCharged.Text = "Date Charged";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(85, 98);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Status";
            // 
            // lblHours
            // 
            this.lblHours.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblHours.AutoSize = true;
            this.lblHours.Location = new System.Drawing.Point(87, 68);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new System.Drawing.Size(35, 13);
            this.lblHours.TabIndex = 2;
            this.lblHours.Text = "Hours";
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(93, 38);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 13);
            this.lblYear.TabIndex = 1;
            this.lblYear.Text = "Year";
            // 
            // txtMonth
            // 
            this.txtMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMonth.Location = new System.Drawing.Point(128, 5);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Size = new System.Drawing.Size(200, 20);
            this.txtMonth.TabIndex = 8;
            // 
            // txtHoursPrint
            // 
            this.txtHoursPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHoursPrint.Location = new System.Drawing.Point(128, 155);
            this.txtHoursPrint.Name = "txtHoursPrint";
            this.txtHoursPrint.Size = new System.Drawing.Size(200, 20);
            this.txtHoursPrint.TabIndex = 12;
            // 
            // txtHourlyRateSPrint
            // 
            this.txtHourlyRateSPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHourlyRateSPrint.Location = new System.Drawing.Point(128, 185);
            this.txtHourlyRateSPrint.Name = "txtHourlyRateSPrint";
            this.txtHourlyRateSPrint.Size = new System.Drawing.Size(200, 20);
            this.txtHourlyRateSPrint.TabIndex = 13;
            // 
            // txtHourlyRatePPrint
            // 
            this.txtHourlyRatePPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHourlyRatePPrint.Location = new System.Drawing.Point(128, 215);
            this.txtHourlyRatePPrint.Name = "txtHourlyRatePPrint";
            this.txtHourlyRatePPrint.Size = new System.Drawing.Size(200, 20);
            this.txtHourlyRatePPrint.TabIndex = 14;
            // 
            // dtpDateCharged
            // 
            this.dtpDateCharged.Location = new System.Drawing.Point(128, 123);
            this.dtpDateCharged.Name = "dtpDateCharged";
            this.dtpDateCharged.ShowCheckBox = true;
            this.dtpDateCharged.Size = new System.Drawing.Size(200, 20);
            this.dtpDateCharged.TabIndex = 15;
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 2;
            this.mainTableLayoutPanel.SetColumnSpan(this.tlpButtons, 2);
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpButtons.Controls.Add(this.btnSave, 0, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 1, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(3, 243);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 1;
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpButtons.Size = new System.Drawing.Size(494, 34);
            this.tlpButtons.TabIndex = 16;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(169, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.Location = new System.Drawing.Point(250, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // cbStatus
            // 
            this.cbStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Location = new System.Drawing.Point(128, 94);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(200, 21);
            this.cbStatus.TabIndex = 17;
            // 
            // ContractTableOfHoursView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "ContractTableOfHoursView";
            this.Size = new System.Drawing.Size(500, 300);
            this.Load += new System.EventHandler(this.TableOfHoursView_Load);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Label lblHours;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDateCharged;
        private System.Windows.Forms.Label lblHoursPrint;
        private System.Windows.Forms.Label lblHourlyRateSPrint;
        private System.Windows.Forms.Label lblHourlyRatePPrint;
        private System.Windows.Forms.TextBox txtMonth;
        private System.Windows.Forms.TextBox txtHours;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.TextBox txtHoursPrint;
        private System.Windows.Forms.TextBox txtHourlyRateSPrint;
        private System.Windows.Forms.TextBox txtHourlyRatePPrint;
        private System.Windows.Forms.DateTimePicker dtpDateCharged;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cbStatus;
    }
}
