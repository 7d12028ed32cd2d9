namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ClientBasicDataView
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
            this.lblUser = new System.Windows.Forms.Label();
            this.cbUser = new System.Windows.Forms.ComboBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.cbCompany = new System.Windows.Forms.ComboBox();
            this.lblSalutation = new System.Windows.Forms.Label();
            this.cbSalutation = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cbTitle = new System.Windows.Forms.ComboBox();
            this.lblFirstname = new System.Windows.Forms.Label();
            this.txtFirstname = new System.Windows.Forms.TextBox();
            this.lblLastname = new System.Windows.Forms.Label();
            this.txtLastname = new System.Windows.Forms.TextBox();
            this.lblFunction = new System.Windows.Forms.Label();
            this.txtFunction = new System.Windows.Forms.TextBox();
            this.lblRoom = new System.Windows.Forms.Label();
            this.txtRoom = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblPhoneExt = new System.Windows.Forms.Label();
            this.txtPhoneExt = new System.Windows.Forms.TextBox();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.lblUser, 0, 0);
            this.tlpMain.Controls.Add(this.cbUser, 1, 0);
            this.tlpMain.Controls.Add(this.lblCompany, 0, 1);
            this.tlpMain.Controls.Add(this.cbCompany, 1, 1);
            this.tlpMain.Controls.Add(this.lblSalutation, 0, 2);
            this.tlpMain.Controls.Add(this.cbSalutation, 1, 2);
            this.tlpMain.Controls.Add(this.lblTitle, 0, 3);
            this.tlpMain.Controls.Add(this.cbTitle, 1, 3);
            this.tlpMain.Controls.Add(this.lblFirstname, 0, 4);
            this.tlpMain.Controls.Add(this.txtFirstname, 1, 4);
            this.tlpMain.Controls.Add(this.lblLastname, 0, 5);
            this.tlpMain.Controls.Add(this.txtLastname, 1, 5);
            this.tlpMain.Controls.Add(this.lblFunction, 0, 6);
            this.tlpMain.Controls.Add(this.txtFunction, 1, 6);
            this.tlpMain.Controls.Add(this.lblRoom, 0, 7);
            this.tlpMain.Controls.Add(this.txtRoom, 1, 7);
            this.tlpMain.Controls.Add(this.lblPhone, 0, 8);
            this.tlpMain.Controls.Add(this.txtPhone, 1, 8);
            this.tlpMain.Controls.Add(this.lblPhoneExt, 0, 9);
            this.tlpMain.Controls.Add(this.txtPhoneExt, 1, 9);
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
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(786, 400);
            this.tlpMain.TabIndex = 0;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUser.AutoSize = true;
            this.lblUser.Name = "lblUser";
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "User";
            // 
            // cbUser
            // 
            this.cbUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbUser.FormattingEnabled = true;
            this.cbUser.Name = "cbUser";
            this.cbUser.TabIndex = 1;
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompany.AutoSize = true;
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.TabIndex = 2;
            this.lblCompany.Text = "Company";
            // 
            // cbCompany
            // 
            this.cbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompany.FormattingEnabled = true;
            this.cbCompany.Name = "cbCompany";
            this.cbCompany.TabIndex = 3;
            // 
            // lblSalutation
            // 
            this.lblSalutation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalutation.AutoSize = true;
            this.lblSalutation.Name = "lblSalutation";
            this.lblSalutation.TabIndex = 4;
            this.lblSalutation.Text = "Salutation";
            // 
            // cbSalutation
            // 
            this.cbSalutation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSalutation.FormattingEnabled = true;
            this.cbSalutation.Name = "cbSalutation";
            this.cbSalutation.TabIndex = 5;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "Title";
            // 
            // cbTitle
            // 
            this.cbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTitle.FormattingEnabled = true;
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.TabIndex = 7;
            // 
            // lblFirstname
            // 
            this.lblFirstname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFirstname.AutoSize = true;
            this.lblFirstname.Name = "lblFirstname";
            this.lblFirstname.TabIndex = 8;
            this.lblFirstname.Text = "First name";
            // 
            // txtFirstname
            // 
            this.txtFirstname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFirstname.Name = "txtFirstname";
            this.txtFirstname.TabIndex = 9;
            // 
            // lblLastname
            // 
            this.lblLastname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastname.AutoSize = true;
            this.lblLastname.Name = "lblLastname";
            this.lblLastname.TabIndex = 10;
            this.lblLastname.Text = "Last name";
            // 
            // txtLastname
            // 
            this.txtLastname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLastname.Name = "txtLastname";
            this.txtLastname.TabIndex = 11;
            // 
            // lblFunction
            // 
            this.lblFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFunction.AutoSize = true;
            this.lblFunction.Name = "lblFunction";
            this.lblFunction.TabIndex = 12;
            this.lblFunction.Text = "Function";
            // 
            // txtFunction
            // 
            this.txtFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFunction.Name = "txtFunction";
            this.txtFunction.TabIndex = 13;
            // 
            // lblRoom
            // 
            this.lblRoom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRoom.AutoSize = true;
            this.lblRoom.Name = "lblRoom";
            this.lblRoom.TabIndex = 14;
            this.lblRoom.Text = "Room";
            // 
            // txtRoom
            // 
            this.txtRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.TabIndex = 15;
            // 
            // lblPhone
            // 
            this.lblPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhone.AutoSize = true;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.TabIndex = 16;
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.TabIndex = 17;
            // 
            // lblPhoneExt
            // 
            this.lblPhoneExt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhoneExt.AutoSize = true;
            this.lblPhoneExt.Name = "lblPhoneExt";
            this.lblPhoneExt.TabIndex = 18;
            this.lblPhoneExt.Text = "Phone extension";
            // 
            // txtPhoneExt
            // 
            this.txtPhoneExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhoneExt.Name = "txtPhoneExt";
            this.txtPhoneExt.TabIndex = 19;
            // 
            // ClientBasicDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ClientBasicDataView";
            this.Size = new System.Drawing.Size(786, 400);
            this.Load += new System.EventHandler(this.ClientBasicDataView_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cbUser;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.ComboBox cbCompany;
        private System.Windows.Forms.Label lblSalutation;
        private System.Windows.Forms.ComboBox cbSalutation;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cbTitle;
        private System.Windows.Forms.Label lblFirstname;
        private System.Windows.Forms.TextBox txtFirstname;
        private System.Windows.Forms.Label lblLastname;
        private System.Windows.Forms.TextBox txtLastname;
        private System.Windows.Forms.Label lblFunction;
        private System.Windows.Forms.TextBox txtFunction;
        private System.Windows.Forms.Label lblRoom;
        private System.Windows.Forms.TextBox txtRoom;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblPhoneExt;
        private System.Windows.Forms.TextBox txtPhoneExt;
    }
}
