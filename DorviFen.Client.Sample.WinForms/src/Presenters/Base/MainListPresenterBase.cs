/*
 * Holds the list view and gives subclasses the search choices: a type's public property names and
 * a fixed set of comparison operators. Each screen supplies its own PrepareScreen and Delete.
 */
namespace DorviFen.Client.Sample.WinForms.Presenters.Base
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Client.Sample.WinForms.Views;
    using Client.Sample.WinForms.Views.Interface;
    public abstract class MainListPresenterBase
    {
        protected IMainListView m_view;

        public MainListPresenterBase(IMainListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        public abstract void PrepareScreen();

        public abstract void Delete();

        protected virtual List<string> GetPropertyNames(Type type)
        {
            // With no binding flags, GetProperties returns public properties only, in an order
            // that reflection does not guarantee.
            PropertyInfo[] props = type.GetProperties();

            List<string> propertyNames = new List<string>();

            foreach (PropertyInfo prop in props)
            {
                propertyNames.Add(prop.Name);
            }

            return propertyNames;
        }

        protected virtual List<string> GetOperators()
        {
            // A new list is built on every call, so a caller can change it without affecting later
            // calls.
            return new List<string>() { "LIKE", "=", ">", "<", "<>" };
        }
        
    }
}
