using evvaRa.API.Demo.WinForms.Views;

namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditClientLocationForm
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
            this.clientLocationView = new ClientLocationView();
            this.SuspendLayout();
            // 
            // clientLocationView
            // 
            this.clientLocationView.City = null;
            this.clientLocationView.Comments = null;
            this.clientLocationView.CompanyId = 0;
            this.clientLocationView.Country = null;
            this.clientLocationView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientLocationView.Email = null;
            this.clientLocationView.Fax = null;
            this.clientLocationView.Homepage = null;
            this.clientLocationView.Id = null;
            this.clientLocationView.Location = new System.Drawing.Point(0, 0);
            this.clientLocationView.Name = "clientLocationView";
            this.clientLocationView.Phone = null;
            this.clientLocationView.Remarks = null;
            this.clientLocationView.Size = new System.Drawing.Size(734, 499);
            this.clientLocationView.State = null;
            this.clientLocationView.Street = null;
            this.clientLocationView.Street2 = null;
            this.clientLocationView.TabIndex = 0;
            this.clientLocationView.Zip = null;
            // 
            // AddEditClientLocationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 499);
            this.Controls.Add(this.clientLocationView);
            this.Name = "AddEditClientLocationForm";
            this.Text = "AddEditClientLocationForm";
            this.ResumeLayout(false);
        }

        #endregion

        private ClientLocationView clientLocationView;
    }
}
