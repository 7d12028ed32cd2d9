namespace evvaRa.API.Demo.WinForms.Views
{
    partial class PositionOfferView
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.lblStage = new System.Windows.Forms.Label();
            this.cbStage = new System.Windows.Forms.ComboBox();
            this.lblDateStart = new System.Windows.Forms.Label();
            this.dtpDateStart = new System.Windows.Forms.DateTimePicker();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.dtpDateEnd = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.lblCC = new System.Windows.Forms.Label();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblOfferMessage = new System.Windows.Forms.Label();
            this.txtOfferMessage = new System.Windows.Forms.TextBox();
            this.lblCandidateDescription = new System.Windows.Forms.Label();
            this.txtCandidateDescription = new System.Windows.Forms.TextBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pocvCandidates = new evvaRa.API.Demo.WinForms.Views.PositionOfferCandidateListView();
            this.tlpMain.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.AutoScroll = true;
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblTitle, 0, 0);
            this.tlpMain.Controls.Add(this.txtTitle, 1, 0);
            this.tlpMain.Controls.Add(this.lblStatus, 0, 1);
            this.tlpMain.Controls.Add(this.cbStatus, 1, 1);
            this.tlpMain.Controls.Add(this.lblUser, 0, 2);
            this.tlpMain.Controls.Add(this.cbUser, 1, 2);
            this.tlpMain.Controls.Add(this.lblStage, 0, 3);
            this.tlpMain.Controls.Add(this.cbStage, 1, 3);
            this.tlpMain.Controls.Add(this.lblDateStart, 0, 4);
            this.tlpMain.Controls.Add(this.dtpDateStart, 1, 4);
            this.tlpMain.Controls.Add(this.lblDateEnd, 0, 5);
            this.tlpMain.Controls.Add(this.dtpDateEnd, 1, 5);
            this.tlpMain.Controls.Add(this.lblTo, 0, 6);
            this.tlpMain.Controls.Add(this.txtTo, 1, 6);
            this.tlpMain.Controls.Add(this.lblCC, 0, 7);
            this.tlpMain.Controls.Add(this.txtCC, 1, 7);
            this.tlpMain.Controls.Add(this.lblSubject, 0, 8);
            this.tlpMain.Controls.Add(this.txtSubject, 1, 8);
            this.tlpMain.Controls.Add(this.lblOfferMessage, 0, 9);
            this.tlpMain.Controls.Add(this.txtOfferMessage, 1, 9);
            this.tlpMain.Controls.Add(this.lblCandidateDescription, 0, 10);
            this.tlpMain.Controls.Add(this.txtCandidateDescription, 1, 10);
            this.tlpMain.Controls.Add(this.flpButtons, 1, 11);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 12;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(792, 420);
            this.tlpMain.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status:";
            // 
            // cbStatus
            // 
            this.cbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.TabIndex = 3;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser.AutoSize = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "User:";
            // 
            // cbUser
            // 
            this.cbUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbUser.FormattingEnabled = true;
            this.cbUser.Name = "cbUser";
            this.cbUser.TabIndex = 5;
            // 
            // lblStage
            // 
            this.lblStage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStage.AutoSize = true;
            this.lblStage.Name = "lblStage";
            this.lblStage.TabIndex = 6;
            this.lblStage.Text = "Stage:";
            // 
            // cbStage
            // 
            this.cbStage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbStage.FormattingEnabled = true;
            this.cbStage.Name = "cbStage";
            this.cbStage.TabIndex = 7;
            // 
            // lblDateStart
            // 
            this.lblDateStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateStart.AutoSize = true;
            this.lblDateStart.Name = "lblDateStart";
            this.lblDateStart.TabIndex = 8;
            this.lblDateStart.Text = "Date Start:";
            // 
            // dtpDateStart
            // 
            this.dtpDateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateStart.ShowCheckBox = true;
            this.dtpDateStart.Name = "dtpDateStart";
            this.dtpDateStart.TabIndex = 9;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.TabIndex = 10;
            this.lblDateEnd.Text = "Date End:";
            // 
            // dtpDateEnd
            // 
            this.dtpDateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateEnd.ShowCheckBox = true;
            this.dtpDateEnd.Name = "dtpDateEnd";
            this.dtpDateEnd.TabIndex = 11;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTo.AutoSize = true;
            this.lblTo.Name = "lblTo";
            this.lblTo.TabIndex = 12;
            this.lblTo.Text = "To:";
            // 
            // txtTo
            // 
            this.txtTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTo.Name = "txtTo";
            this.txtTo.TabIndex = 13;
            // 
            // lblCC
            // 
            this.lblCC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCC.AutoSize = true;
            this.lblCC.Name = "lblCC";
            this.lblCC.TabIndex = 14;
            this.lblCC.Text = "CC:";
            // 
            // txtCC
            // 
            this.txtCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCC.Name = "txtCC";
            this.txtCC.TabIndex = 15;
            // 
            // lblSubject
            // 
            this.lblSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSubject.AutoSize = true;
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.TabIndex = 16;
            this.lblSubject.Text = "Subject:";
            // 
            // txtSubject
            // 
            this.txtSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.TabIndex = 17;
            // 
            // lblOfferMessage
            // 
            this.lblOfferMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOfferMessage.AutoSize = true;
            this.lblOfferMessage.Name = "lblOfferMessage";
            this.lblOfferMessage.TabIndex = 18;
            this.lblOfferMessage.Text = "Message:";
            // 
            // txtOfferMessage
            // 
            this.txtOfferMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOfferMessage.Multiline = true;
            this.txtOfferMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOfferMessage.Size = new System.Drawing.Size(200, 45);
            this.txtOfferMessage.Name = "txtOfferMessage";
            this.txtOfferMessage.TabIndex = 19;
            // 
            // lblCandidateDescription
            // 
            this.lblCandidateDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCandidateDescription.AutoSize = true;
            this.lblCandidateDescription.Name = "lblCandidateDescription";
            this.lblCandidateDescription.TabIndex = 20;
            this.lblCandidateDescription.Text = "Candidate Description:";
            // 
            // txtCandidateDescription
            // 
            this.txtCandidateDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCandidateDescription.Multiline = true;
            this.txtCandidateDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCandidateDescription.Size = new System.Drawing.Size(200, 45);
            this.txtCandidateDescription.Name = "txtCandidateDescription";
            this.txtCandidateDescription.TabIndex = 21;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 22;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pocvCandidates
            // 
            this.pocvCandidates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pocvCandidates.Name = "pocvCandidates";
            this.pocvCandidates.TabIndex = 1;
            // 
            // PositionOfferView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pocvCandidates);
            this.Controls.Add(this.tlpMain);
            this.Name = "PositionOfferView";
            this.Size = new System.Drawing.Size(792, 690);
            this.Load += new System.EventHandler(this.PositionOfferView_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Label lblStage;
        private System.Windows.Forms.ComboBox cbStage;
        private System.Windows.Forms.Label lblDateStart;
        private System.Windows.Forms.DateTimePicker dtpDateStart;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.DateTimePicker dtpDateEnd;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.Label lblCC;
        private System.Windows.Forms.TextBox txtCC;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblOfferMessage;
        private System.Windows.Forms.TextBox txtOfferMessage;
        private System.Windows.Forms.Label lblCandidateDescription;
        private System.Windows.Forms.TextBox txtCandidateDescription;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnCancel;
        private evvaRa.API.Demo.WinForms.Views.PositionOfferCandidateListView pocvCandidates;
    }
}
