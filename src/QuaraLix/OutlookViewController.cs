/*
 * Routes the add-in's ribbon, command-bar and menu actions to shared behaviour: opening the
 * settings dialog or help pages, and creating or filling appointments from saved dial-in numbers.
 * GetViewController picks a subclass from the host's major version, and the subclasses change
 * startup and how web pages are shown. State lives in ApiSettings.Default: the account info
 * decides which buttons are enabled, and the default dial-in numbers and templates supply the
 * appointment text. Popup menus are opened by sending custom window messages to the add-in and
 * handling them in AddinModule_OnSendMessage.
 */
using System;
using System.Linq;
using System.Reflection;

namespace QuaraLix
{
    public abstract class OutlookViewController
    {
        /// <summary>
        /// Major version numbers as they appear before the first dot of HostVersion;
        /// GetViewController handles only four of them.
        /// </summary>
        public const int OUTLOOK_VERSION_2000 = 9;
        public const int OUTLOOK_VERSION_2002 = 10;
        public const int OUTLOOK_VERSION_2003 = 11;
        public const int OUTLOOK_VERSION_2007 = 12;
        public const int OUTLOOK_VERSION_2010 = 14;
        public const int OUTLOOK_VERSION_2013 = 15;
        /// <summary>
        /// Custom message ids start above WM_USER. 0x0400 is 1024, so WM_MYMESSAGES is 2024 and the
        /// two popup messages are 2025 and 2026.
        /// </summary>
        const int WM_USER = 0x0400;
        const int WM_MYMESSAGES = WM_USER + 1000;
        const int WM_MYMESSAGES_EXP_POP = WM_MYMESSAGES + 1;
        const int WM_MYMESSAGES_INSP_POP = WM_MYMESSAGES + 2;

        /// <summary>
        /// Set once in the constructor; all button state and host access go through it.
        /// </summary>
        protected AddinModule Addin { get; private set; }
        protected Microsoft.Office.Interop.Outlook._Application OutlookApp { get { return Addin.OutlookApp; } }

        public OutlookViewController(AddinModule addin)
        {
            Addin = addin;
        }

        public static OutlookViewController GetViewController(AddinModule addin)
        {

            string[] version = addin.HostVersion.Split('.');
            int majorVersion = int.Parse(version[0]);
            switch (majorVersion)
            {
                case OUTLOOK_VERSION_2003:
                    return new Outlook2003ViewController(addin);
                case OUTLOOK_VERSION_2007:
                    return new Outlook2007ViewController(addin);
                case OUTLOOK_VERSION_2010:
                    return new Outlook2010ViewController(addin);
                case OUTLOOK_VERSION_2013:
                    return new Outlook2013ViewController(addin);
                default:
                    throw new InvalidProgramException("Outlook version not supported.");
            }
        }

        /// <summary>
        /// Opens the URL through explorer.exe. It is virtual so a subclass can show pages inside
        /// the host instead.
        /// </summary>
        public virtual void ShowWebPage(string url)
        {
            System.Diagnostics.Process.Start("explorer.exe", url);
        }

        public void ShowHelp()
        {
            // Goes through the virtual ShowWebPage, so a subclass that overrides it also changes
            // how help opens.
            ShowWebPage(OutlookPlugin.ApiSettings.Default.IC_HelpUri);
        }

