/*
 * User control listing documents in a paged grid, with buttons to upload a chosen file, save the
 * selected document to a chosen folder and delete it. Button clicks go to a DocumentListPresenter,
 * while the grid gets its own DocumentGridPresenter; both receive this control, which exposes
 * paths, selection and parent id through IDocumentListView. Setting EditedParentId reloads the
 * grid and enables the action buttons only while a parent id is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters;
using DorviFen.Common.DTO.Enums;
using evvaRa.API.Demo.WinForms.Helper;


namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class DocumentListView : UserControl, IDocumentListView
    {
        private DocumentListPresenter m_presenter;
        private int? m_parentId;
        public DorviFenModule Module { get; set; }

        public DocumentListView()
        {
            InitializeComponent();
            m_presenter = new DocumentListPresenter(this);
            // Assigned after InitializeComponent, which sets the grid's Presenter to null.
            gridDocuments.Presenter = new DocumentGridPresenter(this.gridDocuments, this);
        }

        private void DocumentListView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer so no presenter work runs at design time.
            if (!this.DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnUploadBrowse_Click(object sender, EventArgs e)
        {
            if (ofDlgUpload.ShowDialog() == DialogResult.OK)
            {
                // Paths come only from the dialogs, as both text boxes are read-only.
                txtUploadPath.Text = ofDlgUpload.FileName;
            }
        }

        private void btnSaveBrowse_Click(object sender, EventArgs e)
        {
            if (fbDlgGetFile.ShowDialog() == DialogResult.OK)
            {
                txtSavePath.Text = fbDlgGetFile.SelectedPath;
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            m_presenter.UploadDocument();
        }

        private void btnGetFile_Click(object sender, EventArgs e)
        {
            m_presenter.GetDocument();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletion runs only after the user confirms.
            if (HelperMethods.ConfirmDelete())
            {
                m_presenter.DeleteDocument();
            }
        }


        private void SetButtonState(bool enabled)
        {
            btnUpload.Enabled = enabled;
            btnDelete.Enabled = enabled;
            btnGetFile.Enabled = enabled;
        }


        #region IDocumentListView Members

        public int? EditedParentId
        {
            get
            {
                return m_parentId;
            }
            set
            {
                // Stored before the reload so anything reading EditedParentId during it sees the
                // new id; a null id disables upload, delete and get file.
                m_parentId = value;
                gridDocuments.Presenter.GetData();
                SetButtonState(value.HasValue);
            }
        }

        public int? SelectedDocumentId
        {
            // The as int? cast gives null when nothing is selected or the selected id is not an
            // int.
            get { return gridDocuments.SelectedId as int?; }
            set { }
        }

        public string UploadPath
        {
            get { return txtUploadPath.Text; }
        }

        public string SavePath
        {
            get
            {
                return txtSavePath.Text;
            }
        }

        public string Message
        {
            // Each assignment opens a modal message box.
            set { MessageBox.Show(value); }
        }

        public void RefreshView()
        {
            gridDocuments.Presenter.GetData();
        }

        #endregion

    }
}
