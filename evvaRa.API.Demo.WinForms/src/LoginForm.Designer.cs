using evvaRa.API.Demo.WinForms.Views;
namespace evvaRa.API.Demo.WinForms
{
    partial class LoginForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.loginView = new evvaRa.API.Demo.WinForms.Views.LoginView();
            this.SuspendLayout();
            // 
            // loginView
            // 
            this.loginView.Database = "";
            this.loginView.HttpPort = 80;
            this.loginView.HttpsPort = 443;
            this.loginView.IsHttpsOnly = false;
            this.loginView.Location = new System.Drawing.Point(3, 12);
            this.loginView.Name = "loginView";
            this.loginView.Password = "";
            this.loginView.ServiceAddress = "";
            this.loginView.Size = new System.Drawing.Size(387, 200);
            this.loginView.TabIndex = 0;
            this.loginView.UserName = "";
            this.loginView.LoginClicked += new System.EventHandler(this.LoginView_LoginClicked);
            this.loginView.CancelClicked += new System.EventHandler(this.LoginView_CancelClicked);
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 215);
            this.Controls.Add(this.loginView);
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);

        }
        #endregion

        private LoginView loginView;

    }
}
