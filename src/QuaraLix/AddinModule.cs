/*
 * Add-in Express module that Outlook loads; it logs unhandled exceptions, brands the
 * designer-built menus, toolbars and ribbons, and hands every UI event to an
 * OutlookViewController. The constructor installs the exception logger and then builds the
 * components, which wires the events. AddinInitialize then creates the view controller and
 * overwrites designer captions with the brand setting. Every other handler dereferences
 * ViewController, so each one assumes AddinInitialize has already run; any that fired earlier
 * would hit a null reference.
 */
namespace QuaraLix
{
    using System;
    using Outlook = Microsoft.Office.Interop.Outlook;
    using Office = Microsoft.Office.Core;
    using OutlookPlugin;
    using AddinExpress.MSO;
    using AppsApiWrapper;
    using System.Diagnostics;
    using System.Text;

    /// <summary>
    ///   Add-in Express Add-in Module
    /// </summary>
    public partial class AddinModule
    {
        #region Add-in Express automatic code

            /// <summary>
            /// Assigned only in AddinModule_AddinInitialize through the private setter, and read by
            /// every forwarding handler below.
            /// </summary>
            public OutlookViewController ViewController { get;private set; }

            public AddinModule()
            {
                // The callback is registered before InitializeComponent, so it is in place before
                // any control or event is created.
                ExceptionHandling.SetExceptionHandler(e =>
                {
                    // Message and stack trace are combined into one multi-line entry so that a
                    // single event log record holds both.
                    var entry = new StringBuilder();
                    entry.AppendLine("Exception Encountered.");
                    entry.AppendFormat("Exception Message: {0}", e.Message).AppendLine();
                    entry.AppendFormat("Exception Stack: {0}", e.StackTrace).AppendLine();
                    // Written under the source name "Outlook" with Error severity.
                    EventLog.WriteEntry("Outlook", entry.ToString(), EventLogEntryType.Error);
                });
                // Creates the controls and subscribes the handlers, including
                // AddinModule_AddinInitialize, which sets ViewController.
                InitializeComponent();
            }
        #endregion

        #region Add-in Express automatic code
        //Required by Add-in Express - do not modify
        //the following code refers to ADXCOMAddInModule

        /// <summary>
        /// Current instance of the Add-in module instantiated by Microsoft Outlook
        /// </summary>
        public static new AddinModule CurrentInstance
        {
            get
            {
                // The 'as' cast gives null instead of throwing when the base instance is missing
                // or is not this module type.
                return ADXAddinModule.CurrentInstance as AddinModule;
            }
        }
        #endregion

        public Outlook._Application OutlookApp
        {
            // Likewise null whenever the host object is not an Outlook application.
            get { return HostApplication as Outlook._Application; }
        }

        private void adxNewConference_Click(object sender)
        {
            // Handlers in this class do no work of their own; each passes its arguments unchanged
            // to the method of the same name on the view controller.
            ViewController.adxNewConference_Click(sender);
        }

        private void btnFCSettings_Click(object sender)
        {
            ViewController.btnFCSettings_Click(sender);
        }

        private void adxRibbonDialogBoxLauncher1_OnAction(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ViewController.adxRibbonDialogBoxLauncher1_OnAction(sender, control, pressed);
        }

        private void adxRbnBtnPremium_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ViewController.adxRbnBtnPremium_OnClick(sender, control, pressed);
        }

