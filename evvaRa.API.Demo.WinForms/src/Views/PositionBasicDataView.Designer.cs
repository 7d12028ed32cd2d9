namespace evvaRa.API.Demo.WinForms.Views
{
    partial class PositionBasicDataView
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
            this.lblJobTitle = new System.Windows.Forms.Label();
            this.txtJobTitle = new System.Windows.Forms.TextBox();
            this.lblAmountNeeded = new System.Windows.Forms.Label();
            this.txtAmountNeeded = new System.Windows.Forms.TextBox();
            this.lblDateEntry = new System.Windows.Forms.Label();
            this.dtpDateEntry = new System.Windows.Forms.DateTimePicker();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.lblJobDescription = new System.Windows.Forms.Label();
            this.txtJobDescription = new System.Windows.Forms.TextBox();
            this.lblMustHaveSkills = new System.Windows.Forms.Label();
            this.txtMustHaveSkills = new System.Windows.Forms.TextBox();
            this.lblNiceToHaveSkills = new System.Windows.Forms.Label();
            this.txtNiceToHaveSkills = new System.Windows.Forms.TextBox();
            this.lblOtherRemarks = new System.Windows.Forms.Label();
            this.txtOtherRemarks = new System.Windows.Forms.TextBox();
            this.lblBegin = new System.Windows.Forms.Label();
            this.txtBegin = new System.Windows.Forms.TextBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.lblJobLocation = new System.Windows.Forms.Label();
            this.txtJobLocation = new System.Windows.Forms.TextBox();
            this.lblSuggestions = new System.Windows.Forms.Label();
            this.txtSuggestions = new System.Windows.Forms.TextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtLanguage = new System.Windows.Forms.TextBox();
            this.lblStage = new System.Windows.Forms.Label();
            this.txtStage = new System.Windows.Forms.TextBox();
            this.lblDateDue = new System.Windows.Forms.Label();
            this.dtpDateDue = new System.Windows.Forms.DateTimePicker();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.AutoScroll = true;
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblJobTitle, 0, 0);
            this.tlpMain.Controls.Add(this.txtJobTitle, 1, 0);
            this.tlpMain.Controls.Add(this.lblAmountNeeded, 0, 1);
            this.tlpMain.Controls.Add(this.txtAmountNeeded, 1, 1);
            this.tlpMain.Controls.Add(this.lblDateEntry, 0, 2);
            this.tlpMain.Controls.Add(this.dtpDateEntry, 1, 2);
            this.tlpMain.Controls.Add(this.lblUser, 0, 3);
            this.tlpMain.Controls.Add(this.cbUser, 1, 3);
            this.tlpMain.Controls.Add(this.lblJobDescription, 0, 4);
            this.tlpMain.Controls.Add(this.txtJobDescription, 1, 4);
            this.tlpMain.Controls.Add(this.lblMustHaveSkills, 0, 5);
            this.tlpMain.Controls.Add(this.txtMustHaveSkills, 1, 5);
            this.tlpMain.Controls.Add(this.lblNiceToHaveSkills, 0, 6);
            this.tlpMain.Controls.Add(this.txtNiceToHaveSkills, 1, 6);
            this.tlpMain.Controls.Add(this.lblOtherRemarks, 0, 7);
            this.tlpMain.Controls.Add(this.txtOtherRemarks, 1, 7);
            this.tlpMain.Controls.Add(this.lblBegin, 0, 8);
            this.tlpMain.Controls.Add(this.txtBegin, 1, 8);
            this.tlpMain.Controls.Add(this.lblEnd, 0, 9);
            this.tlpMain.Controls.Add(this.txtEnd, 1, 9);
            this.tlpMain.Controls.Add(this.lblJobLocation, 0, 10);
            this.tlpMain.Controls.Add(this.txtJobLocation, 1, 10);
            this.tlpMain.Controls.Add(this.lblSuggestions, 0, 11);
            this.tlpMain.Controls.Add(this.txtSuggestions, 1, 11);
            this.tlpMain.Controls.Add(this.lblComments, 0, 12);
            this.tlpMain.Controls.Add(this.txtComments, 1, 12);
            this.tlpMain.Controls.Add(this.lblLanguage, 0, 13);
            this.tlpMain.Controls.Add(this.txtLanguage, 1, 13);
            this.tlpMain.Controls.Add(this.lblStage, 0, 14);
            this.tlpMain.Controls.Add(this.txtStage, 1, 14);
            this.tlpMain.Controls.Add(this.lblDateDue, 0, 15);
            this.tlpMain.Controls.Add(this.dtpDateDue, 1, 15);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 16;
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
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(800, 600);
            this.tlpMain.TabIndex = 0;
            // 
            // lblJobTitle
            // 
            this.lblJobTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobTitle.AutoSize = true;
            this.lblJobTitle.Name = "lblJobTitle";
            this.lblJobTitle.TabIndex = 0;
            this.lblJobTitle.Text = "Job Title:";
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.TabIndex = 1;
            // 
            // lblAmountNeeded
            // 
            this.lblAmountNeeded.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAmountNeeded.AutoSize = true;
            this.lblAmountNeeded.Name = "lblAmountNeeded";
            this.lblAmountNeeded.TabIndex = 2;
            this.lblAmountNeeded.Text = "Amount Needed:";
            // 
            // txtAmountNeeded
            // 
            this.txtAmountNeeded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmountNeeded.Name = "txtAmountNeeded";
            this.txtAmountNeeded.TabIndex = 3;
            // 
            // lblDateEntry
            // 
            this.lblDateEntry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateEntry.AutoSize = true;
            this.lblDateEntry.Name = "lblDateEntry";
            this.lblDateEntry.TabIndex = 4;
            this.lblDateEntry.Text = "Date Entry:";
            // 
            // dtpDateEntry
            // 
            this.dtpDateEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateEntry.ShowCheckBox = true;
            this.dtpDateEntry.Name = "dtpDateEntry";
            this.dtpDateEntry.TabIndex = 5;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser.AutoSize = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.TabIndex = 6;
            this.lblUser.Text = "User:";
            // 
            // cbUser
            // 
            this.cbUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbUser.FormattingEnabled = true;
            this.cbUser.Name = "cbUser";
            this.cbUser.TabIndex = 7;
            // 
            // lblJobDescription
            // 
            this.lblJobDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobDescription.AutoSize = true;
            this.lblJobDescription.Name = "lblJobDescription";
            this.lblJobDescription.TabIndex = 8;
            this.lblJobDescription.Text = "Job Description:";
            // 
            // txtJobDescription
            // 
            this.txtJobDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJobDescription.Multiline = true;
            this.txtJobDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtJobDescription.Size = new System.Drawing.Size(200, 45);
            this.txtJobDescription.Name = "txtJobDescription";
            this.txtJobDescription.TabIndex = 9;
            // 
            // lblMustHaveSkills
            // 
            this.lblMustHaveSkills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMustHaveSkills.AutoSize = true;
            this.lblMustHaveSkills.Name = "lblMustHaveSkills";
            this.lblMustHaveSkills.TabIndex = 10;
            this.lblMustHaveSkills.Text = "Must Have Skills:";
            // 
            // txtMustHaveSkills
            // 
            this.txtMustHaveSkills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMustHaveSkills.Multiline = true;
            this.txtMustHaveSkills.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMustHaveSkills.Size = new System.Drawing.Size(200, 45);
            this.txtMustHaveSkills.Name = "txtMustHaveSkills";
            this.txtMustHaveSkills.TabIndex = 11;
            // 
            // lblNiceToHaveSkills
            // 
            this.lblNiceToHaveSkills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNiceToHaveSkills.AutoSize = true;
            this.lblNiceToHaveSkills.Name = "lblNiceToHaveSkills";
            this.lblNiceToHaveSkills.TabIndex = 12;
            this.lblNiceToHaveSkills.Text = "Nice To Have Skills:";
            // 
            // txtNiceToHaveSkills
            // 
            this.txtNiceToHaveSkills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNiceToHaveSkills.Multiline = true;
            this.txtNiceToHaveSkills.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNiceToHaveSkills.Size = new System.Drawing.Size(200, 45);
            this.txtNiceToHaveSkills.Name = "txtNiceToHaveSkills";
            this.txtNiceToHaveSkills.TabIndex = 13;
            // 
            // lblOtherRemarks
            // 
            this.lblOtherRemarks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOtherRemarks.AutoSize = true;
            this.lblOtherRemarks.Name = "lblOtherRemarks";
            this.lblOtherRemarks.TabIndex = 14;
            this.lblOtherRemarks.Text = "Other Remarks:";
            // 
            // txtOtherRemarks
            // 
            this.txtOtherRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOtherRemarks.Multiline = true;
            this.txtOtherRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOtherRemarks.Size = new System.Drawing.Size(200, 45);
            this.txtOtherRemarks.Name = "txtOtherRemarks";
            this.txtOtherRemarks.TabIndex = 15;
            // 
            // lblBegin
            // 
            this.lblBegin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBegin.AutoSize = true;
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.TabIndex = 16;
            this.lblBegin.Text = "Begin:";
            // 
            // txtBegin
            // 
            this.txtBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBegin.Name = "txtBegin";
            this.txtBegin.TabIndex = 17;
            // 
            // lblEnd
            // 
            this.lblEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEnd.AutoSize = true;
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.TabIndex = 18;
            this.lblEnd.Text = "End:";
            // 
            // txtEnd
            // 
            this.txtEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.TabIndex = 19;
            // 
            // lblJobLocation
            // 
            this.lblJobLocation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobLocation.AutoSize = true;
            this.lblJobLocation.Name = "lblJobLocation";
            this.lblJobLocation.TabIndex = 20;
            this.lblJobLocation.Text = "Job Location:";
            // 
            // txtJobLocation
            // 
            this.txtJobLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJobLocation.Name = "txtJobLocation";
            this.txtJobLocation.TabIndex = 21;
            // 
            // lblSuggestions
            // 
            this.lblSuggestions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSuggestions.AutoSize = true;
            this.lblSuggestions.Name = "lblSuggestions";
            this.lblSuggestions.TabIndex = 22;
            this.lblSuggestions.Text = "Suggestions:";
            // 
            // txtSuggestions
            // 
            this.txtSuggestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSuggestions.Multiline = true;
            this.txtSuggestions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSuggestions.Size = new System.Drawing.Size(200, 45);
            this.txtSuggestions.Name = "txtSuggestions";
            this.txtSuggestions.TabIndex = 23;
            // 
            // lblComments
            // 
            this.lblComments.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblComments.AutoSize = true;
            this.lblComments.Name = "lblComments";
            this.lblComments.TabIndex = 24;
            this.lblComments.Text = "Comments:";
            // 
            // txtComments
            // 
            this.txtComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComments.Multiline = true;
            this.txtComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(200, 45);
            this.txtComments.Name = "txtComments";
            this.txtComments.TabIndex = 25;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.TabIndex = 26;
            this.lblLanguage.Text = "Language:";
            // 
            // txtLanguage
            // 
            this.txtLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.TabIndex = 27;
            // 
            // lblStage
            // 
            this.lblStage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStage.AutoSize = true;
            this.lblStage.Name = "lblStage";
            this.lblStage.TabIndex = 28;
            this.lblStage.Text = "Stage:";
            // 
            // txtStage
            // 
            this.txtStage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStage.Name = "txtStage";
            this.txtStage.TabIndex = 29;
            // 
            // lblDateDue
            // 
            this.lblDateDue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDateDue.AutoSize = true;
            this.lblDateDue.Name = "lblDateDue";
            this.lblDateDue.TabIndex = 30;
            this.lblDateDue.Text = "Date Due:";
            // 
            // dtpDateDue
            // 
            this.dtpDateDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateDue.ShowCheckBox = true;
            this.dtpDateDue.Name = "dtpDateDue";
            this.dtpDateDue.TabIndex = 31;
            // 
            // PositionBasicDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "PositionBasicDataView";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.PositionBasicDataView_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblJobTitle;
        private System.Windows.Forms.TextBox txtJobTitle;
        private System.Windows.Forms.Label lblAmountNeeded;
        private System.Windows.Forms.TextBox txtAmountNeeded;
        private System.Windows.Forms.Label lblDateEntry;
        private System.Windows.Forms.DateTimePicker dtpDateEntry;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Label lblJobDescription;
        private System.Windows.Forms.TextBox txtJobDescription;
        private System.Windows.Forms.Label lblMustHaveSkills;
        private System.Windows.Forms.TextBox txtMustHaveSkills;
        private System.Windows.Forms.Label lblNiceToHaveSkills;
        private System.Windows.Forms.TextBox txtNiceToHaveSkills;
        private System.Windows.Forms.Label lblOtherRemarks;
        private System.Windows.Forms.TextBox txtOtherRemarks;
        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.TextBox txtBegin;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.Label lblJobLocation;
        private System.Windows.Forms.TextBox txtJobLocation;
        private System.Windows.Forms.Label lblSuggestions;
        private System.Windows.Forms.TextBox txtSuggestions;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.TextBox txtLanguage;
        private System.Windows.Forms.Label lblStage;
        private System.Windows.Forms.TextBox txtStage;
        private System.Windows.Forms.Label lblDateDue;
        private System.Windows.Forms.DateTimePicker dtpDateDue;
    }
}
