namespace evvaRa.API.Demo.WinForms.Views
{
    partial class CandidateResumeView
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
            this.txtResume = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtResume
            // 
            this.txtResume.AcceptsReturn = true;
            this.txtResume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResume.Location = new System.Drawing.Point(0, 0);
            this.txtResume.Multiline = true;
            this.txtResume.Name = "txtResume";
            this.txtResume.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResume.Size = new System.Drawing.Size(800, 600);
            this.txtResume.TabIndex = 0;
            // 
            // CandidateResumeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtResume);
            this.Name = "CandidateResumeView";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtResume;
    }
}
