using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Base;
using evvaRa.API.Demo.WinForms.Presenters;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Tabs of the lead dialog: the lead's basic data.
    /// </summary>
    public partial class LeadTabsView : TabsViewMiddleBase
    {
        private LeadTabsPresenter m_presenter;

        private int? m_leadId;

        public LeadTabsView()
        {
            InitializeComponent();
            m_presenter = new LeadTabsPresenter(this);
        }

        private void LeadTabsView_Load(object sender, EventArgs e)
        {
            // The designer also raises Load, so PrepareScreen runs only at run time.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        /// <summary>
        /// The basic data tab's save yields the lead id; a new lead's id is kept, so the next save
        /// updates it.
        /// </summary>
        public override int? Save()
        {
            int? leadId = this.lbvBasicData.Presenter.Save();
            if (leadId.HasValue)
            {
                this.Id = leadId.Value;
            }
            return leadId;
        }

        public override int? Id
        {
            get
            {
                return m_leadId;
            }
            set
            {
                m_leadId = value;
                this.lbvBasicData.EditedLeadId = value;
            }
        }

        protected override TabControl Tabs
        {
            get
            {
                return this.tcLeads;
            }
        }
    }
}
