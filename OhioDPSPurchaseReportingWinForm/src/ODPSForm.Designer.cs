namespace OhioDPSPurchaseReporting.WinForm
{
    partial class ODPSForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdTest = new System.Windows.Forms.Button();
            this.grpFilterOpts = new System.Windows.Forms.GroupBox();
            this.lblReceiptTrhu = new System.Windows.Forms.Label();
            this.txtEndReceipt = new System.Windows.Forms.TextBox();
            this.txtBeginReceipt = new System.Windows.Forms.TextBox();
            this.lblReceiptRange = new System.Windows.Forms.Label();
            this.lblTicketThru = new System.Windows.Forms.Label();
            this.txtEndTicket = new System.Windows.Forms.TextBox();
            this.lblDateThru = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.dtpBeginDate = new System.Windows.Forms.DateTimePicker();
            this.txtBeginTicket = new System.Windows.Forms.TextBox();
            this.lblDateRange = new System.Windows.Forms.Label();
            this.lblTicketRange = new System.Windows.Forms.Label();
            this.rbReceiptNumber = new System.Windows.Forms.RadioButton();
            this.rbTicketDate = new System.Windows.Forms.RadioButton();
            this.rbTicketNumber = new System.Windows.Forms.RadioButton();
            this.cmdProcess = new System.Windows.Forms.Button();
            this.grpODPSLogInfo = new System.Windows.Forms.GroupBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtFacilityRegNumber = new System.Windows.Forms.TextBox();
            this.lblFacilityRegNumber = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.grpSDInfo = new System.Windows.Forms.GroupBox();
            this.cbYardList = new System.Windows.Forms.ComboBox();
            this.txtLastReceiptSent = new System.Windows.Forms.TextBox();
            this.lblLastReceiptNumber = new System.Windows.Forms.Label();
            this.txtCompID = new System.Windows.Forms.TextBox();
            this.lblCompID = new System.Windows.Forms.Label();
            this.lblDragonFolder = new System.Windows.Forms.Label();
            this.cmdDragonFolder = new System.Windows.Forms.Button();
            this.txtDragonFolder = new System.Windows.Forms.TextBox();
            this.rbEnterprise = new System.Windows.Forms.RadioButton();
            this.rbClassic = new System.Windows.Forms.RadioButton();
            this.grpEmailInfo = new System.Windows.Forms.GroupBox();
            this.chkSendEmailConfirmation = new System.Windows.Forms.CheckBox();
            this.txtEmailPassword = new System.Windows.Forms.TextBox();
            this.lblEmailPassword = new System.Windows.Forms.Label();
            this.txtEmailUsername = new System.Windows.Forms.TextBox();
            this.lblEmailUsername = new System.Windows.Forms.Label();
            this.chkAuthenticationRequired = new System.Windows.Forms.CheckBox();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.lblRecipientAddress = new System.Windows.Forms.Label();
            this.txtSMTP = new System.Windows.Forms.TextBox();
            this.lblSMTP = new System.Windows.Forms.Label();
            this.bsYards = new System.Windows.Forms.BindingSource(this.components);
            this.cmdViewLog = new System.Windows.Forms.Button();
            this.grpFilterOpts.SuspendLayout();
            this.grpODPSLogInfo.SuspendLayout();
            this.grpSDInfo.SuspendLayout();
            this.grpEmailInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsYards)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdTest
            // 
            this.cmdTest.Enabled = false;
            this.cmdTest.Location = new System.Drawing.Point(109, 467);
            this.cmdTest.Name = "cmdTest";
            this.cmdTest.Size = new System.Drawing.Size(75, 23);
            this.cmdTest.TabIndex = 23;
            this.cmdTest.Text = "Test";
            this.cmdTest.UseVisualStyleBackColor = true;
            this.cmdTest.Click += new System.EventHandler(this.cmdTest_Click);
            // 
            // grpFilterOpts
            // 
            this.grpFilterOpts.Controls.Add(this.lblReceiptTrhu);
            this.grpFilterOpts.Controls.Add(this.txtEndReceipt);
            this.grpFilterOpts.Controls.Add(this.txtBeginReceipt);
            this.grpFilterOpts.Controls.Add(this.lblReceiptRange);
            this.grpFilterOpts.Controls.Add(this.lblTicketThru);
            this.grpFilterOpts.Controls.Add(this.txtEndTicket);
            this.grpFilterOpts.Controls.Add(this.lblDateThru);
            this.grpFilterOpts.Controls.Add(this.dtpEndDate);
            this.grpFilterOpts.Controls.Add(this.dtpBeginDate);
            this.grpFilterOpts.Controls.Add(this.txtBeginTicket);
            this.grpFilterOpts.Controls.Add(this.lblDateRange);
            this.grpFilterOpts.Controls.Add(this.lblTicketRange);
            this.grpFilterOpts.Controls.Add(this.rbReceiptNumber);
            this.grpFilterOpts.Controls.Add(this.rbTicketDate);
            this.grpFilterOpts.Controls.Add(this.rbTicketNumber);
            this.grpFilterOpts.Location = new System.Drawing.Point(13, 318);
            this.grpFilterOpts.Name = "grpFilterOpts";
            this.grpFilterOpts.Size = new System.Drawing.Size(479, 135);
            this.grpFilterOpts.TabIndex = 14;
            this.grpFilterOpts.TabStop = false;
            this.grpFilterOpts.Text = "Filter By";
            // 
            // lblReceiptTrhu
            // 
            this.lblReceiptTrhu.AutoSize = true;
            this.lblReceiptTrhu.Location = new System.Drawing.Point(236, 57);
            this.lblReceiptTrhu.Name = "lblReceiptTrhu";
            this.lblReceiptTrhu.Size = new System.Drawing.Size(25, 13);
            this.lblReceiptTrhu.TabIndex = 37;
            this.lblReceiptTrhu.Text = "thru";
            // 
            // txtEndReceipt
            // 
            this.txtEndReceipt.Location = new System.Drawing.Point(265, 54);
            this.txtEndReceipt.Name = "txtEndReceipt";
            this.txtEndReceipt.Size = new System.Drawing.Size(124, 20);
            this.txtEndReceipt.TabIndex = 36;
            // 
            // txtBeginReceipt
            // 
            this.txtBeginReceipt.Location = new System.Drawing.Point(107, 54);
            this.txtBeginReceipt.Name = "txtBeginReceipt";
            this.txtBeginReceipt.Size = new System.Drawing.Size(124, 20);
            this.txtBeginReceipt.TabIndex = 27;
            // 
            // lblReceiptRange
            // 
            this.lblReceiptRange.AutoSize = true;
            this.lblReceiptRange.Location = new System.Drawing.Point(20, 57);
            this.lblReceiptRange.Name = "lblReceiptRange";
            this.lblReceiptRange.Size = new System.Drawing.Size(79, 13);
            this.lblReceiptRange.TabIndex = 26;
            this.lblReceiptRange.Text = "Receipt Range";
            // 
            // lblTicketThru
            // 
            this.lblTicketThru.AutoSize = true;
            this.lblTicketThru.Location = new System.Drawing.Point(236, 82);
            this.lblTicketThru.Name = "lblTicketThru";
            this.lblTicketThru.Size = new System.Drawing.Size(25, 13);
            this.lblTicketThru.TabIndex = 34;
            this.lblTicketThru.Text = "thru";
            // 
            // txtEndTicket
            // 
            this.txtEndTicket.Enabled = false;
            this.txtEndTicket.Location = new System.Drawing.Point(265, 79);
            this.txtEndTicket.Name = "txtEndTicket";
            this.txtEndTicket.Size = new System.Drawing.Size(124, 20);
            this.txtEndTicket.TabIndex = 35;
            // 
            // lblDateThru
            // 
            this.lblDateThru.AutoSize = true;
            this.lblDateThru.Location = new System.Drawing.Point(236, 107);
            this.lblDateThru.Name = "lblDateThru";
            this.lblDateThru.Size = new System.Drawing.Size(25, 13);
            this.lblDateThru.TabIndex = 30;
            this.lblDateThru.Text = "thru";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Checked = false;
            this.dtpEndDate.Enabled = false;
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(265, 104);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(124, 20);
            this.dtpEndDate.TabIndex = 31;
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEndDate_ValueChanged);
            // 
            // dtpBeginDate
            // 
            this.dtpBeginDate.Checked = false;
            this.dtpBeginDate.Enabled = false;
            this.dtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginDate.Location = new System.Drawing.Point(107, 104);
            this.dtpBeginDate.Name = "dtpBeginDate";
            this.dtpBeginDate.Size = new System.Drawing.Size(124, 20);
            this.dtpBeginDate.TabIndex = 29;
            this.dtpBeginDate.ValueChanged += new System.EventHandler(this.dtpBeginDate_ValueChanged);
            // 
            // txtBeginTicket
            // 
            this.txtBeginTicket.Enabled = false;
            this.txtBeginTicket.Location = new System.Drawing.Point(107, 79);
            this.txtBeginTicket.Name = "txtBeginTicket";
            this.txtBeginTicket.Size = new System.Drawing.Size(124, 20);
            this.txtBeginTicket.TabIndex = 33;
            // 
            // lblDateRange
            // 
            this.lblDateRange.AutoSize = true;
            this.lblDateRange.Location = new System.Drawing.Point(20, 107);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(65, 13);
            this.lblDateRange.TabIndex = 28;
            this.lblDateRange.Text = "Date Range";
            // 
            // lblTicketRange
            // 
            this.lblTicketRange.AutoSize = true;
            this.lblTicketRange.Location = new System.Drawing.Point(20, 82);
            this.lblTicketRange.Name = "lblTicketRange";
            this.lblTicketRange.Size = new System.Drawing.Size(72, 13);
            this.lblTicketRange.TabIndex = 32;
            this.lblTicketRange.Text = "Ticket Range";
            // 
            // rbReceiptNumber
            // 
            this.rbReceiptNumber.AutoSize = true;
            this.rbReceiptNumber.Checked = true;
            this.rbReceiptNumber.Location = new System.Drawing.Point(20, 26);
            this.rbReceiptNumber.Name = "rbReceiptNumber";
            this.rbReceiptNumber.Size = new System.Drawing.Size(102, 17);
            this.rbReceiptNumber.TabIndex = 2;
            this.rbReceiptNumber.TabStop = true;
            this.rbReceiptNumber.Text = "Receipt Number";
            this.rbReceiptNumber.UseVisualStyleBackColor = true;
            this.rbReceiptNumber.CheckedChanged += new System.EventHandler(this.rbReceiptNumber_CheckedChanged);
            // 
            // rbTicketDate
            // 
            this.rbTicketDate.AutoSize = true;
            this.rbTicketDate.Location = new System.Drawing.Point(238, 26);
            this.rbTicketDate.Name = "rbTicketDate";
            this.rbTicketDate.Size = new System.Drawing.Size(81, 17);
            this.rbTicketDate.TabIndex = 0;
            this.rbTicketDate.Text = "Ticket Date";
            this.rbTicketDate.UseVisualStyleBackColor = true;
            this.rbTicketDate.CheckedChanged += new System.EventHandler(this.rbTicketDate_CheckedChanged);
            // 
            // rbTicketNumber
            // 
            this.rbTicketNumber.Location = new System.Drawing.Point(129, 26);
            this.rbTicketNumber.Name = "rbTicketNumber";
            this.rbTicketNumber.Size = new System.Drawing.Size(95, 17);
            this.rbTicketNumber.TabIndex = 1;
            this.rbTicketNumber.Text = "Ticket Number";
            this.rbTicketNumber.UseVisualStyleBackColor = true;
            this.rbTicketNumber.CheckedChanged += new System.EventHandler(this.rbTicketNumber_CheckedChanged);
            // 
            // cmdProcess
            // 
            this.cmdProcess.Enabled = false;
            this.cmdProcess.Location = new System.Drawing.Point(22, 467);
            this.cmdProcess.Name = "cmdProcess";
            this.cmdProcess.Size = new System.Drawing.Size(75, 23);
            this.cmdProcess.TabIndex = 28;
            this.cmdProcess.Text = "Process";
            this.cmdProcess.UseVisualStyleBackColor = true;
            this.cmdProcess.Click += new System.EventHandler(this.cmdProcess_Click);
            // 
            // grpODPSLogInfo
            // 
            this.grpODPSLogInfo.Controls.Add(this.txtPassword);
            this.grpODPSLogInfo.Controls.Add(this.lblPassword);
            this.grpODPSLogInfo.Controls.Add(this.txtFacilityRegNumber);
            this.grpODPSLogInfo.Controls.Add(this.lblFacilityRegNumber);
            this.grpODPSLogInfo.Controls.Add(this.txtUserName);
            this.grpODPSLogInfo.Controls.Add(this.lblUserName);
            this.grpODPSLogInfo.Location = new System.Drawing.Point(13, 12);
            this.grpODPSLogInfo.Name = "grpODPSLogInfo";
            this.grpODPSLogInfo.Size = new System.Drawing.Size(479, 73);
            this.grpODPSLogInfo.TabIndex = 29;
            this.grpODPSLogInfo.TabStop = false;
            this.grpODPSLogInfo.Text = " ODPS Login Info ";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(298, 23);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(124, 20);
            this.txtPassword.TabIndex = 9;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(237, 26);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Password";
            // 
            // txtFacilityRegNumber
            // 
            this.txtFacilityRegNumber.Location = new System.Drawing.Point(102, 48);
            this.txtFacilityRegNumber.Name = "txtFacilityRegNumber";
            this.txtFacilityRegNumber.Size = new System.Drawing.Size(255, 20);
            this.txtFacilityRegNumber.TabIndex = 11;
            // 
            // lblFacilityRegNumber
            // 
            this.lblFacilityRegNumber.AutoSize = true;
            this.lblFacilityRegNumber.Location = new System.Drawing.Point(20, 51);
            this.lblFacilityRegNumber.Name = "lblFacilityRegNumber";
            this.lblFacilityRegNumber.Size = new System.Drawing.Size(72, 13);
            this.lblFacilityRegNumber.TabIndex = 10;
            this.lblFacilityRegNumber.Text = "Facility Reg #";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(102, 23);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(124, 20);
            this.txtUserName.TabIndex = 7;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(20, 26);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(55, 13);
            this.lblUserName.TabIndex = 6;
            this.lblUserName.Text = "Username";
            // 
            // grpSDInfo
            // 
            this.grpSDInfo.Controls.Add(this.cbYardList);
            this.grpSDInfo.Controls.Add(this.txtLastReceiptSent);
            this.grpSDInfo.Controls.Add(this.lblLastReceiptNumber);
            this.grpSDInfo.Controls.Add(this.txtCompID);
            this.grpSDInfo.Controls.Add(this.lblCompID);
            this.grpSDInfo.Controls.Add(this.lblDragonFolder);
            this.grpSDInfo.Controls.Add(this.cmdDragonFolder);
            this.grpSDInfo.Controls.Add(this.txtDragonFolder);
            this.grpSDInfo.Controls.Add(this.rbEnterprise);
            this.grpSDInfo.Controls.Add(this.rbClassic);
            this.grpSDInfo.Location = new System.Drawing.Point(13, 86);
            this.grpSDInfo.Name = "grpSDInfo";
            this.grpSDInfo.Size = new System.Drawing.Size(479, 104);
            this.grpSDInfo.TabIndex = 36;
            this.grpSDInfo.TabStop = false;
            this.grpSDInfo.Text = " Scrap Dragon Info ";
            // 
            // cbYardList
            // 
            this.cbYardList.FormattingEnabled = true;
            this.cbYardList.Location = new System.Drawing.Point(286, 25);
            this.cbYardList.Name = "cbYardList";
            this.cbYardList.Size = new System.Drawing.Size(121, 21);
            this.cbYardList.TabIndex = 56;
            this.cbYardList.SelectedIndexChanged += new System.EventHandler(this.cbYardList_SelectedIndexChanged);
            // 
            // txtLastReceiptSent
            // 
            this.txtLastReceiptSent.Location = new System.Drawing.Point(136, 79);
            this.txtLastReceiptSent.Name = "txtLastReceiptSent";
            this.txtLastReceiptSent.Size = new System.Drawing.Size(124, 20);
            this.txtLastReceiptSent.TabIndex = 55;
            this.txtLastReceiptSent.Text = " ";
            // 
            // lblLastReceiptNumber
            // 
            this.lblLastReceiptNumber.AutoSize = true;
            this.lblLastReceiptNumber.Location = new System.Drawing.Point(20, 82);
            this.lblLastReceiptNumber.Name = "lblLastReceiptNumber";
            this.lblLastReceiptNumber.Size = new System.Drawing.Size(102, 13);
            this.lblLastReceiptNumber.TabIndex = 54;
            this.lblLastReceiptNumber.Text = "Last Receipt # Sent";
            // 
            // txtCompID
            // 
            this.txtCompID.Location = new System.Drawing.Point(286, 25);
            this.txtCompID.Name = "txtCompID";
            this.txtCompID.Size = new System.Drawing.Size(70, 20);
            this.txtCompID.TabIndex = 53;
            this.txtCompID.TextChanged += new System.EventHandler(this.txtCompID_TextChanged);
            // 
            // lblCompID
            // 
            this.lblCompID.AutoSize = true;
            this.lblCompID.Location = new System.Drawing.Point(188, 28);
            this.lblCompID.Name = "lblCompID";
            this.lblCompID.Size = new System.Drawing.Size(92, 13);
            this.lblCompID.TabIndex = 52;
            this.lblCompID.Text = "Company ID/Yard";
            // 
            // lblDragonFolder
            // 
            this.lblDragonFolder.AutoSize = true;
            this.lblDragonFolder.Location = new System.Drawing.Point(20, 57);
            this.lblDragonFolder.Name = "lblDragonFolder";
            this.lblDragonFolder.Size = new System.Drawing.Size(105, 13);
            this.lblDragonFolder.TabIndex = 49;
            this.lblDragonFolder.Text = "Scrap Dragon Folder";
            // 
            // cmdDragonFolder
            // 
            this.cmdDragonFolder.Location = new System.Drawing.Point(403, 52);
            this.cmdDragonFolder.Name = "cmdDragonFolder";
            this.cmdDragonFolder.Size = new System.Drawing.Size(57, 23);
            this.cmdDragonFolder.TabIndex = 51;
            this.cmdDragonFolder.Text = "Search";
            this.cmdDragonFolder.UseVisualStyleBackColor = true;
            this.cmdDragonFolder.Click += new System.EventHandler(this.cmdDragonFolder_Click);
            // 
            // txtDragonFolder
            // 
            this.txtDragonFolder.Location = new System.Drawing.Point(136, 54);
            this.txtDragonFolder.Name = "txtDragonFolder";
            this.txtDragonFolder.ReadOnly = true;
            this.txtDragonFolder.Size = new System.Drawing.Size(260, 20);
            this.txtDragonFolder.TabIndex = 50;
            // 
            // rbEnterprise
            // 
            this.rbEnterprise.AutoSize = true;
            this.rbEnterprise.Location = new System.Drawing.Point(89, 26);
            this.rbEnterprise.Name = "rbEnterprise";
            this.rbEnterprise.Size = new System.Drawing.Size(72, 17);
            this.rbEnterprise.TabIndex = 1;
            this.rbEnterprise.Text = "Enterprise";
            this.rbEnterprise.UseVisualStyleBackColor = true;
            this.rbEnterprise.CheckedChanged += new System.EventHandler(this.rbEnterprise_CheckedChanged);
            // 
            // rbClassic
            // 
            this.rbClassic.AutoSize = true;
            this.rbClassic.Checked = true;
            this.rbClassic.Location = new System.Drawing.Point(20, 26);
            this.rbClassic.Name = "rbClassic";
            this.rbClassic.Size = new System.Drawing.Size(58, 17);
            this.rbClassic.TabIndex = 0;
            this.rbClassic.TabStop = true;
            this.rbClassic.Text = "Classic";
            this.rbClassic.UseVisualStyleBackColor = true;
            this.rbClassic.CheckedChanged += new System.EventHandler(this.rbClassic_CheckedChanged);
            // 
            // grpEmailInfo
            // 
            this.grpEmailInfo.Controls.Add(this.chkSendEmailConfirmation);
            this.grpEmailInfo.Controls.Add(this.txtEmailPassword);
            this.grpEmailInfo.Controls.Add(this.lblEmailPassword);
            this.grpEmailInfo.Controls.Add(this.txtEmailUsername);
            this.grpEmailInfo.Controls.Add(this.lblEmailUsername);
            this.grpEmailInfo.Controls.Add(this.chkAuthenticationRequired);
            this.grpEmailInfo.Controls.Add(this.txtEmailAddress);
            this.grpEmailInfo.Controls.Add(this.lblRecipientAddress);
            this.grpEmailInfo.Controls.Add(this.txtSMTP);
            this.grpEmailInfo.Controls.Add(this.lblSMTP);
            this.grpEmailInfo.Location = new System.Drawing.Point(13, 193);
            this.grpEmailInfo.Name = "grpEmailInfo";
            this.grpEmailInfo.Size = new System.Drawing.Size(479, 123);
            this.grpEmailInfo.TabIndex = 37;
            this.grpEmailInfo.TabStop = false;
            this.grpEmailInfo.Text = "                                              ";
            // 
            // chkSendEmailConfirmation
            // 
            this.chkSendEmailConfirmation.AutoSize = true;
            this.chkSendEmailConfirmation.Location = new System.Drawing.Point(13, -1);
            this.chkSendEmailConfirmation.Name = "chkSendEmailConfirmation";
            this.chkSendEmailConfirmation.Size = new System.Drawing.Size(140, 17);
            this.chkSendEmailConfirmation.TabIndex = 9;
            this.chkSendEmailConfirmation.Text = "Send Email Confirmation";
            this.chkSendEmailConfirmation.UseVisualStyleBackColor = true;
            this.chkSendEmailConfirmation.CheckedChanged += new System.EventHandler(this.chkSendEmailConfirmation_CheckedChanged);
            // 
            // txtEmailPassword
            // 
            this.txtEmailPassword.Location = new System.Drawing.Point(330, 98);
            this.txtEmailPassword.Name = "txtEmailPassword";
            this.txtEmailPassword.PasswordChar = '*';
            this.txtEmailPassword.Size = new System.Drawing.Size(133, 20);
            this.txtEmailPassword.TabIndex = 8;
            // 
            // lblEmailPassword
            // 
            this.lblEmailPassword.AutoSize = true;
            this.lblEmailPassword.Location = new System.Drawing.Point(269, 101);
            this.lblEmailPassword.Name = "lblEmailPassword";
            this.lblEmailPassword.Size = new System.Drawing.Size(53, 13);
            this.lblEmailPassword.TabIndex = 7;
            this.lblEmailPassword.Text = "Password";
            // 
            // txtEmailUsername
            // 
            this.txtEmailUsername.Location = new System.Drawing.Point(101, 98);
            this.txtEmailUsername.Name = "txtEmailUsername";
            this.txtEmailUsername.Size = new System.Drawing.Size(159, 20);
            this.txtEmailUsername.TabIndex = 6;
            // 
            // lblEmailUsername
            // 
            this.lblEmailUsername.AutoSize = true;
            this.lblEmailUsername.Location = new System.Drawing.Point(40, 101);
            this.lblEmailUsername.Name = "lblEmailUsername";
            this.lblEmailUsername.Size = new System.Drawing.Size(55, 13);
            this.lblEmailUsername.TabIndex = 5;
            this.lblEmailUsername.Text = "Username";
            // 
            // chkAuthenticationRequired
            // 
            this.chkAuthenticationRequired.AutoSize = true;
            this.chkAuthenticationRequired.Location = new System.Drawing.Point(20, 76);
            this.chkAuthenticationRequired.Name = "chkAuthenticationRequired";
            this.chkAuthenticationRequired.Size = new System.Drawing.Size(193, 17);
            this.chkAuthenticationRequired.TabIndex = 4;
            this.chkAuthenticationRequired.Text = " Server requires user authentication";
            this.chkAuthenticationRequired.UseVisualStyleBackColor = true;
            this.chkAuthenticationRequired.CheckedChanged += new System.EventHandler(this.chkAuthenticationRequired_CheckedChanged);
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Location = new System.Drawing.Point(175, 48);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(221, 20);
            this.txtEmailAddress.TabIndex = 3;
            // 
            // lblRecipientAddress
            // 
            this.lblRecipientAddress.AutoSize = true;
            this.lblRecipientAddress.Location = new System.Drawing.Point(20, 51);
            this.lblRecipientAddress.Name = "lblRecipientAddress";
            this.lblRecipientAddress.Size = new System.Drawing.Size(121, 13);
            this.lblRecipientAddress.TabIndex = 2;
            this.lblRecipientAddress.Text = "Recipient Email Address";
            // 
            // txtSMTP
            // 
            this.txtSMTP.Location = new System.Drawing.Point(175, 23);
            this.txtSMTP.Name = "txtSMTP";
            this.txtSMTP.Size = new System.Drawing.Size(221, 20);
            this.txtSMTP.TabIndex = 1;
            // 
            // lblSMTP
            // 
            this.lblSMTP.AutoSize = true;
            this.lblSMTP.Location = new System.Drawing.Point(20, 26);
            this.lblSMTP.Name = "lblSMTP";
            this.lblSMTP.Size = new System.Drawing.Size(145, 13);
            this.lblSMTP.TabIndex = 0;
            this.lblSMTP.Text = "Outgoing Mail Server (SMTP)";
            // 
            // cmdViewLog
            // 
            this.cmdViewLog.Enabled = false;
            this.cmdViewLog.Location = new System.Drawing.Point(408, 467);
            this.cmdViewLog.Name = "cmdViewLog";
            this.cmdViewLog.Size = new System.Drawing.Size(75, 23);
            this.cmdViewLog.TabIndex = 38;
            this.cmdViewLog.Text = "View Log";
            this.cmdViewLog.UseVisualStyleBackColor = true;
            this.cmdViewLog.Click += new System.EventHandler(this.cmdViewLog_Click);
            // 
            // ODPSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 507);
            this.Controls.Add(this.cmdViewLog);
            this.Controls.Add(this.grpEmailInfo);
            this.Controls.Add(this.grpSDInfo);
            this.Controls.Add(this.grpODPSLogInfo);
            this.Controls.Add(this.cmdProcess);
            this.Controls.Add(this.grpFilterOpts);
            this.Controls.Add(this.cmdTest);
            this.Name = "ODPSForm";
            this.Text = "Ohio Department of Public Safety Purchase Reporting  Version 2.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ODPSForm_FormClosing);
            this.Load += new System.EventHandler(this.ODPSForm_Load);
            this.grpFilterOpts.ResumeLayout(false);
            this.grpFilterOpts.PerformLayout();
            this.grpODPSLogInfo.ResumeLayout(false);
            this.grpODPSLogInfo.PerformLayout();
            this.grpSDInfo.ResumeLayout(false);
            this.grpSDInfo.PerformLayout();
            this.grpEmailInfo.ResumeLayout(false);
            this.grpEmailInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsYards)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdTest;
        private System.Windows.Forms.GroupBox grpFilterOpts;
        private System.Windows.Forms.RadioButton rbTicketDate;
        private System.Windows.Forms.RadioButton rbTicketNumber;
        private System.Windows.Forms.RadioButton rbReceiptNumber;
        private System.Windows.Forms.Button cmdProcess;
        private System.Windows.Forms.GroupBox grpODPSLogInfo;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtFacilityRegNumber;
        private System.Windows.Forms.Label lblFacilityRegNumber;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.GroupBox grpSDInfo;
        private System.Windows.Forms.TextBox txtLastReceiptSent;
        private System.Windows.Forms.Label lblLastReceiptNumber;
        private System.Windows.Forms.TextBox txtCompID;
        private System.Windows.Forms.Label lblCompID;
        private System.Windows.Forms.Label lblDragonFolder;
        private System.Windows.Forms.Button cmdDragonFolder;
        private System.Windows.Forms.TextBox txtDragonFolder;
        private System.Windows.Forms.RadioButton rbEnterprise;
        private System.Windows.Forms.RadioButton rbClassic;
        private System.Windows.Forms.Label lblReceiptTrhu;
        private System.Windows.Forms.TextBox txtEndReceipt;
        private System.Windows.Forms.TextBox txtBeginReceipt;
        private System.Windows.Forms.Label lblReceiptRange;
        private System.Windows.Forms.Label lblTicketThru;
        private System.Windows.Forms.TextBox txtEndTicket;
        private System.Windows.Forms.Label lblDateThru;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.DateTimePicker dtpBeginDate;
        private System.Windows.Forms.TextBox txtBeginTicket;
        private System.Windows.Forms.Label lblDateRange;
        private System.Windows.Forms.Label lblTicketRange;
        private System.Windows.Forms.GroupBox grpEmailInfo;
        private System.Windows.Forms.TextBox txtEmailPassword;
        private System.Windows.Forms.Label lblEmailPassword;
        private System.Windows.Forms.TextBox txtEmailUsername;
        private System.Windows.Forms.Label lblEmailUsername;
        private System.Windows.Forms.CheckBox chkAuthenticationRequired;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.Label lblRecipientAddress;
        private System.Windows.Forms.TextBox txtSMTP;
        private System.Windows.Forms.Label lblSMTP;
        private System.Windows.Forms.CheckBox chkSendEmailConfirmation;
        private System.Windows.Forms.ComboBox cbYardList;
        private System.Windows.Forms.BindingSource bsYards;
        private System.Windows.Forms.Button cmdViewLog;
    }
}
