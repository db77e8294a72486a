using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OhioDPSPurchaseReporting.Models.Transfer;
using OhioDPSPurchaseReporting.WinForm;
using Xunit;
using _dragonflyTracingLib;
using static OhioDPSPurchaseReporting.Tests.StandIns;

namespace OhioDPSPurchaseReporting.Tests
{
    /// <summary>
    /// Uploads to the ODPS service, from the window's buttons and silent runs, through the
    /// stand-ins.
    /// </summary>
    [Collection("stand-ins")]
    public class UploadTests
    {
        private readonly StandIns _standIns;

        /// <summary>
        /// xUnit builds a new instance for each test, so the record is cleared before every test
        /// even though the fixture is shared.
        /// </summary>
        public UploadTests(StandIns standIns)
        {
            _standIns = standIns;
            File.Delete(standIns.Received);
        }

        /// <summary>Opens the window on the saved settings and waits for the saved yard.</summary>
        private static ODPSForm OpenWindow(UserInformation saved)
        {
            WriteSettings(saved);
            // The caller disposes the form. WaitForTheYard makes sure the saved yard is selected
            // before any button is pressed.
            var form = new ODPSForm();
            form.Show();
            WaitForTheYard(form);
            return form;
        }

        private static string RunSilent(UserInformation saved)
        {
            WriteSettings(saved);
            using (var form = new ODPSForm())
            {
                form.RunSilent();
                // View Log is enabled by the end of every silent run, including runs that upload
                // nothing.
                Assert.True(Find<Button>(form, "cmdViewLog").Enabled);
            }
            // The summary file name is read from the static Logging field that the run just set.
            return ReadLog(Logging.summaryfilename);
        }

        [Fact]
        public void ProcessUploadsTheChosenTickets()
        {
            using (var form = OpenWindow(_standIns.User()))
            {
                // The begin receipt comes from the saved 1497, so the range is 1498 to 1500.
                Find<TextBox>(form, "txtEndReceipt").Text = "1500";
                Assert.Equal(new[] { "View summary?" }, ClickAnswering(Find<Button>(form, "cmdProcess"), AnswerNo));

                var received = _standIns.ReceivedLines();
                Assert.Equal(2, received.Length);
                // Field names are matched as the service spells them. Materials are listed as item
                // and weight pairs separated by commas.
                Assert.Contains("\"txnNumber\": \"1498\"", received[0]);
                Assert.Contains("\"recycMaterilasNotSpecialPurchaseArticles\": \"101-1000.5000,205-12.5000\"", received[0]);
                Assert.Contains("\"txnNumber\": \"1500\"", received[1]);
                Assert.Contains("\"licensePlateNumner\": \"Walk In\"", received[1]);
                Assert.Contains("\"recycMaterialsSpecialPurchaseArticlePhotos\": 1", received[1]);

                // Ticket 5002 is the one with receipt 1500, so log lines name both numbers.
                Assert.Contains("Ticket 5002 (receipt 1500) was uploaded.", ReadLog(Logging.successfilename));
                Assert.Contains("2 tickets were successfully uploaded.", ReadLog(Logging.summaryfilename));
                Assert.Equal("1500", Find<TextBox>(form, "txtLastReceiptSent").Text);
                // After the run, the last receipt moves to 1500 and the next begin receipt becomes
                // 0001501.
                Assert.Equal("0001501", Find<TextBox>(form, "txtBeginReceipt").Text);
                Assert.True(Find<Button>(form, "cmdViewLog").Enabled);
            }
        }

        [Fact]
        public void TestValidatesWithoutRecording()
        {
            using (var form = OpenWindow(_standIns.User()))
            {
                Find<RadioButton>(form, "rbTicketNumber").Checked = true;
                Find<TextBox>(form, "txtBeginTicket").Text = "5001";
                Find<TextBox>(form, "txtEndTicket").Text = "5001";
                // A test run sends ticket 5001 alone but records nothing. Its summary file is
                // named with TEST_Summary and still counts the ticket as uploaded.
                ClickAnswering(Find<Button>(form, "cmdTest"), AnswerNo);

                Assert.Empty(_standIns.ReceivedLines());
                Assert.Contains("TEST_Summary", Logging.summaryfilename);
                Assert.Contains("1 ticket was successfully uploaded.", ReadLog(Logging.summaryfilename));
            }
        }

        [Fact]
        public void ViewLogOffersThisRunsErrorLog()
        {
            using (var form = OpenWindow(_standIns.User()))
            {
                // View Log starts disabled, because no run has made a log yet.
                Assert.False(Find<Button>(form, "cmdViewLog").Enabled);
                Find<RadioButton>(form, "rbTicketNumber").Checked = true;
                // Starting from ticket 5008, the ticket with a data integrity error, makes sure
                // this run writes an error log.
                Find<TextBox>(form, "txtBeginTicket").Text = "5008";
                ClickAnswering(Find<Button>(form, "cmdProcess"), AnswerNo);
                Assert.True(Find<Button>(form, "cmdViewLog").Enabled);

                string offered = null;
                var captions = ClickAnswering(Find<Button>(form, "cmdViewLog"), dialog =>
                {
                    // The Open dialog offers the error log's file name in its one combo box whose
                    // text ends in .txt.
                    offered = dialog.Controls.OfType<ComboBox>().Single(c => c.Text.EndsWith(".txt")).Text;
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                });
                Assert.Equal(Path.GetFileName(Logging.errorfilename), offered);
                // The file was handed to the opener without an error box.
                Assert.Equal(new[] { "Open" }, captions);
            }
        }

