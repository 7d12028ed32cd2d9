using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Universal;

namespace evvaRa.API.Demo.WinForms.Views
{
    /// <summary>
    /// Persons tab: the persons of the presenter's sample search, followed by the one it extracts
    /// from a sample text.
    /// </summary>
    public partial class PersonListView : UserControl, IPersonListView
    {
        private PersonsPresenter m_presenter;

        public PersonListView()
        {
            InitializeComponent();
            m_presenter = new PersonsPresenter(this);
        }

        private void PersonListView_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        public List<PersonDTO> Persons
        {
            set { gridPersons.DataSource = value; }
        }

        public string Message
        {
            set
            {
                MessageBox.Show(value);
            }
        }
    }
}
