using evvaRa.API.Demo.WinForms.Helper;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views
{
    public abstract class MainListViewBase : UserControl, IMainListView
    {
        #region SubControls

        private TableLayoutPanel canidatesTableLayoutPanel;
        private FlowLayoutPanel bottomFlowLayoutPanel;
        private Button btnDelete;
        private Button btnEdit;
        private Button btnAdd;
        private TableLayoutPanel topPanel;
        private Label lblSearch;
        private TextBox txtSearch;
        private ComboBox cbOperator;
        private ComboBox cbField;
        private Button btnSearch;
        protected DataGridViewEx gridMain;
        #endregion SubControls

        #region Component Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.canidatesTableLayoutPanel = new TableLayoutPanel();
            this.bottomFlowLayoutPanel = new FlowLayoutPanel();
            this.btnDelete = new Button();
            this.btnEdit = new Button();
            this.btnAdd = new Button();
            this.topPanel = new TableLayoutPanel();
            this.lblSearch = new Label();
            this.txtSearch = new TextBox();
            this.cbOperator = new ComboBox();
            this.cbField = new ComboBox();
            this.btnSearch = new Button();
            this.gridMain = new DataGridViewEx();
            this.canidatesTableLayoutPanel.SuspendLayout();
            this.bottomFlowLayoutPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // canidatesTableLayoutPanel
            // 
            this.canidatesTableLayoutPanel.ColumnCount = 1;
            this.canidatesTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.canidatesTableLayoutPanel.Controls.Add(this.bottomFlowLayoutPanel, 0, 2);
            this.canidatesTableLayoutPanel.Controls.Add(this.topPanel, 0, 0);
            this.canidatesTableLayoutPanel.Controls.Add(this.gridMain, 0, 1);
            this.canidatesTableLayoutPanel.Dock = DockStyle.Fill;
            this.canidatesTableLayoutPanel.Location = new Point(0, 0);
            this.canidatesTableLayoutPanel.Name = "canidatesTableLayoutPanel";
            this.canidatesTableLayoutPanel.RowCount = 3;
            this.canidatesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.canidatesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.canidatesTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.canidatesTableLayoutPanel.Size = new Size(730, 480);
            this.canidatesTableLayoutPanel.TabIndex = 0;
            // 
            // bottomFlowLayoutPanel
            // 
            this.bottomFlowLayoutPanel.Controls.Add(this.btnDelete);
            this.bottomFlowLayoutPanel.Controls.Add(this.btnEdit);
            this.bottomFlowLayoutPanel.Controls.Add(this.btnAdd);
            this.bottomFlowLayoutPanel.Dock = DockStyle.Fill;
            this.bottomFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            this.bottomFlowLayoutPanel.Location = new Point(11, 441);
            this.bottomFlowLayoutPanel.Margin = new Padding(11);
            this.bottomFlowLayoutPanel.Name = "bottomFlowLayoutPanel";
            this.bottomFlowLayoutPanel.Size = new Size(708, 28);
            this.bottomFlowLayoutPanel.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(630, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.BtnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(549, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.BtnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(468, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.BtnAdd_Click);
            // 
            // topPanel
            // 
            this.topPanel.ColumnCount = 7;
            this.topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.topPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.topPanel.ColumnStyles.Add(new ColumnStyle());
            this.topPanel.Controls.Add(this.lblSearch, 0, 0);
            this.topPanel.Controls.Add(this.txtSearch, 3, 0);
            this.topPanel.Controls.Add(this.cbOperator, 2, 0);
            this.topPanel.Controls.Add(this.cbField, 1, 0);
            this.topPanel.Controls.Add(this.btnSearch, 6, 0);
            this.topPanel.Dock = DockStyle.Fill;
            this.topPanel.Location = new Point(3, 3);
            this.topPanel.Name = "topPanel";
            this.topPanel.RowCount = 1;
            this.topPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.topPanel.Size = new Size(724, 44);
            this.topPanel.TabIndex = 3;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = AnchorStyles.Right;
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new Point(3, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(44, 13);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Text = "Search:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = AnchorStyles.Left;
            this.topPanel.SetColumnSpan(this.txtSearch, 3);
            this.txtSearch.Location = new Point(273, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(354, 20);
            this.txtSearch.TabIndex = 7;
            // 
            // cbOperator
            // 
            this.cbOperator.Anchor = AnchorStyles.Left;
            this.cbOperator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOperator.FormattingEnabled = true;
            this.cbOperator.Location = new Point(203, 11);
            this.cbOperator.Name = "cbOperator";
            this.cbOperator.Size = new Size(62, 21);
            this.cbOperator.TabIndex = 6;
            // 
            // cbField
            // 
            this.cbField.Anchor = AnchorStyles.Left;
            this.cbField.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbField.FormattingEnabled = true;
            this.cbField.Location = new Point(53, 11);
            this.cbField.Name = "cbField";
            this.cbField.Size = new Size(140, 21);
            this.cbField.TabIndex = 5;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = AnchorStyles.None;
            this.btnSearch.Location = new Point(640, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(74, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.BtnSearch_Click);
            // 
            // gridMain
            // 
            this.gridMain.AutoGenerateColumns = true;
            this.gridMain.CurrentPage = 1;
            this.gridMain.Dock = DockStyle.Fill;
            this.gridMain.Location = new Point(3, 53);
            this.gridMain.Name = "gridMain";
            this.gridMain.PageCount = 0;
            this.gridMain.PageSize = 10;
            this.gridMain.Presenter = null;
            this.gridMain.SelectedId = null;
            this.gridMain.Size = new Size(724, 374);
            this.gridMain.SortColumn = null;
            this.gridMain.SortDirection = SortOrder.None;
            this.gridMain.SortEnabled = true;
            this.gridMain.TabIndex = 4;
            this.gridMain.TotalRecords = 0;
            // 
            // MainListViewBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.canidatesTableLayoutPanel);
            this.Name = "MainListViewBase";
            this.Size = new Size(730, 480);
            this.Load += new EventHandler(this.MainListView_Load);
            this.canidatesTableLayoutPanel.ResumeLayout(false);
            this.bottomFlowLayoutPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion


        #region Initalization
        public MainListViewBase()
        {
            InitializeComponent();
        }

        private void MainListView_Load(object sender, EventArgs e)
        {
            if(!this.DesignMode)
                Presenter.PrepareScreen();
        }
        #endregion

        #region BtnActions
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            gridMain.CurrentPage = 1;
            gridMain.Presenter.GetData();
        }

        protected virtual void BtnDelete_Click(object sender, EventArgs e)
        {
            if (HelperMethods.ConfirmDelete())
                Presenter.Delete();
        }

        #region Abstract Btn Methods
        protected abstract void BtnAdd_Click(object sender, EventArgs e);
        protected abstract void BtnEdit_Click(object sender, EventArgs e);
        #endregion
        #endregion Btn Actions

        #region Properties and methods implementating IMainListView

        private MainListPresenterBase et;

        public MainListPresenterBase Presenter
        {
            get { return et; }
            set { et = value; }
        }

        public MainGridPresenterBase GridPresenter
        {
            get
            {
                return (MainGridPresenterBase)this.gridMain.Presenter;
            }
            set
            {
                this.gridMain.Presenter = value;
            }
        }

        public int? SelectedId
        {
            get
            {
                int? id = gridMain.SelectedId as int?;
                return id;
            }
            set
            {
                gridMain.SelectedId = value;
            }
        }

        public List<string> SearchProperties
        {
            set
            {
                cbField.DataSource = value;
            }
        }

        public List<string> SearchOperators
        {
            set
            {
                cbOperator.DataSource = value;
            }
        }

        public string SelectedSearchProperty
        {
            get
            {
                return cbField.SelectedItem.ToString();
            }
        }

        public string SelectedSearchOperator
        {
            get
            {
                return cbOperator.SelectedItem.ToString();
            }
        }

        public string SearchPhrase
        {
            get
            {
                return txtSearch.Text;
            }
        }

        public string Message
        {
            set
            {
                MessageBox.Show(value);
            }
        }

        public void RefreshView()
        {
            this.gridMain.Presenter.GetData();
        }
        #endregion
    }
}
