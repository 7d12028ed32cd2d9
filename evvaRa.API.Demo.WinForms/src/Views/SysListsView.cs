/*
 * Shows the service's system lists in a grid, leaving the loading to a presenter that is given
 * this control as its view; the grid and messages are filled through the ISysListsView setters.
 * Loading runs once when the control loads and again on each Refresh click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.System;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// System Lists tab: the service's lists in the chosen list language.
    /// </summary>
    public partial class SysListsView : UserControl, ISysListsView
    {
        private SysListsPresenter m_presenter;

        public SysListsView()
        {
            InitializeComponent();
            m_presenter = new SysListsPresenter(this);
        }

        private void SysListsView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, which also raises Load.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            m_presenter.PrepareScreen();
        }

        public List<SysListsDTO> SystemLists
        {
            // Each assignment replaces the grid's rows; null clears them.
            set { gridSysLists.DataSource = value; }
        }

        public string Message
        {
            set
            {
                // Modal: blocks until the user closes it.
                MessageBox.Show(value);
            }
        }
    }
}
