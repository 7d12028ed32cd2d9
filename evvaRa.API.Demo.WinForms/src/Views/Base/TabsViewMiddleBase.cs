/*
 * Gives TabsViewBase concrete members, so a subclass overrides only what it needs. Save and Tabs
 * throw NotSupportedException, and Id reads null and ignores writes.
 */
using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms.Views.Base
{
    public class TabsViewMiddleBase : TabsViewBase
    {
        public override Nullable<int> Save()
        {
            throw new NotSupportedException();
        }

        public override Nullable<int> Id
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }

        protected override TabControl Tabs
        {
            get { throw new NotSupportedException(); }
        }
    }
}
