/*
 * Binds a form for editing one table of hours to its presenter, which the constructor creates and
 * the Load event and Save button call into. The interface members convert between control text and
 * typed values: number getters parse the text and return null when parsing fails, and setters
 * write the value's text. The presenter reads and writes the form only through these members.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Views
{
    public partial class ContractTableOfHoursView : UserControl, IContractTableOfHoursView
    {
        private ContractTableOfHoursPresenter m_presenter;

        public ContractTableOfHoursView()
        {
            // The controls must exist before the presenter is built, since the presenter gets this
            // view and may use its members.
            InitializeComponent();
            m_presenter = new ContractTableOfHoursPresenter(this);
        }

        private void TableOfHoursView_Load(object sender, EventArgs e)
        {
            // The Load event also fires inside the designer, where the presenter should not load
            // data.
            if (!DesignMode)
            {
                m_presenter.PrepareScreen();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            m_presenter.Save();
        }

        #region IContractTableOfHoursView Members

        public ContractTableOfHoursPresenter Presenter
        {
            get { return m_presenter; }
        }

        public int? EditedTableOfHoursId { get; set; }

        /// <summary>
        /// True when an existing table of hours is loaded, i.e. EditedTableOfHoursId is set; false
        /// for a new entry.
        /// </summary>
        public bool IsEdited
        {
            get
            {
                return EditedTableOfHoursId != null;
            }
        }

        public int? ContractId { get; set; }

        public short? Month
        {
            get
            {
                short n;
                // TryParse checks only that the text fits a short, so "13" returns 13, while "abc"
                // or "40000" return null.
                if (short.TryParse(txtMonth.Text, out n))
                    return n;
                else
                    return null;
            }
            set
            {
                // A null value's ToString gives an empty string, so setting null clears the box.
                txtMonth.Text = value.ToString();
            }
        }

        public short? Year
        {
            get
            {
                short n;
                if (short.TryParse(txtYear.Text, out n))
                    return n;
                else
                    return null;
            }
            set
            {
                txtYear.Text = value.ToString();
            }
        }

        public decimal? Hours
        {
            get
            {
                decimal n;
                // Parsing uses the current culture, so the decimal separator depends on the
                // machine's settings.
                if (decimal.TryParse(txtHours.Text, out n))
                    return n;
                else
                    return null;
            }
            set
            {
                txtHours.Text = value.ToString();
            }
        }

        public int? SelectedStatus
        {
            get
            {
                int n;
                // Reads the shown text of the combo box, whose items are the ints bound through
                // Statuses; free text that isn't a number gives null.
                if (int.TryParse(cbStatus.Text, out n))
                    return n;
                else
                    return null;
            }
            set
            {
                cbStatus.Text = value.ToString();
            }
        }

        public DateTime? DateCharged
        {
            get
            {
                // The picker's check box stands for null: unchecked means no date, whatever Value
                // shows.
                if (dtpDateCharged.Checked)
                    return dtpDateCharged.Value;
                else
                    return null;
            }
            set
            {
                if (value == null)
                    dtpDateCharged.Checked = false;
                else
                {
                    // The date is set first, then the box is checked, so a non-null value always
                    // ends up checked and shown.
                    dtpDateCharged.Value = value.Value;
                    dtpDateCharged.Checked = true;
                }
            }
        }

        public string HoursPrint
        {
            get
            {
                return txtHoursPrint.Text;
            }
            set
            {
                txtHoursPrint.Text = value;
            }
        }

        public string HourlyRateSPrint
        {
            get
            {
                return txtHourlyRateSPrint.Text;
            }
            set
            {
                txtHourlyRateSPrint.Text = value;
            }
        }

        public string HourlyRatePPrint
        {
            get
            {
                return txtHourlyRatePPrint.Text;
            }
            set
            {
                txtHourlyRatePPrint.Text = value;
            }
        }

        public List<int> Statuses
        {
            set
            {
                // Binding the list fills the combo box items that SelectedStatus reads back.
                cbStatus.DataSource = value;
            }
        }

        public string Message
        {
            set
            {
                // Setting this write-only property shows a modal message box, so it works as a
                // call from the presenter.
                MessageBox.Show(value);
            }
        }

        #endregion
    }
}
