using DorviFen.Common.DTO.Universal;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using System.Collections.Generic;
using System.Windows.Forms;
using System;
using System.Globalization;

namespace DorviFen.Client.Sample.WinForms.Views.Base
{
    public abstract class TabsViewBase : UserControl, ITabsView
    {
        /// <summary>
        /// Dictionary that holds mappings of Tab and TabPage collections
        /// </summary>
        protected Dictionary<UserDefinedTabDTO, TabPage> m_tabToTabPageMappings;

        /// <summary>
        /// Dictionary that holds mappings of UserDefinedFieldValue and Control
        /// </summary>
        protected Dictionary<UserDefinedFieldValueDTO, Control> m_fieldToControlMappings;

        public TabsViewBase()
        {
            m_tabToTabPageMappings = new Dictionary<UserDefinedTabDTO, TabPage>();
            m_fieldToControlMappings = new Dictionary<UserDefinedFieldValueDTO, Control>();
        }

        #region Abstract Methods & Properties

        /// <summary>
        /// Message to be displayed
        /// </summary>
        public String Message { set { MessageBox.Show(value); } }

        /// <summary>
        /// Creates one Tabpage for each Tab in the list
        /// and adds the tab pages to the Tabs Collection (tab container control instance)
        /// </summary>
        public List<UserDefinedTabDTO> CustomTabs
        {
            set
            {
                // Only pages this view created are removed, so pages placed on Tabs in the
                // designer stay. Field mappings are not cleared here; call ClearCustomFields as
                // well when reloading.
                foreach (KeyValuePair<UserDefinedTabDTO, TabPage> mapping in m_tabToTabPageMappings)
                {
                    Tabs.TabPages.Remove(mapping.Value);
                }
                m_tabToTabPageMappings.Clear();

                // value must not be null. Each tab may appear only once, since Add throws on a
                // duplicate key.
                for (Int32 i = 0; i < value.Count; i++)
                {
                    UserDefinedTabDTO tab = value[i];
                    TabPage page = new TabPage(tab.TabName);
                    page.Tag = tab;
                    // Names are built from the tab Id, for example Id 7 gives "tpUDT7" and
                    // "flpUDT7".
                    page.Name = "tpUDT" + tab.Id.ToString();
                    FlowLayoutPanel panel = new FlowLayoutPanel();
                    panel.Name = "flpUDT" + tab.Id.ToString();
                    panel.Dock = DockStyle.Fill;
                    page.Controls.Add(panel);
                    Tabs.TabPages.Add(page);
                    m_tabToTabPageMappings.Add(tab, page);
                }
            }
        }

        /// <summary>
        /// Creates the Control for the field (based on field type)
        /// and places it on the page of the selected tab
        /// </summary>
        public void AddCustomField(UserDefinedTabDTO tab, UserDefinedFieldValueDTO field)
        {
            // The tab must first have been passed to CustomTabs, otherwise the indexer throws
            // KeyNotFoundException.
            TabPage page = m_tabToTabPageMappings[tab];
            Control c = CreateControl(field);
            // The field becomes a dictionary key, so adding the same field twice throws before any
            // control is placed.
            m_fieldToControlMappings.Add(field, c);
            // Pages built by CustomTabs hold a FlowLayoutPanel as their first control, so fields
            // flow inside it; a page without a panel first gets the control directly.
            if (page.Controls.Count > 0 && page.Controls[0] is Panel)
            {
                page.Controls[0].Controls.Add(c);
                return;
            }
            page.Controls.Add(c);
        }

        /// <summary>
        /// Adds each field of the list to the selected tab
        /// </summary>
        public void AddCustomFieldRange(UserDefinedTabDTO tab, List<UserDefinedFieldValueDTO> fields)
        {
            foreach (UserDefinedFieldValueDTO field in fields)
            {
                AddCustomField(tab, field);
            }
        }

        /// <summary>
        /// Clear all currently loaded custom fields for reload or removal
        /// </summary>
        public void ClearCustomFields()
        {
            foreach (KeyValuePair<UserDefinedFieldValueDTO, Control> mapping in m_fieldToControlMappings)
            {
                // Every mapped control was added to a page or its panel, so Parent is set while it
                // stays on screen; a control whose page was already removed by CustomTabs still
                // keeps that page as parent.
                Control parent = mapping.Value.Parent;
                parent.Controls.Remove(mapping.Value);
            }
            m_fieldToControlMappings.Clear();
        }

        /// <summary>
        /// Method that should be implemented to save the record
        /// along with the modified udf values by calling the corresponding service
        /// create / update methods - call GetCustomFieldsAndValues and use the 
        /// return list value to call the service create or update methods with the 
        /// DTO instance.
        /// </summary>
        /// <returns></returns>
        public abstract Int32? Save();

        /// <summary>
        /// Tab container
        /// </summary>
        protected abstract TabControl Tabs { get; }
        public abstract Int32? Id { get; set; }

        #endregion


        #region Protected Methods

        /// <summary>
        /// This method will create a TextBox instance and populate the values
        /// user entered values or default values
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        protected virtual TextBox CreateTextBox(UserDefinedFieldValueDTO field, Boolean multiline)
        {
            TextBox box = new TextBox();
            box.Name = field.ColumnName;
            box.Multiline = multiline;
            if (field.Value != null)
            { box.Text = field.Value as String; }
            else if (field.ColumnDefaultValue != null)
            { box.Text = field.ColumnDefaultValue; }
            return box;
        }

