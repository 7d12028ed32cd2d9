/*
 * Hosts the tabbed editor for one position and keeps every tab on the same position id. Setting Id
 * copies the id into the basic-data view and each list view. Save stores the basic data and then
 * sets Id, so the list tabs pick up a newly created id.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Views.Base;
using DorviFen.Client.Sample.WinForms.Presenters;
using DorviFen.Common.DTO.Custom_Fields;

namespace DorviFen.Client.Sample.WinForms.Views
{
    public partial class PositionTabsView : TabsViewBase
    {
        private PositionTabsPresenter m_presenter;
        private int? m_positionId;

        public PositionTabsView()
        {
            InitializeComponent();
            m_presenter = new PositionTabsPresenter(this);
        }

        /// <summary>
        /// On load the presenter prepares the screen, but not while the control is hosted in the
        /// designer.
        /// </summary>
        private void PositionTabsView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public override int? Save()
        {
            // A null result leaves Id and the child views unchanged.
            var id = pbdvBasicData.Presenter.Save(GetCustomFieldsAndValues());
            if (id.HasValue)
                Id = id.Value;
            return id;
        }

        public override int? Id
        {
            get
            {
                return m_positionId;
            }
            set
            {
                // A null value is passed on too, which leaves every tab without a position.
                m_positionId = value;

                clvContacts.EditedParentId = value;
                rlvReminders.EditedParentId = value;
                dlvDocuments.EditedParentId = value;
                polvPositionOffers.EditedPositionId = value;

                pbdvBasicData.EditedPositionId = value;
                paplvAssignedPartner.EditedPositionId = value;

                positionAssignedCandidateListView.EditedPositionId = value;
            }
        }

        /// <summary>
        /// The base class reaches the tab pages through this property.
        /// </summary>
        protected override TabControl Tabs
        {
            get { return tcPositions; }
        }
    }
}
