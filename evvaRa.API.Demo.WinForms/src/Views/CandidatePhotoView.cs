/*
 * A photo tab that lets the user pick an image file path and displays an image supplied from
 * outside. A CandidatePhotoPresenter works with the control through the ICandidatePhotoView
 * members. The presenter is prepared on load, except in the designer, and is exposed through the
 * Presenter property for the host to use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Photo tab of the candidate dialog. CandidateTabsView saves it through Presenter.
    /// </summary>
    public partial class CandidatePhotoView : UserControl, ICandidatePhotoView
    {
        private CandidatePhotoPresenter m_presenter;

        public CandidatePhotoView()
        {
            InitializeComponent();
            m_presenter = new CandidatePhotoPresenter(this);
        }

        public CandidatePhotoPresenter Presenter
        {
            get { return m_presenter; }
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
            // The text box is updated only when the dialog returns OK, so cancelling keeps the
            // current path.
            if (ofdPhoto.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = ofdPhoto.FileName;
            }
        }

        #region ICandidatePhotoView Members

        public int? CandidateId { get; set; }

        public Image Image
        {
            // Write-only; the designer sets the picture box to Zoom, so the image is scaled to
            // fit.
            set { pbPhoto.Image = value; }
        }

        public string Path
        {
            // Read directly from the text box, so a typed path counts the same as a browsed one;
            // nothing here checks that the file exists.
            get { return txtPath.Text; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
