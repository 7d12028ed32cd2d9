namespace evvaRa.API.Demo.WinForms.Views
{
    partial class DocumentListView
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
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSaveBrowse = new System.Windows.Forms.Button();
            this.txtSavePath = new System.Windows.Forms.TextBox();
            this.btnGetFile = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnUploadBrowse = new System.Windows.Forms.Button();
            this.txtUploadPath = new System.Windows.Forms.TextBox();
            this.ofDlgUpload = new System.Windows.Forms.OpenFileDialog();
            this.fbDlgGetFile = new System.Windows.Forms.FolderBrowserDialog();
            this.gridDocuments = new DataGridViewEx();
            this.mainTableLayoutPanel.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.pnlButtons, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.gridDocuments, 0, 0);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 2;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(800, 600);
            this.mainTableLayoutPanel.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSaveBrowse);
            this.pnlButtons.Controls.Add(this.txtSavePath);
            this.pnlButtons.Controls.Add(this.btnGetFile);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnUpload);
            this.pnlButtons.Controls.Add(this.btnUploadBrowse);
            this.pnlButtons.Controls.Add(this.txtUploadPath);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButtons.Location = new System.Drawing.Point(3, 503);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(794, 94);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnSaveBrowse
            // 
            this.btnSaveBrowse.Location = new System.Drawing.Point(555, 22);
            this.btnSaveBrowse.Name = "btnSaveBrowse";
            this.btnSaveBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnSaveBrowse.TabIndex = 6;
            this.btnSaveBrowse.Text = "Browse";
            this.btnSaveBrowse.UseVisualStyleBackColor = true;
            this.btnSaveBrowse.Click += new System.EventHandler(this.btnSaveBrowse_Click);
            // 
            // txtSavePath
            // 
            this.txtSavePath.Location = new System.Drawing.Point(348, 22);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.ReadOnly = true;
            this.txtSavePath.Size = new System.Drawing.Size(200, 20);
            this.txtSavePath.TabIndex = 5;
            // 
            // btnGetFile
            // 
            this.btnGetFile.Location = new System.Drawing.Point(555, 51);
            this.btnGetFile.Name = "btnGetFile";
            this.btnGetFile.Size = new System.Drawing.Size(75, 23);
            this.btnGetFile.TabIndex = 4;
            this.btnGetFile.Text = "Get File";
            this.btnGetFile.UseVisualStyleBackColor = true;
            this.btnGetFile.Click += new System.EventHandler(this.btnGetFile_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(698, 20);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(218, 48);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 2;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnUploadBrowse
            // 
            this.btnUploadBrowse.Location = new System.Drawing.Point(218, 19);
            this.btnUploadBrowse.Name = "btnUploadBrowse";
            this.btnUploadBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnUploadBrowse.TabIndex = 1;
            this.btnUploadBrowse.Text = "Browse";
            this.btnUploadBrowse.UseVisualStyleBackColor = true;
            this.btnUploadBrowse.Click += new System.EventHandler(this.btnUploadBrowse_Click);
            // 
            // txtUploadPath
            // 
            this.txtUploadPath.Location = new System.Drawing.Point(12, 22);
            this.txtUploadPath.Name = "txtUploadPath";
            this.txtUploadPath.ReadOnly = true;
            this.txtUploadPath.Size = new System.Drawing.Size(200, 20);
            this.txtUploadPath.TabIndex = 0;
            // 
            // ofDlgUpload
            // 
            this.ofDlgUpload.Filter = "All files (*.*)|*.*";
            // 
            // gridDocuments
            // 
            this.gridDocuments.AutoGenerateColumns = true;
            this.gridDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDocuments.Location = new System.Drawing.Point(3, 3);
            this.gridDocuments.Name = "gridDocuments";
            this.gridDocuments.PageCount = 0;
            this.gridDocuments.PageSize = 10;
            this.gridDocuments.Presenter = null;
            this.gridDocuments.SelectedId = null;
            this.gridDocuments.Size = new System.Drawing.Size(794, 494);
            this.gridDocuments.TabIndex = 1;
            this.gridDocuments.TotalRecords = 0;
            // 
            // DocumentListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "DocumentListView";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.DocumentListView_Load);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private DataGridViewEx gridDocuments;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnGetFile;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.Button btnUploadBrowse;
        private System.Windows.Forms.TextBox txtUploadPath;
        private System.Windows.Forms.TextBox txtSavePath;
        private System.Windows.Forms.Button btnSaveBrowse;
        private System.Windows.Forms.OpenFileDialog ofDlgUpload;
        private System.Windows.Forms.FolderBrowserDialog fbDlgGetFile;
    }
}
