/*
 * Drives Ohio DPS purchase reporting from this window, or from a silent run that shows no dialogs.
 * The constructor loads settings.xml beside the executable into UserInformation and copies it into
 * the controls. Closing the form, or finishing a silent run, writes the controls back to that
 * file. A run resets the static Logging state, fills the shared user.Instance and config.Instance
 * objects from the form or the file, and passes them to Transfer.Send. It then writes a summary to
 * the log and may send an email confirmation. After uploads the highest receipt sent is kept, so
 * the next run starts one past it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Reflection;
using System.Xml.Serialization;

using OhioDPSPurchaseReporting.Models.Configuration;
using OhioDPSPurchaseReporting.Helpers.Models.Transfer;
using OhioDPSPurchaseReporting.Models.Transfer;
using OhioDPSPurchaseReporting.Helpers;
using System.Threading.Tasks;
using OhioDPSPurchaseReporting.Models;
using _dragonflyTracingLib;



namespace OhioDPSPurchaseReporting.WinForm
{
    public partial class ODPSForm : Form
    {
        
        /// <summary>
        /// Holds the settings as loaded at construction. Runs build fresh UserInformation objects,
        /// so this one keeps the startup state of the file and is where the saved yard comes from
        /// in Enterprise mode and in SaveUserEntries.
        /// </summary>
        public UserInformation UserInformation { get; set; }

        public ODPSForm()
        {
            InitializeComponent();

            // Settings must load before any control is filled. A missing file yields a default
            // UserInformation, while a malformed file makes the deserializer throw out of the
            // constructor.
            UserInformation = Deserialize();

            txtUserName.Text = UserInformation.Username;
            txtPassword.Text = UserInformation.Password;
            txtFacilityRegNumber.Text = UserInformation.Facilityreg;
            // Setting these radio buttons raises their CheckedChanged handlers. When Enterprise is
            // saved, rbEnterprise_CheckedChanged starts loading the yard list and, once it is
            // bound, selects the saved YardId.
            rbClassic.Checked = !UserInformation.Enterprise;
            rbEnterprise.Checked = UserInformation.Enterprise;
            txtDragonFolder.Text = UserInformation.Dragonfolder;
            txtCompID.Text = UserInformation.CompanyId;
            txtLastReceiptSent.Text = UserInformation.LastReceiptNumber;
            // The receipt filter starts one past the last receipt sent, so a run with the default
            // filter picks up where the previous one stopped.
            txtBeginReceipt.Text = GetBeginReceiptNumber();
            chkSendEmailConfirmation.Checked = UserInformation.SendEmailConfirmation;
            txtSMTP.Text = UserInformation.SmtpServer;
            txtEmailAddress.Text = UserInformation.EmailAddress;
            chkAuthenticationRequired.Checked = UserInformation.AuthenticationRequired;
            txtEmailUsername.Text = UserInformation.EmailUsername;
            txtEmailPassword.Text = UserInformation.EmailPassword;

            // These run after every control is filled because each one reads the current control
            // values.
            setProcessButtonsEnabled();
            setEmailFieldsEnabled();
            setYardListEnabled();
            loadYardListIfRequired();
        }

        /// <summary>
        /// Returns LastReceiptNumber plus one, left-padded with zeros to seven digits. For example
        /// "0001234" gives 1235 and then "0001235", while "12345678" gives "12345679" with no
        /// padding. A null or empty value gives "0", and a non-numeric value makes Convert.ToInt32
        /// throw.
        /// </summary>
        private string GetBeginReceiptNumber()
        {
            if (!string.IsNullOrEmpty(UserInformation.LastReceiptNumber))
            {
                var nextReceipt =  Convert.ToInt32(UserInformation.LastReceiptNumber) + 1;

                var padded = nextReceipt.ToString();
                if (padded.Length < 7)
                {
                    padded = padded.PadLeft(7, '0');
                }
                return padded;
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Runs a transfer with no dialogs, using settings reread from disk, then saves the
        /// settings so the updated last receipt number carries over to the next start. The filter
        /// controls keep their designer defaults here, so the receipt filter is used. It begins at
        /// txtBeginReceipt, and the empty end box becomes 0 in InitializeTransfer.
        /// </summary>
        public void RunSilent()
        {
            RunProcess(false, true);
            SaveUserEntries(true);
        }


        private void cmdProcess_Click(object sender, EventArgs e)
        {
            RunProcess(false, false);
        }


        /// <summary>
        /// Test and normal runs differ only by Logging.isTest, and silent runs suppress message
        /// boxes. Any exception ends the run and is logged, including a failed initialization or a
        /// bad number in a range box. The finally block still offers the summary log and refreshes
        /// the View Log button.
        /// </summary>
        private void RunProcess(bool isTest, bool isSilent)
        {
            try
            {
                Logging.isTest = isTest;

                // The static log file names and exception count would otherwise carry over from
                // the previous run. They are cleared before anything logs because
                // setViewLogEnabled and cmdViewLog_Click rely on them naming only this run's
                // files.
                Logging.errorfilename = string.Empty; Logging.successfilename = string.Empty; Logging.summaryfilename = string.Empty;
                Logging.exceptionCount = 0;

                if (!InitializeTransfer(isSilent))
                {
                    throw new Exception("An error occured while initializing the transfer.");
                }

                TransferData();

                // The flag comes from the settings just built in InitializeTransfer, while the
                // fields are checked on the form. In a silent run the constructor filled the form
                // from the same settings file, so the two agree.
                if (user.Instance.information.SendEmailConfirmation)
                {
                    // The server and recipient are required, while username and password are
                    // needed only when authentication is checked. Missing values log a note and
                    // skip the email without failing the run.
                    if (string.IsNullOrEmpty(txtSMTP.Text) || string.IsNullOrEmpty(txtEmailAddress.Text) ||
                        (chkAuthenticationRequired.Checked && (string.IsNullOrEmpty(txtEmailUsername.Text) || string.IsNullOrEmpty(txtEmailPassword.Text))))
                    {
                        Logging.WriteToLog("Missing required email information.  No email confirmation sent.", Logging.Logtype.information);
                    }
                    else
                    {
                        email.SendErrorLog(user.Instance.information);
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(ex);

                if (!isSilent)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                if (!isSilent)
                {
                    // Because this sits in finally, the prompt appears after failures as well as
                    // successes.
                    if (MessageBox.Show("Process completed.  View summary log file?", "View summary?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        OpenFile(Logging.summaryfilename);
                    }
                }
                setViewLogEnabled();
            }


        }

        /// <summary>
        /// Fills the shared user.Instance and config.Instance objects that TransferData later
        /// passes to Transfer.Send. It returns false only when GetData.SystemInfo rejects the
        /// settings. Bad text in a range box throws instead.
        /// </summary>
        public bool InitializeTransfer(bool isSilent)
        {
            var userinfo = new UserInformation();
            if (isSilent)
            {
                // Silent runs ignore the form and reread settings.xml, so the yard, company ID and
                // email settings saved there are used as they are.
                userinfo = Deserialize();
            }
            else
            {
                // LastReceiptNumber is not copied here; the receipt range comes from the range
                // text boxes instead.
                userinfo.Username = txtUserName.Text;
                userinfo.Password = txtPassword.Text;
                userinfo.Facilityreg = txtFacilityRegNumber.Text;
                userinfo.Enterprise = rbEnterprise.Checked;
                userinfo.Dragonfolder = txtDragonFolder.Text;
                userinfo.CompanyId = txtCompID.Text;

                userinfo.SendEmailConfirmation = chkSendEmailConfirmation.Checked;
                userinfo.SmtpServer = txtSMTP.Text;
                userinfo.EmailAddress = txtEmailAddress.Text;
                userinfo.AuthenticationRequired = chkAuthenticationRequired.Checked;
                userinfo.EmailUsername = txtEmailUsername.Text;
                userinfo.EmailPassword = txtEmailPassword.Text;

                Guid yardId;
                // A yard is set only when the list has a selection whose value parses as a Guid.
                // Otherwise YardId keeps its default.
                if(cbYardList.SelectedValue !=null && Guid.TryParse(cbYardList.SelectedValue.ToString(), out yardId))
                {
                    userinfo.YardId = yardId;
                }
            }

            user.Instance.information = userinfo;

            // The radio buttons are tested in the order receipt, ticket, date, so Date is the
            // fallback when neither number filter is checked.
            var configinfo = new ConfigInformation()
            {
                filtertype = rbReceiptNumber.Checked ? FilterTypes.Receipt : rbTicketNumber.Checked ? FilterTypes.Ticket : FilterTypes.Date,
                runsilent = isSilent
            };

            config.Instance.information = configinfo;

            var getdata = new GetData();
            if (!getdata.SystemInfo(userinfo, configinfo))
            {
                return false;
            }

            switch (config.Instance.information.filtertype)
            {
                case FilterTypes.Receipt:
                    // An empty box becomes 0, and text such as "0001235" parses to 1235.
                    // Non-numeric text throws FormatException, which RunProcess catches and
                    // reports.
                    config.Instance.information.beginreceipt = !string.IsNullOrEmpty(txtBeginReceipt.Text) ? Convert.ToInt64(txtBeginReceipt.Text) : 0;
                    config.Instance.information.endreceipt = !string.IsNullOrEmpty(txtEndReceipt.Text) ? Convert.ToInt64(txtEndReceipt.Text) : 0;
                    break;
                case FilterTypes.Ticket:
                    config.Instance.information.beginticket = !string.IsNullOrEmpty(txtBeginTicket.Text) ? Convert.ToInt64(txtBeginTicket.Text) : 0;
                    config.Instance.information.endticket = !string.IsNullOrEmpty(txtEndTicket.Text) ? Convert.ToInt64(txtEndTicket.Text) : 0;
                    break;
                case FilterTypes.Date:
                    // The ValueChanged handlers on the pickers keep the begin date no later than
                    // the end date, so the range passed here is ordered.
                    config.Instance.information.begindate = dtpBeginDate.Value;
                    config.Instance.information.enddate = dtpEndDate.Value;
                    break;
                default:
                    config.Instance.information.begindate = dtpBeginDate.Value;
                    config.Instance.information.enddate = dtpEndDate.Value;
                    break;
            }

            user.Instance.information = userinfo;

            return true;
        }

        /// <summary>
        /// Sends the tickets and then writes a summary to the log. A login failure or an empty
        /// result ends it early. Otherwise it reports successes, data integrity errors, other
        /// errors and program exceptions, in that order. It also advances the last-sent receipt on
        /// the form, which SaveUserEntries later saves.
        /// </summary>
        private void TransferData()
        {
           
            var transfer = new Transfer();
            var transferresults = transfer.Send(user.Instance.information, config.Instance.information);

            Logging.WriteToLog(string.Format("{0}\r\nDateTime :: {1}", "ODPS Purchase Reporting Summary", DateTime.Now), Logging.Logtype.information);

            if (transferresults.LoginFailure)
            {
                Logging.WriteToLog("Invalid user name or password supplied.  No tickets were uploaded.", Logging.Logtype.information);
                return;
            }
            else if (transferresults.successlist.Count + transferresults.errorlist.Count + Logging.exceptionCount == 0)
            {
                Logging.WriteToLog("No tickets were selected for upload.", Logging.Logtype.information);
                return;
            }

            if (transferresults.successlist.Count > 0)
            {
                // Takes the success entry with the highest receipt number parsed from transnum.
                // Entries that don't parse sort as 0.
                var lastreceipt = transferresults.successlist.OrderByDescending(v => { int rint = 0; int.TryParse(v.transnum, out rint); return rint; }).First();
                // The last-sent receipt only moves forward. With success transnums "0001240" and
                // "0001238" and last sent "1237", 1240 is greater than 1237, so last sent becomes
                // "0001240" and the next begin receipt becomes "0001241". A lower result leaves
                // both boxes unchanged.
                if (string.IsNullOrEmpty(txtLastReceiptSent.Text) || Convert.ToInt32(lastreceipt.transnum) > Convert.ToInt32(txtLastReceiptSent.Text))
                {
                    txtLastReceiptSent.Text = lastreceipt.transnum;
                    txtBeginReceipt.Text = (Convert.ToInt32(lastreceipt.transnum) + 1).ToString().PadLeft(7, '0');
                }
                Logging.WriteToLog(string.Format("{0}\r\nLog file :: {1}", transferresults.successlist.Count.ToString() + " ticket" + ((transferresults.successlist.Count == 1) ? " was " : "s were ") + "successfully uploaded.", Logging.successfilename), Logging.Logtype.information);
            }

            // Each error entry falls into exactly one of these two counts, so together they equal
            // errorlist.Count.
            var dataintegrityerrors = transferresults.errorlist.Count(v => v.dataIntegrityError);
            var otherErrors = transferresults.errorlist.Count(v => !v.dataIntegrityError);


            // Unlike the other counts, this line is logged even when the count is zero.
            Logging.WriteToLog(dataintegrityerrors == 0 ? "No data integrity errors were returned." : dataintegrityerrors.ToString() + " ticket" + ((dataintegrityerrors == 1) ? " was " : "s were ") + "not uploaded due to data integrity errors." + string.Format("\r\nLog file :: {0}", Logging.errorfilename), Logging.Logtype.information);


            if (otherErrors > 0)
            {
                Logging.WriteToLog(string.Format("{0}\r\nLog file :: {1}", otherErrors.ToString() + " ticket" + ((otherErrors == 1) ? " was " : "s were ") + "not uploaded due to errors NOT related to data integrity.", Logging.errorfilename), Logging.Logtype.information);
            }

            if (Logging.exceptionCount > 0)
            {
                Logging.WriteToLog(string.Format("{0}\r\nLog file :: {1}", Logging.exceptionCount.ToString() + " program exception" + ((Logging.exceptionCount == 1) ? " was " : "s were ") + "encountered.", Logging.errorfilename), Logging.Logtype.information);
            }
        }



        /// <summary>
        /// Reads settings.xml from the executable's folder, and a missing file returns a default
        /// UserInformation. When the file exists, a null or empty username, password, facility
        /// number, folder or company ID is replaced by "" so the text boxes get strings. The email
        /// fields and LastReceiptNumber are left as read.
        /// </summary>
        private UserInformation Deserialize()
        {
            var currentDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var settingspath = Path.Combine(currentDir, "settings.xml");
            var userinfo = new UserInformation();

            if (File.Exists(settingspath))
            {
                var serializer = new XmlSerializer(typeof(UserInformation));

                var reader = new StreamReader(settingspath);
                try
                {
                    userinfo = (UserInformation)serializer.Deserialize(reader);
                }
                finally
                {
                    // The reader is closed even when deserializing throws, so the file is not held
                    // open, but the exception still propagates to the caller.
                    reader.Close();
                }

                if (string.IsNullOrEmpty(userinfo.Username))
                {
                    userinfo.Username = "";
                }

                if (string.IsNullOrEmpty(userinfo.Password))
                {
                    userinfo.Password = "";
                }

                if (string.IsNullOrEmpty(userinfo.Facilityreg))
                {
                    userinfo.Facilityreg = "";
                }

                if (string.IsNullOrEmpty(userinfo.Dragonfolder))
                {
                    userinfo.Dragonfolder = "";
                }

                if (string.IsNullOrEmpty(userinfo.CompanyId))
                {
                    userinfo.CompanyId = "";
                }
            }
            return userinfo;
        }

        private void cmdDragonFolder_Click(object sender, EventArgs e)
        {
            var folderDialog = new FolderBrowserDialog();
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                txtDragonFolder.Text = folderDialog.SelectedPath;
                setProcessButtonsEnabled();
            }
        }

        private void rbReceiptNumber_CheckedChanged(object sender, EventArgs e)
        {
            // This fires both for the button being checked and for the one being unchecked, so
            // switching filters enables one range and disables the one left behind. The ticket and
            // date handlers work the same way.
            var check = ((RadioButton)sender).Checked;
            setReceiptNumberRangeEnabled(check);

        }

        private void setReceiptNumberRangeEnabled(bool isEnabled)
        {
            txtBeginReceipt.Enabled = isEnabled;
            txtEndReceipt.Enabled = isEnabled;
        }

        private void rbTicketNumber_CheckedChanged(object sender, EventArgs e)
        {
            var check = ((RadioButton)sender).Checked;
            setTicketNumberRangeEnabled(check);
        }

        private void setTicketNumberRangeEnabled(bool isEnabled)
        {
            txtBeginTicket.Enabled = isEnabled;
            txtEndTicket.Enabled = isEnabled;
        }

        private void rbTicketDate_CheckedChanged(object sender, EventArgs e)
        {
            var check = ((RadioButton)sender).Checked;
            setTicketDateRangeEnabled(check);
        }

        private void setTicketDateRangeEnabled(bool isEnabled)
        {
            dtpBeginDate.Enabled = isEnabled;
            dtpEndDate.Enabled = isEnabled;
        }

        private void ODPSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close saves the form's current values, whether or not a run happened.
            SaveUserEntries();
        }

        /// <summary>
        /// Builds the settings from the form rather than from UserInformation, except a yard that
        /// the list cannot give. This runs on every close and after every silent run.
        /// </summary>
        private void SaveUserEntries(bool isSilent = false)
        {
            var userinfo = new UserInformation()
            {
                Username = txtUserName.Text,
                Password = txtPassword.Text,
                Facilityreg = txtFacilityRegNumber.Text,
                Enterprise = rbEnterprise.Checked,
                Dragonfolder = txtDragonFolder.Text,
                CompanyId = txtCompID.Text,
                SendEmailConfirmation = chkSendEmailConfirmation.Checked,
                SmtpServer = txtSMTP.Text,
                EmailAddress = txtEmailAddress.Text,
                AuthenticationRequired = chkAuthenticationRequired.Checked,
                EmailUsername = txtEmailUsername.Text,
                EmailPassword = txtEmailPassword.Text,
            };

            int ticketNum;
            // The last receipt is stored only when the box parses as an integer, which also drops
            // leading zeros: "0001240" is saved as "1240". Any other text leaves LastReceiptNumber
            // at its default, and an empty value makes the next start begin at "0".
            if (Int32.TryParse(txtLastReceiptSent.Text, out ticketNum))
            {
                userinfo.LastReceiptNumber = ticketNum.ToString();
            }

            // In Classic mode with no yard selected and no silent run, YardId stays at its
            // default.
            Guid yardId;
            if (cbYardList.SelectedValue != null && Guid.TryParse(cbYardList.SelectedValue.ToString(), out yardId))
            {
                userinfo.YardId = yardId;
            }
            else if (isSilent || rbEnterprise.Checked)
            {
                // A silent run never fills the yard list, and in Enterprise mode the list may not
                // have loaded yet or the database was unreachable, so the saved yard is kept.
                userinfo.YardId = UserInformation.YardId;
            }

            Serialize(userinfo);
        }

        /// <summary>
        /// Overwrites settings.xml next to the executable, the same file Deserialize reads. The
        /// using block closes the writer even if serialization throws.
        /// </summary>
        private void Serialize(UserInformation userinfo)
        {
            var currentDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var settingspath = Path.Combine(currentDir, "settings.xml");
            var serializer = new XmlSerializer(typeof(UserInformation));
            using (TextWriter writer = new StreamWriter(settingspath))
            {
                serializer.Serialize(writer, userinfo);
            }
        }

        private void txtUserName_Validated(object sender, EventArgs e)
        {
            setProcessButtonsEnabled();
        }

        private void txtPassword_Validated(object sender, EventArgs e)
        {
            setProcessButtonsEnabled();
        }

        private void txtFacilityRegNumber_Validated(object sender, EventArgs e)
        {
            setProcessButtonsEnabled();
        }

        private void txtCompID_Validated(object sender, EventArgs e)
        {
            setProcessButtonsEnabled();
        }

        private void setProcessButtonsEnabled()
        {
            // Process and Test need a username, a password and a facility number. Classic mode
            // also needs a company ID, and Enterprise mode needs a selected yard. For example, in
            // Enterprise mode while the yard list is still loading there is no SelectedValue, so
            // both buttons stay disabled until a yard is bound and chosen.
            var setEnabled = !string.IsNullOrEmpty(txtUserName.Text) && !string.IsNullOrEmpty(txtPassword.Text) && !string.IsNullOrEmpty(txtFacilityRegNumber.Text) &&
                ((rbClassic.Checked && !string.IsNullOrEmpty(txtCompID.Text)) || (rbEnterprise.Checked && cbYardList.SelectedValue != null));

            cmdProcess.Enabled = setEnabled;
            cmdTest.Enabled = setEnabled;
        }

        private void txtLastReceiptNumber_Validated(object sender, EventArgs e)
        {
            setProcessButtonsEnabled();
        }

        private void cmdTest_Click(object sender, EventArgs e)
        {
            RunProcess(true, false);
        }

        private void chkAuthenticationRequired_CheckedChanged(object sender, EventArgs e)
        {
            setAuthenticationFieldsEnabled();
        }

        /// <summary>
        /// The username and password are editable only when both emailing and authentication are
        /// on, so turning off emailing also locks them.
        /// </summary>
        private void setAuthenticationFieldsEnabled()
        {
            txtEmailUsername.Enabled = chkSendEmailConfirmation.Checked && chkAuthenticationRequired.Checked;
            txtEmailPassword.Enabled = chkSendEmailConfirmation.Checked && chkAuthenticationRequired.Checked;
        }

        private void chkSendEmailConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            setEmailFieldsEnabled();
        }

        /// <summary>
        /// The combo box and the company ID box sit at the same position on the form, so only one
        /// of them shows at a time.
        /// </summary>
        private void setYardListEnabled()
        {
            cbYardList.Visible = rbEnterprise.Checked;
            txtCompID.Visible = !rbEnterprise.Checked;
        }

        private void setEmailFieldsEnabled()
        {
            txtSMTP.Enabled = chkSendEmailConfirmation.Checked;
            txtEmailAddress.Enabled = chkSendEmailConfirmation.Checked;
            chkAuthenticationRequired.Enabled = chkSendEmailConfirmation.Checked;
            // The authentication fields also depend on the send-email checkbox, so they are
            // recomputed here.
            setAuthenticationFieldsEnabled();
        }

        private void dtpBeginDate_ValueChanged(object sender, EventArgs e)
        {
            // The assignment raises dtpEndDate_ValueChanged, whose check then fails because the
            // values are equal, so the two handlers do not loop.
            if (dtpBeginDate.Value > dtpEndDate.Value)
            {
                dtpEndDate.Value = dtpBeginDate.Value;
            } 
        }

        private void dtpEndDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtpEndDate.Value < dtpBeginDate.Value)
            {
                dtpBeginDate.Value = dtpEndDate.Value;
            }
        }

        /// <summary>
        /// Runs when rbEnterprise is checked or unchecked. On uncheck, loadYardListIfRequired
        /// returns null and the bound list is emptied. The yards load in a task, and the
        /// continuation is scheduled on the synchronization context current when this handler runs,
        /// so the combo box is bound there.
        /// </summary>
        private void rbEnterprise_CheckedChanged(object sender, EventArgs e)
        {
            setYardListEnabled();


            var loadYardsTask = new Task<List<YardModel>>(loadYardListIfRequired);    
            loadYardsTask.ContinueWith(t =>{
                try
                {
                    // t.Result rethrows anything the task threw, wrapped in an AggregateException,
                    // and the catch below shows its message.
                    bsYards.DataSource = t.Result;

                    cbYardList.DataSource = bsYards.DataSource;
                    cbYardList.DisplayMember = "Name";
                    cbYardList.ValueMember = "Id";

                    // Reselects the saved yard after binding; Guid.Empty means no yard was saved.
                    if (UserInformation.YardId != Guid.Empty)
                    {
                        cbYardList.SelectedValue = UserInformation.YardId;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
            loadYardsTask.Start();

        }

        /// <summary>
        /// Returns the yards from YardHelper when Enterprise is checked. It returns null otherwise,
        /// or when GetYards throws after its message is shown. A null result clears the bound list.
        /// </summary>
        private List<YardModel> loadYardListIfRequired()
        {
            if (rbEnterprise.Checked)
            {
                var yardHelper = new YardHelper();
                try
                {
                    return yardHelper.GetYards().ToList();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            return null;
        }

        private void cbYardList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting a yard can satisfy the Enterprise requirement for enabling Process and
            // Test.
            setProcessButtonsEnabled();
        }

        private void rbClassic_CheckedChanged(object sender, EventArgs e)
        {
            setProcessButtonsEnabled();
        }

        private void txtCompID_TextChanged(object sender, EventArgs e)
        {
            setProcessButtonsEnabled();
        }

        private void cmdViewLog_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog();
            // Log files are looked for in "Log Files" under the executable's folder.
            fileDialog.InitialDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Log Files";
            fileDialog.Filter = "txt files (*.txt)|*.txt";
            fileDialog.RestoreDirectory = true;
            // Preselects the error log if it exists, then the success log if that exists, and
            // otherwise the summary log name, whether or not that file exists.
            fileDialog.FileName = !string.IsNullOrEmpty(Logging.errorfilename) && File.Exists(Logging.errorfilename)
                ? Logging.errorfilename : !string.IsNullOrEmpty(Logging.successfilename) && File.Exists(Logging.successfilename)
                ? Logging.successfilename : Logging.summaryfilename;


            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Errors from opening the chosen file are shown to the user but not logged.
                    OpenFile(fileDialog.FileName);
                }
                catch (Exception ex)
                {                    
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the file with its associated program. Mono on Linux cannot open a document that
        /// way, so xdg-open is asked for it there.
        /// </summary>
        private static void OpenFile(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The path is wrapped in quotes so a path with spaces reaches xdg-open as a single
                // argument.
                System.Diagnostics.Process.Start("xdg-open", "\"" + path + "\"");
            }
            else
            {
                System.Diagnostics.Process.Start(path);
            }
        }

        private void setViewLogEnabled()
        {
            // Enabled when any log file named by the last run exists on disk. RunProcess calls
            // this from its finally block, and the button starts disabled in the designer.
            var enable = (!string.IsNullOrEmpty(Logging.errorfilename) && File.Exists(Logging.errorfilename))
                || (!string.IsNullOrEmpty(Logging.successfilename) && File.Exists(Logging.successfilename))
                || (!string.IsNullOrEmpty(Logging.summaryfilename) && File.Exists(Logging.summaryfilename));
            cmdViewLog.Enabled = enable;
        }

        private void ODPSForm_Load(object sender, EventArgs e)
        {

        }

    }
}