        /// <summary>
        /// This method will create a NumericUpDown instance and populate the values
        /// user entered values or default values
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>

        protected virtual NumericUpDown CreateNumericTextBox(UserDefinedFieldValueDTO field, Int32 decimalPlaces)
        {
            NumericUpDown box = new NumericUpDown();
            box.Name = field.ColumnName;
            box.DecimalPlaces = decimalPlaces;
            box.Minimum = Decimal.MinValue;
            box.Maximum = Decimal.MaxValue;
            if (field.Value != null)
            { box.Value = Convert.ToDecimal(field.Value); }
            else if (field.ColumnDefaultValue != null)
            { box.Value = Convert.ToDecimal(field.ColumnDefaultValue, CultureInfo.InvariantCulture); }
            return box;
        }

        /// <summary>
        /// This method will create a DateTimePicker instance and populate the values
        /// user entered values or default values
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        protected virtual DateTimePicker CreateDateTimePicker(UserDefinedFieldValueDTO field)
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Name = field.ColumnName;

            if (field.Value != null)
            { picker.Value = Convert.ToDateTime(field.Value); }
            else if (field.ColumnDefaultValue != null)
            {
                // Only the exact text "NOW" (any letter case) means the current moment; any other
                // default must parse as an invariant-culture date, or DateTime.Parse throws.
                if (String.Compare(field.ColumnDefaultValue, "NOW", true) != 0)
                    picker.Value = DateTime.Parse(field.ColumnDefaultValue, CultureInfo.InvariantCulture);
                else
                    picker.Value = DateTime.Now;
            }

            return picker;
        }

        /// <summary>
        /// This method will create a CheckBox instance and populate the values
        /// user entered values or default values
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        protected virtual CheckBox CreateCheckBox(UserDefinedFieldValueDTO field)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.Name = field.ColumnName;
            checkBox.Text = field.ColumnDisplayName;
            if (field.Value != null)
            { checkBox.Checked = Convert.ToBoolean(field.Value); }
            else if (field.ColumnDefaultValue != null)
            { checkBox.Checked = Boolean.Parse(field.ColumnDefaultValue); }
            return checkBox;
        }


        /// <summary>
        /// Create control based on field.ColumnType property value
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        protected virtual Control CreateControl(UserDefinedFieldValueDTO field)
        {
            Control c;
            // ColumnType must not be null. Upper-casing makes the match case-insensitive, so "date
            // time" picks the picker as well.
            switch (field.ColumnType.ToUpper())
            {
                case "VARCHAR":
                case "LIST":
                    c = CreateTextBox(field, false);
                    break;
                case "TEXT":
                    c = CreateTextBox(field, true);
                    break;
                case "DATE TIME":
                    c = CreateDateTimePicker(field);
                    break;
                case "INTEGER":
                    c = CreateNumericTextBox(field, 0);
                    break;
                case "FLOAT":
                    // FLOAT shows four decimal places and INTEGER none; NumericUpDown rounds the
                    // displayed text to that count.
                    c = CreateNumericTextBox(field, 4);
                    break;
                case "BOOLEAN":
                    c = CreateCheckBox(field);
                    break;
                default:
                    // Any type not listed stops the whole tab build, because AddCustomFieldRange
                    // does not catch the exception.
                    throw new ApplicationException("Unsupported field type.");
            }
            return c;
        }

        /// <summary>
        /// Create the list of field / value containers for use by Service layer
        /// to save field values in folder field values table
        /// </summary>
        /// <returns></returns>
        protected virtual List<UserDefinedFieldValueDTO> GetCustomFieldsAndValues()
        {
            List<UserDefinedFieldValueDTO> returnContainer = new List<UserDefinedFieldValueDTO>();

            // The case list here must match CreateControl; a type mapped to a different control
            // there would make the cast below throw InvalidCastException.
            foreach (UserDefinedFieldValueDTO field in m_fieldToControlMappings.Keys)
            {
                switch (field.ColumnType.ToUpper())
                {
                    case "VARCHAR":
                    case "LIST":
                    case "TEXT":
                        // The same DTO instances passed to AddCustomField are updated in place and
                        // returned, so the caller's objects now hold the entered values.
                        field.Value = ((TextBox)m_fieldToControlMappings[field]).Text;
                        break;
                    case "DATE TIME":
                        field.Value = ((DateTimePicker)m_fieldToControlMappings[field]).Value;
                        break;
                    case "FLOAT":
                    case "INTEGER":
                        // Both numeric types give back a decimal, including INTEGER.
                        field.Value = ((NumericUpDown)m_fieldToControlMappings[field]).Value;
                        break;
                    case "BOOLEAN":
                        field.Value = ((CheckBox)m_fieldToControlMappings[field]).Checked;
                        break;
                    default:
                        throw new ApplicationException("Unsupported field type.");
                }
                returnContainer.Add(field);
            }
            return returnContainer;
        }

        #endregion

    }

    public partial class TabsViewMiddleBase : TabsViewBase
    {
        #region Implmentation

        /// <summary>
        /// This view has no record identity, so it always reports null and ignores assignments.
        /// </summary>
        public override Int32? Id { get { return null; } set { } }

         #endregion
    }
}