        /// <summary>
        /// Shows the settings form modally, centred on its parent, and disposes it on close. While
        /// the form is open, each authentication change re-runs ManageButtons so the buttons match
        /// the new account state.
        /// </summary>
        public void ShowSettings()
        {
            using (var frm = new frmSettings(OutlookApp, this))
            {
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

                frm.AuthenticatedStateChanged += (s, e) =>  // subscribe to event
                    {
                        ManageButtons();
                    };

                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Fills Subject, Location and Body of the item in the active inspector from the three
        /// templates, using din's number and code. The properties are set by late-bound reflection,
        /// so any item exposing those three names works. Afterwards the COM references are
        /// released, the item first, then the inspector.
        /// </summary>
        public void PopulateAppointment(AppsApiWrapper.DialInNumber din)
        {
            var insp = OutlookApp.ActiveInspector();

            object item = insp.CurrentItem;
            item.GetType().InvokeMember("Subject",
                BindingFlags.SetProperty,
                null,
                item,
                new object[] { ProcessTokens(din, OutlookPlugin.ApiSettings.Default.IC_SubjectTemplate) }
            );

            item.GetType().InvokeMember("Location",
                BindingFlags.SetProperty,
                null,
                item,
                new object[] { ProcessTokens(din, OutlookPlugin.ApiSettings.Default.IC_LocationTemplate) }
            );

            item.GetType().InvokeMember("Body",
                BindingFlags.SetProperty,
                null,
                item,
                new object[] { ProcessTokens(din, OutlookPlugin.ApiSettings.Default.IC_BodyTemplate) }
            );

            System.Runtime.InteropServices.Marshal.ReleaseComObject(item);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(insp);
        }

        /// <summary>
        /// Uses the saved default toll number; if none is saved yet, ShowConference opens settings
        /// instead.
        /// </summary>
        public void ShowConference()
        {
            ShowConference(OutlookPlugin.ApiSettings.Default.IC_DefaultDINToll);
        }

        /// <summary>
        /// Creates and displays a new appointment. din is checked only for null; the text comes
        /// from the one-argument ProcessTokens, which reads IC_DefaultDINToll.
        /// </summary>
        public void ShowConference(AppsApiWrapper.DialInNumber din)
        {
            if (din != null)
            {
                var appt = OutlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem) as
                    Microsoft.Office.Interop.Outlook._AppointmentItem;

                appt.Subject = ProcessTokens(OutlookPlugin.ApiSettings.Default.IC_SubjectTemplate);
                appt.Location = ProcessTokens(OutlookPlugin.ApiSettings.Default.IC_LocationTemplate);
                appt.Body = ProcessTokens(OutlookPlugin.ApiSettings.Default.IC_BodyTemplate);
                // Missing.Value omits the optional Modal argument.
                appt.Display(System.Reflection.Missing.Value);

                System.Runtime.InteropServices.Marshal.ReleaseComObject(appt);
            }
            else
            {
                ShowSettings();
            }
        }

        string ProcessTokens(string template)
        {
            return ProcessTokens(OutlookPlugin.ApiSettings.Default.IC_DefaultDINToll, template);
        }

        /// <summary>
        /// Replaces every #PHONE# and #ACCODE#, matching case, and leaves other text as it is. For
        /// example, "#PHONE# x#ACCODE#" with number "555-0100" and code "1234" gives "555-0100
        /// x1234".
        /// </summary>
        string ProcessTokens(AppsApiWrapper.DialInNumber din, string template)
        {
            return template.Replace("#PHONE#", din.FormattedNumber)
                    .Replace("#ACCODE#", din.FormattedAccessCode);
        }
        #region Addin Events
        internal void adxNewConference_Click(object sender)
        {
            ShowConference();
        }
        internal void btnFCSettings_Click(object sender)
        {
            ShowSettings();
        }
        /// <summary>
        /// With account info, both button pairs start disabled, and each pair is re-enabled if the
        /// account has at least one dial-in number of its type: free enables standard and paid
        /// enables premium. Other types change nothing. Without account info, only the two ribbon
        /// buttons are disabled.
        /// </summary>
        internal void ManageButtons()
        {
            if (OutlookPlugin.ApiSettings.Default.IC_AccountInfo != null)
            {
                SetPremiumEnabled(false);
                SetStandardEnabled(false);
                foreach (var din in OutlookPlugin.ApiSettings.Default.IC_AccountInfo.DialInInformation)
                {
                    if (din.DINType == AppsApiWrapper.DINType.free)
                    {
                        SetStandardEnabled(true);
                    }
                    else if (din.DINType == AppsApiWrapper.DINType.paid)
                    {
                        SetPremiumEnabled(true);
                    }
                }
            }
            else
            {
                Addin.adxRbnBtnPremium.Enabled = false;
                Addin.adxRbnBtnStandard.Enabled = false;
            }
        }

        void SetPremiumEnabled(bool enabled)
        {
            Addin.adxRbnBtnPremium.Enabled = enabled;
            Addin.adxCommandBarPopInspPremium.Enabled = enabled;
        }

        void SetStandardEnabled(bool enabled)
        {
            Addin.adxRbnBtnStandard.Enabled = enabled;
            Addin.adxCommandBarPopInspStandard.Enabled = enabled;
        }

        #endregion

        #region Addin Events
        internal void adxRibbonDialogBoxLauncher1_OnAction(object sender,
            AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ShowSettings();
        }

        /// <summary>
        /// First throws InvalidOperationException if the account has no paid number; ManageButtons
        /// enables this button only when one exists.
        /// </summary>
        internal void adxRbnBtnPremium_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            PopulateAppointment(OutlookPlugin.ApiSettings.Default.IC_AccountInfo.DialInInformation.First(d => d.DINType == AppsApiWrapper.DINType.paid));
        }

