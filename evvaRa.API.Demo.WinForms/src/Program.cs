/*
 * Starts the WinForms app: enables visual styles, makes GDI text rendering the default, then runs
 * MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace evvaRa.API.Demo.WinForms
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

    }
}
