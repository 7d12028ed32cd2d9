/*
 * Base for main list presenters: it keeps the list view, supplies search field names read by
 * reflection from a DTO type and a fixed set of comparison operators, and leaves PrepareScreen and
 * Delete to subclasses.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using evvaRa.API.Demo.WinForms.Views.Interface;
using System.Reflection;

#endregion

namespace evvaRa.API.Demo.WinForms.Presenters.Base
{
    ///<summary>
    /// Base class for presenter for main list screen.
    ///</summary>
    public abstract class MainListPresenterBase
    {
        #region Protected members

        protected IMainListView m_view;

        public MainListPresenterBase(IMainListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            m_view = view;
        }

        /// <summary>
        /// Returns the names of the type's public properties in the order reflection reports them,
        /// which is not guaranteed to be declaration order.
        /// </summary>
        protected virtual List<string> GetPropertyNames(Type type)
        {
            PropertyInfo[] pis = type.GetProperties();

            List<string> list = new List<string>();

            foreach (PropertyInfo pi in pis)
            {
                list.Add(pi.Name);
            }

            return list;
        }

        /// <summary>
        /// Builds a new list on each call, so a caller or view may change it without affecting
        /// later calls.
        /// </summary>
        protected virtual List<string> GetOperators()
        {
            return new List<string>(new string[] {"LIKE", "=", ">", "<", "<>"});
        }

        #endregion

        #region Public members

        public abstract void PrepareScreen();

        public abstract void Delete();

        #endregion
    }
}
