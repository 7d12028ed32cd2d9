namespace evvaRa.API.Demo.WinForms {
    partial class AddEditContractProjectForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cpvProjectView = new evvaRa.API.Demo.WinForms.Views.ContractProjectView();
            this.SuspendLayout();
            // 
            // cpvProjectView
            // 
            this.cpvProjectView.Client = "";
            this.cpvProjectView.CountryCode = "";
            this.cpvProjectView.Description = "";
            this.cpvProjectView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cpvProjectView.EditedProjectId = null;
            this.cpvProjectView.FromPos = null;
            this.cpvProjectView.Location = new System.Drawing.Point(0, 0);
            this.cpvProjectView.Name = "cpvProjectView";
            this.cpvProjectView.Size = new System.Drawing.Size(492, 286);
            this.cpvProjectView.TabIndex = 0;
            this.cpvProjectView.Title = "";
            // 
            // AddEditContractProjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 286);
            this.Controls.Add(this.cpvProjectView);
            this.Name = "AddEditContractProjectForm";
            this.Text = "AddEditContractProjectForm";
            this.Load += new System.EventHandler(this.cpvProjectView_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
