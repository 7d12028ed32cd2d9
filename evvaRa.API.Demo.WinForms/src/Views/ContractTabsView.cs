/*
 * Hosts the tabs for one contract and keeps the contract id in step across the child views. Saving
 * goes through the basic-data view's presenter; when that returns an id, setting Id passes it to
 * the basic-data, tables-of-hours and documents views.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Base;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class ContractTabsView : TabsViewBase
    {
        private ContractTabsPresenter m_presenter;
        
        #region Data

        private int? m_contractId;

        #endregion

        public ContractTabsView()
        {
            InitializeComponent();

            m_presenter = new ContractTabsPresenter(this);
        }

        private void ContractTabsView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public override int? Save()
        {
            int? contractId = cvBasicData.Presenter.Save(GetCustomFieldsAndValues());

            if (contractId.HasValue)
            {
                // Setting Id rather than the field sends the new id to the child views, so their
                // later actions refer to this contract.
                Id = contractId.Value;
            }

            return contractId;
        }

        public override int? Id
        {
            get
            {
                return m_contractId;
            }
            set
            {
                m_contractId = value;
                cvBasicData.EditedContractId = value;
                // Only these three child views get the id; the other list tabs are not updated
                // here.
                clvTablesOfHours.EditedContractId = value;
                dlvContract.EditedParentId = value;
            }
        }

        protected override TabControl Tabs
        {
            // Gives the base class the tab control.
            get { return tcProjects; }
        }
    }
}
