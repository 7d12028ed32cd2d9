namespace evvaRa.API.Demo.WinForms.Views
{
    partial class CandidateBasicDataView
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
            this.lblPartner = new System.Windows.Forms.Label();
            this.cbPartner = new System.Windows.Forms.ComboBox();
            this.lblSalutation = new System.Windows.Forms.Label();
            this.cbSalutation = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cbTitle = new System.Windows.Forms.ComboBox();
            this.lblFirstname = new System.Windows.Forms.Label();
            this.txtFirstname = new System.Windows.Forms.TextBox();
            this.lblLastname = new System.Windows.Forms.Label();
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cbGender = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.lblAvailability = new System.Windows.Forms.Label();
            this.dtpAvailability = new System.Windows.Forms.DateTimePicker();
            this.lblReplyLetter = new System.Windows.Forms.Label();
            this.cbReplyLetter = new System.Windows.Forms.ComboBox();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblPartner, 0, 0);
            this.tlpMain.Controls.Add(this.cbPartner, 1, 0);
            this.tlpMain.Controls.Add(this.lblSalutation, 0, 1);
            this.tlpMain.Controls.Add(this.cbSalutation, 1, 1);
            this.tlpMain.Controls.Add(this.lblTitle, 0, 2);
            this.tlpMain.Controls.Add(this.cbTitle, 1, 2);
            this.tlpMain.Controls.Add(this.lblFirstname, 0, 3);
            this.tlpMain.Controls.Add(this.txtFirstname, 1, 3);
            this.tlpMain.Controls.Add(this.lblLastname, 0, 4);
            this.tlpMain.Controls.Add(this.txtLastname, 1, 4);
            this.tlpMain.Controls.Add(this.lblGender, 0, 5);
            this.tlpMain.Controls.Add(this.cbGender, 1, 5);
            this.tlpMain.Controls.Add(this.lblUser, 0, 6);
            this.tlpMain.Controls.Add(this.cbUser, 1, 6);
            this.tlpMain.Controls.Add(this.lblAvailability, 0, 7);
            this.tlpMain.Controls.Add(this.dtpAvailability, 1, 7);
            this.tlpMain.Controls.Add(this.lblReplyLetter, 0, 8);
            this.tlpMain.Controls.Add(this.cbReplyLetter, 1, 8);
            this.tlpMain.AutoSize = true;
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 9;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.Size = new System.Drawing.Size(794, 598);
            this.tlpMain.TabIndex = 0;
            // 
            // lblPartner
            // 
            this.lblPartner.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPartner.AutoSize = true;
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(42, 13);
            this.lblPartner.TabIndex = 0;
            this.lblPartner.Text = "Partner";
            // 
            // cbPartner
            // 
            this.cbPartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPartner.FormattingEnabled = true;
            this.cbPartner.Name = "cbPartner";
            this.cbPartner.Size = new System.Drawing.Size(652, 20);
            this.cbPartner.TabIndex = 1;
            // 
            // lblSalutation
            // 
            this.lblSalutation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.Size = new System.Drawing.Size(60, 13);
            this.lblSalutation.TabIndex = 2;
            this.lblSalutation.Text = "Salutation";
            // 
            // cbSalutation
            // 
            this.cbSalutation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSalutation.FormattingEnabled = true;
            this.cbSalutation.Name = "cbSalutation";
            this.cbSalutation.Size = new System.Drawing.Size(652, 20);
            this.cbSalutation.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "Title";
            // 
            // cbTitle
            // 
            this.cbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTitle.FormattingEnabled = true;
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(652, 20);
            this.cbTitle.TabIndex = 5;
            // 
            // lblFirstname
            // 
            this.lblFirstname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstname.AutoSize = true;
            this.lblFirstname.Name = "lblFirstname";
            this.lblFirstname.Size = new System.Drawing.Size(60, 13);
            this.lblFirstname.TabIndex = 6;
            this.lblFirstname.Text = "First name";
            // 
            // txtFirstname
            // 
            this.txtFirstname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.Size = new System.Drawing.Size(652, 20);
            this.txtFirstname.TabIndex = 7;
            // 
            // lblLastname
            // 
            this.lblLastname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastname.AutoSize = true;
            this.lblLastname.Name = "lblLastname";
            this.lblLastname.Size = new System.Drawing.Size(54, 13);
            this.lblLastname.TabIndex = 8;
            this.lblLastname.Text = "Last name";
            // 
            // txtLastname
            // 
            this.txtLastname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.Size = new System.Drawing.Size(652, 20);
            this.txtLastname.TabIndex = 9;
            // 
            // lblGender
            // 
            this.lblGender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGender.AutoSize = true;
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(36, 13);
            this.lblGender.TabIndex = 10;
            this.lblGender.Text = "Gender";
            // 
            // cbGender
            // 
            this.cbGender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbGender.FormattingEnabled = true;
            this.cbGender.Name = "cbGender";
            this.cbGender.Size = new System.Drawing.Size(652, 20);
            this.cbGender.TabIndex = 11;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser.AutoSize = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(24, 13);
            this.lblUser.TabIndex = 12;
            this.lblUser.Text = "User";
            // 
            // cbUser
            // 
            this.cbUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbUser.FormattingEnabled = true;
            this.cbUser.Name = "cbUser";
            this.cbUser.Size = new System.Drawing.Size(652, 20);
            this.cbUser.TabIndex = 13;
            // 
            // lblAvailability
            // 
            this.lblAvailability.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAvailability.AutoSize = true;
            this.lblAvailability.Name = "lblAvailability";
            this.lblAvailability.Size = new System.Drawing.Size(72, 13);
            this.lblAvailability.TabIndex = 14;
            this.lblAvailability.Text = "Availability";
            // 
            // dtpAvailability
            // 
            this.dtpAvailability.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpAvailability.Name = "dtpAvailability";
            this.dtpAvailability.ShowCheckBox = true;
            this.dtpAvailability.Size = new System.Drawing.Size(652, 20);
            this.dtpAvailability.TabIndex = 15;
            // 
            // lblReplyLetter
            // 
            this.lblReplyLetter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReplyLetter.AutoSize = true;
            this.lblReplyLetter.Name = "lblReplyLetter";
            this.lblReplyLetter.Size = new System.Drawing.Size(72, 13);
            this.lblReplyLetter.TabIndex = 16;
            this.lblReplyLetter.Text = "Reply letter";
            // 
            // cbReplyLetter
            // 
            this.cbReplyLetter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbReplyLetter.FormattingEnabled = true;
            this.cbReplyLetter.Name = "cbReplyLetter";
            this.cbReplyLetter.Size = new System.Drawing.Size(652, 20);
            this.cbReplyLetter.TabIndex = 17;
            // 
            // CandidateBasicDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "CandidateBasicDataView";
            this.Size = new System.Drawing.Size(794, 598);
            this.Load += new System.EventHandler(this.CandidateBasicDataView_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblPartner;
        private System.Windows.Forms.ComboBox cbPartner;
        private System.Windows.Forms.Label lblSalutation;
        private System.Windows.Forms.ComboBox cbSalutation;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cbTitle;
        private System.Windows.Forms.Label lblFirstname;
        private System.Windows.Forms.TextBox txtFirstname;
        private System.Windows.Forms.Label lblLastname;
        private System.Windows.Forms.TextBox txtLastname;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox cbGender;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Label lblAvailability;
        private System.Windows.Forms.DateTimePicker dtpAvailability;
        private System.Windows.Forms.Label lblReplyLetter;
        private System.Windows.Forms.ComboBox cbReplyLetter;
    }
}
