using System;
using System.Drawing;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Photo tab of the candidate dialog. The dialog's Save does not reach it, so the photo is
    /// uploaded with this tab's own button.
    /// </summary>
    public partial class CandidatePhotoView : UserControl, ICandidatePhotoView
    {
        private CandidatePhotoPresenter m_presenter;
        private int? m_candidateId;

        public CandidatePhotoView()
        {
            InitializeComponent();
            m_presenter = new CandidatePhotoPresenter(this);
        }

        private void CandidatePhotoView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (ofdPhoto.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = ofdPhoto.FileName;
            }
        }

        /// <summary>
        /// Uploads the chosen file, then shows the photo as the service now holds it.
        /// </summary>
        private void btnSavePhoto_Click(object sender, EventArgs e)
        {
            m_presenter.Save();
            m_presenter.PrepareScreen();
        }

        #region ICandidatePhotoView Members

        /// <summary>
        /// Uploading needs a candidate, so the button is usable only while one is set.
        /// </summary>
        public int? CandidateId
        {
            get { return m_candidateId; }
            set
            {
                m_candidateId = value;
                btnSavePhoto.Enabled = value.HasValue;
            }
        }

        public Image Image
        {
            set { pbPhoto.Image = value; }
        }

        public string Path
        {
            get { return txtPath.Text; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
