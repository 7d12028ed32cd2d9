namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ContractTimesheetView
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
            this.lblTimesheetDocumentOnly = new System.Windows.Forms.Label();
            this.cbTimesheetDocumentOnly = new System.Windows.Forms.ComboBox();
            this.lblDay = new System.Windows.Forms.Label();
            this.txtDay = new System.Windows.Forms.TextBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.txtMonth = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.txtYear = new System.Windows.Forms.TextBox();
            this.lblActionCode = new System.Windows.Forms.Label();
            this.txtActionCode = new System.Windows.Forms.TextBox();
            this.lblAction = new System.Windows.Forms.Label();
            this.txtAction = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.lblBreak = new System.Windows.Forms.Label();
            this.txtBreak = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.lblManager = new System.Windows.Forms.Label();
            this.txtManager = new System.Windows.Forms.TextBox();
            this.ckCK0 = new System.Windows.Forms.CheckBox();
            this.ckCK1 = new System.Windows.Forms.CheckBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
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
            this.tlpMain.Controls.Add(this.lblTimesheetDocumentOnly, 0, 0);
            this.tlpMain.Controls.Add(this.cbTimesheetDocumentOnly, 1, 0);
            this.tlpMain.Controls.Add(this.lblDay, 2, 0);
            this.tlpMain.Controls.Add(this.txtDay, 3, 0);
            this.tlpMain.Controls.Add(this.lblMonth, 0, 1);
            this.tlpMain.Controls.Add(this.txtMonth, 1, 1);
            this.tlpMain.Controls.Add(this.lblYear, 2, 1);
            this.tlpMain.Controls.Add(this.txtYear, 3, 1);
            this.tlpMain.Controls.Add(this.lblActionCode, 0, 2);
            this.tlpMain.Controls.Add(this.txtActionCode, 1, 2);
            this.tlpMain.Controls.Add(this.lblAction, 2, 2);
            this.tlpMain.Controls.Add(this.txtAction, 3, 2);
            this.tlpMain.Controls.Add(this.lblFrom, 0, 3);
            this.tlpMain.Controls.Add(this.txtFrom, 1, 3);
            this.tlpMain.Controls.Add(this.lblTo, 2, 3);
            this.tlpMain.Controls.Add(this.txtTo, 3, 3);
            this.tlpMain.Controls.Add(this.lblBreak, 0, 4);
            this.tlpMain.Controls.Add(this.txtBreak, 1, 4);
            this.tlpMain.Controls.Add(this.lblTotal, 2, 4);
            this.tlpMain.Controls.Add(this.txtTotal, 3, 4);
            this.tlpMain.Controls.Add(this.lblManager, 0, 5);
            this.tlpMain.Controls.Add(this.txtManager, 1, 5);
            this.tlpMain.Controls.Add(this.ckCK0, 3, 5);
            this.tlpMain.Controls.Add(this.ckCK1, 1, 6);
            this.tlpMain.Controls.Add(this.lblNotes, 0, 7);
            this.tlpMain.Controls.Add(this.txtNotes, 1, 7);
            this.tlpMain.SetColumnSpan(this.txtNotes, 3);
            this.tlpMain.Controls.Add(this.flpButtons, 0, 8);
            this.tlpMain.SetColumnSpan(this.flpButtons, 4);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(562, 376);
            this.tlpMain.TabIndex = 0;
            // 
            // lblTimesheetDocumentOnly
            // 
            this.lblTimesheetDocumentOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimesheetDocumentOnly.AutoSize = true;
            this.lblTimesheetDocumentOnly.Name = "lblTimesheetDocumentOnly";
            this.lblTimesheetDocumentOnly.TabIndex = 0;
            this.lblTimesheetDocumentOnly.Text = "Timesheet Document";
            // 
            // cbTimesheetDocumentOnly
            // 
            this.cbTimesheetDocumentOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTimesheetDocumentOnly.Name = "cbTimesheetDocumentOnly";
            this.cbTimesheetDocumentOnly.TabIndex = 1;
            this.cbTimesheetDocumentOnly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDay
            // 
            this.lblDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDay.AutoSize = true;
            this.lblDay.Name = "lblDay";
            this.lblDay.TabIndex = 2;
            this.lblDay.Text = "Day";
            // 
            // txtDay
            // 
            this.txtDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDay.Name = "txtDay";
            this.txtDay.TabIndex = 3;
            // 
            // lblMonth
            // 
            this.lblMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMonth.AutoSize = true;
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.TabIndex = 4;
            this.lblMonth.Text = "Month";
            // 
            // txtMonth
            // 
            this.txtMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.TabIndex = 5;
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 6;
            this.lblYear.Text = "Year";
            // 
            // txtYear
            // 
            this.txtYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYear.Name = "txtYear";
            this.txtYear.TabIndex = 7;
            // 
            // lblActionCode
            // 
            this.lblActionCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActionCode.AutoSize = true;
            this.lblActionCode.Name = "lblActionCode";
            this.lblActionCode.TabIndex = 8;
            this.lblActionCode.Text = "Action Code";
            // 
            // txtActionCode
            // 
            this.txtActionCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtActionCode.Name = "txtActionCode";
            this.txtActionCode.TabIndex = 9;
            // 
            // lblAction
            // 
            this.lblAction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAction.AutoSize = true;
            this.lblAction.Name = "lblAction";
            this.lblAction.TabIndex = 10;
            this.lblAction.Text = "Action";
            // 
            // txtAction
            // 
            this.txtAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAction.Name = "txtAction";
            this.txtAction.TabIndex = 11;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFrom.AutoSize = true;
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.TabIndex = 12;
            this.lblFrom.Text = "From";
            // 
            // txtFrom
            // 
            this.txtFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.TabIndex = 13;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTo.AutoSize = true;
            this.lblTo.Name = "lblTo";
            this.lblTo.TabIndex = 14;
            this.lblTo.Text = "To";
            // 
            // txtTo
            // 
            this.txtTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTo.Name = "txtTo";
            this.txtTo.TabIndex = 15;
            // 
            // lblBreak
            // 
            this.lblBreak.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBreak.AutoSize = true;
            this.lblBreak.Name = "lblBreak";
            this.lblBreak.TabIndex = 16;
            this.lblBreak.Text = "Break";
            // 
            // txtBreak
            // 
            this.txtBreak.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBreak.Name = "txtBreak";
            this.txtBreak.TabIndex = 17;
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 18;
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.TabIndex = 19;
            // 
            // lblManager
            // 
            this.lblManager.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblManager.AutoSize = true;
            this.lblManager.Name = "lblManager";
            this.lblManager.TabIndex = 20;
            this.lblManager.Text = "Manager";
            // 
            // txtManager
            // 
            this.txtManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManager.Name = "txtManager";
            this.txtManager.TabIndex = 21;
            // 
            // ckCK0
            // 
            this.ckCK0.AutoSize = true;
            this.ckCK0.Name = "ckCK0";
            this.ckCK0.TabIndex = 22;
            this.ckCK0.Text = "CK0";
            this.ckCK0.UseVisualStyleBackColor = true;
            // 
            // ckCK1
            // 
            this.ckCK1.AutoSize = true;
            this.ckCK1.Name = "ckCK1";
            this.ckCK1.TabIndex = 23;
            this.ckCK1.Text = "CK1";
            this.ckCK1.UseVisualStyleBackColor = true;
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNotes.AutoSize = true;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.TabIndex = 24;
            this.lblNotes.Text = "Notes";
            // 
            // txtNotes
            // 
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.TabIndex = 25;
            this.txtNotes.Multiline = true;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 26;
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ContractTimesheetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ContractTimesheetView";
            this.Size = new System.Drawing.Size(562, 376);
            this.Load += new System.EventHandler(this.ContractTimesheetView_Load);
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblTimesheetDocumentOnly;
        public System.Windows.Forms.ComboBox cbTimesheetDocumentOnly;
        private System.Windows.Forms.Label lblDay;
        public System.Windows.Forms.TextBox txtDay;
        private System.Windows.Forms.Label lblMonth;
        public System.Windows.Forms.TextBox txtMonth;
        private System.Windows.Forms.Label lblYear;
        public System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label lblActionCode;
        private System.Windows.Forms.TextBox txtActionCode;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.TextBox txtAction;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.Label lblBreak;
        private System.Windows.Forms.TextBox txtBreak;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Label lblManager;
        private System.Windows.Forms.TextBox txtManager;
        private System.Windows.Forms.CheckBox ckCK0;
        private System.Windows.Forms.CheckBox ckCK1;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
    }
}
