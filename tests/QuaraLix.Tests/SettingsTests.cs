/*
 * Exercises the add-in's account settings dialog end to end. Each dialog test resets the shared
 * settings through TestHost, loads the add-in under an Outlook version string, opens the dialog
 * from a ribbon or command bar control, and drives its controls by name inside
 * TestHost.WithDialog. Most values read from the form are copied into locals inside the callback
 * and asserted after the dialog has closed. The last two tests check CheckBoxGroup and
 * DialInNumberRenderer directly, with no form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AppsApiWrapper;
using OutlookHost;
using Xunit;

namespace QuaraLix.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Fills the user and password boxes and clicks the log-in button. The password convention
        /// matches TestHost.Account, so "alice-pass" works for "alice", while "wrong" is refused.
        /// </summary>
        static void LogIn(Form form, string userName, string password)
        {
            TestHost.Find<TextBox>(form, "txtUsername").Text = userName;
            TestHost.Find<TextBox>(form, "txtPassword").Text = password;
            TestHost.Click(form, "btnLogIn");
        }

        [Fact]
        public void LogIn_StoresTheAccount_ShowsItsNumbers_AndEnablesItsTypes()
        {
            var settings = TestHost.Settings();
            // Settings runs before Load, so the add-in starts from the reset settings.
            var addin = TestHost.Load("14.0").Addin;
            string number = null, accessCode = null;
            bool tollFreeShown = true;
            TestHost.WithDialog(addin.adxRibbonDialogBoxLauncher1.Execute, form =>
            {
                // After a successful log-in the form fills the first toll slot from the account's
                // dial-in numbers. Whether the toll-free group is visible is captured here and
                // checked after the dialog closes.
                LogIn(form, "bob", "bob-pass");
                number = TestHost.Find<TextBox>(form, "txtToll1Number").Text;
                accessCode = TestHost.Find<TextBox>(form, "txtToll1AccessCode").Text;
                Assert.True(TestHost.Find<GroupBox>(form, "grpToll1").Visible);
                tollFreeShown = TestHost.Find<GroupBox>(form, "grpTollFree1").Visible;
            });
            Assert.Equal("+1 (555) 010-0201", number);
            Assert.Equal("765 4321", accessCode);
            Assert.False(tollFreeShown);
            Assert.Equal("bob", settings.IC_Username);
            Assert.NotEmpty(settings.IC_AuthenticationToken);
            // The account for bob is expected to carry exactly one dial-in number, with key 201.
            // Single throws if there are more or none.
            Assert.Equal(201, settings.IC_AccountInfo.DialInInformation.Single().DINKey);
            // Log-in enables the Standard controls on both the ribbon and the command bar, while
            // the Premium ones stay disabled.
            Assert.True(addin.adxRbnBtnStandard.Enabled && addin.adxCommandBarPopInspStandard.Enabled);
            Assert.False(addin.adxRbnBtnPremium.Enabled || addin.adxCommandBarPopInspPremium.Enabled);
        }

        [Fact]
        public void ChosenDefault_IsStoredByOK_UsedForConferences_AndClearedByLogOut()
        {
            var settings = TestHost.Settings();
            // Storing alice's account before Load lets the dialog open with her numbers without a
            // log-in step.
            settings.IC_AccountInfo = TestHost.Account("alice");
            var explorer = TestHost.Load("12.0");
            var addin = explorer.Addin;
            TestHost.WithDialog(addin.adxCmdBarPopSettings.Execute, form =>
            {
                // Checking the second toll slot's default box and then pressing OK commits both
                // the choice and the subject template to settings. The toll-free default stays
                // null because none was chosen.
                TestHost.Find<CheckBox>(form, "ckToll2Default").Checked = true;
                TestHost.Find<TextBox>(form, "txtSubject").Text = "Standup";
                TestHost.Click(form, "btnOK");
            });
            Assert.Equal(102, settings.IC_DefaultDINToll.DINKey);
            Assert.Null(settings.IC_DefaultDINTF);
            Assert.Equal("Standup", settings.IC_SubjectTemplate);
            // ShowConference is expected to throw ArgumentException, while the active inspector's
            // appointment still gets the default toll number and access code as its Location.
            Assert.Throws<ArgumentException>(() => addin.ViewController.ShowConference());
            Assert.Equal("+1 (555) 010-0102 x123 4568", ((AppointmentItem)explorer.Application.ActiveInspector().CurrentItem).Location);

            bool preChecked = false, shownAfterLogOut = true;
            // Reopening from the second launcher checks that the stored default is shown
            // pre-checked. Logging out then hides the toll group, clears the account, default and
            // token, and disables both ribbon buttons.
            TestHost.WithDialog(addin.adxRibbonDialogBoxLauncher2.Execute, form =>
            {
                preChecked = TestHost.Find<CheckBox>(form, "ckToll2Default").Checked;
                TestHost.Click(form, "btnLogOut");
                shownAfterLogOut = TestHost.Find<GroupBox>(form, "grpToll1").Visible;
            });
            Assert.True(preChecked);
            Assert.False(shownAfterLogOut);
            Assert.Null(settings.IC_AccountInfo);
            Assert.Null(settings.IC_DefaultDINToll);
            Assert.Empty(settings.IC_AuthenticationToken);
            Assert.False(addin.adxRbnBtnStandard.Enabled || addin.adxRbnBtnPremium.Enabled);
        }

        [Fact]
        public void LogIn_WithAWrongPassword_OrWithoutAConnection_ChangesNothing()
        {
            TestHost.Settings();
            var addin = TestHost.Load("14.0").Addin;
            string refused = null, noInternet = null;
            // The inner WithDialog takes its snapshot of open windows while the settings form is
            // already open, so the window it catches is the message box raised by the failed
            // log-in.
            TestHost.WithDialog(addin.adxRibbonDialogBoxLauncher1.Execute, form =>
                TestHost.WithDialog(() => LogIn(form, "alice", "wrong"), box => refused = TestHost.MessageText(box)));

            // Pointing the settings at a port FreePort has just released makes the availability
            // check in Settings fail, so the log-in reports no Internet instead of a refused
            // password.
            var settings = TestHost.Settings("http://127.0.0.1:" + TestHost.FreePort());
            TestHost.WithDialog(addin.adxRibbonDialogBoxLauncher1.Execute, form =>
                TestHost.WithDialog(() => LogIn(form, "alice", "alice-pass"), box => noInternet = TestHost.MessageText(box)));

            Assert.Equal("The user name or password is not correct.", refused);
            Assert.Equal("No Internet Available.", noInternet);
            // Neither failure stores an account or a token.
            Assert.Null(settings.IC_AccountInfo);
            Assert.Empty(settings.IC_AuthenticationToken);
        }

        [Fact]
        public void CheckBoxGroup_KeepsOneBoxChecked_AndRefusesTwoPreCheckedBoxes()
        {
            var group = new CheckBoxGroup();
            group.Checkboxes.AddRange(new[] { new CheckBox { Name = "a", Checked = true }, new CheckBox { Name = "b" } });
            // Initialize takes the box that is already checked as the selection. Checking another
            // box afterwards unchecks the previous one.
            group.Initialize();
            Assert.Same(group.Checkboxes[0], group.SelectedCheckBox);
            group.Checkboxes[1].Checked = true;
            Assert.False(group.Checkboxes[0].Checked);
            Assert.Same(group.Checkboxes[1], group.SelectedCheckBox);

            var twice = new CheckBoxGroup();
            twice.Checkboxes.AddRange(new[] { new CheckBox { Name = "a", Checked = true }, new CheckBox { Name = "b", Checked = true } });
            // Two boxes checked before Initialize are refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => twice.Initialize());
        }

        [Fact]
        public void DialInNumberRenderer_RefusesANumberOfTheOtherType_AndLeavesItsGroupHidden()
        {
            var group = new GroupBox { Visible = false };
            var renderer = new DialInNumberRenderer(DINType.free, group, new TextBox(), new TextBox(), new CheckBox());
            // A renderer built for toll-free numbers throws on a paid number and leaves its group
            // hidden and Rendered false.
            Assert.Throws<ArgumentException>(() => renderer.RenderDialInNumber(new DialInNumber { DINType = DINType.paid }));
            Assert.False(group.Visible);
            Assert.False(renderer.Rendered);
        }
    }
}
