/*
 * Wires the WPF application's lifetime events. Startup prepares the MvvmLight dispatcher helper.
 * Exit saves configuration through the view-model locator's service context and then cleans the
 * locator up. Any exception reaching the UI dispatcher is written to a timestamped dump file,
 * after which the application shuts down. GetExceptionString flattens an exception and its chain
 * of inner exceptions into the dump text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using GalaSoft.MvvmLight.Threading;
using System.Windows.Threading;
using System.Text;
using DorviFen.Client.Lead.UI.Model;
using DorviFen.Client.Lead.UI.ViewModels;

namespace DorviFen.Client.Lead.UI
{    
    public partial class App : Application
    {
        public App()
        {
            // The three handlers are subscribed in the constructor, so they are attached before
            // Run raises Startup.
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.DispatcherUnhandledException += this.App_DispatcherUnhandledException;

            InitializeComponent();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Initializes the MvvmLight dispatcher helper on the UI thread, so code on other
            // threads can later marshal work back to it.
            DispatcherHelper.Initialize();
        }

        private void Application_Exit(object sender, EventArgs e)
        {            
            try
            {
                // A failure here is only reported in a message box, so the locator cleanup below
                // still runs.
                ViewModelLocator.ServiceContext.UpdateConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to update config file. Please make sure that you have sufficient privillages", "Error");
            }
            ViewModelLocator.Cleanup();
        }

        // catch and dump on exception (for debugging)
        // 
        // NOTE DispatcherUnhandledException doesnt catch boot failures such 
        //      as errors constructing the ViewModelLocator in the resource dictionary
        //      try/catch those with a top level try that displays a message
        void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                string filename = string.Format("sipLeads.{0}.dump", DateTime.Now.ToString("yyyyMMddHHmmss"));
                using (StreamWriter writer = new StreamWriter(System.IO.Path.Combine(Settings.ConfigDir, filename)))
                {
                    writer.Write(GetExceptionString(e.Exception));        
                    MessageBox.Show("Fatal Error occured! Dump file created in Local Application Data.", "Error");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Fatal Error occured and cannot write dump!", "Error");
            }
            finally
            {
                // Shutdown sits in finally, so the application ends after every unhandled
                // dispatcher exception, whether or not the dump was written.
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Writes message, stack trace and source, then each Data entry as "key: value", then
        /// recurses into the inner exception, so the whole chain is printed outermost first.
        /// </summary>
        private string GetExceptionString(Exception ex)
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine("Message:");
            stringBuilder.AppendLine(ex.Message);
            stringBuilder.AppendLine("Stack Trace:");
            stringBuilder.AppendLine(ex.StackTrace);
            stringBuilder.AppendLine("Source:");
            stringBuilder.AppendLine(ex.Source);

            if (ex.Data != null)
            {
                stringBuilder.AppendLine("Data:");
                foreach (DictionaryEntry entry in ex.Data)
                {
                    if (entry.Key != null)
                    {
                        stringBuilder.Append(entry.Key.ToString());
                    }
                    // The separator is written even for a null key, and a null value adds no line
                    // break, so the next entry continues on the same line.
                    stringBuilder.Append(": ");
                    if (entry.Value != null)
                    {
                        stringBuilder.AppendLine(entry.Value.ToString());
                    }
                }
            }

            if (ex.InnerException != null)
            {
                stringBuilder.Append(GetExceptionString(ex.InnerException));
            }

            return stringBuilder.ToString();
        }
    }
}