        internal void adxRbnBtnStandard_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            PopulateAppointment(OutlookPlugin.ApiSettings.Default.IC_AccountInfo.DialInInformation.First(d => d.DINType == AppsApiWrapper.DINType.free));
        }

        internal void adxBtnScheduleConference_Click(object sender)
        {
            ShowConference();
        }

        internal void adxBtnSettings_Click(object sender)
        {
            ShowSettings();
        }

        internal void adxCmdBtnMenu_Click(object sender)
        {
            ShowSettings();
        }

        /// <summary>
        /// Sends WM_MYMESSAGES_EXP_POP to the add-in, and AddinModule_OnSendMessage answers it by
        /// opening the explorer popup.
        /// </summary>
        internal void adxCmdBtnStdMain_Click(object sender)
        {
            Addin.SendMessage(WM_MYMESSAGES_EXP_POP, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Shows the matching popup with its left edge at the button's left and its top at the
        /// button's bottom (Top + Height). Other messages are ignored.
        /// </summary>
        internal void AddinModule_OnSendMessage(object sender, AddinExpress.MSO.ADXSendMessageEventArgs e)
        {
            switch (e.Message)
            {
                case WM_MYMESSAGES_EXP_POP:
                    {
                        int Left = Addin.adxCmdBtnStdMain.Left;
                        int Top = Addin.adxCmdBtnStdMain.Top + Addin.adxCmdBtnStdMain.Height;
                        Microsoft.Office.Core.CommandBar cmdbPop = Addin.adxCmdBarPop.CommandBarObj as Microsoft.Office.Core.CommandBar;
                        cmdbPop.ShowPopup(Left, Top);
                    }
                    break;
                case WM_MYMESSAGES_INSP_POP:
                    {
                        int Left = Addin.adxCommandBardBtnInspMenu.Left;
                        int Top = Addin.adxCommandBardBtnInspMenu.Top + Addin.adxCommandBardBtnInspMenu.Height;
                        Microsoft.Office.Core.CommandBar cmdbPop = Addin.adxCommandBarPopInsp.CommandBarObj as Microsoft.Office.Core.CommandBar;
                        cmdbPop.ShowPopup(Left, Top);
                    }
                    break;
            }
        }

        internal void adxCmdBarPopSchedule_Click(object sender)
        {
            ShowConference();
        }

        internal void adxCmdBarPopSettings_Click(object sender)
        {
            ShowSettings();
        }
        internal void adxCmdBarPopHelp_Click(object sender)
        {
            ShowHelp();
        }
        internal void adxCmdBtnHelp_Click(object sender)
        {
            ShowHelp();
        }
        #endregion

        /// <summary>
        /// Refreshes the buttons, then starts the internet check without waiting for it. Subclasses
        /// call this first and then adjust their own controls.
        /// </summary>
        internal virtual void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            ManageButtons();
            AppsApiWrapper.Api.TestInternetAvailabilityAsync();
        }

        #region Inspector Buttons/menu
        internal void adxRibbonDialogBoxLauncher2_OnAction(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ShowSettings();
        }

        internal void adxRbnSchedule_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ShowConference();
        }

