namespace evvaRa.API.Demo.WinForms
{
    partial class AddEditCandidateForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.maintableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.bgInformationStatus = new System.Windows.Forms.GroupBox();
            this.ctvTabs = new evvaRa.API.Demo.WinForms.Views.CandidateTabsView();
            this.maintableLayoutPanel.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // maintableLayoutPanel
            // 
            this.maintableLayoutPanel.ColumnCount = 1;
            this.maintableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.maintableLayoutPanel.Controls.Add(this.pnlBottom, 0, 1);
            this.maintableLayoutPanel.Controls.Add(this.ctvTabs, 0, 0);
            this.maintableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maintableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.maintableLayoutPanel.Name = "maintableLayoutPanel";
            this.maintableLayoutPanel.RowCount = 2;
            this.maintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 636F));
            this.maintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.maintableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.maintableLayoutPanel.Size = new System.Drawing.Size(814, 722);
            this.maintableLayoutPanel.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnApply);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.bgInformationStatus);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(3, 639);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(808, 80);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(702, 50);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(621, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(540, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // bgInformationStatus
            // 
            this.bgInformationStatus.Location = new System.Drawing.Point(4, 4);
            this.bgInformationStatus.Name = "bgInformationStatus";
            this.bgInformationStatus.Size = new System.Drawing.Size(443, 69);
            this.bgInformationStatus.TabIndex = 0;
            this.bgInformationStatus.TabStop = false;
            this.bgInformationStatus.Text = "Information Status";
            // 
            // ctvTabs
            // 
            this.ctvTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctvTabs.Location = new System.Drawing.Point(3, 3);
            this.ctvTabs.Name = "ctvTabs";
            this.ctvTabs.Size = new System.Drawing.Size(808, 630);
            this.ctvTabs.TabIndex = 2;
            // 
            // AddEditCandidateForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(814, 722);
            this.Controls.Add(this.maintableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEditCandidateForm";
            this.ShowInTaskbar = false;
            this.Text = "AddEditCandidateView";
            this.maintableLayoutPanel.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel maintableLayoutPanel;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox bgInformationStatus;
        private evvaRa.API.Demo.WinForms.Views.CandidateTabsView ctvTabs;
    }
}