        private void adxRbnBtnStandard_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            ViewController.adxRbnBtnStandard_OnClick(sender, control, pressed);
        }

        private void adxBtnScheduleConference_Click(object sender)
        {
            ViewController.adxBtnScheduleConference_Click(sender);
        }

        private void adxBtnSettings_Click(object sender)
        {
            ViewController.adxBtnSettings_Click(sender);
        }

        private void adxCmdBtnMenu_Click(object sender)
        {
            ViewController.adxCmdBtnMenu_Click(sender);
        }

        private void adxCmdBtnStdMain_Click(object sender)
        {
            ViewController.adxCmdBtnStdMain_Click(sender);
        }

        private void AddinModule_OnSendMessage(object sender, AddinExpress.MSO.ADXSendMessageEventArgs e)
        {
            ViewController.AddinModule_OnSendMessage(sender, e);
        }

        private void adxCmdBarPopSchedule_Click(object sender)
        {
            ViewController.adxCmdBarPopSchedule_Click(sender);
        }

        private void adxCmdBarPopSettings_Click(object sender)
        {
            ViewController.adxCmdBarPopSettings_Click(sender);
        }

        private void adxCmdBarPopHelp_Click(object sender)
        {
            ViewController.adxCmdBarPopHelp_Click(sender);
        }

        private void adxCmdBtnHelp_Click(object sender)
        {
            ViewController.adxCmdBtnHelp_Click(sender);
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            ViewController.AddinModule_AddinStartupComplete(sender, e);
        }

        private void AddinModule_AddinInitialize(object sender, EventArgs e)
        {

            // Passes this module to the controller factory; this must happen before any click or
            // message handler can run.
            ViewController = OutlookViewController.GetViewController(this);
            
            // Apply BRANDING strings:
            //Brand for inspector ribbon group name
            adxRibbonGroup1.Caption = OutlookPlugin.ApiSettings.Default.IC_Brand;

            //Brand for explorer toolbar button
            this.adxCmdBtnStdMain.Caption = OutlookPlugin.ApiSettings.Default.IC_Brand;

            //Brand for menubar
            this.adxCmdBarPop.CommandBarName = OutlookPlugin.ApiSettings.Default.IC_Brand;

            //Brand for explorer 2010 ribbon group
            this.adxRibbonGroup2.Caption = OutlookPlugin.ApiSettings.Default.IC_Brand;

            //Brand for 2007 and 2010 stip on help button
            this.adxRbnExpHelp.SuperTip = string.Format("{0} Help", OutlookPlugin.ApiSettings.Default.IC_Brand);

            //Brand for inspector toolbar button tooltip
            this.adxCommandBardBtnInspMenu.TooltipText = string.Format("{0} Settings", OutlookPlugin.ApiSettings.Default.IC_Brand); 
        }

        private void adxRibbonDialogBoxLauncher2_OnAction(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            // From here on the handlers write this.ViewController explicitly; the behavior matches
            // the forwarding handlers above.
            this.ViewController.adxRibbonDialogBoxLauncher2_OnAction(sender, control, pressed);
        }

        private void adxRbnSchedule_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            this.ViewController.adxRbnSchedule_OnClick(sender, control, pressed);
        }

        private void adxRbnExpHelp_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            this.ViewController.adxRbnExpHelp_OnClick(sender, control, pressed);
        }

        private void adxRbnCtxMnuSchedule_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            this.ViewController.adxRbnCtxMnuSchedule_OnClick(sender, control, pressed);
        }

        private void adxCmdBarScheduleStandard_Click(object sender)
        {
            this.ViewController.adxCmdBarScheduleStandard_Click(sender);
        }

        private void adxCmdBarSchedulePremium_Click(object sender)
        {
            this.ViewController.adxCmdBarSchedulePremium_Click(sender);
        }

        private void adxCommandBardBtnInspMenu_Click(object sender)
        {
            this.ViewController.adxCommandBardBtnInspMenu_Click(sender);
        }

        private void adxCommandBarPopInspPremium_Click(object sender)
        {
            this.ViewController.adxCommandBarPopInspPremium_Click(sender);
        }

        private void adxCommandBarPopInspStandard_Click(object sender)
        {
            this.ViewController.adxCommandBarPopInspStandard_Click(sender);
        }

        private void adxCommandBarPopInspSettings_Click(object sender)
        {
            // Settings in the inspector popup bar goes to the controller, like the other buttons,
            // and relies on ViewController being set.
            this.ViewController.adxCommandBarPopInspSettings_Click(sender);
        }
    }
}
