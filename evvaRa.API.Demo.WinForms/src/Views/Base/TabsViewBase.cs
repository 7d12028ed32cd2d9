/*
 * Builds user-defined tabs and fields at run time on top of a subclass's TabControl. CustomTabs
 * replaces the pages it built before, each new page holding a docked FlowLayoutPanel.
 * AddCustomField picks an editor control from the field's column type, places it on its tab's page
 * and records the field-to-control pair. GetCustomFieldsAndValues walks those pairs and copies
 * each control's current value back into its field object. So CustomTabs must be set before fields
 * are added, and fields must be added before values are read.
 */
using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Universal;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System.Globalization;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO;

namespace evvaRa.API.Demo.WinForms.Views.Base
{
    public abstract class TabsViewBase : UserControl, ITabsView
    {
        /// <summary>
        /// Maps each tab DTO to the page CustomTabs built for it; only these pages are removed when
        /// tabs are replaced, so designer pages stay.
        /// </summary>
        protected Dictionary<UserDefinedTabDTO, TabPage> m_tabToTabPageMappings;
        /// <summary>
        /// Maps each field DTO to its editor control; the control type chosen per column type must
        /// match the casts in GetCustomFieldsAndValues.
        /// </summary>
        protected Dictionary<UserDefinedFieldValueDTO, Control> m_fieldToControlMappings;

        public TabsViewBase()
        {
            m_tabToTabPageMappings = new Dictionary<UserDefinedTabDTO, TabPage>();
            m_fieldToControlMappings = new Dictionary<UserDefinedFieldValueDTO, Control>();
        }

        #region Abstract Functions
        public abstract Nullable<int> Save();
        protected abstract TabControl Tabs { get; }
        public abstract Nullable<int> Id { get; set; }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Text comes from Value when it is set, else from ColumnDefaultValue; a non-string Value
        /// gives null text through the as cast.
        /// </summary>
        protected virtual TextBox CreateTextBox(UserDefinedFieldValueDTO field, bool multiline)
        {
            TextBox tbReturnValue = new TextBox();

            tbReturnValue.Name = field.ColumnName;
            tbReturnValue.Multiline = multiline;

            if (field.Value != null)
            {
                tbReturnValue.Text = (field.Value as string);
            }
            else if (field.ColumnDefaultValue != null)
            {
                tbReturnValue.Text = field.ColumnDefaultValue;
            }

            return tbReturnValue;
        }

        protected virtual NumericUpDown CreateNumericTextBox(UserDefinedFieldValueDTO field, int decimalPlaces)
        {
            NumericUpDown ntbReturnValue = new NumericUpDown();

            ntbReturnValue.Name = field.ColumnName;
            ntbReturnValue.DecimalPlaces = decimalPlaces;
            // The range is widened before Value is set, so values outside NumericUpDown's default
            // range of 0 to 100 do not throw.
            ntbReturnValue.Minimum = decimal.MinValue;
            ntbReturnValue.Maximum = decimal.MaxValue;

            if (field.Value != null)
            {
                // Value is converted with the current culture, while the default string below is
                // parsed with the invariant culture, so a default such as "1.5" reads the same on
                // every machine.
                ntbReturnValue.Value = Convert.ToDecimal(field.Value);
            }
            else if (field.ColumnDefaultValue != null)
            {
                ntbReturnValue.Value = Convert.ToDecimal(field.ColumnDefaultValue, CultureInfo.InvariantCulture);
            }

            return ntbReturnValue;
        }

        protected virtual DateTimePicker CreateDateTimePicker(UserDefinedFieldValueDTO field)
        {
            DateTimePicker dtpReturnValue = new DateTimePicker();
            dtpReturnValue.Name = field.ColumnName;
            if (field.Value != null)
            {
                dtpReturnValue.Value = Convert.ToDateTime(field.Value);
            }
            else if (field.ColumnDefaultValue != null)
            {
                // A default of NOW in any letter case selects the current time; any other default
                // is parsed with the invariant culture.
                if (string.Compare(field.ColumnDefaultValue, "NOW", true) != 0)
                {
                    dtpReturnValue.Value = DateTime.Parse(field.ColumnDefaultValue, CultureInfo.InvariantCulture);
                }
                else
                {
                    dtpReturnValue.Value = DateTime.Now;
                }
            }

            return dtpReturnValue;
        }

        protected virtual CheckBox CreateCheckBox(UserDefinedFieldValueDTO field)
        {
            CheckBox cbReturnValue = new CheckBox();
            cbReturnValue.Name = field.ColumnName;
            cbReturnValue.Text = field.ColumnDisplayName;
            if (field.Value != null)
            {
                cbReturnValue.Checked = Convert.ToBoolean(field.Value);
            }
            else if (field.ColumnDefaultValue != null)
            {
                // bool.Parse accepts only true or false in any case; any other default string
                // throws FormatException.
                cbReturnValue.Checked = bool.Parse(field.ColumnDefaultValue);
            }

            return cbReturnValue;
        }

