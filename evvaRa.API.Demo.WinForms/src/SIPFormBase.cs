/*
 * Form base that gives every derived form the shared SIPIcon resource as its icon.
 */
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Properties;

namespace evvaRa.API.Demo.WinForms
{
    public class SIPFormBase : Form
    {
        public SIPFormBase()
        {
            this.Icon = Resources.SIPIcon;
        }
    }
}
