using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using OutlookHost;
using Xunit;

namespace QuaraLix.Tests
{
    public class AddinTests
    {
        /// <summary>
        /// Version 14 gives the 2010 controller with the main command bar button and New Conference
        /// hidden. Version 12 gives the 2007 controller with both shown. Version 16 is refused at
        /// connection. Both full and short version strings are accepted.
        /// </summary>
        [Fact]
        public void Load_PicksTheControllerByHostVersion_AndBrandsTheControls()
        {
            var settings = TestHost.Settings();
            var addin = TestHost.Load("14.0.0.0").Addin;
            Assert.IsType<Outlook2010ViewController>(addin.ViewController);
            // Caption, command bar name and tooltip all come from IC_Brand, so a brand change in
            // settings shows in each of them.
            Assert.Equal(settings.IC_Brand, addin.adxRibbonGroup1.Caption);
            Assert.Equal(settings.IC_Brand, addin.adxCmdBarPop.CommandBarName);
            Assert.Equal(settings.IC_Brand + " Settings", addin.adxCommandBardBtnInspMenu.TooltipText);
            // The three lists must hold 1, 4 and 5 images, in that order, so adding or removing an
            // icon breaks this check.
            Assert.Equal(new[] { 1, 4, 5 }, new[] { addin.imageList1, addin.il32x32_32b, addin.il16x16_32b }.Select(l => l.Images.Count));
            Assert.False(addin.adxCmdBtnStdMain.Visible);
            Assert.False(addin.adxNewConference.Visible);
            // Neither the Premium nor the Standard ribbon button is enabled right after loading,
            // while no appointment is open.
            Assert.False(addin.adxRbnBtnPremium.Enabled || addin.adxRbnBtnStandard.Enabled);

            var addin2007 = TestHost.Load("12.0").Addin;
            Assert.IsType<Outlook2007ViewController>(addin2007.ViewController);
            Assert.True(addin2007.adxCmdBtnStdMain.Visible && addin2007.adxNewConference.Visible);

            // OnConnection is called directly on a fresh module, so the exception reaches
            // Assert.Throws rather than any loader.
            Assert.Throws<InvalidProgramException>(() => new AddinModule().OnConnection(new OutlookApplication("16.0")));
        }

        [Fact]
        public void AnEscapedException_IsWrittenToTheEventLog()
        {
            // A fresh folder per run leaves exactly one log file, as Single() below requires. A
            // local: value in MONO_EVENTLOG_TYPE makes Mono's EventLog write each entry as a file
            // under that folder, in a subfolder named after the log.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
            try
            {
                // Only the module is constructed, with no host connection, so the test expects the
                // constructor alone to be enough for the entry to be written.
                new AddinModule();
                try
                {
                    // The exception is thrown and caught rather than just created, so it carries a
                    // stack trace that starts in this test class, which the last assertion looks
                    // for.
                    throw new InvalidOperationException("Out of dial-in numbers");
                }
                catch (InvalidOperationException e)
                {
                    // Raises Application.ThreadException as an unhandled exception on the UI
                    // thread would.
                    Application.OnThreadException(e);
                }
                var entry = File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "Application"), "*.log").Single());
                Assert.Contains("Source: Outlook", entry);
                // The entry type is written as its number, so Error appears as the integer value
                // of EventLogEntryType.Error.
                Assert.Contains("EntryType: " + (int)EventLogEntryType.Error, entry);
                Assert.Contains("Exception Message: Out of dial-in numbers" + Environment.NewLine, entry);
                Assert.Contains("Exception Stack:   at " + typeof(AddinTests).FullName, entry);
            }
            finally
            {
                // Cleared even on failure, so later tests log to the default place.
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            }
        }

        [Fact]
        public void Registration_CreatesAndRemovesTheOutlookAddinKey()
        {
            const string key = @"Software\Microsoft\Office\Outlook\Addins\QuaraLix.AddinModule";
            AddinModule.AddinRegister(typeof(AddinModule));
            using (var registered = Registry.CurrentUser.OpenSubKey(key))
            {
                Assert.Equal("LorveTix Outlook Conference Manager", registered.GetValue("FriendlyName"));
                // LoadBehavior 3 is Office's value for an add-in that is loaded and loads at
                // startup.
                Assert.Equal(3, registered.GetValue("LoadBehavior"));
            }
            AddinModule.AddinUnregister(typeof(AddinModule));
            // Unregistering must remove the key itself, not only its values.
            Assert.Null(Registry.CurrentUser.OpenSubKey(key));
        }

        [Fact]
        public void Help_OpensTheHelpPage_WithExplorer_AndIn2007_WithTheWebBar()
        {
            var settings = TestHost.Settings();
            var shell = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(shell);
            // A fake explorer.exe shell script, put first on PATH, writes the first argument it is
            // started with to a file named opened beside it. The ':' separator and chmod tie this
            // test to Unix.
            File.WriteAllText(Path.Combine(shell, "explorer.exe"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
            Process.Start("chmod", "+x " + Path.Combine(shell, "explorer.exe")).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", shell + ":" + path);
            try
            {
                TestHost.Load("14.0").Addin.adxRbnExpHelp.Execute();
                var opened = Path.Combine(shell, "opened");
                // The script runs in its own process, so the test waits up to 100 times 50 ms,
                // five seconds in all, for the file to appear.
                for (int i = 0; i < 100 && !File.Exists(opened); i++)
                {
                    Thread.Sleep(50);
                }
                Assert.Equal(settings.IC_HelpUri, File.ReadAllText(opened).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            // Discards the output written so far, so the next check sees only what the 2007 Help
            // click prints.
            TestHost.Output();
            TestHost.Load("12.0").Addin.adxCmdBarPopHelp.Execute();
            // Under 12.0, Help goes through the Web bar's address box, whose text setter prints
            // the Navigated to line.
            Assert.Contains("Navigated to " + settings.IC_HelpUri, TestHost.Output());
        }

        [Fact]
        public void ToolbarButtons_OpenTheirPopupsBeneathThem_AndTheInspectorButtonNeedsAnAccount()
        {
            var settings = TestHost.Settings();
            var explorer = TestHost.Load("12.0");
            var addin = explorer.Addin;
            // Showing the window creates the button handles, and the idle event runs the
            // explorer's ShowState, which copies each button's screen position and height into its
            // control. Without both, Left, Top and Height stay 0.
            explorer.Show();
            Application.RaiseIdle(EventArgs.Empty);
            TestHost.Output();

            var main = addin.adxCmdBtnStdMain;
            main.Execute();
            Assert.True(main.Height > 0);
            // The popup opens beneath the button: x is its Left and y is its Top plus its Height.
            // For example, a button at 100,200 that is 30 high gives a popup at 100,230.
            Assert.Contains(string.Format("Popup {0} at {1},{2}", settings.IC_Brand, main.Left, main.Top + main.Height), TestHost.Output());

            var inspectorButton = addin.adxCommandBardBtnInspMenu;
            // With no account in settings, the inspector button opens the settings dialog instead
            // of its popup, and no popup line is printed.
            Assert.IsType<frmSettings>(TestHost.WithDialog(inspectorButton.Execute, form => { }));
            Assert.DoesNotContain("Popup", TestHost.Output());

            // Once an account is set, the same button shows its menu, again just below itself.
            settings.IC_AccountInfo = TestHost.Account("alice");
            inspectorButton.Execute();
            Assert.Contains(string.Format("Popup LorveTixSchedulingMenu at {0},{1}", inspectorButton.Left, inspectorButton.Top + inspectorButton.Height), TestHost.Output());
            explorer.Close();
        }
    }
}
