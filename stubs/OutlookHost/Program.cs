// Stand-in for Microsoft Outlook: a small Windows Forms program that loads the add-in as Outlook would
// and lets a user click its controls. It plays the host for this add-in and nothing more.
using System;
using System.Windows.Forms;

namespace OutlookHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(Start(args.Length > 0 ? args[0] : "14.0.0.0"));
        }

        /// <summary>
        /// Creates the application of that version and loads the add-in into its explorer; an add-in that
        /// fails to connect stays unloaded.
        /// </summary>
        public static Explorer Start(string version)
        {
            var explorer = new OutlookApplication(version).Explorer;
            var addin = new QuaraLix.AddinModule();
            try
            {
                addin.OnConnection(explorer.Application);
            }
            catch (Exception e)
            {
                Console.WriteLine("Add-in not loaded: {0}", e.Message);
                return explorer;
            }
            explorer.ShowAddin(addin);
            addin.OnStartupComplete();
            return explorer;
        }
    }
}
