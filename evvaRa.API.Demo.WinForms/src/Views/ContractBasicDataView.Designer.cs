namespace evvaRa.API.Demo.WinForms.Views
{
    partial class ContractBasicDataView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.leftTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dtpBeginCandidate = new System.Windows.Forms.DateTimePicker();
            this.dtpEndClient = new System.Windows.Forms.DateTimePicker();
            this.lblBeginDateCandidate = new System.Windows.Forms.Label();
            this.lblBeginDateClient = new System.Windows.Forms.Label();
            this.lblEndDataClient = new System.Windows.Forms.Label();
            this.lblOrderID = new System.Windows.Forms.Label();
            this.cbOrdersId = new System.Windows.Forms.ComboBox();
            this.ckbComplete = new System.Windows.Forms.CheckBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.TextBox();
            this.dtpBeginClient = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEndCandidate = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cbTypes = new System.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblContractTitleClient = new System.Windows.Forms.Label();
            this.txtContractTitleClient = new System.Windows.Forms.TextBox();
            this.mainTableLayoutPanel1.SuspendLayout();
            this.leftTableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel1
            // 
            this.mainTableLayoutPanel1.ColumnCount = 2;
            this.mainTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.mainTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.mainTableLayoutPanel1.Controls.Add(this.leftTableLayoutPanel1, 0, 1);
            this.mainTableLayoutPanel1.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.mainTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel1.Name = "mainTableLayoutPanel1";
            this.mainTableLayoutPanel1.RowCount = 2;
            this.mainTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.mainTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel1.Size = new System.Drawing.Size(800, 600);
            this.mainTableLayoutPanel1.TabIndex = 0;
            // 
            // leftTableLayoutPanel1
            // 
            this.leftTableLayoutPanel1.ColumnCount = 4;
            this.leftTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.leftTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.leftTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.leftTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.leftTableLayoutPanel1.Controls.Add(this.dtpBeginCandidate, 1, 1);
            this.leftTableLayoutPanel1.Controls.Add(this.dtpEndClient, 3, 0);
            this.leftTableLayoutPanel1.Controls.Add(this.lblBeginDateCandidate, 0, 1);
            this.leftTableLayoutPanel1.Controls.Add(this.lblBeginDateClient, 0, 0);
            this.leftTableLayoutPanel1.Controls.Add(this.lblEndDataClient, 2, 0);
            this.leftTableLayoutPanel1.Controls.Add(this.lblOrderID, 0, 2);
            this.leftTableLayoutPanel1.Controls.Add(this.cbOrdersId, 1, 2);
            this.leftTableLayoutPanel1.Controls.Add(this.ckbComplete, 2, 2);
            this.leftTableLayoutPanel1.Controls.Add(this.lblComments, 0, 3);
            this.leftTableLayoutPanel1.Controls.Add(this.txtComments, 1, 3);
            this.leftTableLayoutPanel1.Controls.Add(this.dtpBeginClient, 1, 0);
            this.leftTableLayoutPanel1.Controls.Add(this.label2, 2, 1);
            this.leftTableLayoutPanel1.Controls.Add(this.dtpEndCandidate, 3, 1);
            this.leftTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftTableLayoutPanel1.Location = new System.Drawing.Point(3, 63);
            this.leftTableLayoutPanel1.Name = "leftTableLayoutPanel1";
            this.leftTableLayoutPanel1.RowCount = 4;
            this.leftTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.leftTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.leftTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.leftTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.leftTableLayoutPanel1.Size = new System.Drawing.Size(634, 534);
            this.leftTableLayoutPanel1.TabIndex = 1;
            // 
            // dtpBeginCandidate
            // 
            this.dtpBeginCandidate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpBeginCandidate.Location = new System.Drawing.Point(129, 35);
            this.dtpBeginCandidate.Name = "dtpBeginCandidate";
            this.dtpBeginCandidate.Size = new System.Drawing.Size(184, 20);
            this.dtpBeginCandidate.TabIndex = 17;
            // 
            // dtpEndClient
            // 
            this.dtpEndClient.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpEndClient.Location = new System.Drawing.Point(445, 5);
            this.dtpEndClient.Name = "dtpEndClient";
            this.dtpEndClient.Size = new System.Drawing.Size(186, 20);
            this.dtpEndClient.TabIndex = 16;
            // 
            // lblBeginDateCandidate
            // 
            this.lblBeginDateCandidate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBeginDateCandidate.AutoSize = true;
            this.lblBeginDateCandidate.Location = new System.Drawing.Point(12, 38);
            this.lblBeginDateCandidate.Name = "lblBeginDateCandidate";
            this.lblBeginDateCandidate.Size = new System.Drawing.Size(111, 13);
            this.lblBeginDateCandidate.TabIndex = 6;
            this.lblBeginDateCandidate.Text = "Begin Date Candidate";
            // 
            // lblBeginDateClient
            // 
            this.lblBeginDateClient.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBeginDateClient.AutoSize = true;
            this.lblBeginDateClient.Location = new System.Drawing.Point(34, 8);
            this.lblBeginDateClient.Name = "lblBeginDateClient";
            this.lblBeginDateClient.Size = new System.Drawing.Size(89, 13);
            this.lblBeginDateClient.TabIndex = 1;
            this.lblBeginDateClient.Text = "Begin Date Client";
            // 
            // lblEndDataClient
            // 
            this.lblEndDataClient.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblEndDataClient.AutoSize = true;
            this.lblEndDataClient.Location = new System.Drawing.Point(358, 8);
            this.lblEndDataClient.Name = "lblEndDataClient";
            this.lblEndDataClient.Size = new System.Drawing.Size(81, 13);
            this.lblEndDataClient.TabIndex = 2;
            this.lblEndDataClient.Text = "End Date Client";
            // 
            // lblOrderID
            // 
            this.lblOrderID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblOrderID.AutoSize = true;
            this.lblOrderID.Location = new System.Drawing.Point(78, 68);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(45, 13);
            this.lblOrderID.TabIndex = 10;
            this.lblOrderID.Text = "Order Id";
            // 
            // cbOrdersId
            // 
            this.cbOrdersId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbOrdersId.FormattingEnabled = true;
            this.cbOrdersId.Location = new System.Drawing.Point(129, 64);
            this.cbOrdersId.Name = "cbOrdersId";
            this.cbOrdersId.Size = new System.Drawing.Size(184, 21);
            this.cbOrdersId.TabIndex = 11;
            // 
            // ckbComplete
            // 
            this.ckbComplete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ckbComplete.AutoSize = true;
            this.ckbComplete.Location = new System.Drawing.Point(369, 66);
            this.ckbComplete.Name = "ckbComplete";
            this.ckbComplete.Size = new System.Drawing.Size(70, 17);
            this.ckbComplete.TabIndex = 12;
            this.ckbComplete.Text = "Complete";
            this.ckbComplete.UseVisualStyleBackColor = true;
            // 
            // lblComments
            // 
            this.lblComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(67, 95);
            this.lblComments.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(56, 13);
            this.lblComments.TabIndex = 13;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.leftTableLayoutPanel1.SetColumnSpan(this.txtComments, 3);
            this.txtComments.Location = new System.Drawing.Point(129, 95);
            this.txtComments.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(502, 300);
            this.txtComments.TabIndex = 14;
            // 
            // dtpBeginClient
            // 
            this.dtpBeginClient.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpBeginClient.Location = new System.Drawing.Point(129, 5);
            this.dtpBeginClient.Name = "dtpBeginClient";
            this.dtpBeginClient.Size = new System.Drawing.Size(184, 20);
            this.dtpBeginClient.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(336, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "End Date Candidate";
            // 
            // dtpEndCandidate
            // 
            this.dtpEndCandidate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpEndCandidate.Location = new System.Drawing.Point(445, 35);
            this.dtpEndCandidate.Name = "dtpEndCandidate";
            this.dtpEndCandidate.Size = new System.Drawing.Size(186, 20);
            this.dtpEndCandidate.TabIndex = 18;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.cbTypes, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContractTitleClient, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtContractTitleClient, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(634, 54);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // cbTypes
            // 
            this.cbTypes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cbTypes.FormattingEnabled = true;
            this.cbTypes.Location = new System.Drawing.Point(129, 16);
            this.cbTypes.Name = "cbTypes";
            this.cbTypes.Size = new System.Drawing.Size(184, 21);
            this.cbTypes.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(92, 20);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type";
            // 
            // lblContractTitleClient
            // 
            this.lblContractTitleClient.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblContractTitleClient.AutoSize = true;
            this.lblContractTitleClient.Location = new System.Drawing.Point(343, 20);
            this.lblContractTitleClient.Name = "lblContractTitleClient";
            this.lblContractTitleClient.Size = new System.Drawing.Size(96, 13);
            this.lblContractTitleClient.TabIndex = 2;
            this.lblContractTitleClient.Text = " Cotract Title Client";
            // 
            // txtContractTitleClient
            // 
            this.txtContractTitleClient.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtContractTitleClient.Location = new System.Drawing.Point(445, 17);
            this.txtContractTitleClient.Name = "txtContractTitleClient";
            this.txtContractTitleClient.Size = new System.Drawing.Size(186, 20);
            this.txtContractTitleClient.TabIndex = 3;
            // 
            // ContractBasicDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTableLayoutPanel1);
            this.Name = "ContractBasicDataView";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ContractBasicDataView_Load);
            this.mainTableLayoutPanel1.ResumeLayout(false);
            this.leftTableLayoutPanel1.ResumeLayout(false);
            this.leftTableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel leftTableLayoutPanel1;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cbTypes;
        private System.Windows.Forms.Label lblBeginDateClient;
        private System.Windows.Forms.Label lblEndDataClient;
        private System.Windows.Forms.Label lblBeginDateCandidate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblOrderID;
        private System.Windows.Forms.ComboBox cbOrdersId;
        private System.Windows.Forms.CheckBox ckbComplete;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TextBox txtComments;
        private System.Windows.Forms.DateTimePicker dtpEndCandidate;
        private System.Windows.Forms.DateTimePicker dtpBeginCandidate;
        private System.Windows.Forms.DateTimePicker dtpEndClient;
        private System.Windows.Forms.DateTimePicker dtpBeginClient;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblContractTitleClient;
        private System.Windows.Forms.TextBox txtContractTitleClient;
    }
}
