using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OhioDPSPurchaseReporting.WinForm;
using Xunit;
using static OhioDPSPurchaseReporting.Tests.StandIns;

namespace OhioDPSPurchaseReporting.Tests
{
    /// <summary>
    /// The window without the hosts: saved settings in and out, and the rules of its controls.
    /// Classic mode keeps the yard system's database out of these.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// A classic-mode account with e-mail confirmation on and every field the tests below read
        /// back. Enterprise is left unset and no yard is given.
        /// </summary>
        private static UserInformation ClassicUser()
        {
            return new UserInformation
            {
                Username = "dealer", Password = "secret", Facilityreg = "OH-1234", CompanyId = "7",
                Dragonfolder = "/tmp/dragon", LastReceiptNumber = "1234", SendEmailConfirmation = true,
                SmtpServer = "127.0.0.1", EmailAddress = "ops@example.com"
            };
        }

        [Fact]
        public void OpensWithTheSavedSettingsOrEmptyDefaults()
        {
            // The settings file must exist before the constructor runs, because the boxes are
            // filled while the form is built.
            WriteSettings(ClassicUser());
            using (var form = new ODPSForm())
            {
                Assert.Equal("dealer", Find<TextBox>(form, "txtUserName").Text);
                Assert.Equal("OH-1234", Find<TextBox>(form, "txtFacilityRegNumber").Text);
                Assert.Equal("7", Find<TextBox>(form, "txtCompID").Text);
                Assert.True(Find<RadioButton>(form, "rbClassic").Checked);
                Assert.Equal("1234", Find<TextBox>(form, "txtLastReceiptSent").Text);
                // The begin receipt is the saved last receipt plus one, padded to seven digits:
                // 1234 gives 0001235.
                Assert.Equal("0001235", Find<TextBox>(form, "txtBeginReceipt").Text);
                Assert.Equal("ops@example.com", Find<TextBox>(form, "txtEmailAddress").Text);
            }

            // With no settings file, the form falls back to empty boxes.
            File.Delete(SettingsPath);
            using (var form = new ODPSForm())
            {
                Assert.Equal("", Find<TextBox>(form, "txtUserName").Text);
                // With nothing saved, the begin receipt shows a bare "0" with no padding.
                Assert.Equal("0", Find<TextBox>(form, "txtBeginReceipt").Text);
                // With no account filled in, Process stays disabled.
                Assert.False(Find<Button>(form, "cmdProcess").Enabled);
            }
        }

        [Fact]
        public void ClosingSavesTheBoxes()
        {
            WriteSettings(ClassicUser());
            var form = new ODPSForm();
            // The form is shown before it is closed, since the test checks what the close writes
            // to the settings file.
            form.Show();
            Find<TextBox>(form, "txtUserName").Text = "another";
            // A padded receipt is typed here so the test can check what form the saved value
            // takes.
            Find<TextBox>(form, "txtLastReceiptSent").Text = "0001500";
            Find<CheckBox>(form, "chkSendEmailConfirmation").Checked = false;
            form.Close();

            var saved = ReadSettings();
            Assert.Equal("another", saved.Username);
            // Leading zeros are dropped when the number is saved: "0001500" is stored as "1500".
            Assert.Equal("1500", saved.LastReceiptNumber);
            Assert.False(saved.SendEmailConfirmation);
            // A box the test did not touch keeps the value from the file.
            Assert.Equal("ops@example.com", saved.EmailAddress);
            // A classic account saves no yard, so YardId stays Guid.Empty.
            Assert.Equal(Guid.Empty, saved.YardId);
        }

        [Fact]
        public void SearchPutsTheChosenFolderInTheBox()
        {
            WriteSettings(ClassicUser());
            using (var form = new ODPSForm())
            {
                form.Show();
                // The folder button opens a modal folder browser. ClickAnswering picks the
                // Personal node under the first root node and presses OK.
                var captions = ClickAnswering(Find<Button>(form, "cmdDragonFolder"), dialog =>
                {
                    var tree = dialog.Controls.OfType<TreeView>().Single();
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(node => node.Text == "Personal");
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });

                Assert.Equal(new[] { "Browse For Folder" }, captions);
                var folder = Find<TextBox>(form, "txtDragonFolder");
                Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), folder.Text);
                // The box is read-only, so only the browser can change the folder.
                Assert.True(folder.ReadOnly);
            }
        }

        [Fact]
        public void ControlsFollowTheirRules()
        {
            WriteSettings(ClassicUser());
            using (var form = new ODPSForm())
            {
                // Each filter enables only its own range.
                Find<RadioButton>(form, "rbTicketNumber").Checked = true;
                Assert.True(Find<TextBox>(form, "txtBeginTicket").Enabled);
                Assert.False(Find<TextBox>(form, "txtBeginReceipt").Enabled);
                // The date pickers stay disabled while the ticket-number filter is chosen.
                Assert.False(Find<DateTimePicker>(form, "dtpEndDate").Enabled);
                Find<RadioButton>(form, "rbTicketDate").Checked = true;
                Assert.True(Find<DateTimePicker>(form, "dtpEndDate").Enabled);
                Assert.False(Find<TextBox>(form, "txtEndTicket").Enabled);

                // The begin date never passes the end date, either way round.
                var begin = Find<DateTimePicker>(form, "dtpBeginDate");
                var end = Find<DateTimePicker>(form, "dtpEndDate");
                end.Value = new DateTime(2026, 3, 5);
                // A begin date later than the end date drags the end date forward to match it.
                begin.Value = new DateTime(2026, 3, 9);
                Assert.Equal(new DateTime(2026, 3, 9), end.Value);
                // An end date earlier than the begin date drags the begin date back to match it.
                end.Value = new DateTime(2026, 3, 1);
                Assert.Equal(new DateTime(2026, 3, 1), begin.Value);

                // The e-mail boxes follow their check boxes.
                Assert.True(Find<TextBox>(form, "txtSMTP").Enabled);
                // The mail user name box stays disabled until authentication is checked.
                Assert.False(Find<TextBox>(form, "txtEmailUsername").Enabled);
                Find<CheckBox>(form, "chkAuthenticationRequired").Checked = true;
                Assert.True(Find<TextBox>(form, "txtEmailUsername").Enabled);
                Find<CheckBox>(form, "chkSendEmailConfirmation").Checked = false;
                // Clearing the send check disables the server box and both login boxes, even while
                // authentication stays checked.
                Assert.False(Find<TextBox>(form, "txtSMTP").Enabled);
                Assert.False(Find<TextBox>(form, "txtEmailPassword").Enabled);

                // Classic needs a company ID beside the account.
                Assert.True(Find<Button>(form, "cmdProcess").Enabled);
                Find<TextBox>(form, "txtCompID").Text = "";
                // Once the company ID is empty, both Process and Test are disabled.
                Assert.False(Find<Button>(form, "cmdProcess").Enabled);
                Assert.False(Find<Button>(form, "cmdTest").Enabled);
            }
        }
    }
}
