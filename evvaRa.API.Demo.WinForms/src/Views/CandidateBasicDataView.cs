/*
 * Binds the candidate basic-data controls to ICandidateBasicDataView, so
 * CandidateBasicDataPresenter reads and fills the form only through plain text, date and list
 * properties. The constructor builds the presenter around this view, and Load asks it to prepare
 * the screen only at run time. Combo values travel as the text the box shows, whether picked from
 * its list or typed in. EditedCandidateId is the single piece of state that tells an edited
 * candidate from a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Basic data tab of the candidate dialog. CandidateTabsView saves it through Presenter.
    /// </summary>
    public partial class CandidateBasicDataView : UserControl, ICandidateBasicDataView
    {
        private CandidateBasicDataPresenter m_presenter;
        private int? m_candidateId;

        public CandidateBasicDataView()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the controls exist before the presenter can
            // reach them through this view.
            m_presenter = new CandidateBasicDataPresenter(this);
        }

        private void CandidateBasicDataView_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so the service is called only at run time.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public CandidateBasicDataPresenter Presenter
        {
            get { return m_presenter; }
        }

        #region ICandidateBasicDataView Members

        public int? EditedCandidateId
        {
            get { return m_candidateId; }
            set { m_candidateId = value; }
        }

        public bool IsEdited
        {
            // Derived from the id alone: true once any id is set, false while it is null.
            get { return m_candidateId.HasValue; }
        }

        public string SelectedPartner
        {
            get { return cbPartner.Text; }
            set { cbPartner.Text = value; }
        }

        public string SelectedSalutation
        {
            get { return cbSalutation.Text; }
            set { cbSalutation.Text = value; }
        }

        public string SelectedTitle
        {
            get { return cbTitle.Text; }
            set { cbTitle.Text = value; }
        }

        public string Firstname
        {
            get { return txtFirstname.Text; }
            set { txtFirstname.Text = value; }
        }

        public string Lastname
        {
            get { return txtLastname.Text; }
            set { txtLastname.Text = value; }
        }

        public string SelectedGender
        {
            get { return cbGender.Text; }
            set { cbGender.Text = value; }
        }

        public string SelectedUser
        {
            get { return cbUser.Text; }
            set { cbUser.Text = value; }
        }

        /// <summary>
        /// An unticked picker means no availability date.
        /// </summary>
        public DateTime? Availability
        {
            // Ticking decides the result: an unticked picker reads as null even though it still
            // holds a date.
            get { return dtpAvailability.Checked ? dtpAvailability.Value : (DateTime?)null; }
            set
            {
                // For null the picker keeps its previous date and only the tick is cleared.
                if (value.HasValue)
                {
                    dtpAvailability.Value = value.Value;
                }
                // The tick is set after Value, so the final checked state follows the given value.
                dtpAvailability.Checked = value.HasValue;
            }
        }

        public string SelectedReplyLetter
        {
            get { return cbReplyLetter.Text; }
            set { cbReplyLetter.Text = value; }
        }

        public List<string> Partners
        {
            // Each list setter clears the box before adding, so a second call replaces the items
            // instead of appending; a null list throws at ToArray.
            set { cbPartner.Items.Clear(); cbPartner.Items.AddRange(value.ToArray()); }
        }

        public List<string> Salutations
        {
            set { cbSalutation.Items.Clear(); cbSalutation.Items.AddRange(value.ToArray()); }
        }

        public List<string> Titles
        {
            set { cbTitle.Items.Clear(); cbTitle.Items.AddRange(value.ToArray()); }
        }

        public List<string> Genders
        {
            set { cbGender.Items.Clear(); cbGender.Items.AddRange(value.ToArray()); }
        }

        public List<string> Users
        {
            set { cbUser.Items.Clear(); cbUser.Items.AddRange(value.ToArray()); }
        }

        public List<string> ReplyLetters
        {
            set { cbReplyLetter.Items.Clear(); cbReplyLetter.Items.AddRange(value.ToArray()); }
        }

        public string Message
        {
            // Write-only: each assignment shows a modal message box at once.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
