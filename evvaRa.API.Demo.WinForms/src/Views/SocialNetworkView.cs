using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// One social network entry of the client in ClientId, hosted by AddEditSocialNetworkForm.
    /// </summary>
    public partial class SocialNetworkView : UserControl, ISocialNetworkView
    {
        private SocialNetworkPresenter m_presenter;

        public SocialNetworkView()
        {
            InitializeComponent();
            m_presenter = new SocialNetworkPresenter(this);
        }

        private void SocialNetworkView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        /// <summary>
        /// The form's own handler on this button closes it after the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            m_presenter.Save();
        }

        #region ISocialNetworkView Members

        public int? EditedSocialNetworkId { get; set; }

        public bool IsEdited
        {
            get { return EditedSocialNetworkId.HasValue; }
        }

        public int? ClientId { get; set; }

        public string SocialNetworkName
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public string URL
        {
            get { return txtURL.Text; }
            set { txtURL.Text = value; }
        }

        public string Comments
        {
            get { return txtComments.Text; }
            set { txtComments.Text = value; }
        }

        public string Add
        {
            get { return txtAdd.Text; }
            set { txtAdd.Text = value; }
        }

        /// <summary>
        /// Text that is not a whole number counts as no IX.
        /// </summary>
        public int? IX
        {
            get { int ix; return int.TryParse(txtIX.Text, out ix) ? ix : (int?)null; }
            set { txtIX.Text = value.HasValue ? value.Value.ToString() : string.Empty; }
        }

        public string Message
        {
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
