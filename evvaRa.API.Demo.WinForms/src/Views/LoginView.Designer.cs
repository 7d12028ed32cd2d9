namespace evvaRa.API.Demo.WinForms.Views
{
    partial class LoginView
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
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.lblServiceAddress = new System.Windows.Forms.Label();
            this.txtServiceAddress = new System.Windows.Forms.TextBox();
            this.lblHttpPort = new System.Windows.Forms.Label();
            this.numHttpPort = new System.Windows.Forms.NumericUpDown();
            this.lblHttpsPort = new System.Windows.Forms.Label();
            this.numHttpsPort = new System.Windows.Forms.NumericUpDown();
            this.chkHttpsOnly = new System.Windows.Forms.CheckBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numHttpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHttpsPort)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(3, 9);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(90, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "User name:";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(110, 6);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(270, 20);
            this.txtUserName.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(3, 35);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(90, 13);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 32);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(270, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new System.Drawing.Point(3, 61);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(90, 13);
            this.lblDatabase.TabIndex = 4;
            this.lblDatabase.Text = "Database:";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(110, 58);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Size = new System.Drawing.Size(270, 20);
            this.txtDatabase.TabIndex = 5;
            // 
            // lblServiceAddress
            // 
            this.lblServiceAddress.AutoSize = true;
            this.lblServiceAddress.Location = new System.Drawing.Point(3, 87);
            this.lblServiceAddress.Name = "lblServiceAddress";
            this.lblServiceAddress.Size = new System.Drawing.Size(90, 13);
            this.lblServiceAddress.TabIndex = 6;
            this.lblServiceAddress.Text = "Service address:";
            // 
            // txtServiceAddress
            // 
            this.txtServiceAddress.Location = new System.Drawing.Point(110, 84);
            this.txtServiceAddress.Name = "txtServiceAddress";
            this.txtServiceAddress.Size = new System.Drawing.Size(270, 20);
            this.txtServiceAddress.TabIndex = 7;
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.AutoSize = true;
            this.lblHttpPort.Location = new System.Drawing.Point(3, 113);
            this.lblHttpPort.Name = "lblHttpPort";
            this.lblHttpPort.Size = new System.Drawing.Size(55, 13);
            this.lblHttpPort.TabIndex = 8;
            this.lblHttpPort.Text = "HTTP port:";
            // 
            // numHttpPort
            // 
            this.numHttpPort.Location = new System.Drawing.Point(110, 110);
            this.numHttpPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numHttpPort.Name = "numHttpPort";
            this.numHttpPort.Size = new System.Drawing.Size(70, 20);
            this.numHttpPort.TabIndex = 9;
            // 
            // lblHttpsPort
            // 
            this.lblHttpsPort.AutoSize = true;
            this.lblHttpsPort.Location = new System.Drawing.Point(220, 113);
            this.lblHttpsPort.Name = "lblHttpsPort";
            this.lblHttpsPort.Size = new System.Drawing.Size(62, 13);
            this.lblHttpsPort.TabIndex = 10;
            this.lblHttpsPort.Text = "HTTPS port:";
            // 
            // numHttpsPort
            // 
            this.numHttpsPort.Location = new System.Drawing.Point(310, 110);
            this.numHttpsPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numHttpsPort.Name = "numHttpsPort";
            this.numHttpsPort.Size = new System.Drawing.Size(70, 20);
            this.numHttpsPort.TabIndex = 11;
            // 
            // chkHttpsOnly
            // 
            this.chkHttpsOnly.AutoSize = true;
            this.chkHttpsOnly.Location = new System.Drawing.Point(110, 138);
            this.chkHttpsOnly.Name = "chkHttpsOnly";
            this.chkHttpsOnly.Size = new System.Drawing.Size(85, 17);
            this.chkHttpsOnly.TabIndex = 12;
            this.chkHttpsOnly.Text = "HTTPS only";
            this.chkHttpsOnly.UseVisualStyleBackColor = true;
            this.chkHttpsOnly.CheckedChanged += new System.EventHandler(this.ChkHttpsOnly_CheckedChanged);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(224, 168);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 13;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(305, 168);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // LoginView
            // 
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.lblServiceAddress);
            this.Controls.Add(this.txtServiceAddress);
            this.Controls.Add(this.lblHttpPort);
            this.Controls.Add(this.numHttpPort);
            this.Controls.Add(this.lblHttpsPort);
            this.Controls.Add(this.numHttpsPort);
            this.Controls.Add(this.chkHttpsOnly);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.Name = "LoginView";
            this.Size = new System.Drawing.Size(387, 200);
            ((System.ComponentModel.ISupportInitialize)(this.numHttpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHttpsPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Label lblServiceAddress;
        private System.Windows.Forms.TextBox txtServiceAddress;
        private System.Windows.Forms.Label lblHttpPort;
        private System.Windows.Forms.NumericUpDown numHttpPort;
        private System.Windows.Forms.Label lblHttpsPort;
        private System.Windows.Forms.NumericUpDown numHttpsPort;
        private System.Windows.Forms.CheckBox chkHttpsOnly;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
    }
}