        [Fact]
        public void TransferSortsTheServiceResults()
        {
            var config = new ConfigInformation { filtertype = FilterTypes.Receipt, beginreceipt = 1498 };
            var user = _standIns.User();
            // SystemInfo is run on the user and config before the first Send.
            new Helpers.Models.Transfer.GetData().SystemInfo(user, config);

            ResetLogs();
            var result = new Transfer().Send(user, config);
            Assert.Equal(new[] { "1498", "1500" }, result.successlist.Select(t => t.transnum));
            // From receipt 1498, two tickets succeed and ticket 5008 comes back as the only data
            // integrity error.
            Assert.True(result.errorlist.Single().dataIntegrityError);
            Assert.Contains("Ticket 5008 (receipt 1506) was not uploaded: data integrity error 4.", ReadLog(Logging.errorfilename));

            ResetLogs();
            user.Facilityreg = "OH-9999";
            // With an unknown facility, the service rejects all three tickets with error -2. These
            // count as errors that are not about data integrity.
            result = new Transfer().Send(user, config);
            Assert.Empty(result.successlist);
            Assert.Equal(3, result.errorlist.Count(t => !t.dataIntegrityError));
            Assert.Contains("Ticket 5001 (receipt 1498) was not uploaded: service error -2.", ReadLog(Logging.errorfilename));

            user.Password = "wrong";
            // ResetLogs is not called here, since only the result is checked. A failed login gives
            // LoginFailure and leaves both lists empty.
            result = new Transfer().Send(user, config);
            Assert.True(result.LoginFailure);
            Assert.Empty(result.successlist.Concat(result.errorlist));
            // Only the first Send recorded anything, so the record still holds two lines.
            Assert.Equal(2, _standIns.ReceivedLines().Length);
        }

        [Fact]
        public void AWrongLoginUploadsNothing()
        {
            var saved = _standIns.User();
            saved.Password = "wrong";
            Assert.Contains("Invalid user name or password supplied.  No tickets were uploaded.", RunSilent(saved));
            Assert.Empty(_standIns.ReceivedLines());
            // A failed login leaves the saved last receipt at 1497.
            Assert.Equal("1497", ReadSettings().LastReceiptNumber);
        }

        [Fact]
        public void RejectedTicketsAreCountedApart()
        {
            var saved = _standIns.User();
            saved.Facilityreg = "OH-9999";
            var summary = RunSilent(saved);
            Assert.Contains("No data integrity errors were returned.", summary);
            Assert.Contains("3 tickets were not uploaded due to errors NOT related to data integrity.", summary);
            // Rejected tickets are reported as errors, not as program exceptions.
            Assert.DoesNotContain("program exception", summary);
        }

        [Fact]
        public void SilentRunsGoOnFromTheLastReceipt()
        {
            var summary = RunSilent(_standIns.User());
            Assert.Contains("2 tickets were successfully uploaded.", summary);
            Assert.Contains("1 ticket was not uploaded due to data integrity errors.", summary);
            var saved = ReadSettings();
            // The saved receipt stops at 1500, the last upload that succeeded, not at 1506, the
            // rejected ticket's receipt.
            Assert.Equal("1500", saved.LastReceiptNumber);
            Assert.Equal(NorthYard, saved.YardId);

            // The second run begins after receipt 1500, where only the rejected ticket is left.
            summary = RunSilent(saved);
            Assert.DoesNotContain("successfully uploaded", summary);
            Assert.Contains("1 ticket was not uploaded due to data integrity errors.", summary);
            // The record is cleared only in the constructor, so it still holds the first run's two
            // lines.
            Assert.Equal(2, _standIns.ReceivedLines().Length);
            Assert.Equal("1500", ReadSettings().LastReceiptNumber);
        }

        [Fact]
        public void TheSummaryIsMailedWhenAsked()
        {
            var saved = _standIns.User();
            saved.Password = "wrong";
            saved.SendEmailConfirmation = true;
            saved.SmtpServer = "127.0.0.1";
            saved.EmailAddress = "ops@example.com";
            // The login fails, so no tickets are sent and no error log is written, and the mail
            // subject reports no errors.
            RunSilent(saved);
            var mail = File.ReadAllText(Directory.GetFiles(_standIns.MailFolder).Single());
            Assert.Contains("RCPT TO:<ops@example.com>", mail);
            Assert.Contains("ODPS purchase upload processed with no errors", mail);
            // The summary log is attached under its own file name.
            Assert.Contains("filename=" + Path.GetFileName(Logging.summaryfilename), mail);
            // Once sent, the summary log is no longer held open by the message.
            File.Open(Logging.summaryfilename, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

            // With errors in the run, the subject says so.
            Logging.errorfilename = Logging.summaryfilename;
            email.SendErrorLog(saved);
            Assert.Contains(Directory.GetFiles(_standIns.MailFolder), f => File.ReadAllText(f).Contains("ODPS purchase upload processed with errors"));

            // Nothing listens there: the summary notes that the mail was not sent.
            saved.SmtpServer = "127.0.0.2";
            // When the mail server cannot be reached, the summary records the failure instead of
            // throwing.
            Assert.Contains("An error was encountered attempting to send the email confirmation.", RunSilent(saved));

            saved.SmtpServer = "";
            Assert.Contains("Missing required email information.  No email confirmation sent.", RunSilent(saved));
            // Only the first run and SendErrorLog produced mail files, so the two failed sends
            // left nothing.
            Assert.Equal(2, Directory.GetFiles(_standIns.MailFolder).Length);
        }
    }
}
