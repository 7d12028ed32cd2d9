/*
 * Shows one position across fixed designer tabs, plus user-defined tabs appended to tcPositions. A
 * PositionTabsPresenter is created with the view and prepares the screen on Load. Save hands the
 * custom field values to the basic data view's presenter. A returned id becomes the view's Id,
 * which is pushed to every child view.
 */
using System;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Base;
using DorviFen.Common.DTO;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Universal;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class PositionTabsView : TabsViewMiddleBase
    {
        PositionTabsPresenter m_presenter;
        Nullable<int> m_positionId;

        public PositionTabsView()
        {
            InitializeComponent();
            m_presenter = new PositionTabsPresenter(this);
        }

        private void PositionTabsView_Load(object sender, EventArgs e)
        {
            // This is skipped in the designer, so the presenter does not run there.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public override Nullable<int> Save()
        {
            Nullable<int> nReturnValue = pbdvBasicData.Presenter.Save(GetCustomFieldsAndValues());

            // A null result leaves Id, and so the child views, unchanged.
            if (nReturnValue != null)
                Id = nReturnValue;

            return nReturnValue;
        }

        public override Nullable<int> Id
        {
            get
            {
                return m_positionId;
            }
            set
            {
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

        protected override TabControl Tabs
        {
            get { return tcPositions; }
        }
    }
}
