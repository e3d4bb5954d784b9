/*
 * A settings dialog that logs in through Api, stores the token and account in ApiSettings, and
 * shows up to two dial-in numbers of each type in fixed slots. The constructor fills the fields
 * from saved settings and redraws any stored account. ShowAccount rebuilds the slot renderers
 * through ClearNumbers, fills them, then builds one CheckBoxGroup per type whose ticked box is the
 * stored default. Each slot's checkbox Tag holds its DialInNumber, which OK reads back through
 * SelectedNumber to save the defaults along with the templates. Log-in and log-out save settings
 * first, then redraw and raise AuthenticatedStateChanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AppsApiWrapper;
using OutlookPlugin;

namespace QuaraLix
{
    /// <summary>
    /// Logs in to the conference service, shows the account's dial-in numbers, and keeps the default
    /// number of each type and the appointment templates.
    /// </summary>
    public partial class frmSettings : Form
    {
        readonly OutlookViewController viewController;
        /// <summary>
        /// Holds four slots, two per type, replaced on every ClearNumbers call; it stays null until
        /// an account is shown or the user logs out.
        /// </summary>
        DialInNumberRenderer[] renderers;
        /// <summary>
        /// Null while no account is shown; SelectedNumber then yields null, so OK clears the stored
        /// default of that type.
        /// </summary>
        CheckBoxGroup tollGroup;
        CheckBoxGroup tollFreeGroup;

        /// <summary>Raised after each log-in and log-out.</summary>
        public event EventHandler AuthenticatedStateChanged;

        public frmSettings(Microsoft.Office.Interop.Outlook._Application outlookApp, OutlookViewController viewController)
        {
            this.viewController = viewController;
            InitializeComponent();

            var settings = ApiSettings.Default;
            txtUsername.Text = settings.IC_Username;
            txtSubject.Text = settings.IC_SubjectTemplate;
            txtLocation.Text = settings.IC_LocationTemplate;
            txtBody.Text = settings.IC_BodyTemplate;
            if (settings.IC_AccountInfo != null)
            {
                ShowAccount(settings.IC_AccountInfo);
            }
        }

        /// <summary>Hides every number slot and makes the slots free again.</summary>
        void ClearNumbers()
        {
            // Type free maps to the two Toll groups and paid to the two Toll-Free groups.
            renderers = new[]
            {
                new DialInNumberRenderer(DINType.free, grpToll1, txtToll1Number, txtToll1AccessCode, ckToll1Default),
                new DialInNumberRenderer(DINType.free, grpToll2, txtToll2Number, txtToll2AccessCode, ckToll2Default),
                new DialInNumberRenderer(DINType.paid, grpTollFree1, txtTollFree1Number, txtTollFree1AccessCode, ckTollFree1Default),
                new DialInNumberRenderer(DINType.paid, grpTollFree2, txtTollFree2Number, txtTollFree2AccessCode, ckTollFree2Default),
            };
            foreach (var renderer in renderers)
            {
                renderer.Group.Visible = false;
                renderer.UseAsDefault.Checked = false;
            }
            tollGroup = null;
            tollFreeGroup = null;
        }

        /// <summary>
        /// Puts each number into the next free slot of its type, in the account's order; numbers beyond the
        /// slots are not shown.
        /// </summary>
        void ShowAccount(GetAccountResponse account)
        {
            ClearNumbers();
            foreach (var din in account.DialInInformation)
            {
                // Example: an account listing paid A, free B, paid C, paid D puts A in
                // grpTollFree1, B in grpToll1 and C in grpTollFree2, and drops D because no unused
                // paid slot remains.
                var renderer = renderers.FirstOrDefault(r => r.Type == din.DINType && !r.Rendered);
                if (renderer != null)
                {
                    renderer.RenderDialInNumber(din);
                    // The Tag carries the number so GroupDefaults can compare keys and
                    // SelectedNumber can return it.
                    renderer.UseAsDefault.Tag = din;
                }
            }
            // Runs after every slot is filled, so only rendered slots join a group.
            tollGroup = GroupDefaults(DINType.free, ApiSettings.Default.IC_DefaultDINToll);
            tollFreeGroup = GroupDefaults(DINType.paid, ApiSettings.Default.IC_DefaultDINTF);
        }

        CheckBoxGroup GroupDefaults(DINType type, DialInNumber storedDefault)
        {
            var group = new CheckBoxGroup();
            foreach (var renderer in renderers.Where(r => r.Type == type && r.Rendered))
            {
                // A box is ticked only when its DINKey matches the stored default; with no stored
                // default, every box of that type starts unticked.
                renderer.UseAsDefault.Checked = storedDefault != null
                    && ((DialInNumber)renderer.UseAsDefault.Tag).DINKey == storedDefault.DINKey;
                group.Checkboxes.Add(renderer.UseAsDefault);
            }
            group.Initialize();
            return group;
        }

        static DialInNumber SelectedNumber(CheckBoxGroup group)
        {
            // Returns null when no group exists or none of its boxes is selected.
            return group == null || group.SelectedCheckBox == null ? null : (DialInNumber)group.SelectedCheckBox.Tag;
        }

        void OnAuthenticatedStateChanged()
        {
            if (AuthenticatedStateChanged != null)
            {
                AuthenticatedStateChanged(this, EventArgs.Empty);
            }
        }

        private void btnLogIn_Click(object sender, EventArgs e)
        {
            if (!Api.IsInternetAvailable)
            {
                // Blocks the UI thread until the ping finishes, and retries only when the last
                // check failed.
                Api.TestInternetAvailabilityAsync().Wait();
                if (!Api.IsInternetAvailable)
                {
                    viewController.AlertNoInternet();
                    return;
                }
            }

            // A null token means the service answered 401; other web failures throw out of this
            // handler.
            var token = Api.Authenticate(txtUsername.Text, txtPassword.Text);
            if (token == null)
            {
                MessageBox.Show("The user name or password is not correct.");
                return;
            }
            // Settings are saved only after both calls succeed, so a failed log-in leaves the
            // stored values untouched.
            var account = Api.GetAccount(token);

            var settings = ApiSettings.Default;
            settings.IC_Username = txtUsername.Text;
            settings.IC_AuthenticationToken = token;
            settings.IC_AccountInfo = account;
            settings.IC_LastUpdated = DateTime.Now;
            settings.Save();
            // Runs after saving, so GroupDefaults reads the defaults kept from before; a default
            // whose key the new account lacks ends unticked.
            ShowAccount(account);
            OnAuthenticatedStateChanged();
        }

        private void btnLogOut_Click(object sender, EventArgs e)
        {
            var settings = ApiSettings.Default;
            settings.IC_AuthenticationToken = "";
            settings.IC_AccountInfo = null;
            // The defaults are cleared with the account, so a later log-in starts with no box
            // ticked.
            settings.IC_DefaultDINToll = null;
            settings.IC_DefaultDINTF = null;
            settings.Save();
            // ClearNumbers nulls both groups, so an OK after log-out saves null defaults.
            ClearNumbers();
            OnAuthenticatedStateChanged();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var settings = ApiSettings.Default;
            settings.IC_SubjectTemplate = txtSubject.Text;
            settings.IC_LocationTemplate = txtLocation.Text;
            settings.IC_BodyTemplate = txtBody.Text;
            // Defaults are taken from each group's ticked box only when OK is pressed; ticking a
            // box alone saves nothing.
            settings.IC_DefaultDINToll = SelectedNumber(tollGroup);
            settings.IC_DefaultDINTF = SelectedNumber(tollFreeGroup);
            settings.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void lnkForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewController.ShowWebPage(ApiSettings.Default.IC_ForgotPasswordUri);
        }

        private void lnkAccountLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewController.ShowWebPage(ApiSettings.Default.IC_LoginUri);
        }

        private void lnkUserGuide_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            viewController.ShowWebPage(ApiSettings.Default.IC_UserGuideUri);
        }
    }
}
