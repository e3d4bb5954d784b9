/*
 * Shared fixture for all tests. The static constructor starts the conference service on a free
 * loopback port once per run and redirects Console output into a buffer that Output drains.
 * Settings resets ApiSettings.Default and points it at that service, and Load starts the add-in
 * under a given Outlook version. WithDialog, Find, Click and MessageText let a test drive modal
 * windows by control name. Test parallelization is disabled for the assembly because the tests
 * share these static settings, the service and the console buffer.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AppsApiWrapper;
using OutlookHost;
using OutlookPlugin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaraLix.Tests
{
    /// <summary>Starts the conference service stand-in on a free port and loads the add-in into the stand-in Outlook.</summary>
    static class TestHost
    {
        static readonly StringWriter output = new StringWriter();
        static readonly string serviceUri;

        static TestHost()
        {
            // The service and every later Settings call share this one address. A custom base URI
            // replaces it only for the call that passes it.
            var port = FreePort();
            ConferenceService.Server.Start(port);
            serviceUri = "http://127.0.0.1:" + port;
            Console.SetOut(output);
        }

        public static int FreePort()
        {
            // Port 0 lets the system choose an unused port. The listener is stopped at once so
            // only the number is returned.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Fresh settings pointing at the service (or at baseUri), with the availability check run.</summary>
        public static ApiSettings Settings(string baseUri = null)
        {
            var settings = ApiSettings.Default;
            settings.Reset();
            settings["IC_SecureBaseUri"] = (baseUri ?? serviceUri) + "/secure";
            settings["IC_StandardBaseUri"] = (baseUri ?? serviceUri) + "/standard";
            // Waiting makes the availability result known before the test logs in.
            Api.TestInternetAvailabilityAsync().Wait();
            return settings;
        }

        public static GetAccountResponse Account(string userName)
        {
            // Uses the password convention userName + "-pass", so "alice" authenticates with
            // "alice-pass", then fetches the account with the returned result.
            return Api.GetAccount(Api.Authenticate(userName, userName + "-pass"));
        }

        public static Explorer Load(string version)
        {
            return Program.Start(version);
        }

        /// <summary>What the stand-in Outlook printed since the last call.</summary>
        public static string Output()
        {
            var text = output.ToString();
            // Clearing the buffer makes each call return only the text written since the previous
            // one.
            output.GetStringBuilder().Clear();
            return text;
        }

        /// <summary>Runs open, hands the first window it opens to act, then closes that window.</summary>
        public static Form WithDialog(Action open, Action<Form> act)
        {
            Form opened = null;
            Exception error = null;
            var before = Application.OpenForms.Cast<Form>().ToList();
            // This Windows Forms timer ticks on the UI thread only while messages are pumped,
            // which happens inside the modal loop that open starts. Every 50 ms it looks for a
            // window missing from the before snapshot.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
                if (opened == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    act(opened);
                }
                catch (Exception ex)
                {
                    // The exception is kept rather than thrown from the tick, so the window still
                    // closes and open can return.
                    error = ex;
                }
                opened.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            if (error != null)
            {
                throw new Exception("In the dialog: " + error.Message, error);
            }
            // Null when open returned without any new window appearing.
            return opened;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single throws unless exactly one control has the name,
            // and the cast throws if that control has another type.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        public static string MessageText(Form messageBox)
        {
            // Reads the message box's non-public msgbox_text field by reflection, so it depends on
            // that field existing on the box's runtime type.
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }
    }
}
