namespace evvaRa.API.Demo.WinForms.Views
{
    partial class PositionOfferCandidateView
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
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblCandidateId = new System.Windows.Forms.Label();
            this.txtCandidateId = new System.Windows.Forms.TextBox();
            this.lblPositionAssignedCandidateId = new System.Windows.Forms.Label();
            this.txtPositionAssignedCandidateId = new System.Windows.Forms.TextBox();
            this.lblPurchasePrice = new System.Windows.Forms.Label();
            this.txtPurchasePrice = new System.Windows.Forms.TextBox();
            this.lblSalesPrice = new System.Windows.Forms.Label();
            this.txtSalesPrice = new System.Windows.Forms.TextBox();
            this.lblPurchasePriceCurrency = new System.Windows.Forms.Label();
            this.txtPurchasePriceCurrency = new System.Windows.Forms.TextBox();
            this.lblSalesPriceCurrency = new System.Windows.Forms.Label();
            this.txtSalesPriceCurrency = new System.Windows.Forms.TextBox();
            this.lblPurchasePriceNetHour = new System.Windows.Forms.Label();
            this.txtPurchasePriceNetHour = new System.Windows.Forms.TextBox();
            this.lblSalesPriceNetHour = new System.Windows.Forms.Label();
            this.txtSalesPriceNetHour = new System.Windows.Forms.TextBox();
            this.lblPurchasePriceNetDay = new System.Windows.Forms.Label();
            this.txtPurchasePriceNetDay = new System.Windows.Forms.TextBox();
            this.lblSalesPriceNetDay = new System.Windows.Forms.Label();
            this.txtSalesPriceNetDay = new System.Windows.Forms.TextBox();
            this.lblPurchasePriceGross = new System.Windows.Forms.Label();
            this.txtPurchasePriceGross = new System.Windows.Forms.TextBox();
            this.lblSalesPriceGross = new System.Windows.Forms.Label();
            this.txtSalesPriceGross = new System.Windows.Forms.TextBox();
            this.lblPurchasePriceGrossHour = new System.Windows.Forms.Label();
            this.txtPurchasePriceGrossHour = new System.Windows.Forms.TextBox();
            this.lblSalesPriceGrossHour = new System.Windows.Forms.Label();
            this.txtSalesPriceGrossHour = new System.Windows.Forms.TextBox();
            this.lblPurchasePriceGrossDay = new System.Windows.Forms.Label();
            this.txtPurchasePriceGrossDay = new System.Windows.Forms.TextBox();
            this.lblSalesPriceGrossDay = new System.Windows.Forms.Label();
            this.txtSalesPriceGrossDay = new System.Windows.Forms.TextBox();
            this.lblProfitRate = new System.Windows.Forms.Label();
            this.txtProfitRate = new System.Windows.Forms.TextBox();
            this.lblCC = new System.Windows.Forms.Label();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.lblServiceType = new System.Windows.Forms.Label();
            this.txtServiceType = new System.Windows.Forms.TextBox();
            this.lblServiceCategory = new System.Windows.Forms.Label();
            this.txtServiceCategory = new System.Windows.Forms.TextBox();
            this.lblChecked = new System.Windows.Forms.Label();
            this.chkChecked = new System.Windows.Forms.CheckBox();
            this.lblWin = new System.Windows.Forms.Label();
            this.chkWin = new System.Windows.Forms.CheckBox();
            this.lblResume = new System.Windows.Forms.Label();
            this.txtResume = new System.Windows.Forms.TextBox();
            this.lblPriceRemarks = new System.Windows.Forms.Label();
            this.txtPriceRemarks = new System.Windows.Forms.TextBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tlpMain.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.AutoScroll = true;
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpMain.Controls.Add(this.lblCandidateId, 0, 0);
            this.tlpMain.Controls.Add(this.txtCandidateId, 1, 0);
            this.tlpMain.Controls.Add(this.lblPositionAssignedCandidateId, 2, 0);
            this.tlpMain.Controls.Add(this.txtPositionAssignedCandidateId, 3, 0);
            this.tlpMain.Controls.Add(this.lblPurchasePrice, 0, 1);
            this.tlpMain.Controls.Add(this.txtPurchasePrice, 1, 1);
            this.tlpMain.Controls.Add(this.lblSalesPrice, 2, 1);
            this.tlpMain.Controls.Add(this.txtSalesPrice, 3, 1);
            this.tlpMain.Controls.Add(this.lblPurchasePriceCurrency, 0, 2);
            this.tlpMain.Controls.Add(this.txtPurchasePriceCurrency, 1, 2);
            this.tlpMain.Controls.Add(this.lblSalesPriceCurrency, 2, 2);
            this.tlpMain.Controls.Add(this.txtSalesPriceCurrency, 3, 2);
            this.tlpMain.Controls.Add(this.lblPurchasePriceNetHour, 0, 3);
            this.tlpMain.Controls.Add(this.txtPurchasePriceNetHour, 1, 3);
            this.tlpMain.Controls.Add(this.lblSalesPriceNetHour, 2, 3);
            this.tlpMain.Controls.Add(this.txtSalesPriceNetHour, 3, 3);
            this.tlpMain.Controls.Add(this.lblPurchasePriceNetDay, 0, 4);
            this.tlpMain.Controls.Add(this.txtPurchasePriceNetDay, 1, 4);
            this.tlpMain.Controls.Add(this.lblSalesPriceNetDay, 2, 4);
            this.tlpMain.Controls.Add(this.txtSalesPriceNetDay, 3, 4);
            this.tlpMain.Controls.Add(this.lblPurchasePriceGross, 0, 5);
            this.tlpMain.Controls.Add(this.txtPurchasePriceGross, 1, 5);
            this.tlpMain.Controls.Add(this.lblSalesPriceGross, 2, 5);
            this.tlpMain.Controls.Add(this.txtSalesPriceGross, 3, 5);
            this.tlpMain.Controls.Add(this.lblPurchasePriceGrossHour, 0, 6);
            this.tlpMain.Controls.Add(this.txtPurchasePriceGrossHour, 1, 6);
            this.tlpMain.Controls.Add(this.lblSalesPriceGrossHour, 2, 6);
            this.tlpMain.Controls.Add(this.txtSalesPriceGrossHour, 3, 6);
            this.tlpMain.Controls.Add(this.lblPurchasePriceGrossDay, 0, 7);
            this.tlpMain.Controls.Add(this.txtPurchasePriceGrossDay, 1, 7);
            this.tlpMain.Controls.Add(this.lblSalesPriceGrossDay, 2, 7);
            this.tlpMain.Controls.Add(this.txtSalesPriceGrossDay, 3, 7);
            this.tlpMain.Controls.Add(this.lblProfitRate, 0, 8);
            this.tlpMain.Controls.Add(this.txtProfitRate, 1, 8);
            this.tlpMain.Controls.Add(this.lblCC, 2, 8);
            this.tlpMain.Controls.Add(this.txtCC, 3, 8);
            this.tlpMain.Controls.Add(this.lblServiceType, 0, 9);
            this.tlpMain.Controls.Add(this.txtServiceType, 1, 9);
            this.tlpMain.Controls.Add(this.lblServiceCategory, 2, 9);
            this.tlpMain.Controls.Add(this.txtServiceCategory, 3, 9);
            this.tlpMain.Controls.Add(this.lblChecked, 0, 10);
            this.tlpMain.Controls.Add(this.chkChecked, 1, 10);
            this.tlpMain.Controls.Add(this.lblWin, 2, 10);
            this.tlpMain.Controls.Add(this.chkWin, 3, 10);
            this.tlpMain.Controls.Add(this.lblResume, 0, 11);
            this.tlpMain.Controls.Add(this.txtResume, 1, 11);
            this.tlpMain.Controls.Add(this.lblPriceRemarks, 2, 11);
            this.tlpMain.Controls.Add(this.txtPriceRemarks, 3, 11);
            this.tlpMain.Controls.Add(this.flpButtons, 1, 12);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 13;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(1045, 529);
            this.tlpMain.TabIndex = 0;
            // 
            // lblCandidateId
            // 
            this.lblCandidateId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCandidateId.AutoSize = true;
            this.lblCandidateId.Name = "lblCandidateId";
            this.lblCandidateId.TabIndex = 0;
            this.lblCandidateId.Text = "Candidate Id:";
            // 
            // txtCandidateId
            // 
            this.txtCandidateId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCandidateId.Name = "txtCandidateId";
            this.txtCandidateId.TabIndex = 1;
            // 
            // lblPositionAssignedCandidateId
            // 
            this.lblPositionAssignedCandidateId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPositionAssignedCandidateId.AutoSize = true;
            this.lblPositionAssignedCandidateId.Name = "lblPositionAssignedCandidateId";
            this.lblPositionAssignedCandidateId.TabIndex = 2;
            this.lblPositionAssignedCandidateId.Text = "Position Assigned Candidate Id:";
            // 
            // txtPositionAssignedCandidateId
            // 
            this.txtPositionAssignedCandidateId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPositionAssignedCandidateId.Name = "txtPositionAssignedCandidateId";
            this.txtPositionAssignedCandidateId.TabIndex = 3;
            // 
            // lblPurchasePrice
            // 
            this.lblPurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePrice.AutoSize = true;
            this.lblPurchasePrice.Name = "lblPurchasePrice";
            this.lblPurchasePrice.TabIndex = 4;
            this.lblPurchasePrice.Text = "Purchase Price:";
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.TabIndex = 5;
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.TabIndex = 6;
            this.lblSalesPrice.Text = "Sales Price:";
            // 
            // txtSalesPrice
            // 
            this.txtSalesPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.TabIndex = 7;
            // 
            // lblPurchasePriceCurrency
            // 
            this.lblPurchasePriceCurrency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePriceCurrency.AutoSize = true;
            this.lblPurchasePriceCurrency.Name = "lblPurchasePriceCurrency";
            this.lblPurchasePriceCurrency.TabIndex = 8;
            this.lblPurchasePriceCurrency.Text = "Purchase Price Currency:";
            // 
            // txtPurchasePriceCurrency
            // 
            this.txtPurchasePriceCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchasePriceCurrency.Name = "txtPurchasePriceCurrency";
            this.txtPurchasePriceCurrency.TabIndex = 9;
            // 
            // lblSalesPriceCurrency
            // 
            this.lblSalesPriceCurrency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPriceCurrency.AutoSize = true;
            this.lblSalesPriceCurrency.Name = "lblSalesPriceCurrency";
            this.lblSalesPriceCurrency.TabIndex = 10;
            this.lblSalesPriceCurrency.Text = "Sales Price Currency:";
            // 
            // txtSalesPriceCurrency
            // 
            this.txtSalesPriceCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPriceCurrency.Name = "txtSalesPriceCurrency";
            this.txtSalesPriceCurrency.TabIndex = 11;
            // 
            // lblPurchasePriceNetHour
            // 
            this.lblPurchasePriceNetHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePriceNetHour.AutoSize = true;
            this.lblPurchasePriceNetHour.Name = "lblPurchasePriceNetHour";
            this.lblPurchasePriceNetHour.TabIndex = 12;
            this.lblPurchasePriceNetHour.Text = "Purchase Price Net Hour:";
            // 
            // txtPurchasePriceNetHour
            // 
            this.txtPurchasePriceNetHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchasePriceNetHour.Name = "txtPurchasePriceNetHour";
            this.txtPurchasePriceNetHour.TabIndex = 13;
            // 
            // lblSalesPriceNetHour
            // 
            this.lblSalesPriceNetHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPriceNetHour.AutoSize = true;
            this.lblSalesPriceNetHour.Name = "lblSalesPriceNetHour";
            this.lblSalesPriceNetHour.TabIndex = 14;
            this.lblSalesPriceNetHour.Text = "Sales Price Net Hour:";
            // 
            // txtSalesPriceNetHour
            // 
            this.txtSalesPriceNetHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPriceNetHour.Name = "txtSalesPriceNetHour";
            this.txtSalesPriceNetHour.TabIndex = 15;
            // 
            // lblPurchasePriceNetDay
            // 
            this.lblPurchasePriceNetDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePriceNetDay.AutoSize = true;
            this.lblPurchasePriceNetDay.Name = "lblPurchasePriceNetDay";
            this.lblPurchasePriceNetDay.TabIndex = 16;
            this.lblPurchasePriceNetDay.Text = "Purchase Price Net Day:";
            // 
            // txtPurchasePriceNetDay
            // 
            this.txtPurchasePriceNetDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchasePriceNetDay.Name = "txtPurchasePriceNetDay";
            this.txtPurchasePriceNetDay.TabIndex = 17;
            // 
            // lblSalesPriceNetDay
            // 
            this.lblSalesPriceNetDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPriceNetDay.AutoSize = true;
            this.lblSalesPriceNetDay.Name = "lblSalesPriceNetDay";
            this.lblSalesPriceNetDay.TabIndex = 18;
            this.lblSalesPriceNetDay.Text = "Sales Price Net Day:";
            // 
            // txtSalesPriceNetDay
            // 
            this.txtSalesPriceNetDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPriceNetDay.Name = "txtSalesPriceNetDay";
            this.txtSalesPriceNetDay.TabIndex = 19;
            // 
            // lblPurchasePriceGross
            // 
            this.lblPurchasePriceGross.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePriceGross.AutoSize = true;
            this.lblPurchasePriceGross.Name = "lblPurchasePriceGross";
            this.lblPurchasePriceGross.TabIndex = 20;
            this.lblPurchasePriceGross.Text = "Purchase Price Gross:";
            // 
            // txtPurchasePriceGross
            // 
            this.txtPurchasePriceGross.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchasePriceGross.Name = "txtPurchasePriceGross";
            this.txtPurchasePriceGross.TabIndex = 21;
            // 
            // lblSalesPriceGross
            // 
            this.lblSalesPriceGross.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPriceGross.AutoSize = true;
            this.lblSalesPriceGross.Name = "lblSalesPriceGross";
            this.lblSalesPriceGross.TabIndex = 22;
            this.lblSalesPriceGross.Text = "Sales Price Gross:";
            // 
            // txtSalesPriceGross
            // 
            this.txtSalesPriceGross.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPriceGross.Name = "txtSalesPriceGross";
            this.txtSalesPriceGross.TabIndex = 23;
            // 
            // lblPurchasePriceGrossHour
            // 
            this.lblPurchasePriceGrossHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePriceGrossHour.AutoSize = true;
            this.lblPurchasePriceGrossHour.Name = "lblPurchasePriceGrossHour";
            this.lblPurchasePriceGrossHour.TabIndex = 24;
            this.lblPurchasePriceGrossHour.Text = "Purchase Price Gross Hour:";
            // 
            // txtPurchasePriceGrossHour
            // 
            this.txtPurchasePriceGrossHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchasePriceGrossHour.Name = "txtPurchasePriceGrossHour";
            this.txtPurchasePriceGrossHour.TabIndex = 25;
            // 
            // lblSalesPriceGrossHour
            // 
            this.lblSalesPriceGrossHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPriceGrossHour.AutoSize = true;
            this.lblSalesPriceGrossHour.Name = "lblSalesPriceGrossHour";
            this.lblSalesPriceGrossHour.TabIndex = 26;
            this.lblSalesPriceGrossHour.Text = "Sales Price Gross Hour:";
            // 
            // txtSalesPriceGrossHour
            // 
            this.txtSalesPriceGrossHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPriceGrossHour.Name = "txtSalesPriceGrossHour";
            this.txtSalesPriceGrossHour.TabIndex = 27;
            // 
            // lblPurchasePriceGrossDay
            // 
            this.lblPurchasePriceGrossDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPurchasePriceGrossDay.AutoSize = true;
            this.lblPurchasePriceGrossDay.Name = "lblPurchasePriceGrossDay";
            this.lblPurchasePriceGrossDay.TabIndex = 28;
            this.lblPurchasePriceGrossDay.Text = "Purchase Price Gross Day:";
            // 
            // txtPurchasePriceGrossDay
            // 
            this.txtPurchasePriceGrossDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchasePriceGrossDay.Name = "txtPurchasePriceGrossDay";
            this.txtPurchasePriceGrossDay.TabIndex = 29;
            // 
            // lblSalesPriceGrossDay
            // 
            this.lblSalesPriceGrossDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSalesPriceGrossDay.AutoSize = true;
            this.lblSalesPriceGrossDay.Name = "lblSalesPriceGrossDay";
            this.lblSalesPriceGrossDay.TabIndex = 30;
            this.lblSalesPriceGrossDay.Text = "Sales Price Gross Day:";
            // 
            // txtSalesPriceGrossDay
            // 
            this.txtSalesPriceGrossDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSalesPriceGrossDay.Name = "txtSalesPriceGrossDay";
            this.txtSalesPriceGrossDay.TabIndex = 31;
            // 
            // lblProfitRate
            // 
            this.lblProfitRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProfitRate.AutoSize = true;
            this.lblProfitRate.Name = "lblProfitRate";
            this.lblProfitRate.TabIndex = 32;
            this.lblProfitRate.Text = "Profit Rate:";
            // 
            // txtProfitRate
            // 
            this.txtProfitRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProfitRate.Name = "txtProfitRate";
            this.txtProfitRate.TabIndex = 33;
            // 
            // lblCC
            // 
            this.lblCC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCC.AutoSize = true;
            this.lblCC.Name = "lblCC";
            this.lblCC.TabIndex = 34;
            this.lblCC.Text = "CC:";
            // 
            // txtCC
            // 
            this.txtCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCC.Name = "txtCC";
            this.txtCC.TabIndex = 35;
            // 
            // lblServiceType
            // 
            this.lblServiceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblServiceType.AutoSize = true;
            this.lblServiceType.Name = "lblServiceType";
            this.lblServiceType.TabIndex = 36;
            this.lblServiceType.Text = "Service Type:";
            // 
            // txtServiceType
            // 
            this.txtServiceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServiceType.Name = "txtServiceType";
            this.txtServiceType.TabIndex = 37;
            // 
            // lblServiceCategory
            // 
            this.lblServiceCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblServiceCategory.AutoSize = true;
            this.lblServiceCategory.Name = "lblServiceCategory";
            this.lblServiceCategory.TabIndex = 38;
            this.lblServiceCategory.Text = "Service Category:";
            // 
            // txtServiceCategory
            // 
            this.txtServiceCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServiceCategory.Name = "txtServiceCategory";
            this.txtServiceCategory.TabIndex = 39;
            // 
            // lblChecked
            // 
            this.lblChecked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChecked.AutoSize = true;
            this.lblChecked.Name = "lblChecked";
            this.lblChecked.TabIndex = 40;
            this.lblChecked.Text = "Checked:";
            // 
            // chkChecked
            // 
            this.chkChecked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkChecked.ThreeState = true;
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.TabIndex = 41;
            // 
            // lblWin
            // 
            this.lblWin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWin.AutoSize = true;
            this.lblWin.Name = "lblWin";
            this.lblWin.TabIndex = 42;
            this.lblWin.Text = "Win:";
            // 
            // chkWin
            // 
            this.chkWin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkWin.ThreeState = true;
            this.chkWin.Name = "chkWin";
            this.chkWin.TabIndex = 43;
            // 
            // lblResume
            // 
            this.lblResume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResume.AutoSize = true;
            this.lblResume.Name = "lblResume";
            this.lblResume.TabIndex = 44;
            this.lblResume.Text = "Resume:";
            // 
            // txtResume
            // 
            this.txtResume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResume.Multiline = true;
            this.txtResume.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResume.Size = new System.Drawing.Size(200, 45);
            this.txtResume.Name = "txtResume";
            this.txtResume.TabIndex = 45;
            // 
            // lblPriceRemarks
            // 
            this.lblPriceRemarks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPriceRemarks.AutoSize = true;
            this.lblPriceRemarks.Name = "lblPriceRemarks";
            this.lblPriceRemarks.TabIndex = 46;
            this.lblPriceRemarks.Text = "Price Remarks:";
            // 
            // txtPriceRemarks
            // 
            this.txtPriceRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceRemarks.Multiline = true;
            this.txtPriceRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPriceRemarks.Size = new System.Drawing.Size(200, 45);
            this.txtPriceRemarks.Name = "txtPriceRemarks";
            this.txtPriceRemarks.TabIndex = 47;
            // 
            // flpButtons
            // 
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnCancel);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 48;
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // PositionOfferCandidateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "PositionOfferCandidateView";
            this.Size = new System.Drawing.Size(1045, 529);
            this.Load += new System.EventHandler(this.PositionOfferCandidateView_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblCandidateId;
        private System.Windows.Forms.TextBox txtCandidateId;
        private System.Windows.Forms.Label lblPositionAssignedCandidateId;
        private System.Windows.Forms.TextBox txtPositionAssignedCandidateId;
        private System.Windows.Forms.Label lblPurchasePrice;
        private System.Windows.Forms.TextBox txtPurchasePrice;
        private System.Windows.Forms.Label lblSalesPrice;
        private System.Windows.Forms.TextBox txtSalesPrice;
        private System.Windows.Forms.Label lblPurchasePriceCurrency;
        private System.Windows.Forms.TextBox txtPurchasePriceCurrency;
        private System.Windows.Forms.Label lblSalesPriceCurrency;
        private System.Windows.Forms.TextBox txtSalesPriceCurrency;
        private System.Windows.Forms.Label lblPurchasePriceNetHour;
        private System.Windows.Forms.TextBox txtPurchasePriceNetHour;
        private System.Windows.Forms.Label lblSalesPriceNetHour;
        private System.Windows.Forms.TextBox txtSalesPriceNetHour;
        private System.Windows.Forms.Label lblPurchasePriceNetDay;
        private System.Windows.Forms.TextBox txtPurchasePriceNetDay;
        private System.Windows.Forms.Label lblSalesPriceNetDay;
        private System.Windows.Forms.TextBox txtSalesPriceNetDay;
        private System.Windows.Forms.Label lblPurchasePriceGross;
        private System.Windows.Forms.TextBox txtPurchasePriceGross;
        private System.Windows.Forms.Label lblSalesPriceGross;
        private System.Windows.Forms.TextBox txtSalesPriceGross;
        private System.Windows.Forms.Label lblPurchasePriceGrossHour;
        private System.Windows.Forms.TextBox txtPurchasePriceGrossHour;
        private System.Windows.Forms.Label lblSalesPriceGrossHour;
        private System.Windows.Forms.TextBox txtSalesPriceGrossHour;
        private System.Windows.Forms.Label lblPurchasePriceGrossDay;
        private System.Windows.Forms.TextBox txtPurchasePriceGrossDay;
        private System.Windows.Forms.Label lblSalesPriceGrossDay;
        private System.Windows.Forms.TextBox txtSalesPriceGrossDay;
        private System.Windows.Forms.Label lblProfitRate;
        private System.Windows.Forms.TextBox txtProfitRate;
        private System.Windows.Forms.Label lblCC;
        private System.Windows.Forms.TextBox txtCC;
        private System.Windows.Forms.Label lblServiceType;
        private System.Windows.Forms.TextBox txtServiceType;
        private System.Windows.Forms.Label lblServiceCategory;
        private System.Windows.Forms.TextBox txtServiceCategory;
        private System.Windows.Forms.Label lblChecked;
        private System.Windows.Forms.CheckBox chkChecked;
        private System.Windows.Forms.Label lblWin;
        private System.Windows.Forms.CheckBox chkWin;
        private System.Windows.Forms.Label lblResume;
        private System.Windows.Forms.TextBox txtResume;
        private System.Windows.Forms.Label lblPriceRemarks;
        private System.Windows.Forms.TextBox txtPriceRemarks;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnCancel;
    }
}
