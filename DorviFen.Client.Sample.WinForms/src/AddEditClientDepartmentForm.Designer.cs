namespace DorviFen.Client.Sample.WinForms
{
    partial class AddEditClientDepartmentForm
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
            this.clientDepartmentView = new DorviFen.Client.Sample.WinForms.Views.ClientDepartmentView();
            this.SuspendLayout();
            // 
            // clientDepartmentView
            // 
            this.clientDepartmentView.DepName = null;
            this.clientDepartmentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientDepartmentView.Id = null;
            this.clientDepartmentView.Location = new System.Drawing.Point(0, 0);
            this.clientDepartmentView.LocationId = null;
            this.clientDepartmentView.Name = "clientDepartmentView";
            this.clientDepartmentView.Note = null;
            this.clientDepartmentView.Remarks = null;
            this.clientDepartmentView.Size = new System.Drawing.Size(505, 358);
            this.clientDepartmentView.TabIndex = 0;
            this.clientDepartmentView.Type = null;
            // 
            // AddEditClientDepartmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 358);
            this.Controls.Add(this.clientDepartmentView);
            this.Name = "AddEditClientDepartmentForm";
            this.Text = "AddEditClientDepartmentForm";
            this.ResumeLayout(false);

        }

        #endregion

        private DorviFen.Client.Sample.WinForms.Views.ClientDepartmentView clientDepartmentView;
    }
}