        protected virtual Control CreateControl(UserDefinedFieldValueDTO field)
        {
            Control cReturnValue = null;            

            // Matching ignores case, so Varchar and VARCHAR both give a single-line text box. LIST
            // is also edited as plain text and TEXT gets a multiline box. An unknown type throws
            // ApplicationException.
            switch (field.ColumnType.ToUpper())
            {
                case "VARCHAR":
                case "LIST":
                    cReturnValue = CreateTextBox(field, false);
                    break;
                case "TEXT":
                    cReturnValue = CreateTextBox(field, true);
                    break;
                case "BOOLEAN":
                    cReturnValue = CreateCheckBox(field);
                    break;
                case "DATE TIME":
                    cReturnValue = CreateDateTimePicker(field);
                    break;
                case "INTEGER":
                    cReturnValue = CreateNumericTextBox(field, 0);
                    break;
                case "FLOAT":
                    // FLOAT shows four decimals.
                    cReturnValue = CreateNumericTextBox(field, 4);
                    break;
                default:
                    throw new ApplicationException("Unsupported field type.");
            }

            return cReturnValue;
        }

        protected virtual List<UserDefinedFieldValueDTO> GetCustomFieldsAndValues()
        {
            List<UserDefinedFieldValueDTO> lReturnValue = new List<UserDefinedFieldValueDTO>();
            // Each field object is updated in place and also returned, so the list and the mapping
            // share the same instances.
            foreach (UserDefinedFieldValueDTO field in m_fieldToControlMappings.Keys)
            {
                switch (field.ColumnType.ToUpper())
                {
                    case "VARCHAR":
                    case "LIST":
                    case "TEXT":
                        field.Value = ((TextBox)m_fieldToControlMappings[field]).Text;
                        break;
                    case "DATE TIME":
                        field.Value = ((DateTimePicker)m_fieldToControlMappings[field]).Value;
                        break;
                    case "INTEGER":
                    case "FLOAT":
                        field.Value = ((NumericUpDown)m_fieldToControlMappings[field]).Value;
                        break;
                    case "BOOLEAN":
                        field.Value = ((CheckBox)m_fieldToControlMappings[field]).Checked;
                        break;
                    default:
                        throw new ApplicationException("Unsupported field type.");
                }
                

                lReturnValue.Add(field);
            }

            return lReturnValue;
        }

        #endregion

        #region ITabsView Members

        public List<UserDefinedTabDTO> CustomTabs
        {
            set
            {
                // Field controls are not unmapped here; ClearCustomFields handles those.
                foreach (KeyValuePair<UserDefinedTabDTO, TabPage> pair in m_tabToTabPageMappings)
                {
                    this.Tabs.TabPages.Remove(pair.Value);
                }

                m_tabToTabPageMappings.Clear();

                for (int i = 0; i < value.Count; i++)
                {
                    UserDefinedTabDTO tab = value[i];
                    TabPage tpNew = new TabPage(tab.TabName);
                    tpNew.Tag = tab;
                    // Names come from the tab Id, so a tab with Id 7 gets page tpUDT7 and panel
                    // flpUDT7.
                    tpNew.Name = "tpUDT" + tab.Id.ToString();
                    FlowLayoutPanel flp = new FlowLayoutPanel();   
                    flp.Name="flpUDT"+tab.Id.ToString();
                    flp.Dock = DockStyle.Fill;
                    tpNew.Controls.Add(flp);
                    this.Tabs.TabPages.Add(tpNew);
                    // A tab listed twice throws ArgumentException here, after its page was already
                    // added to the TabControl.
                    m_tabToTabPageMappings.Add(tab, tpNew);
                }
            }
        }

        public void ClearCustomFields()
        {
            foreach (KeyValuePair<UserDefinedFieldValueDTO, Control> pair in m_fieldToControlMappings)
            {
                // AddCustomField gives each mapped control a parent. Removing pages in CustomTabs
                // leaves the control inside its panel, so Parent is still set here.
                Control parent = pair.Value.Parent;
                parent.Controls.Remove(pair.Value);
            }

            m_fieldToControlMappings.Clear();
        }

        public void AddCustomField(UserDefinedTabDTO tab, UserDefinedFieldValueDTO field)
        {
            // The tab must come from the last CustomTabs list, or the lookup throws
            // KeyNotFoundException before any control is made.
            TabPage page = m_tabToTabPageMappings[tab];

            Control newControl = CreateControl(field);
            // A field added twice throws ArgumentException here, before the new control is placed.
            m_fieldToControlMappings.Add(field, newControl);
            // FlowLayoutPanel derives from Panel, so pages built by CustomTabs get the control
            // inside their flow panel, which arranges it; other pages get it directly.
            if (page.Controls.Count > 0 && page.Controls[0] is Panel)
            {
                page.Controls[0].Controls.Add(newControl);
            }
            else
            {
                page.Controls.Add(newControl);
            }
        }

        public void AddCustomFieldRange(UserDefinedTabDTO tab, List<UserDefinedFieldValueDTO> fields)
        {
            // Fields are added in list order, and the first failure ends the loop with earlier
            // fields left in place.
            foreach (UserDefinedFieldValueDTO field in fields)
            {
                AddCustomField(tab, field);
            }
        }

        public string Message
        {
            // Setting shows a modal message box; the text is not stored and cannot be read back.
            set { MessageBox.Show(value); }
        }

        #endregion
    }
}
