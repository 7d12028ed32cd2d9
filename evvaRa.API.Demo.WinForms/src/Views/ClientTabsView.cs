/*
 * Shows one client's data across tabs and keeps the tabs tied to a single client id. The
 * constructor wires presenters for both group lists, saving goes through the basic-data view, and
 * the saved id is pushed into the child views.
 */
using System;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Base;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class ClientTabsView : TabsViewBase
    {
        ClientTabsPresenter m_presenter;
        int? m_clientId;

        public ClientTabsView()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the presenters take child controls, and
            // before the group lists' own Load handlers call them.
            m_presenter = new ClientTabsPresenter(this);
            corporateGroupListView1.Presenter = new CorporateGroupListPresenter(corporateGroupListView1);
            corporateGroupListView1.GridPresenter = new CorporateGroupGridPresenter(corporateGroupListView1.gridClientGroups, corporateGroupListView1);
            cglvCompanies.Presenter = new CompanyListPresenter(cglvCompanies);
            cglvCompanies.GridPresenter = new CompanyGridPresenter(cglvCompanies.gridClientGroups, cglvCompanies);
        }

        private void ClientTabsView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public override int?  Save()
        {
            // A null result leaves Id unchanged; otherwise setting Id passes the new id to the
            // child views.
            var clientId = cvBasicData.Presenter.Save(GetCustomFieldsAndValues());

            if (clientId != null)
            {
                Id = clientId;
            }
            
            return clientId;
        }

        public override int? Id
        {
            get
            {
                return m_clientId;
            }
            set
            {
                m_clientId = value;

                // Five child views get the same id, so they work on this client.
                cvBasicData.EditedClientId = value;
                snlvSocialNetworks.EditedClientId = value;
                clvContacts.EditedParentId = value;
                rlvReminders.EditedParentId = value;
                dlvDocuments.EditedParentId = value;
            }
        }

        protected override System.Windows.Forms.TabControl Tabs
        {
            get
            {
                // Lets the base class reach this view's tab control.
                return tcClients;
            }
        }
    }
}
