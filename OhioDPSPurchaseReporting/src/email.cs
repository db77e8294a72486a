using System;
using System.Net.Mail;
using System.Net;
using _dragonflyTracingLib;

namespace OhioDPSPurchaseReporting
{
    // email
    //
    // Helper class for sending'electric mail'
    // (error log notifications, etc) for Ohio DPS purchase reporting
    public static class email
    {
        /// <summary>
        /// Builds and sends the result email with the summary log attached. Exceptions thrown while
        /// building the message are not caught here. Examples are a null or malformed
        /// userinfo.EmailAddress, or an attachment path that cannot be opened.
        /// </summary>
        public static void SendErrorLog(UserInformation userinfo)
        {
            var attachmentpath = Logging.summaryfilename;
            var now = DateTime.Now;

            // To
            MailAddress to = new MailAddress(userinfo.EmailAddress);
            // From
            MailAddress from = new MailAddress("noreply@purchase-reporting.example");
            // Subject and Body
            MailMessage message = new MailMessage(from, to);
            // When Logging.errorfilename is null or empty, the subject reads "with no errors",
            // otherwise "with errors".
            message.Subject = string.Format("{0} ODPS purchase upload processed with {1}", now, (string.IsNullOrEmpty(Logging.errorfilename) ? "no " : "") + "errors");
            message.Body = string.Format("Attached you'll find the result of the ODPS purchase upload attempted {0}.  Please review the file, make necessary corrections, and re-submit problem tickets if needed.", now);
            // Attachment
            Attachment attachment = new Attachment(attachmentpath);
            // The attachment is the summary log, not the error log. The operator therefore gets
            // the full result whether or not errors occurred.
            message.Attachments.Add(attachment);

            // Send the email using the user's credentials
            using (SmtpClient client = new SmtpClient(userinfo.SmtpServer, 25))
            {
                client.Credentials = new NetworkCredential(userinfo.EmailUsername, userinfo.EmailPassword);
                // The timeout is in milliseconds, so a slow or unreachable server gives up after
                // 10 seconds instead of blocking the run.
                client.Timeout = 10000;
                try
                {
                    client.Send(message);
                    // The attachment holds the summary log file open until it is disposed.
                    message.Dispose();
                    attachment.Dispose();
                }
                catch (Exception ex)
                {
                    message.Dispose();
                    attachment.Dispose();
                    message = null;
                    Logging.LogError(ex);
                    Logging.WriteToLog("An error was encountered attempting to send the email confirmation.  " + ex, Logging.Logtype.information);
                }
            }
        }
    }
}
