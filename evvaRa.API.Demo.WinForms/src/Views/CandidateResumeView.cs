using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Resume (CV) tab of the candidate dialog. CandidateTabsView saves it through Presenter.
    /// </summary>
    public partial class CandidateResumeView : UserControl, ICandidateResumeView
    {
        private CandidateResumePresenter m_presenter;
        private int? m_candidateId;

        public CandidateResumeView()
        {
            InitializeComponent();
            m_presenter = new CandidateResumePresenter(this);
        }

        public CandidateResumePresenter Presenter
        {
            get { return m_presenter; }
        }

        #region ICandidateResumeView Members

        /// <summary>
        /// Until the tab has been shown, the stored resume is loaded as soon as the candidate is
        /// known, so saving the dialog without opening this tab writes it back unchanged. Once
        /// shown, the text is the user's, and the id a new candidate gets on its first save does
        /// not replace it.
        /// </summary>
        public int? CandidateId
        {
            get { return m_candidateId; }
            set
            {
                m_candidateId = value;
                if (!Created)
                {
                    m_presenter.PrepareScreen();
                }
            }
        }

        public string Resume
        {
            get { return txtResume.Text; }
            set { txtResume.Text = value; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
