namespace evvaRa.API.Demo.WinForms.Views
{
    partial class LeadTabsView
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
            this.tcLeads = new System.Windows.Forms.TabControl();
            this.tpBasicData = new System.Windows.Forms.TabPage();
            this.lbvBasicData = new evvaRa.API.Demo.WinForms.Views.LeadBasicDataView();
            this.tcLeads.SuspendLayout();
            this.tpBasicData.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcLeads
            // 
            this.tcLeads.Controls.Add(this.tpBasicData);
            this.tcLeads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLeads.Location = new System.Drawing.Point(0, 0);
            this.tcLeads.Name = "tcLeads";
            this.tcLeads.SelectedIndex = 0;
            this.tcLeads.Size = new System.Drawing.Size(608, 330);
            this.tcLeads.TabIndex = 0;
            // 
            // tpBasicData
            // 
            this.tpBasicData.Controls.Add(this.lbvBasicData);
            this.tpBasicData.Location = new System.Drawing.Point(4, 22);
            this.tpBasicData.Name = "tpBasicData";
            this.tpBasicData.Padding = new System.Windows.Forms.Padding(3);
            this.tpBasicData.Size = new System.Drawing.Size(600, 304);
            this.tpBasicData.TabIndex = 0;
            this.tpBasicData.Text = "Basic Data";
            this.tpBasicData.UseVisualStyleBackColor = true;
            // 
            // lbvBasicData
            // 
            this.lbvBasicData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbvBasicData.EditedLeadId = null;
            this.lbvBasicData.Location = new System.Drawing.Point(3, 3);
            this.lbvBasicData.Name = "lbvBasicData";
            this.lbvBasicData.Size = new System.Drawing.Size(594, 298);
            this.lbvBasicData.TabIndex = 0;
            // 
            // LeadTabsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcLeads);
            this.Name = "LeadTabsView";
            this.Size = new System.Drawing.Size(608, 330);
            this.Load += new System.EventHandler(this.LeadTabsView_Load);
            this.tcLeads.ResumeLayout(false);
            this.tpBasicData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcLeads;
        private System.Windows.Forms.TabPage tpBasicData;
        private LeadBasicDataView lbvBasicData;
    }
}