        internal void adxRbnExpHelp_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ShowHelp();
        }

        internal void adxRbnCtxMnuSchedule_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ShowConference();
        }
        #endregion

        /// <summary>
        /// Virtual so a subclass can replace the plain message box.
        /// </summary>
        internal virtual void AlertNoInternet()
        {
            System.Windows.Forms.MessageBox.Show("No Internet Available.");
        }

        /// <summary>
        /// Finds the entry in the account's dial-in list whose DINKey equals the saved default:
        /// IC_DefaultDINTF for paid and IC_DefaultDINToll for anything else. First throws if no
        /// entry matches, and a missing saved default makes the lookup throw.
        /// </summary>
        void PopulateAppointment(AppsApiWrapper.DINType dinType)
        {
            PopulateAppointment(OutlookPlugin.ApiSettings.Default.IC_AccountInfo.DialInInformation.
                First(d => d.DINKey == (dinType == AppsApiWrapper.DINType.paid
                    ? OutlookPlugin.ApiSettings.Default.IC_DefaultDINTF.DINKey
                    : OutlookPlugin.ApiSettings.Default.IC_DefaultDINToll.DINKey)));
        }

        internal void adxCmdBarSchedulePremium_Click(object sender)
        {
            PopulateAppointment(AppsApiWrapper.DINType.paid);
        }

        internal void adxCmdBarScheduleStandard_Click(object sender)
        {
            PopulateAppointment(AppsApiWrapper.DINType.free);
        }

        /// <summary>
        /// Opens the inspector popup only when account info exists; otherwise it shows settings.
        /// </summary>
        internal void adxCommandBardBtnInspMenu_Click(object sender)
        {
            if (OutlookPlugin.ApiSettings.Default.IC_AccountInfo != null)
            {
                Addin.SendMessage(WM_MYMESSAGES_INSP_POP, IntPtr.Zero, IntPtr.Zero);
            }
            else
            {
                ShowSettings();
            }
        }

        internal void adxCommandBarPopInspPremium_Click(object sender)
        {
            PopulateAppointment(AppsApiWrapper.DINType.paid);
        }

        internal void adxCommandBarPopInspStandard_Click(object sender)
        {
            PopulateAppointment(AppsApiWrapper.DINType.free);
        }

        internal void adxCommandBarPopInspSettings_Click(object sender)
        {
            ShowSettings();
        }

    }

    /// <summary>
    /// Uses the base behaviour unchanged.
    /// </summary>
    public class Outlook2003ViewController : OutlookViewController
    {
        public Outlook2003ViewController(AddinModule addin)
            : base(addin)
        {

        }
    }

    public class Outlook2007ViewController : OutlookViewController
    {
        public Outlook2007ViewController(AddinModule addin)
            : base(addin)
        {

        }

        /// <summary>
        /// Adds nothing to the base startup.
        /// </summary>
        internal override void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            base.AddinModule_AddinStartupComplete(sender, e);
        }

        public override void ShowWebPage(string url)
        {
            //In Outlook 2007, Navigate in the web combo box.
            var explorer = OutlookApp.ActiveExplorer();
            var commandbar = explorer.CommandBars["Web"];
            // Finds the auto-complete combo of the "Web" command bar by control type and id, then
            // sets its text to the URL.
            var webCombobox = (Microsoft.Office.Core.CommandBarComboBox)commandbar.FindControl(
                Microsoft.Office.Core.MsoControlType.msoControlAutoCompleteCombo, 1740, null, false, false);
            webCombobox.Text = url;
        }
    }

    public class Outlook2010ViewController : OutlookViewController
    {
        public Outlook2010ViewController(AddinModule addin)
            : base(addin)
        {

        }

        /// <summary>
        /// Hides the two controls after the base startup has refreshed the buttons;
        /// Outlook2013ViewController does the same.
        /// </summary>
        internal override void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            base.AddinModule_AddinStartupComplete(sender, e);
            this.Addin.adxCmdBtnStdMain.Visible = false;
            this.Addin.adxNewConference.Visible = false;
        }
    }

    public class Outlook2013ViewController : OutlookViewController
    {
        public Outlook2013ViewController(AddinModule addin)
            : base(addin)
        {

        }

        internal override void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            base.AddinModule_AddinStartupComplete(sender, e);
            this.Addin.adxCmdBtnStdMain.Visible = false;
            this.Addin.adxNewConference.Visible = false;
        }
    }
}
