/*
 * Hosts one candidate's tabs and keeps them on the same candidate. Setting Id pushes the id into
 * all nine child views. Save goes through the basic data, resume and photo presenters and returns
 * the basic data result.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Base;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class CandidateTabsView : TabsViewMiddleBase
    {
        private CandidateTabsPresenter m_presenter;
        
        /// <summary>
        /// This is the backing value for Id, and it is null until an id is set.
        /// </summary>
        private int? m_candidateId;

        public CandidateTabsView()
        {
            InitializeComponent();
            m_presenter = new CandidateTabsPresenter(this);
        }

        private void CandidateTabsView_Load(object sender, EventArgs e)
        {
            // This is skipped in the designer, so the presenter's screen preparation runs only in
            // the running application.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public override int? Save()
        {
            // The basic data tab's save yields the candidate id, which every tab gets before the
            // resume and photo are saved with it; the tabs' id changes only when an id comes back.
            int? candidateId = this.cvBasicData.Presenter.Save(this.GetCustomFieldsAndValues());
            if (candidateId.HasValue) {
                this.Id = candidateId.Value;
            }
            this.crvResume.Presenter.Save();
            this.cpvPhoto.Presenter.Save();
            // Only the basic data result is returned; whatever the resume and photo saves produce
            // is not used.
            return candidateId;
        }

        public override int? Id
        {
            get
            {
                return m_candidateId;
            }
            set
            {
                m_candidateId = value;
                this.cvBasicData.EditedCandidateId = value;
                this.cevEducation.EditedCandidateId = value;
                this.cerReference.EditedCandidateId = value;
                this.crvResume.CandidateId = value;
                this.cpvPhoto.CandidateId = value;
                this.clvCandidateContacts.EditedParentId = value;
                this.rlvReminders.EditedParentId = value;
                this.celvExperience.EditedCandidateId = value;
                this.dlvDocuments.EditedParentId = value;
            }
        }

        protected override TabControl Tabs
        {
            get
            {
                // Overrides the base class's Tabs so the base works on this view's tab control.
                return this.tcCandidates;
            }
        }
    }
}
