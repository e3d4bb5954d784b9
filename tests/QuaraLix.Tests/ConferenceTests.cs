/*
 * Drives the add-in's conference features through the test host and the conference service.
 * Scheduling with a default dial-in number fills a new appointment from the subject and body
 * templates, and the toll buttons fill an appointment that is already open. The Api logs in, reads
 * an account and checks availability against the service. The dial-in numbers come from the
 * account that TestHost.Account returns for alice, whose three numbers have keys 101 to 103. Each
 * control's Execute ends in the ArgumentException the class comment describes, so Assert.Throws
 * wraps it and the item is checked afterwards.
 */
using System;
using System.Linq;
using AppsApiWrapper;
using Microsoft.Office.Interop.Outlook;
using OutlookHost;
using Xunit;

namespace QuaraLix.Tests
{
    /// <summary>
    /// Under Mono, Marshal.ReleaseComObject refuses the stand-in's items, so the last line of PopulateAppointment
    /// and ShowConference throws ArgumentException after the item is filled.
    /// </summary>
    public class ConferenceTests
    {
        [Fact]
        public void NewConference_WithADefault_FillsEveryTokenAndDisplaysTheItem_FromEachControl()
        {
            var settings = TestHost.Settings();
            // Element 1 of alice's numbers is +1 (555) 010-0102 with access code 123 4568. #PHONE#
            // and #ACCODE# take those values, so "Call #PHONE# (#ACCODE#)" becomes "Call +1 (555)
            // 010-0102 (123 4568)".
            settings.IC_DefaultDINToll = TestHost.Account("alice").DialInInformation[1];
            settings.IC_SubjectTemplate = "Call #PHONE# (#ACCODE#)";
            settings.IC_BodyTemplate = "#PHONE#, code #ACCODE#; again #PHONE#, #ACCODE#";
            var explorer = TestHost.Load("12.0");
            var addin = explorer.Addin;
            // The command bar button, ribbon button, context menu item and popup item must all
            // give the same result. Each run opens a new appointment, which is read back as the
            // active inspector's item.
            foreach (var control in new AddinExpress.MSO.ADXComponent[] { addin.adxNewConference, addin.adxRbnSchedule, addin.adxRbnCtxMnuSchedule, addin.adxCmdBarPopSchedule })
            {
                // Clears the output, so the displayed line checked below belongs to this control's
                // run.
                TestHost.Output();
                Assert.Throws<ArgumentException>(() => control.Execute());
                var item = (AppointmentItem)explorer.Application.ActiveInspector().CurrentItem;
                Assert.Equal("Call +1 (555) 010-0102 (123 4568)", item.Subject);
                // Location is written as the number, a space, an x, then the access code.
                Assert.Equal("+1 (555) 010-0102 x123 4568", item.Location);
                // Every occurrence of a token is replaced, not only the first.
                Assert.Equal("+1 (555) 010-0102, code 123 4568; again +1 (555) 010-0102, 123 4568", item.Body);
                Assert.Contains("Appointment " + item.Number + " displayed", TestHost.Output());
            }
        }

        [Fact]
        public void NewConference_WithoutADefault_OpensTheSettingsDialog()
        {
            TestHost.Settings();
            var explorer = TestHost.Load("14.0");
            // With no default number, the button opens the settings dialog and no appointment
            // window appears.
            Assert.IsType<frmSettings>(TestHost.WithDialog(explorer.Addin.adxRbnSchedule.Execute, form => { }));
            Assert.Null(explorer.Application.ActiveInspector());
        }

        [Fact]
        public void TollButtons_FillTheOpenAppointment_FromTheAccount_AndPopupItems_FromTheDefaults()
        {
            var settings = TestHost.Settings();
            var account = TestHost.Account("alice");
            settings.IC_AccountInfo = account;
            settings.IC_DefaultDINToll = account.DialInInformation[1];
            settings.IC_DefaultDINTF = account.DialInInformation[2];
            var explorer = TestHost.Load("14.0");
            var addin = explorer.Addin;
            // The appointment is opened first, so the toll buttons have an active inspector to
            // fill.
            var item = (_AppointmentItem)explorer.Application.CreateItem(OlItemType.olAppointmentItem);
            item.Display(false);

            Assert.Throws<ArgumentException>(() => addin.adxRbnBtnPremium.Execute());
            Assert.Equal("+1 (800) 555-0103 x123 4569", item.Location);
            Assert.Throws<ArgumentException>(() => addin.adxRbnBtnStandard.Execute());
            // Standard's +1 (555) 010-0101 is neither default, so the ribbon buttons take numbers
            // from the account itself. Standard also starts the body with the call-in line.
            Assert.Equal("+1 (555) 010-0101 x123 4567", item.Location);
            Assert.StartsWith("Please Call Dial-in Number: +1 (555) 010-0101", item.Body);
            // The inspector popup items use the defaults instead: Standard takes IC_DefaultDINToll
            // (010-0102) and Premium takes IC_DefaultDINTF (555-0103).
            Assert.Throws<ArgumentException>(() => addin.adxCommandBarPopInspStandard.Execute());
            Assert.Equal("+1 (555) 010-0102 x123 4568", item.Location);
            Assert.Throws<ArgumentException>(() => addin.adxCommandBarPopInspPremium.Execute());
            Assert.Equal("+1 (800) 555-0103 x123 4569", item.Location);
        }

        [Fact]
        public void Api_LogsIn_GetsTheAccount_AndRefusesWrongCredentials()
        {
            TestHost.Settings();
            // Authenticate posts the user name and password, and the service returns a token only
            // for a matching account.
            var token = Api.Authenticate("alice", "alice-pass");
            Assert.False(string.IsNullOrEmpty(token));
            var numbers = Api.GetAccount(token).DialInInformation;
            // alice's numbers are two of type free followed by one of type paid.
            Assert.Equal(new[] { DINType.free, DINType.free, DINType.paid }, numbers.Select(n => n.DINType).ToArray());
            Assert.Equal(new[] { 101, 102, 103 }, numbers.Select(n => n.DINKey).ToArray());
            Assert.Equal("+1 (800) 555-0103", numbers[2].FormattedNumber);
            Assert.Equal("123 4569", numbers[2].FormattedAccessCode);

            // A wrong password gives null rather than an exception. An unknown token makes the
            // service answer 401, and GetAccount throws WebException.
            Assert.Null(Api.Authenticate("alice", "bob-pass"));
            Assert.Throws<System.Net.WebException>(() => Api.GetAccount("not-a-token"));
        }

        [Fact]
        public void AvailabilityCheck_FollowsTheService()
        {
            TestHost.Settings();
            Assert.True(Api.IsInternetAvailable);
            // Points the settings at a port from FreePort where no service is started, so the
            // availability check reaches nothing.
            TestHost.Settings("http://127.0.0.1:" + TestHost.FreePort());
            Assert.False(Api.IsInternetAvailable);
        }
    }
}
