namespace TalneRio
{
    public partial class MainForm : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.awsKeyTextBox = new MetroFramework.Controls.MetroTextBox();
            this.secretKeyTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label2 = new MetroFramework.Controls.MetroLabel();
            this.merchantIdTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label3 = new MetroFramework.Controls.MetroLabel();
            this.marketPlaceTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label4 = new MetroFramework.Controls.MetroLabel();
            this.mainTabControl = new MetroFramework.Controls.MetroTabControl();
            this.accountTabPage = new MetroFramework.Controls.MetroTabPage();
            this.brRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.auRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.mxRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.cnRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.caRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.jpRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.inRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.itRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.esRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.frRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.deRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.ukRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.usRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.agreeButton = new MetroFramework.Controls.MetroButton();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.saveMerchantIdButton = new MetroFramework.Controls.MetroButton();
            this.saveSecretButton = new MetroFramework.Controls.MetroButton();
            this.saveAWSButton = new MetroFramework.Controls.MetroButton();
            this.mwsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.emailTabPage = new MetroFramework.Controls.MetroTabPage();
            this.label39 = new MetroFramework.Controls.MetroLabel();
            this.emailTimeDelayTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label16 = new MetroFramework.Controls.MetroLabel();
            this.emailLoginTextBox = new MetroFramework.Controls.MetroTextBox();
            this.loadEmailServerButton = new MetroFramework.Controls.MetroButton();
            this.saveEmailServerButton = new MetroFramework.Controls.MetroButton();
            this.emailRichTextBox = new System.Windows.Forms.RichTextBox();
            this.updateEmailButton = new MetroFramework.Controls.MetroButton();
            this.testEmailButton = new MetroFramework.Controls.MetroButton();
            this.deleteEmailButton = new MetroFramework.Controls.MetroButton();
            this.addEmailButton = new MetroFramework.Controls.MetroButton();
            this.sslCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.label9 = new MetroFramework.Controls.MetroLabel();
            this.portTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label8 = new MetroFramework.Controls.MetroLabel();
            this.smtpTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label7 = new MetroFramework.Controls.MetroLabel();
            this.passwordTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label6 = new MetroFramework.Controls.MetroLabel();
            this.emailTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label5 = new MetroFramework.Controls.MetroLabel();
            this.emailListBox = new System.Windows.Forms.ListBox();
            this.emailTemplateTabPage = new MetroFramework.Controls.MetroTabPage();
            this.selectAttachmentMetroButton = new MetroFramework.Controls.MetroButton();
            this.useAttachmentMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.attachmentMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.deleteEmailTemplateMetroButton = new MetroFramework.Controls.MetroButton();
            this.emailTemplateSetMetroComboBox = new System.Windows.Forms.ComboBox();
            this.resetButton = new MetroFramework.Controls.MetroButton();
            this.testEmailTextBox = new MetroFramework.Controls.MetroTextBox();
            this.saveButton = new MetroFramework.Controls.MetroButton();
            this.useHTMLCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.testButton = new MetroFramework.Controls.MetroButton();
            this.label15 = new MetroFramework.Controls.MetroLabel();
            this.subjectTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label11 = new MetroFramework.Controls.MetroLabel();
            this.emailItemTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label10 = new MetroFramework.Controls.MetroLabel();
            this.emailBodyTextBox = new MetroFramework.Controls.MetroTextBox();
            this.advanceTabPage = new MetroFramework.Controls.MetroTabPage();
            this.asinSelectAttachmentMetroButton = new MetroFramework.Controls.MetroButton();
            this.asinIncludeAttachmentMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.asinAttachmentMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.loadEmailTemplateButton = new MetroFramework.Controls.MetroButton();
            this.saveEmailTemplateButton = new MetroFramework.Controls.MetroButton();
            this.deleteASINButton = new MetroFramework.Controls.MetroButton();
            this.saveASINButton = new MetroFramework.Controls.MetroButton();
            this.excludeOrderRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.overrideASINCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.label14 = new MetroFramework.Controls.MetroLabel();
            this.excludeASINRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.label12 = new MetroFramework.Controls.MetroLabel();
            this.asinListBox = new System.Windows.Forms.ListBox();
            this.asinTemplateCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.asinEmailBodyTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label13 = new MetroFramework.Controls.MetroLabel();
            this.asinSubjectTextBox = new MetroFramework.Controls.MetroTextBox();
            this.asinTextBox = new MetroFramework.Controls.MetroTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.whitelistRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.blacklistRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.getOrdersTabPage = new MetroFramework.Controls.MetroTabPage();
            this.mwsThrottleMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.clearOrdersMetroButton = new MetroFramework.Controls.MetroButton();
            this.getOrderTabControl = new MetroFramework.Controls.MetroTabControl();
            this.getShippedOrdersTabPage = new MetroFramework.Controls.MetroTabPage();
            this.label28 = new MetroFramework.Controls.MetroLabel();
            this.textBoxEndDay = new MetroFramework.Controls.MetroTextBox();
            this.label27 = new MetroFramework.Controls.MetroLabel();
            this.textBoxStartDay = new MetroFramework.Controls.MetroTextBox();
            this.dontSendLabel = new MetroFramework.Controls.MetroLabel();
            this.dedupTrackBar = new MetroFramework.Controls.MetroTrackBar();
            this.searchLabel = new MetroFramework.Controls.MetroLabel();
            this.mfnRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.fbaRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.bothRadioButton = new MetroFramework.Controls.MetroRadioButton();
            this.getOrdersEndTrackBar = new MetroFramework.Controls.MetroTrackBar();
            this.getOrdersTrackBar = new MetroFramework.Controls.MetroTrackBar();
            this.getOrdersFromFeedTabPage = new MetroFramework.Controls.MetroTabPage();
            this.fbaReportLinkLabel = new System.Windows.Forms.LinkLabel();
            this.confirmShipmentLinkLabel = new System.Windows.Forms.LinkLabel();
            this.selectFeedFilesFolderButton = new MetroFramework.Controls.MetroButton();
            this.feedFilesFolderTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label33 = new MetroFramework.Controls.MetroLabel();
            this.mwsReportTabPage = new MetroFramework.Controls.MetroTabPage();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.reportEndDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.reportStartDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.requestReportMetroButton = new MetroFramework.Controls.MetroButton();
            this.downloadReportMetroButton = new MetroFramework.Controls.MetroButton();
            this.reportsMetroComboBox = new MetroFramework.Controls.MetroComboBox();
            this.getReportListMetroButton = new MetroFramework.Controls.MetroButton();
            this.filterOrdersTabPage = new MetroFramework.Controls.MetroTabPage();
            this.reverseSelectMetroButton = new MetroFramework.Controls.MetroButton();
            this.selectMatchMetroButton = new MetroFramework.Controls.MetroButton();
            this.trackingFilterMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.orderIdFilterMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.buyerNameMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.asinFilterMetroTextBox = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.loadOrdersButton = new MetroFramework.Controls.MetroButton();
            this.saveOrdersButton = new MetroFramework.Controls.MetroButton();
            this.stopButton = new MetroFramework.Controls.MetroButton();
            this.getOrdersButton = new MetroFramework.Controls.MetroButton();
            this.orderListView = new System.Windows.Forms.ListView();
            this.OrderIdHeader = new System.Windows.Forms.ColumnHeader();
            this.orderDateHeader = new System.Windows.Forms.ColumnHeader();
            this.lastUpdatedColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.buyerNameHeader = new System.Windows.Forms.ColumnHeader();
            this.buyerCommentColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.fulfillmentChannelColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.carrierColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.trackingColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.asinColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.statusColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.trackTabPage = new MetroFramework.Controls.MetroTabPage();
            this.label38 = new MetroFramework.Controls.MetroLabel();
            this.label34 = new MetroFramework.Controls.MetroLabel();
            this.testTrackingIDTextBox = new MetroFramework.Controls.MetroTextBox();
            this.testTrackingCarrierComboBox = new MetroFramework.Controls.MetroComboBox();
            this.testTrackingButton = new MetroFramework.Controls.MetroButton();
            this.useServerTrackingCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.uspsUserIDTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label37 = new MetroFramework.Controls.MetroLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.fedexPasswordTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label35 = new MetroFramework.Controls.MetroLabel();
            this.fedexKeyTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label36 = new MetroFramework.Controls.MetroLabel();
            this.selectTrackingInfoFileButton = new MetroFramework.Controls.MetroButton();
            this.trackingFileTextBox = new MetroFramework.Controls.MetroTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.upsPasswordTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label31 = new MetroFramework.Controls.MetroLabel();
            this.upsUserNameTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label30 = new MetroFramework.Controls.MetroLabel();
            this.upsAccessTokenTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label29 = new MetroFramework.Controls.MetroLabel();
            this.label32 = new MetroFramework.Controls.MetroLabel();
            this.saveTrackingButton = new MetroFramework.Controls.MetroButton();
            this.sendEmailTabPage = new MetroFramework.Controls.MetroTabPage();
            this.ignoreDuplicationMetroCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.trackingCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.realCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.stopEmailButton = new MetroFramework.Controls.MetroButton();
            this.sendSelectedEmailButton = new MetroFramework.Controls.MetroButton();
            this.dedupRichTextBox = new System.Windows.Forms.RichTextBox();
            this.selectDedupButton = new MetroFramework.Controls.MetroButton();
            this.dedupFileTextBox = new MetroFramework.Controls.MetroTextBox();
            this.label17 = new MetroFramework.Controls.MetroLabel();
            this.sendEmailButton = new MetroFramework.Controls.MetroButton();
            this.extraTabPage = new MetroFramework.Controls.MetroTabPage();
            this.checkVersionButton = new MetroFramework.Controls.MetroButton();
            this.aboutButton = new MetroFramework.Controls.MetroButton();
            this.labelVersion = new MetroFramework.Controls.MetroLabel();
            this.label19 = new MetroFramework.Controls.MetroLabel();
            this.label18 = new MetroFramework.Controls.MetroLabel();
            this.refreshLicenseButton = new MetroFramework.Controls.MetroButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.modeMetroLabel = new MetroFramework.Controls.MetroLabel();
            this.modeMetroTrackBar = new MetroFramework.Controls.MetroTrackBar();
            this.ignoreDedupCheckBox = new MetroFramework.Controls.MetroCheckBox();
            this.mainTabControl.SuspendLayout();
            this.accountTabPage.SuspendLayout();
            this.emailTabPage.SuspendLayout();
            this.emailTemplateTabPage.SuspendLayout();
            this.advanceTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.getOrdersTabPage.SuspendLayout();
            this.getOrderTabControl.SuspendLayout();
            this.getShippedOrdersTabPage.SuspendLayout();
            this.getOrdersFromFeedTabPage.SuspendLayout();
            this.mwsReportTabPage.SuspendLayout();
            this.filterOrdersTabPage.SuspendLayout();
            this.trackTabPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.sendEmailTabPage.SuspendLayout();
            this.extraTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "AWS Key:";
            // 
            // awsKeyTextBox
            // 
            this.awsKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.awsKeyTextBox.Lines = new string[0];
            this.awsKeyTextBox.Location = new System.Drawing.Point(111, 10);
            this.awsKeyTextBox.MaxLength = 32767;
            this.awsKeyTextBox.Name = "awsKeyTextBox";
            this.awsKeyTextBox.PasswordChar = '\0';
            this.awsKeyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.awsKeyTextBox.SelectedText = "";
            this.awsKeyTextBox.Size = new System.Drawing.Size(400, 20);
            this.awsKeyTextBox.TabIndex = 3;
            this.toolTip.SetToolTip(this.awsKeyTextBox, "Your AWS Key");
            this.awsKeyTextBox.UseSelectable = true;
            // 
            // secretKeyTextBox
            // 
            this.secretKeyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.secretKeyTextBox.Lines = new string[0];
            this.secretKeyTextBox.Location = new System.Drawing.Point(111, 36);
            this.secretKeyTextBox.MaxLength = 32767;
            this.secretKeyTextBox.Name = "secretKeyTextBox";
            this.secretKeyTextBox.PasswordChar = '●';
            this.secretKeyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.secretKeyTextBox.SelectedText = "";
            this.secretKeyTextBox.Size = new System.Drawing.Size(400, 20);
            this.secretKeyTextBox.TabIndex = 5;
            this.toolTip.SetToolTip(this.secretKeyTextBox, "Your AWS secret key");
            this.secretKeyTextBox.UseSelectable = true;
            this.secretKeyTextBox.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "Secret Key:";
            // 
            // merchantIdTextBox
            // 
            this.merchantIdTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.merchantIdTextBox.Lines = new string[0];
            this.merchantIdTextBox.Location = new System.Drawing.Point(111, 62);
            this.merchantIdTextBox.MaxLength = 32767;
            this.merchantIdTextBox.Name = "merchantIdTextBox";
            this.merchantIdTextBox.PasswordChar = '\0';
            this.merchantIdTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.merchantIdTextBox.SelectedText = "";
            this.merchantIdTextBox.Size = new System.Drawing.Size(400, 20);
            this.merchantIdTextBox.TabIndex = 7;
            this.toolTip.SetToolTip(this.merchantIdTextBox, "Your Merchant Id");
            this.merchantIdTextBox.UseSelectable = true;
            this.merchantIdTextBox.TextChanged += new System.EventHandler(this.merchantIdTextBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 19);
            this.label3.TabIndex = 6;
            this.label3.Text = "Merchant Id:";
            // 
            // marketPlaceTextBox
            // 
            this.marketPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.marketPlaceTextBox.Lines = new string[0];
            this.marketPlaceTextBox.Location = new System.Drawing.Point(111, 88);
            this.marketPlaceTextBox.MaxLength = 32767;
            this.marketPlaceTextBox.Name = "marketPlaceTextBox";
            this.marketPlaceTextBox.PasswordChar = '\0';
            this.marketPlaceTextBox.ReadOnly = true;
            this.marketPlaceTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.marketPlaceTextBox.SelectedText = "";
            this.marketPlaceTextBox.Size = new System.Drawing.Size(400, 20);
            this.marketPlaceTextBox.TabIndex = 9;
            this.toolTip.SetToolTip(this.marketPlaceTextBox, "Marketplace Id. See below radio boxes.");
            this.marketPlaceTextBox.UseSelectable = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 19);
            this.label4.TabIndex = 8;
            this.label4.Text = "Marketplace Id:";
            // 
            // mainTabControl
            // 
            this.mainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.mainTabControl.Controls.Add(this.accountTabPage);
            this.mainTabControl.Controls.Add(this.emailTabPage);
            this.mainTabControl.Controls.Add(this.emailTemplateTabPage);
            this.mainTabControl.Controls.Add(this.advanceTabPage);
            this.mainTabControl.Controls.Add(this.getOrdersTabPage);
            this.mainTabControl.Controls.Add(this.trackTabPage);
            this.mainTabControl.Controls.Add(this.sendEmailTabPage);
            this.mainTabControl.Controls.Add(this.extraTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(3, 47);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 4;
            this.mainTabControl.Size = new System.Drawing.Size(737, 447);
            this.mainTabControl.TabIndex = 31;
            this.mainTabControl.UseSelectable = true;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // accountTabPage
            // 
            this.accountTabPage.Controls.Add(this.brRadioButton);
            this.accountTabPage.Controls.Add(this.auRadioButton);
            this.accountTabPage.Controls.Add(this.mxRadioButton);
            this.accountTabPage.Controls.Add(this.cnRadioButton);
            this.accountTabPage.Controls.Add(this.caRadioButton);
            this.accountTabPage.Controls.Add(this.jpRadioButton);
            this.accountTabPage.Controls.Add(this.inRadioButton);
            this.accountTabPage.Controls.Add(this.itRadioButton);
            this.accountTabPage.Controls.Add(this.esRadioButton);
            this.accountTabPage.Controls.Add(this.frRadioButton);
            this.accountTabPage.Controls.Add(this.deRadioButton);
            this.accountTabPage.Controls.Add(this.ukRadioButton);
            this.accountTabPage.Controls.Add(this.usRadioButton);
            this.accountTabPage.Controls.Add(this.agreeButton);
            this.accountTabPage.Controls.Add(this.richTextBox);
            this.accountTabPage.Controls.Add(this.saveMerchantIdButton);
            this.accountTabPage.Controls.Add(this.saveSecretButton);
            this.accountTabPage.Controls.Add(this.saveAWSButton);
            this.accountTabPage.Controls.Add(this.mwsLinkLabel);
            this.accountTabPage.Controls.Add(this.label1);
            this.accountTabPage.Controls.Add(this.awsKeyTextBox);
            this.accountTabPage.Controls.Add(this.label2);
            this.accountTabPage.Controls.Add(this.secretKeyTextBox);
            this.accountTabPage.Controls.Add(this.label3);
            this.accountTabPage.Controls.Add(this.merchantIdTextBox);
            this.accountTabPage.Controls.Add(this.label4);
            this.accountTabPage.Controls.Add(this.marketPlaceTextBox);
            this.accountTabPage.HorizontalScrollbarBarColor = true;
            this.accountTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.accountTabPage.HorizontalScrollbarSize = 10;
            this.accountTabPage.Location = new System.Drawing.Point(4, 41);
            this.accountTabPage.Name = "accountTabPage";
            this.accountTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.accountTabPage.Size = new System.Drawing.Size(729, 402);
            this.accountTabPage.TabIndex = 1;
            this.accountTabPage.Text = "Account Setup";
            this.accountTabPage.UseVisualStyleBackColor = true;
            this.accountTabPage.VerticalScrollbarBarColor = true;
            this.accountTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.accountTabPage.VerticalScrollbarSize = 10;
            // 
            // brRadioButton
            // 
            this.brRadioButton.AutoSize = true;
            this.brRadioButton.Location = new System.Drawing.Point(606, 114);
            this.brRadioButton.Name = "brRadioButton";
            this.brRadioButton.Size = new System.Drawing.Size(148, 15);
            this.brRadioButton.TabIndex = 32;
            this.brRadioButton.Tag = "A2Q3Y263D00KWC";
            this.brRadioButton.Text = "BR (A2Q3Y263D00KWC)";
            this.brRadioButton.UseSelectable = true;
            this.brRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // auRadioButton
            // 
            this.auRadioButton.AutoSize = true;
            this.auRadioButton.Location = new System.Drawing.Point(464, 158);
            this.auRadioButton.Name = "auRadioButton";
            this.auRadioButton.Size = new System.Drawing.Size(137, 15);
            this.auRadioButton.TabIndex = 31;
            this.auRadioButton.Tag = "A39IBJ37TRP1C6";
            this.auRadioButton.Text = "AU (A39IBJ37TRP1C6)";
            this.auRadioButton.UseSelectable = true;
            this.auRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // mxRadioButton
            // 
            this.mxRadioButton.AutoSize = true;
            this.mxRadioButton.Location = new System.Drawing.Point(314, 160);
            this.mxRadioButton.Name = "mxRadioButton";
            this.mxRadioButton.Size = new System.Drawing.Size(155, 15);
            this.mxRadioButton.TabIndex = 30;
            this.mxRadioButton.Tag = "A1AM78C64UM0Y8";
            this.mxRadioButton.Text = "MX (A1AM78C64UM0Y8)";
            this.mxRadioButton.UseSelectable = true;
            this.mxRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // cnRadioButton
            // 
            this.cnRadioButton.AutoSize = true;
            this.cnRadioButton.Location = new System.Drawing.Point(12, 160);
            this.cnRadioButton.Name = "cnRadioButton";
            this.cnRadioButton.Size = new System.Drawing.Size(146, 15);
            this.cnRadioButton.TabIndex = 29;
            this.cnRadioButton.Tag = "AAHKV2X7AFYLW";
            this.cnRadioButton.Text = "CN (AAHKV2X7AFYLW)";
            this.cnRadioButton.UseSelectable = true;
            this.cnRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // caRadioButton
            // 
            this.caRadioButton.AutoSize = true;
            this.caRadioButton.Location = new System.Drawing.Point(165, 160);
            this.caRadioButton.Name = "caRadioButton";
            this.caRadioButton.Size = new System.Drawing.Size(154, 15);
            this.caRadioButton.TabIndex = 28;
            this.caRadioButton.Tag = "A2EUQ1WTGCTBG2";
            this.caRadioButton.Text = "CA (A2EUQ1WTGCTBG2)";
            this.caRadioButton.UseSelectable = true;
            this.caRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // jpRadioButton
            // 
            this.jpRadioButton.AutoSize = true;
            this.jpRadioButton.Location = new System.Drawing.Point(464, 137);
            this.jpRadioButton.Name = "jpRadioButton";
            this.jpRadioButton.Size = new System.Drawing.Size(138, 15);
            this.jpRadioButton.TabIndex = 27;
            this.jpRadioButton.Tag = "A1VC38T7YXB528";
            this.jpRadioButton.Text = "JP (A1VC38T7YXB528)";
            this.jpRadioButton.UseSelectable = true;
            this.jpRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // inRadioButton
            // 
            this.inRadioButton.AutoSize = true;
            this.inRadioButton.Location = new System.Drawing.Point(314, 137);
            this.inRadioButton.Name = "inRadioButton";
            this.inRadioButton.Size = new System.Drawing.Size(135, 15);
            this.inRadioButton.TabIndex = 26;
            this.inRadioButton.Tag = "A21TJRUUN4KGV";
            this.inRadioButton.Text = "IN (A21TJRUUN4KGV)";
            this.inRadioButton.UseSelectable = true;
            this.inRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // itRadioButton
            // 
            this.itRadioButton.AutoSize = true;
            this.itRadioButton.Location = new System.Drawing.Point(165, 137);
            this.itRadioButton.Name = "itRadioButton";
            this.itRadioButton.Size = new System.Drawing.Size(129, 15);
            this.itRadioButton.TabIndex = 25;
            this.itRadioButton.Tag = "APJ6JRA9NG5V4";
            this.itRadioButton.Text = "IT (APJ6JRA9NG5V4)";
            this.itRadioButton.UseSelectable = true;
            this.itRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // esRadioButton
            // 
            this.esRadioButton.AutoSize = true;
            this.esRadioButton.Location = new System.Drawing.Point(12, 137);
            this.esRadioButton.Name = "esRadioButton";
            this.esRadioButton.Size = new System.Drawing.Size(143, 15);
            this.esRadioButton.TabIndex = 24;
            this.esRadioButton.Tag = "A1RKKUPIHCS9HS";
            this.esRadioButton.Text = "ES (A1RKKUPIHCS9HS)";
            this.esRadioButton.UseSelectable = true;
            this.esRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // frRadioButton
            // 
            this.frRadioButton.AutoSize = true;
            this.frRadioButton.Location = new System.Drawing.Point(464, 114);
            this.frRadioButton.Name = "frRadioButton";
            this.frRadioButton.Size = new System.Drawing.Size(136, 15);
            this.frRadioButton.TabIndex = 23;
            this.frRadioButton.Tag = "A13V1IB3VIYZZH";
            this.frRadioButton.Text = "FR (A13V1IB3VIYZZH)";
            this.frRadioButton.UseSelectable = true;
            this.frRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // deRadioButton
            // 
            this.deRadioButton.AutoSize = true;
            this.deRadioButton.Location = new System.Drawing.Point(314, 114);
            this.deRadioButton.Name = "deRadioButton";
            this.deRadioButton.Size = new System.Drawing.Size(145, 15);
            this.deRadioButton.TabIndex = 22;
            this.deRadioButton.Tag = "A1PA6795UKMFR9";
            this.deRadioButton.Text = "DE (A1PA6795UKMFR9)";
            this.deRadioButton.UseSelectable = true;
            this.deRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // ukRadioButton
            // 
            this.ukRadioButton.AutoSize = true;
            this.ukRadioButton.Location = new System.Drawing.Point(165, 114);
            this.ukRadioButton.Name = "ukRadioButton";
            this.ukRadioButton.Size = new System.Drawing.Size(146, 15);
            this.ukRadioButton.TabIndex = 21;
            this.ukRadioButton.Tag = "A1F83G8C2ARO7P";
            this.ukRadioButton.Text = "UK (A1F83G8C2ARO7P)";
            this.ukRadioButton.UseSelectable = true;
            this.ukRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // usRadioButton
            // 
            this.usRadioButton.AutoSize = true;
            this.usRadioButton.Location = new System.Drawing.Point(12, 114);
            this.usRadioButton.Name = "usRadioButton";
            this.usRadioButton.Size = new System.Drawing.Size(135, 15);
            this.usRadioButton.TabIndex = 20;
            this.usRadioButton.Tag = "ATVPDKIKX0DER";
            this.usRadioButton.Text = "US (ATVPDKIKX0DER)";
            this.usRadioButton.UseSelectable = true;
            this.usRadioButton.CheckedChanged += new System.EventHandler(this.marketplaceRadioButton_CheckedChanged);
            // 
            // agreeButton
            // 
            this.agreeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.agreeButton.Location = new System.Drawing.Point(12, 358);
            this.agreeButton.Name = "agreeButton";
            this.agreeButton.Size = new System.Drawing.Size(714, 38);
            this.agreeButton.TabIndex = 19;
            this.agreeButton.Text = "I understand how this application works and agree with above terms";
            this.toolTip.SetToolTip(this.agreeButton, "Please be sure the email you are going to send meet Amazon\'s policy");
            this.agreeButton.UseSelectable = true;
            this.agreeButton.Click += new System.EventHandler(this.agreeButton_Click);
            // 
            // richTextBox
            // 
            this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox.Location = new System.Drawing.Point(12, 181);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(714, 171);
            this.richTextBox.TabIndex = 18;
            this.richTextBox.Text = resources.GetString("richTextBox.Text");
            // 
            // saveMerchantIdButton
            // 
            this.saveMerchantIdButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveMerchantIdButton.Location = new System.Drawing.Point(517, 61);
            this.saveMerchantIdButton.Name = "saveMerchantIdButton";
            this.saveMerchantIdButton.Size = new System.Drawing.Size(83, 20);
            this.saveMerchantIdButton.TabIndex = 15;
            this.saveMerchantIdButton.Text = "Save";
            this.toolTip.SetToolTip(this.saveMerchantIdButton, "Save your merchant Id locally");
            this.saveMerchantIdButton.UseSelectable = true;
            this.saveMerchantIdButton.Click += new System.EventHandler(this.saveMerchantIdButton_Click);
            // 
            // saveSecretButton
            // 
            this.saveSecretButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveSecretButton.Location = new System.Drawing.Point(517, 35);
            this.saveSecretButton.Name = "saveSecretButton";
            this.saveSecretButton.Size = new System.Drawing.Size(83, 20);
            this.saveSecretButton.TabIndex = 13;
            this.saveSecretButton.Text = "Save";
            this.toolTip.SetToolTip(this.saveSecretButton, "Save your secret key locally. It will be somewhat encrypted, but don\'t save it in " +
                    "public computers.");
            this.saveSecretButton.UseSelectable = true;
            this.saveSecretButton.Click += new System.EventHandler(this.saveSecretButton_Click);
            // 
            // saveAWSButton
            // 
            this.saveAWSButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveAWSButton.Location = new System.Drawing.Point(517, 9);
            this.saveAWSButton.Name = "saveAWSButton";
            this.saveAWSButton.Size = new System.Drawing.Size(83, 20);
            this.saveAWSButton.TabIndex = 11;
            this.saveAWSButton.Text = "Save";
            this.toolTip.SetToolTip(this.saveAWSButton, "Save your AWS key locally, so it will be loaded automatically");
            this.saveAWSButton.UseSelectable = true;
            this.saveAWSButton.Click += new System.EventHandler(this.saveAWSButton_Click);
            // 
            // mwsLinkLabel
            // 
            this.mwsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mwsLinkLabel.AutoSize = true;
            this.mwsLinkLabel.Location = new System.Drawing.Point(606, 13);
            this.mwsLinkLabel.Name = "mwsLinkLabel";
            this.mwsLinkLabel.Size = new System.Drawing.Size(88, 13);
            this.mwsLinkLabel.TabIndex = 10;
            this.mwsLinkLabel.TabStop = true;
            this.mwsLinkLabel.Text = "Sign up for MWS";
            this.mwsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mwsLinkLabel_LinkClicked);
            // 
            // emailTabPage
            // 
            this.emailTabPage.Controls.Add(this.label39);
            this.emailTabPage.Controls.Add(this.emailTimeDelayTextBox);
            this.emailTabPage.Controls.Add(this.label16);
            this.emailTabPage.Controls.Add(this.emailLoginTextBox);
            this.emailTabPage.Controls.Add(this.loadEmailServerButton);
            this.emailTabPage.Controls.Add(this.saveEmailServerButton);
            this.emailTabPage.Controls.Add(this.emailRichTextBox);
            this.emailTabPage.Controls.Add(this.updateEmailButton);
            this.emailTabPage.Controls.Add(this.testEmailButton);
            this.emailTabPage.Controls.Add(this.deleteEmailButton);
            this.emailTabPage.Controls.Add(this.addEmailButton);
            this.emailTabPage.Controls.Add(this.sslCheckBox);
            this.emailTabPage.Controls.Add(this.label9);
            this.emailTabPage.Controls.Add(this.portTextBox);
            this.emailTabPage.Controls.Add(this.label8);
            this.emailTabPage.Controls.Add(this.smtpTextBox);
            this.emailTabPage.Controls.Add(this.label7);
            this.emailTabPage.Controls.Add(this.passwordTextBox);
            this.emailTabPage.Controls.Add(this.label6);
            this.emailTabPage.Controls.Add(this.emailTextBox);
            this.emailTabPage.Controls.Add(this.label5);
            this.emailTabPage.Controls.Add(this.emailListBox);
            this.emailTabPage.HorizontalScrollbarBarColor = true;
            this.emailTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.emailTabPage.HorizontalScrollbarSize = 10;
            this.emailTabPage.Location = new System.Drawing.Point(4, 41);
            this.emailTabPage.Name = "emailTabPage";
            this.emailTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.emailTabPage.Size = new System.Drawing.Size(729, 402);
            this.emailTabPage.TabIndex = 2;
            this.emailTabPage.Text = "Email Server Setup";
            this.emailTabPage.UseVisualStyleBackColor = true;
            this.emailTabPage.VerticalScrollbarBarColor = true;
            this.emailTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.emailTabPage.VerticalScrollbarSize = 10;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 149);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(346, 19);
            this.label39.TabIndex = 35;
            this.label39.Text = "Time delay in seconds between sending emails (default 0):";
            // 
            // emailTimeDelayTextBox
            // 
            this.emailTimeDelayTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailTimeDelayTextBox.Lines = new string[0];
            this.emailTimeDelayTextBox.Location = new System.Drawing.Point(358, 149);
            this.emailTimeDelayTextBox.MaxLength = 32767;
            this.emailTimeDelayTextBox.Name = "emailTimeDelayTextBox";
            this.emailTimeDelayTextBox.PasswordChar = '\0';
            this.emailTimeDelayTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.emailTimeDelayTextBox.SelectedText = "";
            this.emailTimeDelayTextBox.Size = new System.Drawing.Size(145, 20);
            this.emailTimeDelayTextBox.TabIndex = 36;
            this.toolTip.SetToolTip(this.emailTimeDelayTextBox, "Email address, e.g. abc@gmail.com");
            this.emailTimeDelayTextBox.UseSelectable = true;
            this.emailTimeDelayTextBox.TextChanged += new System.EventHandler(this.emailTimeDelayTextBox_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(305, 19);
            this.label16.TabIndex = 33;
            this.label16.Text = "Login (if empty, it will be the email address above):";
            // 
            // emailLoginTextBox
            // 
            this.emailLoginTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailLoginTextBox.Lines = new string[0];
            this.emailLoginTextBox.Location = new System.Drawing.Point(318, 120);
            this.emailLoginTextBox.MaxLength = 32767;
            this.emailLoginTextBox.Name = "emailLoginTextBox";
            this.emailLoginTextBox.PasswordChar = '\0';
            this.emailLoginTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.emailLoginTextBox.SelectedText = "";
            this.emailLoginTextBox.Size = new System.Drawing.Size(185, 20);
            this.emailLoginTextBox.TabIndex = 34;
            this.toolTip.SetToolTip(this.emailLoginTextBox, "Email address, e.g. abc@gmail.com");
            this.emailLoginTextBox.UseSelectable = true;
            // 
            // loadEmailServerButton
            // 
            this.loadEmailServerButton.Location = new System.Drawing.Point(187, 213);
            this.loadEmailServerButton.Name = "loadEmailServerButton";
            this.loadEmailServerButton.Size = new System.Drawing.Size(172, 23);
            this.loadEmailServerButton.TabIndex = 32;
            this.loadEmailServerButton.Text = "Load Email Servers From File";
            this.toolTip.SetToolTip(this.loadEmailServerButton, "Load all email settings from a file. The file must be generated using this tool.");
            this.loadEmailServerButton.UseSelectable = true;
            this.loadEmailServerButton.Click += new System.EventHandler(this.loadEmailServerButton_Click);
            // 
            // saveEmailServerButton
            // 
            this.saveEmailServerButton.Location = new System.Drawing.Point(9, 213);
            this.saveEmailServerButton.Name = "saveEmailServerButton";
            this.saveEmailServerButton.Size = new System.Drawing.Size(172, 23);
            this.saveEmailServerButton.TabIndex = 31;
            this.saveEmailServerButton.Text = "Save Email Servers To File";
            this.toolTip.SetToolTip(this.saveEmailServerButton, "Save the email server settings to a file so that you can read it out on another P" +
                    "C. File will be encrypted since it contains your email password");
            this.saveEmailServerButton.UseSelectable = true;
            this.saveEmailServerButton.Click += new System.EventHandler(this.saveEmailServerButton_Click);
            // 
            // emailRichTextBox
            // 
            this.emailRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailRichTextBox.Location = new System.Drawing.Point(9, 242);
            this.emailRichTextBox.Name = "emailRichTextBox";
            this.emailRichTextBox.ReadOnly = true;
            this.emailRichTextBox.Size = new System.Drawing.Size(494, 154);
            this.emailRichTextBox.TabIndex = 30;
            this.emailRichTextBox.Text = resources.GetString("emailRichTextBox.Text");
            // 
            // updateEmailButton
            // 
            this.updateEmailButton.Enabled = false;
            this.updateEmailButton.Location = new System.Drawing.Point(98, 184);
            this.updateEmailButton.Name = "updateEmailButton";
            this.updateEmailButton.Size = new System.Drawing.Size(83, 23);
            this.updateEmailButton.TabIndex = 16;
            this.updateEmailButton.Text = "Update";
            this.toolTip.SetToolTip(this.updateEmailButton, "Update Selected Email account. Same as delete and add again.");
            this.updateEmailButton.UseSelectable = true;
            this.updateEmailButton.Click += new System.EventHandler(this.updateEmailButton_Click);
            // 
            // testEmailButton
            // 
            this.testEmailButton.Location = new System.Drawing.Point(276, 184);
            this.testEmailButton.Name = "testEmailButton";
            this.testEmailButton.Size = new System.Drawing.Size(83, 23);
            this.testEmailButton.TabIndex = 15;
            this.testEmailButton.Text = "Test";
            this.toolTip.SetToolTip(this.testEmailButton, "Use settings above to send a test email to the same email address");
            this.testEmailButton.UseSelectable = true;
            this.testEmailButton.Click += new System.EventHandler(this.testEmailButton_Click);
            // 
            // deleteEmailButton
            // 
            this.deleteEmailButton.Enabled = false;
            this.deleteEmailButton.Location = new System.Drawing.Point(187, 184);
            this.deleteEmailButton.Name = "deleteEmailButton";
            this.deleteEmailButton.Size = new System.Drawing.Size(83, 23);
            this.deleteEmailButton.TabIndex = 14;
            this.deleteEmailButton.Text = "Delete";
            this.toolTip.SetToolTip(this.deleteEmailButton, "Delete selected email account");
            this.deleteEmailButton.UseSelectable = true;
            this.deleteEmailButton.Click += new System.EventHandler(this.deleteEmailButton_Click);
            // 
            // addEmailButton
            // 
            this.addEmailButton.Location = new System.Drawing.Point(9, 184);
            this.addEmailButton.Name = "addEmailButton";
            this.addEmailButton.Size = new System.Drawing.Size(83, 23);
            this.addEmailButton.TabIndex = 13;
            this.addEmailButton.Text = "Add";
            this.toolTip.SetToolTip(this.addEmailButton, "Add current setting to \"Saved Email Account\"");
            this.addEmailButton.UseSelectable = true;
            this.addEmailButton.Click += new System.EventHandler(this.addEmailButton_Click);
            // 
            // sslCheckBox
            // 
            this.sslCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sslCheckBox.AutoSize = true;
            this.sslCheckBox.Location = new System.Drawing.Point(424, 96);
            this.sslCheckBox.Name = "sslCheckBox";
            this.sslCheckBox.Size = new System.Drawing.Size(79, 15);
            this.sslCheckBox.TabIndex = 12;
            this.sslCheckBox.Text = "Enable SSL";
            this.toolTip.SetToolTip(this.sslCheckBox, "Enable SSL or not. Gmail need it to be set.");
            this.sslCheckBox.UseSelectable = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 19);
            this.label9.TabIndex = 10;
            this.label9.Text = "Port:";
            // 
            // portTextBox
            // 
            this.portTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.portTextBox.Lines = new string[0];
            this.portTextBox.Location = new System.Drawing.Point(131, 94);
            this.portTextBox.MaxLength = 32767;
            this.portTextBox.Name = "portTextBox";
            this.portTextBox.PasswordChar = '\0';
            this.portTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.portTextBox.SelectedText = "";
            this.portTextBox.Size = new System.Drawing.Size(284, 20);
            this.portTextBox.TabIndex = 11;
            this.toolTip.SetToolTip(this.portTextBox, "Port. For Gmail, use 587");
            this.portTextBox.UseSelectable = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 19);
            this.label8.TabIndex = 8;
            this.label8.Text = "SMTP Server:";
            // 
            // smtpTextBox
            // 
            this.smtpTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.smtpTextBox.Lines = new string[0];
            this.smtpTextBox.Location = new System.Drawing.Point(131, 68);
            this.smtpTextBox.MaxLength = 32767;
            this.smtpTextBox.Name = "smtpTextBox";
            this.smtpTextBox.PasswordChar = '\0';
            this.smtpTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.smtpTextBox.SelectedText = "";
            this.smtpTextBox.Size = new System.Drawing.Size(372, 20);
            this.smtpTextBox.TabIndex = 9;
            this.toolTip.SetToolTip(this.smtpTextBox, "smtp server location");
            this.smtpTextBox.UseSelectable = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 19);
            this.label7.TabIndex = 6;
            this.label7.Text = "Password:";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordTextBox.Lines = new string[0];
            this.passwordTextBox.Location = new System.Drawing.Point(131, 42);
            this.passwordTextBox.MaxLength = 32767;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.passwordTextBox.SelectedText = "";
            this.passwordTextBox.Size = new System.Drawing.Size(372, 20);
            this.passwordTextBox.TabIndex = 7;
            this.toolTip.SetToolTip(this.passwordTextBox, "Your email password");
            this.passwordTextBox.UseSelectable = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 19);
            this.label6.TabIndex = 4;
            this.label6.Text = "Full Email Address:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailTextBox.Lines = new string[0];
            this.emailTextBox.Location = new System.Drawing.Point(131, 16);
            this.emailTextBox.MaxLength = 32767;
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.PasswordChar = '\0';
            this.emailTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.emailTextBox.SelectedText = "";
            this.emailTextBox.Size = new System.Drawing.Size(372, 20);
            this.emailTextBox.TabIndex = 5;
            this.toolTip.SetToolTip(this.emailTextBox, "Email address, e.g. abc@gmail.com");
            this.emailTextBox.UseSelectable = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(510, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 19);
            this.label5.TabIndex = 1;
            this.label5.Text = "Saved Email Account:";
            // 
            // emailListBox
            // 
            this.emailListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailListBox.FormattingEnabled = true;
            this.emailListBox.Location = new System.Drawing.Point(513, 32);
            this.emailListBox.Name = "emailListBox";
            this.emailListBox.Size = new System.Drawing.Size(203, 381);
            this.emailListBox.Sorted = true;
            this.emailListBox.TabIndex = 0;
            this.emailListBox.SelectedIndexChanged += new System.EventHandler(this.emailListBox_SelectedIndexChanged);
            // 
            // emailTemplateTabPage
            // 
            this.emailTemplateTabPage.Controls.Add(this.selectAttachmentMetroButton);
            this.emailTemplateTabPage.Controls.Add(this.useAttachmentMetroCheckBox);
            this.emailTemplateTabPage.Controls.Add(this.attachmentMetroTextBox);
            this.emailTemplateTabPage.Controls.Add(this.deleteEmailTemplateMetroButton);
            this.emailTemplateTabPage.Controls.Add(this.emailTemplateSetMetroComboBox);
            this.emailTemplateTabPage.Controls.Add(this.resetButton);
            this.emailTemplateTabPage.Controls.Add(this.testEmailTextBox);
            this.emailTemplateTabPage.Controls.Add(this.saveButton);
            this.emailTemplateTabPage.Controls.Add(this.useHTMLCheckBox);
            this.emailTemplateTabPage.Controls.Add(this.testButton);
            this.emailTemplateTabPage.Controls.Add(this.label15);
            this.emailTemplateTabPage.Controls.Add(this.subjectTextBox);
            this.emailTemplateTabPage.Controls.Add(this.label11);
            this.emailTemplateTabPage.Controls.Add(this.emailItemTextBox);
            this.emailTemplateTabPage.Controls.Add(this.label10);
            this.emailTemplateTabPage.Controls.Add(this.emailBodyTextBox);
            this.emailTemplateTabPage.HorizontalScrollbarBarColor = true;
            this.emailTemplateTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.emailTemplateTabPage.HorizontalScrollbarSize = 10;
            this.emailTemplateTabPage.Location = new System.Drawing.Point(4, 41);
            this.emailTemplateTabPage.Name = "emailTemplateTabPage";
            this.emailTemplateTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.emailTemplateTabPage.Size = new System.Drawing.Size(729, 402);
            this.emailTemplateTabPage.TabIndex = 3;
            this.emailTemplateTabPage.Text = "Email Template";
            this.emailTemplateTabPage.VerticalScrollbarBarColor = true;
            this.emailTemplateTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.emailTemplateTabPage.VerticalScrollbarSize = 10;
            // 
            // selectAttachmentMetroButton
            // 
            this.selectAttachmentMetroButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.selectAttachmentMetroButton.Location = new System.Drawing.Point(630, 320);
            this.selectAttachmentMetroButton.Name = "selectAttachmentMetroButton";
            this.selectAttachmentMetroButton.Size = new System.Drawing.Size(85, 20);
            this.selectAttachmentMetroButton.TabIndex = 31;
            this.selectAttachmentMetroButton.Text = "Select";
            this.selectAttachmentMetroButton.UseSelectable = true;
            this.selectAttachmentMetroButton.Click += new System.EventHandler(this.selectAttachmentMetroButton_Click);
            // 
            // useAttachmentMetroCheckBox
            // 
            this.useAttachmentMetroCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.useAttachmentMetroCheckBox.AutoSize = true;
            this.useAttachmentMetroCheckBox.Location = new System.Drawing.Point(10, 324);
            this.useAttachmentMetroCheckBox.Name = "useAttachmentMetroCheckBox";
            this.useAttachmentMetroCheckBox.Size = new System.Drawing.Size(129, 15);
            this.useAttachmentMetroCheckBox.TabIndex = 30;
            this.useAttachmentMetroCheckBox.Text = "Include attachment:";
            this.toolTip.SetToolTip(this.useAttachmentMetroCheckBox, "Include an attachment in the email or not");
            this.useAttachmentMetroCheckBox.UseSelectable = true;
            // 
            // attachmentMetroTextBox
            // 
            this.attachmentMetroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.attachmentMetroTextBox.Lines = new string[0];
            this.attachmentMetroTextBox.Location = new System.Drawing.Point(142, 320);
            this.attachmentMetroTextBox.MaxLength = 32767;
            this.attachmentMetroTextBox.Name = "attachmentMetroTextBox";
            this.attachmentMetroTextBox.PasswordChar = '\0';
            this.attachmentMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.attachmentMetroTextBox.SelectedText = "";
            this.attachmentMetroTextBox.Size = new System.Drawing.Size(482, 20);
            this.attachmentMetroTextBox.TabIndex = 29;
            this.attachmentMetroTextBox.UseSelectable = true;
            // 
            // deleteEmailTemplateMetroButton
            // 
            this.deleteEmailTemplateMetroButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteEmailTemplateMetroButton.Location = new System.Drawing.Point(142, 373);
            this.deleteEmailTemplateMetroButton.Name = "deleteEmailTemplateMetroButton";
            this.deleteEmailTemplateMetroButton.Size = new System.Drawing.Size(127, 29);
            this.deleteEmailTemplateMetroButton.TabIndex = 28;
            this.deleteEmailTemplateMetroButton.Text = "Delete Email Template";
            this.toolTip.SetToolTip(this.deleteEmailTemplateMetroButton, "Save all email template changes");
            this.deleteEmailTemplateMetroButton.UseSelectable = true;
            this.deleteEmailTemplateMetroButton.Click += new System.EventHandler(this.deleteEmailTemplateMetroButton_Click);
            // 
            // emailTemplateSetMetroComboBox
            // 
            this.emailTemplateSetMetroComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.emailTemplateSetMetroComboBox.FormattingEnabled = true;
            this.emailTemplateSetMetroComboBox.Location = new System.Drawing.Point(275, 378);
            this.emailTemplateSetMetroComboBox.Name = "emailTemplateSetMetroComboBox";
            this.emailTemplateSetMetroComboBox.Size = new System.Drawing.Size(151, 21);
            this.emailTemplateSetMetroComboBox.TabIndex = 27;
            this.emailTemplateSetMetroComboBox.SelectedIndexChanged += new System.EventHandler(this.emailTemplateSetMetroComboBox_SelectedIndexChanged);
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetButton.Location = new System.Drawing.Point(432, 373);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(101, 29);
            this.resetButton.TabIndex = 23;
            this.resetButton.Text = "Reset To Default";
            this.resetButton.UseSelectable = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // testEmailTextBox
            // 
            this.testEmailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.testEmailTextBox.Lines = new string[0];
            this.testEmailTextBox.Location = new System.Drawing.Point(248, 348);
            this.testEmailTextBox.MaxLength = 32767;
            this.testEmailTextBox.Name = "testEmailTextBox";
            this.testEmailTextBox.PasswordChar = '\0';
            this.testEmailTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.testEmailTextBox.SelectedText = "";
            this.testEmailTextBox.Size = new System.Drawing.Size(469, 20);
            this.testEmailTextBox.TabIndex = 20;
            this.testEmailTextBox.UseSelectable = true;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.Location = new System.Drawing.Point(9, 373);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(127, 29);
            this.saveButton.TabIndex = 19;
            this.saveButton.Text = "Save Email Template";
            this.toolTip.SetToolTip(this.saveButton, "Save all email template changes");
            this.saveButton.UseSelectable = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // useHTMLCheckBox
            // 
            this.useHTMLCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.useHTMLCheckBox.AutoSize = true;
            this.useHTMLCheckBox.Checked = true;
            this.useHTMLCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useHTMLCheckBox.Location = new System.Drawing.Point(10, 352);
            this.useHTMLCheckBox.Name = "useHTMLCheckBox";
            this.useHTMLCheckBox.Size = new System.Drawing.Size(110, 15);
            this.useHTMLCheckBox.TabIndex = 18;
            this.useHTMLCheckBox.Text = "Use HTML email";
            this.toolTip.SetToolTip(this.useHTMLCheckBox, "Enable HTML email or not");
            this.useHTMLCheckBox.UseSelectable = true;
            // 
            // testButton
            // 
            this.testButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.testButton.Location = new System.Drawing.Point(126, 345);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(109, 24);
            this.testButton.TabIndex = 17;
            this.testButton.Text = "Send test email to:";
            this.toolTip.SetToolTip(this.testButton, "You can select multiple asin template and test the result with selected email acc" +
                    "ount");
            this.testButton.UseSelectable = true;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(461, 19);
            this.label15.TabIndex = 13;
            this.label15.Text = "Email Subject (<BuyerName>, <PurchaseDate>, <OrderId> will be replaced):";
            // 
            // subjectTextBox
            // 
            this.subjectTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectTextBox.Lines = new string[] {
        "About your recent order from Amazon (<OrderId>)"};
            this.subjectTextBox.Location = new System.Drawing.Point(9, 37);
            this.subjectTextBox.MaxLength = 32767;
            this.subjectTextBox.Name = "subjectTextBox";
            this.subjectTextBox.PasswordChar = '\0';
            this.subjectTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.subjectTextBox.SelectedText = "";
            this.subjectTextBox.Size = new System.Drawing.Size(707, 20);
            this.subjectTextBox.TabIndex = 14;
            this.subjectTextBox.Text = "About your recent order from Amazon (<OrderId>)";
            this.toolTip.SetToolTip(this.subjectTextBox, "Your email subject");
            this.subjectTextBox.UseSelectable = true;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 227);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(513, 19);
            this.label11.TabIndex = 4;
            this.label11.Text = "Title List (<ItemTitle>, <ASIN>, <ASINReviewLink>, <ASINDetailLink> will be repla" +
                "ced):";
            // 
            // emailItemTextBox
            // 
            this.emailItemTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailItemTextBox.Lines = new string[] {
        "<li><a href=\"<ASINDetailLink>\"><ItemTitle></a></li>"};
            this.emailItemTextBox.Location = new System.Drawing.Point(9, 249);
            this.emailItemTextBox.MaxLength = 32767;
            this.emailItemTextBox.Multiline = true;
            this.emailItemTextBox.Name = "emailItemTextBox";
            this.emailItemTextBox.PasswordChar = '\0';
            this.emailItemTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.emailItemTextBox.SelectedText = "";
            this.emailItemTextBox.Size = new System.Drawing.Size(706, 65);
            this.emailItemTextBox.TabIndex = 3;
            this.emailItemTextBox.Text = "<li><a href=\"<ASINDetailLink>\"><ItemTitle></a></li>";
            this.toolTip.SetToolTip(this.emailItemTextBox, "Last part of every email");
            this.emailItemTextBox.UseSelectable = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(738, 19);
            this.label10.TabIndex = 2;
            this.label10.Text = "Email Body (<ItemList>, <BuyerName>, <PurchaseDate>, <OrderId>, <FeedbackLink>, " +
                "<UnsubscribeLink> will be replaced):";
            // 
            // emailBodyTextBox
            // 
            this.emailBodyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailBodyTextBox.Lines = new string[] {
        "Dear <BuyerName>:<br/><br/>",
        "",
        @"We are contacting you to ensure that your expectations were met for your order with us.<br/><br/>",
        "",
        "Here are the details for the order:<br/>",
        @"Order Number: <OrderId><br/>",
        "Order Date: <PurchaseDate><br/>",
        "<ItemList>",
        "",
        resources.GetString("emailBodyTextBox.Lines"),
        "",
        "If you\'ve had a pleasant buying experience, we would be grateful if you would l" +
            "eave us positive feedback by clicking on the following link:<br/><br/>",
        "",
        "<a href=\"<FeedbackLink>\">Leave Feedback</a><br/><br/>",
        "",
        "Thank You!<br/>",
        "",
        "xxxx Company"};
            this.emailBodyTextBox.Location = new System.Drawing.Point(10, 82);
            this.emailBodyTextBox.MaxLength = 32767;
            this.emailBodyTextBox.Multiline = true;
            this.emailBodyTextBox.Name = "emailBodyTextBox";
            this.emailBodyTextBox.PasswordChar = '\0';
            this.emailBodyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.emailBodyTextBox.SelectedText = "";
            this.emailBodyTextBox.Size = new System.Drawing.Size(706, 142);
            this.emailBodyTextBox.TabIndex = 1;
            this.emailBodyTextBox.Text = resources.GetString("emailBodyTextBox.Text");
            this.toolTip.SetToolTip(this.emailBodyTextBox, "First part of every email");
            this.emailBodyTextBox.UseSelectable = true;
            // 
            // advanceTabPage
            // 
            this.advanceTabPage.Controls.Add(this.asinSelectAttachmentMetroButton);
            this.advanceTabPage.Controls.Add(this.asinIncludeAttachmentMetroCheckBox);
            this.advanceTabPage.Controls.Add(this.asinAttachmentMetroTextBox);
            this.advanceTabPage.Controls.Add(this.loadEmailTemplateButton);
            this.advanceTabPage.Controls.Add(this.saveEmailTemplateButton);
            this.advanceTabPage.Controls.Add(this.deleteASINButton);
            this.advanceTabPage.Controls.Add(this.saveASINButton);
            this.advanceTabPage.Controls.Add(this.excludeOrderRadioButton);
            this.advanceTabPage.Controls.Add(this.overrideASINCheckBox);
            this.advanceTabPage.Controls.Add(this.label14);
            this.advanceTabPage.Controls.Add(this.excludeASINRadioButton);
            this.advanceTabPage.Controls.Add(this.label12);
            this.advanceTabPage.Controls.Add(this.asinListBox);
            this.advanceTabPage.Controls.Add(this.asinTemplateCheckBox);
            this.advanceTabPage.Controls.Add(this.asinEmailBodyTextBox);
            this.advanceTabPage.Controls.Add(this.label13);
            this.advanceTabPage.Controls.Add(this.asinSubjectTextBox);
            this.advanceTabPage.Controls.Add(this.asinTextBox);
            this.advanceTabPage.Controls.Add(this.groupBox1);
            this.advanceTabPage.HorizontalScrollbarBarColor = true;
            this.advanceTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.advanceTabPage.HorizontalScrollbarSize = 10;
            this.advanceTabPage.Location = new System.Drawing.Point(4, 41);
            this.advanceTabPage.Name = "advanceTabPage";
            this.advanceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.advanceTabPage.Size = new System.Drawing.Size(729, 402);
            this.advanceTabPage.TabIndex = 6;
            this.advanceTabPage.Text = "Advanced Template";
            this.advanceTabPage.VerticalScrollbarBarColor = true;
            this.advanceTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.advanceTabPage.VerticalScrollbarSize = 10;
            // 
            // asinSelectAttachmentMetroButton
            // 
            this.asinSelectAttachmentMetroButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.asinSelectAttachmentMetroButton.Location = new System.Drawing.Point(625, 271);
            this.asinSelectAttachmentMetroButton.Name = "asinSelectAttachmentMetroButton";
            this.asinSelectAttachmentMetroButton.Size = new System.Drawing.Size(85, 20);
            this.asinSelectAttachmentMetroButton.TabIndex = 37;
            this.asinSelectAttachmentMetroButton.Text = "Select";
            this.asinSelectAttachmentMetroButton.UseSelectable = true;
            this.asinSelectAttachmentMetroButton.Click += new System.EventHandler(this.asinSelectAttachmentMetroButton_Click);
            // 
            // asinIncludeAttachmentMetroCheckBox
            // 
            this.asinIncludeAttachmentMetroCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.asinIncludeAttachmentMetroCheckBox.AutoSize = true;
            this.asinIncludeAttachmentMetroCheckBox.Location = new System.Drawing.Point(131, 274);
            this.asinIncludeAttachmentMetroCheckBox.Name = "asinIncludeAttachmentMetroCheckBox";
            this.asinIncludeAttachmentMetroCheckBox.Size = new System.Drawing.Size(129, 15);
            this.asinIncludeAttachmentMetroCheckBox.TabIndex = 36;
            this.asinIncludeAttachmentMetroCheckBox.Text = "Include attachment:";
            this.toolTip.SetToolTip(this.asinIncludeAttachmentMetroCheckBox, "Include an attachment in the email or not");
            this.asinIncludeAttachmentMetroCheckBox.UseSelectable = true;
            // 
            // asinAttachmentMetroTextBox
            // 
            this.asinAttachmentMetroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.asinAttachmentMetroTextBox.Lines = new string[0];
            this.asinAttachmentMetroTextBox.Location = new System.Drawing.Point(261, 271);
            this.asinAttachmentMetroTextBox.MaxLength = 32767;
            this.asinAttachmentMetroTextBox.Name = "asinAttachmentMetroTextBox";
            this.asinAttachmentMetroTextBox.PasswordChar = '\0';
            this.asinAttachmentMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.asinAttachmentMetroTextBox.SelectedText = "";
            this.asinAttachmentMetroTextBox.Size = new System.Drawing.Size(358, 20);
            this.asinAttachmentMetroTextBox.TabIndex = 35;
            this.asinAttachmentMetroTextBox.UseSelectable = true;
            // 
            // loadEmailTemplateButton
            // 
            this.loadEmailTemplateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadEmailTemplateButton.Location = new System.Drawing.Point(500, 366);
            this.loadEmailTemplateButton.Name = "loadEmailTemplateButton";
            this.loadEmailTemplateButton.Size = new System.Drawing.Size(178, 30);
            this.loadEmailTemplateButton.TabIndex = 34;
            this.loadEmailTemplateButton.Text = "Load Email Templates from File";
            this.toolTip.SetToolTip(this.loadEmailTemplateButton, "Loan email templates from a file");
            this.loadEmailTemplateButton.UseSelectable = true;
            this.loadEmailTemplateButton.Click += new System.EventHandler(this.loadEmailTemplateButton_Click);
            // 
            // saveEmailTemplateButton
            // 
            this.saveEmailTemplateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveEmailTemplateButton.Location = new System.Drawing.Point(328, 366);
            this.saveEmailTemplateButton.Name = "saveEmailTemplateButton";
            this.saveEmailTemplateButton.Size = new System.Drawing.Size(166, 30);
            this.saveEmailTemplateButton.TabIndex = 33;
            this.saveEmailTemplateButton.Text = "Save Email Templates to File";
            this.toolTip.SetToolTip(this.saveEmailTemplateButton, "Save all email templates to a file, so that it can be read out on another PC");
            this.saveEmailTemplateButton.UseSelectable = true;
            this.saveEmailTemplateButton.Click += new System.EventHandler(this.saveEmailTemplateButton_Click);
            // 
            // deleteASINButton
            // 
            this.deleteASINButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteASINButton.Enabled = false;
            this.deleteASINButton.Location = new System.Drawing.Point(247, 366);
            this.deleteASINButton.Name = "deleteASINButton";
            this.deleteASINButton.Size = new System.Drawing.Size(75, 30);
            this.deleteASINButton.TabIndex = 27;
            this.deleteASINButton.Text = "Delete";
            this.toolTip.SetToolTip(this.deleteASINButton, "Delete selected asin template");
            this.deleteASINButton.UseSelectable = true;
            this.deleteASINButton.Click += new System.EventHandler(this.deleteASINButton_Click);
            // 
            // saveASINButton
            // 
            this.saveASINButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveASINButton.Enabled = false;
            this.saveASINButton.Location = new System.Drawing.Point(131, 366);
            this.saveASINButton.Name = "saveASINButton";
            this.saveASINButton.Size = new System.Drawing.Size(110, 30);
            this.saveASINButton.TabIndex = 19;
            this.saveASINButton.Text = "Add/Update";
            this.toolTip.SetToolTip(this.saveASINButton, "Add or update the asin with subject and email body");
            this.saveASINButton.UseSelectable = true;
            this.saveASINButton.Click += new System.EventHandler(this.saveASINButton_Click);
            // 
            // excludeOrderRadioButton
            // 
            this.excludeOrderRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.excludeOrderRadioButton.AutoSize = true;
            this.excludeOrderRadioButton.Checked = true;
            this.excludeOrderRadioButton.Location = new System.Drawing.Point(131, 318);
            this.excludeOrderRadioButton.Name = "excludeOrderRadioButton";
            this.excludeOrderRadioButton.Size = new System.Drawing.Size(415, 15);
            this.excludeOrderRadioButton.TabIndex = 31;
            this.excludeOrderRadioButton.TabStop = true;
            this.excludeOrderRadioButton.Text = "Skip orders contain this asin. No email will be sent if an order has this ASIN";
            this.excludeOrderRadioButton.UseSelectable = true;
            // 
            // overrideASINCheckBox
            // 
            this.overrideASINCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.overrideASINCheckBox.AutoSize = true;
            this.overrideASINCheckBox.Location = new System.Drawing.Point(131, 295);
            this.overrideASINCheckBox.Name = "overrideASINCheckBox";
            this.overrideASINCheckBox.Size = new System.Drawing.Size(337, 15);
            this.overrideASINCheckBox.TabIndex = 29;
            this.overrideASINCheckBox.Text = "Use above special Email if an order ONLY contains this ASIN";
            this.overrideASINCheckBox.UseSelectable = true;
            this.overrideASINCheckBox.CheckedChanged += new System.EventHandler(this.overrideASINCheckBox_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(128, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 19);
            this.label14.TabIndex = 25;
            this.label14.Text = "ASIN Email body:";
            // 
            // excludeASINRadioButton
            // 
            this.excludeASINRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.excludeASINRadioButton.AutoSize = true;
            this.excludeASINRadioButton.Location = new System.Drawing.Point(131, 344);
            this.excludeASINRadioButton.Name = "excludeASINRadioButton";
            this.excludeASINRadioButton.Size = new System.Drawing.Size(497, 15);
            this.excludeASINRadioButton.TabIndex = 30;
            this.excludeASINRadioButton.Text = "Exclude this asin from regular email template (if an order has other asins it will" +
                " send email)";
            this.excludeASINRadioButton.UseSelectable = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(128, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 19);
            this.label12.TabIndex = 21;
            this.label12.Text = "ASIN:";
            // 
            // asinListBox
            // 
            this.asinListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.asinListBox.FormattingEnabled = true;
            this.asinListBox.Location = new System.Drawing.Point(6, 29);
            this.asinListBox.Name = "asinListBox";
            this.asinListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.asinListBox.Size = new System.Drawing.Size(116, 381);
            this.asinListBox.Sorted = true;
            this.asinListBox.TabIndex = 18;
            this.toolTip.SetToolTip(this.asinListBox, "This list box has all the templates for different ASIN. It\'s only used when above" +
                    " check box is checked.");
            this.asinListBox.SelectedIndexChanged += new System.EventHandler(this.asinListBox_SelectedIndexChanged);
            // 
            // asinTemplateCheckBox
            // 
            this.asinTemplateCheckBox.AutoSize = true;
            this.asinTemplateCheckBox.Location = new System.Drawing.Point(6, 6);
            this.asinTemplateCheckBox.Name = "asinTemplateCheckBox";
            this.asinTemplateCheckBox.Size = new System.Drawing.Size(149, 15);
            this.asinTemplateCheckBox.TabIndex = 17;
            this.asinTemplateCheckBox.Text = "Enable ASIN Level Email";
            this.asinTemplateCheckBox.UseSelectable = true;
            this.asinTemplateCheckBox.CheckedChanged += new System.EventHandler(this.asinTemplateCheckBox_CheckedChanged);
            // 
            // asinEmailBodyTextBox
            // 
            this.asinEmailBodyTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.asinEmailBodyTextBox.Enabled = false;
            this.asinEmailBodyTextBox.Lines = new string[0];
            this.asinEmailBodyTextBox.Location = new System.Drawing.Point(131, 85);
            this.asinEmailBodyTextBox.MaxLength = 32767;
            this.asinEmailBodyTextBox.Multiline = true;
            this.asinEmailBodyTextBox.Name = "asinEmailBodyTextBox";
            this.asinEmailBodyTextBox.PasswordChar = '\0';
            this.asinEmailBodyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.asinEmailBodyTextBox.SelectedText = "";
            this.asinEmailBodyTextBox.Size = new System.Drawing.Size(579, 177);
            this.asinEmailBodyTextBox.TabIndex = 20;
            this.asinEmailBodyTextBox.UseSelectable = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(261, 42);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 19);
            this.label13.TabIndex = 23;
            this.label13.Text = "ASIN Subject:";
            // 
            // asinSubjectTextBox
            // 
            this.asinSubjectTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.asinSubjectTextBox.Enabled = false;
            this.asinSubjectTextBox.Lines = new string[0];
            this.asinSubjectTextBox.Location = new System.Drawing.Point(354, 39);
            this.asinSubjectTextBox.MaxLength = 32767;
            this.asinSubjectTextBox.Name = "asinSubjectTextBox";
            this.asinSubjectTextBox.PasswordChar = '\0';
            this.asinSubjectTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.asinSubjectTextBox.SelectedText = "";
            this.asinSubjectTextBox.Size = new System.Drawing.Size(359, 20);
            this.asinSubjectTextBox.TabIndex = 24;
            this.asinSubjectTextBox.UseSelectable = true;
            // 
            // asinTextBox
            // 
            this.asinTextBox.Lines = new string[0];
            this.asinTextBox.Location = new System.Drawing.Point(169, 39);
            this.asinTextBox.MaxLength = 32767;
            this.asinTextBox.Name = "asinTextBox";
            this.asinTextBox.PasswordChar = '\0';
            this.asinTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.asinTextBox.SelectedText = "";
            this.asinTextBox.Size = new System.Drawing.Size(86, 20);
            this.asinTextBox.TabIndex = 22;
            this.asinTextBox.UseSelectable = true;
            this.asinTextBox.TextChanged += new System.EventHandler(this.asinTextBox_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.whitelistRadioButton);
            this.groupBox1.Controls.Add(this.blacklistRadioButton);
            this.groupBox1.Location = new System.Drawing.Point(169, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 33);
            this.groupBox1.TabIndex = 32;
            this.groupBox1.TabStop = false;
            // 
            // whitelistRadioButton
            // 
            this.whitelistRadioButton.AutoSize = true;
            this.whitelistRadioButton.Location = new System.Drawing.Point(106, 11);
            this.whitelistRadioButton.Name = "whitelistRadioButton";
            this.whitelistRadioButton.Size = new System.Drawing.Size(103, 15);
            this.whitelistRadioButton.TabIndex = 1;
            this.whitelistRadioButton.TabStop = true;
            this.whitelistRadioButton.Text = "Whitelist Mode";
            this.whitelistRadioButton.UseSelectable = true;
            // 
            // blacklistRadioButton
            // 
            this.blacklistRadioButton.AutoSize = true;
            this.blacklistRadioButton.Checked = true;
            this.blacklistRadioButton.Location = new System.Drawing.Point(6, 11);
            this.blacklistRadioButton.Name = "blacklistRadioButton";
            this.blacklistRadioButton.Size = new System.Drawing.Size(100, 15);
            this.blacklistRadioButton.TabIndex = 0;
            this.blacklistRadioButton.TabStop = true;
            this.blacklistRadioButton.Text = "Blacklist Mode";
            this.blacklistRadioButton.UseSelectable = true;
            this.blacklistRadioButton.CheckedChanged += new System.EventHandler(this.blacklistRadioButton_CheckedChanged);
            // 
            // getOrdersTabPage
            // 
            this.getOrdersTabPage.Controls.Add(this.mwsThrottleMetroLabel);
            this.getOrdersTabPage.Controls.Add(this.clearOrdersMetroButton);
            this.getOrdersTabPage.Controls.Add(this.getOrderTabControl);
            this.getOrdersTabPage.Controls.Add(this.loadOrdersButton);
            this.getOrdersTabPage.Controls.Add(this.saveOrdersButton);
            this.getOrdersTabPage.Controls.Add(this.stopButton);
            this.getOrdersTabPage.Controls.Add(this.getOrdersButton);
            this.getOrdersTabPage.Controls.Add(this.orderListView);
            this.getOrdersTabPage.HorizontalScrollbarBarColor = true;
            this.getOrdersTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.getOrdersTabPage.HorizontalScrollbarSize = 10;
            this.getOrdersTabPage.Location = new System.Drawing.Point(4, 41);
            this.getOrdersTabPage.Name = "getOrdersTabPage";
            this.getOrdersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.getOrdersTabPage.Size = new System.Drawing.Size(729, 402);
            this.getOrdersTabPage.TabIndex = 4;
            this.getOrdersTabPage.Text = "Get Orders";
            this.getOrdersTabPage.VerticalScrollbarBarColor = true;
            this.getOrdersTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.getOrdersTabPage.VerticalScrollbarSize = 10;
            // 
            // mwsThrottleMetroLabel
            // 
            this.mwsThrottleMetroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mwsThrottleMetroLabel.AutoSize = true;
            this.mwsThrottleMetroLabel.BackColor = System.Drawing.Color.White;
            this.mwsThrottleMetroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mwsThrottleMetroLabel.Location = new System.Drawing.Point(545, 370);
            this.mwsThrottleMetroLabel.Name = "mwsThrottleMetroLabel";
            this.mwsThrottleMetroLabel.Size = new System.Drawing.Size(137, 19);
            this.mwsThrottleMetroLabel.TabIndex = 37;
            this.mwsThrottleMetroLabel.Text = "MWS Call is throttled!";
            this.mwsThrottleMetroLabel.Visible = false;
            // 
            // clearOrdersMetroButton
            // 
            this.clearOrdersMetroButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clearOrdersMetroButton.Location = new System.Drawing.Point(198, 366);
            this.clearOrdersMetroButton.Name = "clearOrdersMetroButton";
            this.clearOrdersMetroButton.Size = new System.Drawing.Size(90, 30);
            this.clearOrdersMetroButton.TabIndex = 36;
            this.clearOrdersMetroButton.Text = "Clear Orders";
            this.clearOrdersMetroButton.UseSelectable = true;
            this.clearOrdersMetroButton.Click += new System.EventHandler(this.clearOrdersMetroButton_Click);
            // 
            // getOrderTabControl
            // 
            this.getOrderTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.getOrderTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.getOrderTabControl.Controls.Add(this.getShippedOrdersTabPage);
            this.getOrderTabControl.Controls.Add(this.getOrdersFromFeedTabPage);
            this.getOrderTabControl.Controls.Add(this.mwsReportTabPage);
            this.getOrderTabControl.Controls.Add(this.filterOrdersTabPage);
            this.getOrderTabControl.Location = new System.Drawing.Point(6, 201);
            this.getOrderTabControl.Name = "getOrderTabControl";
            this.getOrderTabControl.SelectedIndex = 0;
            this.getOrderTabControl.Size = new System.Drawing.Size(717, 159);
            this.getOrderTabControl.TabIndex = 35;
            this.getOrderTabControl.UseSelectable = true;
            this.getOrderTabControl.SelectedIndexChanged += new System.EventHandler(this.getOrderTabControl_SelectedIndexChanged);
            // 
            // getShippedOrdersTabPage
            // 
            this.getShippedOrdersTabPage.Controls.Add(this.ignoreDedupCheckBox);
            this.getShippedOrdersTabPage.Controls.Add(this.label28);
            this.getShippedOrdersTabPage.Controls.Add(
                this.textBoxEndDay);
            this.getShippedOrdersTabPage.Controls.Add(this.label27);
            this.getShippedOrdersTabPage.Controls.Add(this.textBoxStartDay);
            this.getShippedOrdersTabPage.Controls.Add(this.dontSendLabel);
            this.getShippedOrdersTabPage.Controls.Add(this.dedupTrackBar);
            this.getShippedOrdersTabPage.Controls.Add(this.searchLabel);
            this.getShippedOrdersTabPage.Controls.Add(this.mfnRadioButton);
            this.getShippedOrdersTabPage.Controls.Add(this.fbaRadioButton);
            this.getShippedOrdersTabPage.Controls.Add(this.bothRadioButton);
            this.getShippedOrdersTabPage.Controls.Add(this.getOrdersEndTrackBar);
            this.getShippedOrdersTabPage.Controls.Add(this.getOrdersTrackBar);
            this.getShippedOrdersTabPage.HorizontalScrollbarBarColor = true;
            this.getShippedOrdersTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.getShippedOrdersTabPage.HorizontalScrollbarSize = 10;
            this.getShippedOrdersTabPage.Location = new System.Drawing.Point(4, 41);
            this.getShippedOrdersTabPage.Name = "getShippedOrdersTabPage";
            this.getShippedOrdersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.getShippedOrdersTabPage.Size = new System.Drawing.Size(709, 114);
            this.getShippedOrdersTabPage.TabIndex = 0;
            this.getShippedOrdersTabPage.Text = "Get Shipped Orders";
            this.getShippedOrdersTabPage.VerticalScrollbarBarColor = true;
            this.getShippedOrdersTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.getShippedOrdersTabPage.VerticalScrollbarSize = 10;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(519, 39);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 19);
            this.label28.TabIndex = 46;
            this.label28.Text = "days ago";
            // 
            // textBoxEndDay
            // 
            this.textBoxEndDay.Lines = new string[0];
            this.textBoxEndDay.Location = new System.Drawing.Point(475, 36);
            this.textBoxEndDay.MaxLength = 32767;
            this.textBoxEndDay.Name = "textBoxEndDay";
            this.textBoxEndDay.PasswordChar = '\0';
            this.textBoxEndDay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxEndDay.SelectedText = "";
            this.textBoxEndDay.Size = new System.Drawing.Size(38, 20);
            this.textBoxEndDay.TabIndex = 45;
            this.textBoxEndDay.UseSelectable = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(391, 39);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(78, 19);
            this.label27.TabIndex = 44;
            this.label27.Text = "days ago to";
            // 
            // textBoxStartDay
            // 
            this.textBoxStartDay.Lines = new string[0];
            this.textBoxStartDay.Location = new System.Drawing.Point(345, 36);
            this.textBoxStartDay.MaxLength = 32767;
            this.textBoxStartDay.Name = "textBoxStartDay";
            this.textBoxStartDay.PasswordChar = '\0';
            this.textBoxStartDay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxStartDay.SelectedText = "";
            this.textBoxStartDay.Size = new System.Drawing.Size(40, 20);
            this.textBoxStartDay.TabIndex = 43;
            this.textBoxStartDay.UseSelectable = true;
            // 
            // dontSendLabel
            // 
            this.dontSendLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dontSendLabel.AutoSize = true;
            this.dontSendLabel.Location = new System.Drawing.Point(-4, 92);
            this.dontSendLabel.Name = "dontSendLabel";
            this.dontSendLabel.Size = new System.Drawing.Size(358, 19);
            this.dontSendLabel.TabIndex = 41;
            this.dontSendLabel.Text = "Remove orders created 7 days older than last updated date";
            // 
            // dedupTrackBar
            // 
            this.dedupTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dedupTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.dedupTrackBar.Location = new System.Drawing.Point(360, 90);
            this.dedupTrackBar.Maximum = 21;
            this.dedupTrackBar.Minimum = 2;
            this.dedupTrackBar.Name = "dedupTrackBar";
            this.dedupTrackBar.Size = new System.Drawing.Size(258, 21);
            this.dedupTrackBar.TabIndex = 38;
            this.toolTip.SetToolTip(this.dedupTrackBar, "If creation date is very old compare to update date, you problem don\'t want to se" +
                    "nd email. Either you ship late, or the order was not ship recently.");
            this.dedupTrackBar.Value = 7;
            this.dedupTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dedupTrackBar_Scroll);
            // 
            // searchLabel
            // 
            this.searchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.searchLabel.AutoSize = true;
            this.searchLabel.Location = new System.Drawing.Point(-1, 37);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(339, 19);
            this.searchLabel.TabIndex = 40;
            this.searchLabel.Text = "Search SHIPPED orders with last updated day that\'s from";
            // 
            // mfnRadioButton
            // 
            this.mfnRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mfnRadioButton.AutoSize = true;
            this.mfnRadioButton.Location = new System.Drawing.Point(324, 12);
            this.mfnRadioButton.Name = "mfnRadioButton";
            this.mfnRadioButton.Size = new System.Drawing.Size(216, 15);
            this.mfnRadioButton.TabIndex = 37;
            this.mfnRadioButton.Text = "Include fulfillment by merchant only";
            this.mfnRadioButton.UseSelectable = true;
            this.mfnRadioButton.CheckedChanged += new System.EventHandler(this.bothRadioButton_CheckedChanged);
            // 
            // fbaRadioButton
            // 
            this.fbaRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fbaRadioButton.AutoSize = true;
            this.fbaRadioButton.Location = new System.Drawing.Point(206, 12);
            this.fbaRadioButton.Name = "fbaRadioButton";
            this.fbaRadioButton.Size = new System.Drawing.Size(112, 15);
            this.fbaRadioButton.TabIndex = 36;
            this.fbaRadioButton.Text = "Include FBA only";
            this.fbaRadioButton.UseSelectable = true;
            this.fbaRadioButton.CheckedChanged += new System.EventHandler(this.bothRadioButton_CheckedChanged);
            // 
            // bothRadioButton
            // 
            this.bothRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bothRadioButton.AutoSize = true;
            this.bothRadioButton.Checked = true;
            this.bothRadioButton.Location = new System.Drawing.Point(3, 12);
            this.bothRadioButton.Name = "bothRadioButton";
            this.bothRadioButton.Size = new System.Drawing.Size(197, 15);
            this.bothRadioButton.TabIndex = 35;
            this.bothRadioButton.TabStop = true;
            this.bothRadioButton.Text = "Include Both Fulfillment Channel";
            this.bothRadioButton.UseSelectable = true;
            this.bothRadioButton.CheckedChanged += new System.EventHandler(this.bothRadioButton_CheckedChanged);
            // 
            // getOrdersEndTrackBar
            // 
            this.getOrdersEndTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.getOrdersEndTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.getOrdersEndTrackBar.Location = new System.Drawing.Point(306, 59);
            this.getOrdersEndTrackBar.Maximum = 59;
            this.getOrdersEndTrackBar.Minimum = 1;
            this.getOrdersEndTrackBar.Name = "getOrdersEndTrackBar";
            this.getOrdersEndTrackBar.Size = new System.Drawing.Size(291, 23);
            this.getOrdersEndTrackBar.TabIndex = 42;
            this.getOrdersEndTrackBar.Value = 6;
            this.getOrdersEndTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.getOrdersEndTrackBar_Scroll);
            // 
            // getOrdersTrackBar
            // 
            this.getOrdersTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.getOrdersTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.getOrdersTrackBar.Location = new System.Drawing.Point(2, 59);
            this.getOrdersTrackBar.Maximum = 60;
            this.getOrdersTrackBar.Minimum = 2;
            this.getOrdersTrackBar.Name = "getOrdersTrackBar";
            this.getOrdersTrackBar.Size = new System.Drawing.Size(298, 23);
            this.getOrdersTrackBar.TabIndex = 39;
            this.getOrdersTrackBar.Value = 7;
            this.getOrdersTrackBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.getOrdersTrackBar_Scroll);
            // 
            // getOrdersFromFeedTabPage
            // 
            this.getOrdersFromFeedTabPage.Controls.Add(this.fbaReportLinkLabel);
            this.getOrdersFromFeedTabPage.Controls.Add(this.confirmShipmentLinkLabel);
            this.getOrdersFromFeedTabPage.Controls.Add(this.selectFeedFilesFolderButton);
            this.getOrdersFromFeedTabPage.Controls.Add(this.feedFilesFolderTextBox);
            this.getOrdersFromFeedTabPage.Controls.Add(this.label33);
            this.getOrdersFromFeedTabPage.HorizontalScrollbarBarColor = true;
            this.getOrdersFromFeedTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.getOrdersFromFeedTabPage.HorizontalScrollbarSize = 10;
            this.getOrdersFromFeedTabPage.Location = new System.Drawing.Point(4, 41);
            this.getOrdersFromFeedTabPage.Name = "getOrdersFromFeedTabPage";
            this.getOrdersFromFeedTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.getOrdersFromFeedTabPage.Size = new System.Drawing.Size(709, 114);
            this.getOrdersFromFeedTabPage.TabIndex = 1;
            this.getOrdersFromFeedTabPage.Text = "Get Orders from Local File";
            this.getOrdersFromFeedTabPage.VerticalScrollbarBarColor = true;
            this.getOrdersFromFeedTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.getOrdersFromFeedTabPage.VerticalScrollbarSize = 10;
            // 
            // fbaReportLinkLabel
            // 
            this.fbaReportLinkLabel.AutoSize = true;
            this.fbaReportLinkLabel.BackColor = System.Drawing.SystemColors.Window;
            this.fbaReportLinkLabel.Location = new System.Drawing.Point(6, 55);
            this.fbaReportLinkLabel.Name = "fbaReportLinkLabel";
            this.fbaReportLinkLabel.Size = new System.Drawing.Size(204, 13);
            this.fbaReportLinkLabel.TabIndex = 33;
            this.fbaReportLinkLabel.TabStop = true;
            this.fbaReportLinkLabel.Text = "Check Amazon Fulfilled Shipments Report";
            this.fbaReportLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.fbaReportLinkLabel_LinkClicked);
            // 
            // confirmShipmentLinkLabel
            // 
            this.confirmShipmentLinkLabel.AutoSize = true;
            this.confirmShipmentLinkLabel.BackColor = System.Drawing.SystemColors.Window;
            this.confirmShipmentLinkLabel.Location = new System.Drawing.Point(6, 32);
            this.confirmShipmentLinkLabel.Name = "confirmShipmentLinkLabel";
            this.confirmShipmentLinkLabel.Size = new System.Drawing.Size(186, 13);
            this.confirmShipmentLinkLabel.TabIndex = 32;
            this.confirmShipmentLinkLabel.TabStop = true;
            this.confirmShipmentLinkLabel.Text = "Check Amazon Confirm shipment feed";
            this.confirmShipmentLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.confirmShipmentLinkLabel_LinkClicked);
            // 
            // selectFeedFilesFolderButton
            // 
            this.selectFeedFilesFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectFeedFilesFolderButton.Location = new System.Drawing.Point(625, 9);
            this.selectFeedFilesFolderButton.Name = "selectFeedFilesFolderButton";
            this.selectFeedFilesFolderButton.Size = new System.Drawing.Size(81, 23);
            this.selectFeedFilesFolderButton.TabIndex = 31;
            this.selectFeedFilesFolderButton.Text = "Select";
            this.selectFeedFilesFolderButton.UseSelectable = true;
            this.selectFeedFilesFolderButton.Click += new System.EventHandler(this.selectFeedFilesFolderButton_Click);
            // 
            // feedFilesFolderTextBox
            // 
            this.feedFilesFolderTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.feedFilesFolderTextBox.Lines = new string[0];
            this.feedFilesFolderTextBox.Location = new System.Drawing.Point(292, 9);
            this.feedFilesFolderTextBox.MaxLength = 32767;
            this.feedFilesFolderTextBox.Name = "feedFilesFolderTextBox";
            this.feedFilesFolderTextBox.PasswordChar = '\0';
            this.feedFilesFolderTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.feedFilesFolderTextBox.SelectedText = "";
            this.feedFilesFolderTextBox.Size = new System.Drawing.Size(324, 20);
            this.feedFilesFolderTextBox.TabIndex = 30;
            this.toolTip.SetToolTip(this.feedFilesFolderTextBox, "IMPORTANT, this folder will contains all the history of emails you actually sent " +
                    "to buyer. One file per day. It\'s used for dedup purpose.");
            this.feedFilesFolderTextBox.UseSelectable = true;
            this.feedFilesFolderTextBox.TextChanged += new System.EventHandler(this.feedFilesFolderTextBox_TextChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(9, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(278, 19);
            this.label33.TabIndex = 29;
            this.label33.Text = "Folder contains Feed files and/or Report Files:";
            // 
            // mwsReportTabPage
            // 
            this.mwsReportTabPage.Controls.Add(this.metroLabel2);
            this.mwsReportTabPage.Controls.Add(this.reportEndDateTimePicker);
            this.mwsReportTabPage.Controls.Add(this.metroLabel1);
            this.mwsReportTabPage.Controls.Add(this.reportStartDateTimePicker);
            this.mwsReportTabPage.Controls.Add(this.requestReportMetroButton);
            this.mwsReportTabPage.Controls.Add(this.downloadReportMetroButton);
            this.mwsReportTabPage.Controls.Add(this.reportsMetroComboBox);
            this.mwsReportTabPage.Controls.Add(this.getReportListMetroButton);
            this.mwsReportTabPage.HorizontalScrollbarBarColor = true;
            this.mwsReportTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.mwsReportTabPage.HorizontalScrollbarSize = 10;
            this.mwsReportTabPage.Location = new System.Drawing.Point(4, 41);
            this.mwsReportTabPage.Name = "mwsReportTabPage";
            this.mwsReportTabPage.Size = new System.Drawing.Size(709, 114);
            this.mwsReportTabPage.TabIndex = 2;
            this.mwsReportTabPage.Text = "From MWS Report";
            this.mwsReportTabPage.VerticalScrollbarBarColor = true;
            this.mwsReportTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.mwsReportTabPage.VerticalScrollbarSize = 10;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(394, 46);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(25, 19);
            this.metroLabel2.TabIndex = 39;
            this.metroLabel2.Text = "To:";
            // 
            // reportEndDateTimePicker
            // 
            this.reportEndDateTimePicker.Location = new System.Drawing.Point(444, 46);
            this.reportEndDateTimePicker.Name = "reportEndDateTimePicker";
            this.reportEndDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.reportEndDateTimePicker.TabIndex = 38;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(110, 46);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(44, 19);
            this.metroLabel1.TabIndex = 37;
            this.metroLabel1.Text = "From:";
            // 
            // reportStartDateTimePicker
            // 
            this.reportStartDateTimePicker.Location = new System.Drawing.Point(160, 46);
            this.reportStartDateTimePicker.Name = "reportStartDateTimePicker";
            this.reportStartDateTimePicker.Size = new System.Drawing.Size(200, 20);
            this.reportStartDateTimePicker.TabIndex = 36;
            // 
            // requestReportMetroButton
            // 
            this.requestReportMetroButton.Location = new System.Drawing.Point(0, 41);
            this.requestReportMetroButton.Name = "requestReportMetroButton";
            this.requestReportMetroButton.Size = new System.Drawing.Size(101, 29);
            this.requestReportMetroButton.TabIndex = 35;
            this.requestReportMetroButton.Text = "Request Report";
            this.requestReportMetroButton.UseSelectable = true;
            this.requestReportMetroButton.Click += new System.EventHandler(this.requestReportMetroButton_Click);
            // 
            // downloadReportMetroButton
            // 
            this.downloadReportMetroButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downloadReportMetroButton.Location = new System.Drawing.Point(608, 6);
            this.downloadReportMetroButton.Name = "downloadReportMetroButton";
            this.downloadReportMetroButton.Size = new System.Drawing.Size(101, 29);
            this.downloadReportMetroButton.TabIndex = 34;
            this.downloadReportMetroButton.Text = "Download";
            this.downloadReportMetroButton.UseSelectable = true;
            this.downloadReportMetroButton.Click += new System.EventHandler(this.downloadReportMetroButton_Click);
            // 
            // reportsMetroComboBox
            // 
            this.reportsMetroComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportsMetroComboBox.FormattingEnabled = true;
            this.reportsMetroComboBox.ItemHeight = 23;
            this.reportsMetroComboBox.Location = new System.Drawing.Point(107, 6);
            this.reportsMetroComboBox.Name = "reportsMetroComboBox";
            this.reportsMetroComboBox.Size = new System.Drawing.Size(495, 29);
            this.reportsMetroComboBox.TabIndex = 33;
            this.reportsMetroComboBox.UseSelectable = true;
            // 
            // getReportListMetroButton
            // 
            this.getReportListMetroButton.Location = new System.Drawing.Point(0, 6);
            this.getReportListMetroButton.Name = "getReportListMetroButton";
            this.getReportListMetroButton.Size = new System.Drawing.Size(101, 29);
            this.getReportListMetroButton.TabIndex = 32;
            this.getReportListMetroButton.Text = "Get Report List";
            this.getReportListMetroButton.UseSelectable = true;
            this.getReportListMetroButton.Click += new System.EventHandler(this.getReportListMetroButton_Click);
            // 
            // filterOrdersTabPage
            // 
            this.filterOrdersTabPage.Controls.Add(this.reverseSelectMetroButton);
            this.filterOrdersTabPage.Controls.Add(this.selectMatchMetroButton);
            this.filterOrdersTabPage.Controls.Add(this.trackingFilterMetroTextBox);
            this.filterOrdersTabPage.Controls.Add(this.metroLabel5);
            this.filterOrdersTabPage.Controls.Add(this.orderIdFilterMetroTextBox);
            this.filterOrdersTabPage.Controls.Add(this.metroLabel6);
            this.filterOrdersTabPage.Controls.Add(this.buyerNameMetroTextBox);
            this.filterOrdersTabPage.Controls.Add(this.metroLabel4);
            this.filterOrdersTabPage.Controls.Add(this.asinFilterMetroTextBox);
            this.filterOrdersTabPage.Controls.Add(this.metroLabel3);
            this.filterOrdersTabPage.HorizontalScrollbarBarColor = true;
            this.filterOrdersTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.filterOrdersTabPage.HorizontalScrollbarSize = 10;
            this.filterOrdersTabPage.Location = new System.Drawing.Point(4, 41);
            this.filterOrdersTabPage.Name = "filterOrdersTabPage";
            this.filterOrdersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.filterOrdersTabPage.Size = new System.Drawing.Size(709, 114);
            this.filterOrdersTabPage.TabIndex = 1;
            this.filterOrdersTabPage.Text = "Filter Orders";
            this.filterOrdersTabPage.VerticalScrollbarBarColor = true;
            this.filterOrdersTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.filterOrdersTabPage.VerticalScrollbarSize = 10;
            // 
            // reverseSelectMetroButton
            // 
            this.reverseSelectMetroButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reverseSelectMetroButton.Location = new System.Drawing.Point(145, 70);
            this.reverseSelectMetroButton.Name = "reverseSelectMetroButton";
            this.reverseSelectMetroButton.Size = new System.Drawing.Size(133, 29);
            this.reverseSelectMetroButton.TabIndex = 40;
            this.reverseSelectMetroButton.Text = "Reverse Selection";
            this.reverseSelectMetroButton.UseSelectable = true;
            this.reverseSelectMetroButton.Click += new System.EventHandler(this.reverseSelectMetroButton_Click);
            // 
            // selectMatchMetroButton
            // 
            this.selectMatchMetroButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectMatchMetroButton.Location = new System.Drawing.Point(6, 70);
            this.selectMatchMetroButton.Name = "selectMatchMetroButton";
            this.selectMatchMetroButton.Size = new System.Drawing.Size(133, 29);
            this.selectMatchMetroButton.TabIndex = 39;
            this.selectMatchMetroButton.Text = "Select Orders Match";
            this.selectMatchMetroButton.UseSelectable = true;
            this.selectMatchMetroButton.Click += new System.EventHandler(this.selectMatchMetroButton_Click);
            // 
            // trackingFilterMetroTextBox
            // 
            this.trackingFilterMetroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackingFilterMetroTextBox.Lines = new string[0];
            this.trackingFilterMetroTextBox.Location = new System.Drawing.Point(421, 34);
            this.trackingFilterMetroTextBox.MaxLength = 32767;
            this.trackingFilterMetroTextBox.Name = "trackingFilterMetroTextBox";
            this.trackingFilterMetroTextBox.PasswordChar = '\0';
            this.trackingFilterMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.trackingFilterMetroTextBox.SelectedText = "";
            this.trackingFilterMetroTextBox.Size = new System.Drawing.Size(116, 20);
            this.trackingFilterMetroTextBox.TabIndex = 38;
            this.toolTip.SetToolTip(this.trackingFilterMetroTextBox, "IMPORTANT, this folder will contains all the history of emails you actually sent " +
                    "to buyer. One file per day. It\'s used for dedup purpose.");
            this.trackingFilterMetroTextBox.UseSelectable = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(284, 34);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(129, 19);
            this.metroLabel5.TabIndex = 37;
            this.metroLabel5.Text = "Tracking ID Contains:";
            // 
            // orderIdFilterMetroTextBox
            // 
            this.orderIdFilterMetroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orderIdFilterMetroTextBox.Lines = new string[0];
            this.orderIdFilterMetroTextBox.Location = new System.Drawing.Point(407, 3);
            this.orderIdFilterMetroTextBox.MaxLength = 32767;
            this.orderIdFilterMetroTextBox.Name = "orderIdFilterMetroTextBox";
            this.orderIdFilterMetroTextBox.PasswordChar = '\0';
            this.orderIdFilterMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.orderIdFilterMetroTextBox.SelectedText = "";
            this.orderIdFilterMetroTextBox.Size = new System.Drawing.Size(116, 20);
            this.orderIdFilterMetroTextBox.TabIndex = 36;
            this.toolTip.SetToolTip(this.orderIdFilterMetroTextBox, "IMPORTANT, this folder will contains all the history of emails you actually sent " +
                    "to buyer. One file per day. It\'s used for dedup purpose.");
            this.orderIdFilterMetroTextBox.UseSelectable = true;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(284, 4);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(117, 19);
            this.metroLabel6.TabIndex = 35;
            this.metroLabel6.Text = "Order Id Contains:";
            // 
            // buyerNameMetroTextBox
            // 
            this.buyerNameMetroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buyerNameMetroTextBox.Lines = new string[0];
            this.buyerNameMetroTextBox.Location = new System.Drawing.Point(145, 33);
            this.buyerNameMetroTextBox.MaxLength = 32767;
            this.buyerNameMetroTextBox.Name = "buyerNameMetroTextBox";
            this.buyerNameMetroTextBox.PasswordChar = '\0';
            this.buyerNameMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.buyerNameMetroTextBox.SelectedText = "";
            this.buyerNameMetroTextBox.Size = new System.Drawing.Size(116, 20);
            this.buyerNameMetroTextBox.TabIndex = 34;
            this.toolTip.SetToolTip(this.buyerNameMetroTextBox, "IMPORTANT, this folder will contains all the history of emails you actually sent " +
                    "to buyer. One file per day. It\'s used for dedup purpose.");
            this.buyerNameMetroTextBox.UseSelectable = true;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(0, 33);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(139, 19);
            this.metroLabel4.TabIndex = 33;
            this.metroLabel4.Text = "Buyer Name Contains:";
            // 
            // asinFilterMetroTextBox
            // 
            this.asinFilterMetroTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.asinFilterMetroTextBox.Lines = new string[0];
            this.asinFilterMetroTextBox.Location = new System.Drawing.Point(101, 3);
            this.asinFilterMetroTextBox.MaxLength = 32767;
            this.asinFilterMetroTextBox.Name = "asinFilterMetroTextBox";
            this.asinFilterMetroTextBox.PasswordChar = '\0';
            this.asinFilterMetroTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.asinFilterMetroTextBox.SelectedText = "";
            this.asinFilterMetroTextBox.Size = new System.Drawing.Size(116, 20);
            this.asinFilterMetroTextBox.TabIndex = 32;
            this.toolTip.SetToolTip(this.asinFilterMetroTextBox, "IMPORTANT, this folder will contains all the history of emails you actually sent " +
                    "to buyer. One file per day. It\'s used for dedup purpose.");
            this.asinFilterMetroTextBox.UseSelectable = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(0, 3);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(95, 19);
            this.metroLabel3.TabIndex = 31;
            this.metroLabel3.Text = "ASIN Contains:";
            // 
            // loadOrdersButton
            // 
            this.loadOrdersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadOrdersButton.Location = new System.Drawing.Point(430, 366);
            this.loadOrdersButton.Name = "loadOrdersButton";
            this.loadOrdersButton.Size = new System.Drawing.Size(106, 30);
            this.loadOrdersButton.TabIndex = 29;
            this.loadOrdersButton.Text = "Load From File";
            this.loadOrdersButton.UseSelectable = true;
            this.loadOrdersButton.Click += new System.EventHandler(this.loadOrdersButton_Click);
            // 
            // saveOrdersButton
            // 
            this.saveOrdersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveOrdersButton.Location = new System.Drawing.Point(294, 366);
            this.saveOrdersButton.Name = "saveOrdersButton";
            this.saveOrdersButton.Size = new System.Drawing.Size(130, 30);
            this.saveOrdersButton.TabIndex = 28;
            this.saveOrdersButton.Text = "Save Result To File";
            this.saveOrdersButton.UseSelectable = true;
            this.saveOrdersButton.Click += new System.EventHandler(this.saveOrdersButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopButton.Location = new System.Drawing.Point(117, 366);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 30);
            this.stopButton.TabIndex = 27;
            this.stopButton.Text = "Stop";
            this.stopButton.UseSelectable = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // getOrdersButton
            // 
            this.getOrdersButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.getOrdersButton.Location = new System.Drawing.Point(6, 366);
            this.getOrdersButton.Name = "getOrdersButton";
            this.getOrdersButton.Size = new System.Drawing.Size(105, 30);
            this.getOrdersButton.TabIndex = 2;
            this.getOrdersButton.Text = "Start Get Orders";
            this.getOrdersButton.UseSelectable = true;
            this.getOrdersButton.Click += new System.EventHandler(this.getOrdersButton_Click);
            // 
            // orderListView
            // 
            this.orderListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orderListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.OrderIdHeader,
            this.orderDateHeader,
            this.lastUpdatedColumnHeader,
            this.buyerNameHeader,
            this.buyerCommentColumnHeader,
            this.fulfillmentChannelColumnHeader,
            this.carrierColumnHeader,
            this.trackingColumnHeader,
            this.asinColumnHeader,
            this.statusColumnHeader});
            this.orderListView.FullRowSelect = true;
            this.orderListView.GridLines = true;
            this.orderListView.HideSelection = false;
            this.orderListView.Location = new System.Drawing.Point(6, 6);
            this.orderListView.Name = "orderListView";
            this.orderListView.Size = new System.Drawing.Size(717, 186);
            this.orderListView.TabIndex = 1;
            this.toolTip.SetToolTip(this.orderListView, "Double click order Id for order detail page.\r\nDouble click ASIN for product deta" +
                    "il page.\r\nDouble click buyer name to send buyer message\r\nDouble click tracking t" +
                    "o open tracking info");
            this.orderListView.UseCompatibleStateImageBehavior = false;
            this.orderListView.View = System.Windows.Forms.View.Details;
            this.orderListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.orderListView_ColumnClick);
            this.orderListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.orderListView_KeyDown);
            this.orderListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.orderListView_MouseDoubleClick);
            // 
            // OrderIdHeader
            // 
            this.OrderIdHeader.Text = "Order Id";
            this.OrderIdHeader.Width = 129;
            // 
            // orderDateHeader
            // 
            this.orderDateHeader.Text = "Order Date";
            this.orderDateHeader.Width = 89;
            // 
            // lastUpdatedColumnHeader
            // 
            this.lastUpdatedColumnHeader.Text = "Last Updated Date";
            this.lastUpdatedColumnHeader.Width = 107;
            // 
            // buyerNameHeader
            // 
            this.buyerNameHeader.Text = "Buyer Name";
            this.buyerNameHeader.Width = 76;
            // 
            // buyerCommentColumnHeader
            // 
            this.buyerCommentColumnHeader.Text = "Buyer Comment";
            this.buyerCommentColumnHeader.Width = 0;
            // 
            // fulfillmentChannelColumnHeader
            // 
            this.fulfillmentChannelColumnHeader.Text = "Fulfillment Channel";
            this.fulfillmentChannelColumnHeader.Width = 69;
            // 
            // carrierColumnHeader
            // 
            this.carrierColumnHeader.Text = "Carrier";
            // 
            // trackingColumnHeader
            // 
            this.trackingColumnHeader.Text = "Tracking ID";
            this.trackingColumnHeader.Width = 77;
            // 
            // asinColumnHeader
            // 
            this.asinColumnHeader.Text = "asin";
            this.asinColumnHeader.Width = 85;
            // 
            // statusColumnHeader
            // 
            this.statusColumnHeader.Text = "status";
            this.statusColumnHeader.Width = 76;
            // 
            // trackTabPage
            // 
            this.trackTabPage.Controls.Add(this.label38);
            this.trackTabPage.Controls.Add(this.label34);
            this.trackTabPage.Controls.Add(this.testTrackingIDTextBox);
            this.trackTabPage.Controls.Add(this.testTrackingCarrierComboBox);
            this.trackTabPage.Controls.Add(this.testTrackingButton);
            this.trackTabPage.Controls.Add(this.useServerTrackingCheckBox);
            this.trackTabPage.Controls.Add(this.groupBox4);
            this.trackTabPage.Controls.Add(this.groupBox3);
            this.trackTabPage.Controls.Add(this.selectTrackingInfoFileButton);
            this.trackTabPage.Controls.Add(this.trackingFileTextBox);
            this.trackTabPage.Controls.Add(this.groupBox2);
            this.trackTabPage.Controls.Add(this.label32);
            this.trackTabPage.Controls.Add(this.saveTrackingButton);
            this.trackTabPage.HorizontalScrollbarBarColor = true;
            this.trackTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.trackTabPage.HorizontalScrollbarSize = 10;
            this.trackTabPage.Location = new System.Drawing.Point(4, 41);
            this.trackTabPage.Name = "trackTabPage";
            this.trackTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.trackTabPage.Size = new System.Drawing.Size(729, 402);
            this.trackTabPage.TabIndex = 9;
            this.trackTabPage.Text = "Tracking";
            this.trackTabPage.VerticalScrollbarBarColor = true;
            this.trackTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.trackTabPage.VerticalScrollbarSize = 10;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(277, 191);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(75, 19);
            this.label38.TabIndex = 13;
            this.label38.Text = "Tracking ID:";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(91, 191);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(54, 19);
            this.label34.TabIndex = 3;
            this.label34.Text = "Carrier:";
            // 
            // testTrackingIDTextBox
            // 
            this.testTrackingIDTextBox.Lines = new string[0];
            this.testTrackingIDTextBox.Location = new System.Drawing.Point(360, 190);
            this.testTrackingIDTextBox.MaxLength = 32767;
            this.testTrackingIDTextBox.Name = "testTrackingIDTextBox";
            this.testTrackingIDTextBox.PasswordChar = '\0';
            this.testTrackingIDTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.testTrackingIDTextBox.SelectedText = "";
            this.testTrackingIDTextBox.Size = new System.Drawing.Size(234, 20);
            this.testTrackingIDTextBox.TabIndex = 3;
            this.testTrackingIDTextBox.UseSelectable = true;
            // 
            // testTrackingCarrierComboBox
            // 
            this.testTrackingCarrierComboBox.FormattingEnabled = true;
            this.testTrackingCarrierComboBox.ItemHeight = 23;
            this.testTrackingCarrierComboBox.Items.AddRange(new object[] {
            "DHL",
            "FedEx",
            "Lasership",
            "Prestige",
            "UPS",
            "USPS"});
            this.testTrackingCarrierComboBox.Location = new System.Drawing.Point(150, 187);
            this.testTrackingCarrierComboBox.Name = "testTrackingCarrierComboBox";
            this.testTrackingCarrierComboBox.Size = new System.Drawing.Size(121, 29);
            this.testTrackingCarrierComboBox.TabIndex = 12;
            this.testTrackingCarrierComboBox.UseSelectable = true;
            // 
            // testTrackingButton
            // 
            this.testTrackingButton.Location = new System.Drawing.Point(9, 189);
            this.testTrackingButton.Name = "testTrackingButton";
            this.testTrackingButton.Size = new System.Drawing.Size(79, 27);
            this.testTrackingButton.TabIndex = 11;
            this.testTrackingButton.Text = "Test";
            this.testTrackingButton.UseSelectable = true;
            this.testTrackingButton.Click += new System.EventHandler(this.testTrackingButton_Click);
            // 
            // useServerTrackingCheckBox
            // 
            this.useServerTrackingCheckBox.AutoSize = true;
            this.useServerTrackingCheckBox.Location = new System.Drawing.Point(15, 162);
            this.useServerTrackingCheckBox.Name = "useServerTrackingCheckBox";
            this.useServerTrackingCheckBox.Size = new System.Drawing.Size(186, 15);
            this.useServerTrackingCheckBox.TabIndex = 10;
            this.useServerTrackingCheckBox.Text = "Use Credential from server side";
            this.useServerTrackingCheckBox.UseSelectable = true;
            this.useServerTrackingCheckBox.CheckedChanged += new System.EventHandler(this.useServerTrackingCheckBox_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox4.Controls.Add(this.uspsUserIDTextBox);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Location = new System.Drawing.Point(6, 109);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(291, 47);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "USPS Info";
            // 
            // uspsUserIDTextBox
            // 
            this.uspsUserIDTextBox.Lines = new string[0];
            this.uspsUserIDTextBox.Location = new System.Drawing.Point(88, 13);
            this.uspsUserIDTextBox.MaxLength = 32767;
            this.uspsUserIDTextBox.Name = "uspsUserIDTextBox";
            this.uspsUserIDTextBox.PasswordChar = '\0';
            this.uspsUserIDTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.uspsUserIDTextBox.SelectedText = "";
            this.uspsUserIDTextBox.Size = new System.Drawing.Size(191, 20);
            this.uspsUserIDTextBox.TabIndex = 2;
            this.uspsUserIDTextBox.UseSelectable = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 16);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 19);
            this.label37.TabIndex = 1;
            this.label37.Text = "UserID:";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox3.Controls.Add(this.fedexPasswordTextBox);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.fedexKeyTextBox);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Location = new System.Drawing.Point(303, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(291, 97);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Fedex Info";
            // 
            // fedexPasswordTextBox
            // 
            this.fedexPasswordTextBox.Lines = new string[0];
            this.fedexPasswordTextBox.Location = new System.Drawing.Point(88, 39);
            this.fedexPasswordTextBox.MaxLength = 32767;
            this.fedexPasswordTextBox.Name = "fedexPasswordTextBox";
            this.fedexPasswordTextBox.PasswordChar = '●';
            this.fedexPasswordTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.fedexPasswordTextBox.SelectedText = "";
            this.fedexPasswordTextBox.Size = new System.Drawing.Size(191, 20);
            this.fedexPasswordTextBox.TabIndex = 4;
            this.fedexPasswordTextBox.UseSelectable = true;
            this.fedexPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 42);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 19);
            this.label35.TabIndex = 3;
            this.label35.Text = "Password:";
            // 
            // fedexKeyTextBox
            // 
            this.fedexKeyTextBox.Lines = new string[0];
            this.fedexKeyTextBox.Location = new System.Drawing.Point(88, 13);
            this.fedexKeyTextBox.MaxLength = 32767;
            this.fedexKeyTextBox.Name = "fedexKeyTextBox";
            this.fedexKeyTextBox.PasswordChar = '●';
            this.fedexKeyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.fedexKeyTextBox.SelectedText = "";
            this.fedexKeyTextBox.Size = new System.Drawing.Size(191, 20);
            this.fedexKeyTextBox.TabIndex = 2;
            this.fedexKeyTextBox.UseSelectable = true;
            this.fedexKeyTextBox.UseSystemPasswordChar = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(32, 19);
            this.label36.TabIndex = 1;
            this.label36.Text = "Key:";
            // 
            // selectTrackingInfoFileButton
            // 
            this.selectTrackingInfoFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.selectTrackingInfoFileButton.Location = new System.Drawing.Point(599, 373);
            this.selectTrackingInfoFileButton.Name = "selectTrackingInfoFileButton";
            this.selectTrackingInfoFileButton.Size = new System.Drawing.Size(120, 26);
            this.selectTrackingInfoFileButton.TabIndex = 9;
            this.selectTrackingInfoFileButton.Text = "Select";
            this.selectTrackingInfoFileButton.UseSelectable = true;
            this.selectTrackingInfoFileButton.Click += new System.EventHandler(this.selectTrackingInfoFileButton_Click);
            // 
            // trackingFileTextBox
            // 
            this.trackingFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackingFileTextBox.Lines = new string[0];
            this.trackingFileTextBox.Location = new System.Drawing.Point(9, 376);
            this.trackingFileTextBox.MaxLength = 32767;
            this.trackingFileTextBox.Name = "trackingFileTextBox";
            this.trackingFileTextBox.PasswordChar = '\0';
            this.trackingFileTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.trackingFileTextBox.SelectedText = "";
            this.trackingFileTextBox.Size = new System.Drawing.Size(581, 20);
            this.trackingFileTextBox.TabIndex = 8;
            this.trackingFileTextBox.UseSelectable = true;
            this.trackingFileTextBox.TextChanged += new System.EventHandler(this.trackingFileTextBox_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.upsPasswordTextBox);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.upsUserNameTextBox);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.upsAccessTokenTextBox);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(291, 97);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "UPS Info";
            // 
            // upsPasswordTextBox
            // 
            this.upsPasswordTextBox.Lines = new string[0];
            this.upsPasswordTextBox.Location = new System.Drawing.Point(88, 65);
            this.upsPasswordTextBox.MaxLength = 32767;
            this.upsPasswordTextBox.Name = "upsPasswordTextBox";
            this.upsPasswordTextBox.PasswordChar = '●';
            this.upsPasswordTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.upsPasswordTextBox.SelectedText = "";
            this.upsPasswordTextBox.Size = new System.Drawing.Size(191, 20);
            this.upsPasswordTextBox.TabIndex = 6;
            this.upsPasswordTextBox.UseSelectable = true;
            this.upsPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 68);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(66, 19);
            this.label31.TabIndex = 5;
            this.label31.Text = "Password:";
            // 
            // upsUserNameTextBox
            // 
            this.upsUserNameTextBox.Lines = new string[0];
            this.upsUserNameTextBox.Location = new System.Drawing.Point(88, 39);
            this.upsUserNameTextBox.MaxLength = 32767;
            this.upsUserNameTextBox.Name = "upsUserNameTextBox";
            this.upsUserNameTextBox.PasswordChar = '\0';
            this.upsUserNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.upsUserNameTextBox.SelectedText = "";
            this.upsUserNameTextBox.Size = new System.Drawing.Size(191, 20);
            this.upsUserNameTextBox.TabIndex = 4;
            this.upsUserNameTextBox.UseSelectable = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(78, 19);
            this.label30.TabIndex = 3;
            this.label30.Text = "User Name:";
            // 
            // upsAccessTokenTextBox
            // 
            this.upsAccessTokenTextBox.Lines = new string[0];
            this.upsAccessTokenTextBox.Location = new System.Drawing.Point(88, 13);
            this.upsAccessTokenTextBox.MaxLength = 32767;
            this.upsAccessTokenTextBox.Name = "upsAccessTokenTextBox";
            this.upsAccessTokenTextBox.PasswordChar = '●';
            this.upsAccessTokenTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.upsAccessTokenTextBox.SelectedText = "";
            this.upsAccessTokenTextBox.Size = new System.Drawing.Size(191, 20);
            this.upsAccessTokenTextBox.TabIndex = 2;
            this.upsAccessTokenTextBox.UseSelectable = true;
            this.upsAccessTokenTextBox.UseSystemPasswordChar = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(83, 19);
            this.label29.TabIndex = 1;
            this.label29.Text = "AccessToken:";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(9, 259);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(471, 114);
            this.label32.TabIndex = 7;
            this.label32.Text = resources.GetString("label32.Text");
            // 
            // saveTrackingButton
            // 
            this.saveTrackingButton.Location = new System.Drawing.Point(600, 16);
            this.saveTrackingButton.Name = "saveTrackingButton";
            this.saveTrackingButton.Size = new System.Drawing.Size(82, 23);
            this.saveTrackingButton.TabIndex = 0;
            this.saveTrackingButton.Text = "Save/Update";
            this.saveTrackingButton.UseSelectable = true;
            this.saveTrackingButton.Click += new System.EventHandler(this.saveTrackingButton_Click);
            // 
            // sendEmailTabPage
            // 
            this.sendEmailTabPage.Controls.Add(this.ignoreDuplicationMetroCheckBox);
            this.sendEmailTabPage.Controls.Add(this.trackingCheckBox);
            this.sendEmailTabPage.Controls.Add(this.realCheckBox);
            this.sendEmailTabPage.Controls.Add(this.progressBar);
            this.sendEmailTabPage.Controls.Add(this.stopEmailButton);
            this.sendEmailTabPage.Controls.Add(this.sendSelectedEmailButton);
            this.sendEmailTabPage.Controls.Add(this.dedupRichTextBox);
            this.sendEmailTabPage.Controls.Add(this.selectDedupButton);
            this.sendEmailTabPage.Controls.Add(this.dedupFileTextBox);
            this.sendEmailTabPage.Controls.Add(this.label17);
            this.sendEmailTabPage.Controls.Add(this.sendEmailButton);
            this.sendEmailTabPage.HorizontalScrollbarBarColor = true;
            this.sendEmailTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.sendEmailTabPage.HorizontalScrollbarSize = 10;
            this.sendEmailTabPage.Location = new System.Drawing.Point(4, 41);
            this.sendEmailTabPage.Name = "sendEmailTabPage";
            this.sendEmailTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.sendEmailTabPage.Size = new System.Drawing.Size(729, 402);
            this.sendEmailTabPage.TabIndex = 5;
            this.sendEmailTabPage.Text = "Send Email";
            this.sendEmailTabPage.VerticalScrollbarBarColor = true;
            this.sendEmailTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.sendEmailTabPage.VerticalScrollbarSize = 10;
            // 
            // ignoreDuplicationMetroCheckBox
            // 
            this.ignoreDuplicationMetroCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ignoreDuplicationMetroCheckBox.AutoSize = true;
            this.ignoreDuplicationMetroCheckBox.Location = new System.Drawing.Point(9, 259);
            this.ignoreDuplicationMetroCheckBox.Name = "ignoreDuplicationMetroCheckBox";
            this.ignoreDuplicationMetroCheckBox.Size = new System.Drawing.Size(324, 15);
            this.ignoreDuplicationMetroCheckBox.TabIndex = 35;
            this.ignoreDuplicationMetroCheckBox.Text = "Ignore duplication check. USE WITH EXTREM CAUTIONS!";
            this.toolTip.SetToolTip(this.ignoreDuplicationMetroCheckBox, "IMPORTANT, if you check this, the email will send to real buyer. Otherwise, it ju" +
                    "st send to yourself");
            this.ignoreDuplicationMetroCheckBox.UseSelectable = true;
            this.ignoreDuplicationMetroCheckBox.CheckedChanged += new System.EventHandler(this.ignoreDuplicationMetroCheckBox_CheckedChanged);
            // 
            // trackingCheckBox
            // 
            this.trackingCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trackingCheckBox.AutoSize = true;
            this.trackingCheckBox.Location = new System.Drawing.Point(9, 308);
            this.trackingCheckBox.Name = "trackingCheckBox";
            this.trackingCheckBox.Size = new System.Drawing.Size(269, 15);
            this.trackingCheckBox.TabIndex = 34;
            this.trackingCheckBox.Text = "Only send email when the package is delivered";
            this.trackingCheckBox.UseSelectable = true;
            this.trackingCheckBox.CheckedChanged += new System.EventHandler(this.trackingCheckBox_CheckedChanged);
            // 
            // realCheckBox
            // 
            this.realCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.realCheckBox.AutoSize = true;
            this.realCheckBox.Location = new System.Drawing.Point(9, 285);
            this.realCheckBox.Name = "realCheckBox";
            this.realCheckBox.Size = new System.Drawing.Size(480, 15);
            this.realCheckBox.TabIndex = 33;
            this.realCheckBox.Text = "Check this to send email to REAL buyer. Otherwise, just send to yourself. TEST IT" +
                " FIRST!";
            this.toolTip.SetToolTip(this.realCheckBox, "IMPORTANT, if you check this, the email will send to real buyer. Otherwise, it ju" +
                    "st send to yourself");
            this.realCheckBox.UseSelectable = true;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(9, 365);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(714, 31);
            this.progressBar.TabIndex = 32;
            // 
            // stopEmailButton
            // 
            this.stopEmailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopEmailButton.Location = new System.Drawing.Point(406, 329);
            this.stopEmailButton.Name = "stopEmailButton";
            this.stopEmailButton.Size = new System.Drawing.Size(117, 30);
            this.stopEmailButton.TabIndex = 31;
            this.stopEmailButton.Text = "S T O P";
            this.stopEmailButton.UseSelectable = true;
            this.stopEmailButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // sendSelectedEmailButton
            // 
            this.sendSelectedEmailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sendSelectedEmailButton.Location = new System.Drawing.Point(9, 329);
            this.sendSelectedEmailButton.Name = "sendSelectedEmailButton";
            this.sendSelectedEmailButton.Size = new System.Drawing.Size(197, 30);
            this.sendSelectedEmailButton.TabIndex = 30;
            this.sendSelectedEmailButton.Text = "Send Email To Selected Orders";
            this.toolTip.SetToolTip(this.sendSelectedEmailButton, "You can select some orders in \"Get Orders\" tab to test it");
            this.sendSelectedEmailButton.UseSelectable = true;
            this.sendSelectedEmailButton.Click += new System.EventHandler(this.sendSelectedEmailButton_Click);
            // 
            // dedupRichTextBox
            // 
            this.dedupRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dedupRichTextBox.Location = new System.Drawing.Point(9, 37);
            this.dedupRichTextBox.Name = "dedupRichTextBox";
            this.dedupRichTextBox.ReadOnly = true;
            this.dedupRichTextBox.Size = new System.Drawing.Size(711, 216);
            this.dedupRichTextBox.TabIndex = 29;
            this.dedupRichTextBox.Text = resources.GetString("dedupRichTextBox.Text");
            // 
            // selectDedupButton
            // 
            this.selectDedupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectDedupButton.Location = new System.Drawing.Point(639, 7);
            this.selectDedupButton.Name = "selectDedupButton";
            this.selectDedupButton.Size = new System.Drawing.Size(81, 23);
            this.selectDedupButton.TabIndex = 28;
            this.selectDedupButton.Text = "Select";
            this.selectDedupButton.UseSelectable = true;
            this.selectDedupButton.Click += new System.EventHandler(this.selectDedupButton_Click);
            // 
            // dedupFileTextBox
            // 
            this.dedupFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dedupFileTextBox.Lines = new string[0];
            this.dedupFileTextBox.Location = new System.Drawing.Point(128, 10);
            this.dedupFileTextBox.MaxLength = 32767;
            this.dedupFileTextBox.Name = "dedupFileTextBox";
            this.dedupFileTextBox.PasswordChar = '\0';
            this.dedupFileTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dedupFileTextBox.SelectedText = "";
            this.dedupFileTextBox.Size = new System.Drawing.Size(505, 20);
            this.dedupFileTextBox.TabIndex = 27;
            this.toolTip.SetToolTip(this.dedupFileTextBox, "IMPORTANT, this folder will contains all the history of emails you actually sent " +
                    "to buyer. One file per day. It\'s used for dedup purpose.");
            this.dedupFileTextBox.UseSelectable = true;
            this.dedupFileTextBox.TextChanged += new System.EventHandler(this.dedupFileTextBox_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(124, 19);
            this.label17.TabIndex = 26;
            this.label17.Text = "Dedupe files folder:";
            // 
            // sendEmailButton
            // 
            this.sendEmailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sendEmailButton.Location = new System.Drawing.Point(212, 329);
            this.sendEmailButton.Name = "sendEmailButton";
            this.sendEmailButton.Size = new System.Drawing.Size(188, 30);
            this.sendEmailButton.TabIndex = 25;
            this.sendEmailButton.Text = "Send Email To ALL Orders NOW!";
            this.sendEmailButton.UseSelectable = true;
            this.sendEmailButton.Click += new System.EventHandler(this.sendEmailButton_Click);
            // 
            // extraTabPage
            // 
            this.extraTabPage.Controls.Add(this.checkVersionButton);
            this.extraTabPage.Controls.Add(this.aboutButton);
            this.extraTabPage.Controls.Add(this.labelVersion);
            this.extraTabPage.Controls.Add(this.label19);
            this.extraTabPage.Controls.Add(this.label18);
            this.extraTabPage.Controls.Add(this.refreshLicenseButton);
            this.extraTabPage.HorizontalScrollbarBarColor = true;
            this.extraTabPage.HorizontalScrollbarHighlightOnWheel = false;
            this.extraTabPage.HorizontalScrollbarSize = 10;
            this.extraTabPage.Location = new System.Drawing.Point(4, 41);
            this.extraTabPage.Name = "extraTabPage";
            this.extraTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.extraTabPage.Size = new System.Drawing.Size(729, 402);
            this.extraTabPage.TabIndex = 7;
            this.extraTabPage.Text = "Extra";
            this.extraTabPage.VerticalScrollbarBarColor = true;
            this.extraTabPage.VerticalScrollbarHighlightOnWheel = false;
            this.extraTabPage.VerticalScrollbarSize = 10;
            // 
            // checkVersionButton
            // 
            this.checkVersionButton.Location = new System.Drawing.Point(6, 42);
            this.checkVersionButton.Name = "checkVersionButton";
            this.checkVersionButton.Size = new System.Drawing.Size(122, 30);
            this.checkVersionButton.TabIndex = 40;
            this.checkVersionButton.Text = "Check New Version";
            this.checkVersionButton.UseSelectable = true;
            this.checkVersionButton.Click += new System.EventHandler(this.checkVersionButton_Click);
            // 
            // aboutButton
            // 
            this.aboutButton.Location = new System.Drawing.Point(6, 78);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new System.Drawing.Size(122, 30);
            this.aboutButton.TabIndex = 39;
            this.aboutButton.Text = "Visit Homepage";
            this.aboutButton.UseSelectable = true;
            this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(294, 51);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(0, 0);
            this.labelVersion.TabIndex = 38;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(134, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 19);
            this.label19.TabIndex = 37;
            this.label19.Text = "You are using version: ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(134, 15);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(304, 19);
            this.label18.TabIndex = 36;
            this.label18.Text = "This button tried to refresh license from our server.";
            // 
            // refreshLicenseButton
            // 
            this.refreshLicenseButton.Location = new System.Drawing.Point(6, 6);
            this.refreshLicenseButton.Name = "refreshLicenseButton";
            this.refreshLicenseButton.Size = new System.Drawing.Size(122, 30);
            this.refreshLicenseButton.TabIndex = 33;
            this.refreshLicenseButton.Text = "Refresh License";
            this.toolTip.SetToolTip(this.refreshLicenseButton, "Refresh license. You shouldn\'t need to click this unless you purchase a license " +
                    "recently.");
            this.refreshLicenseButton.UseSelectable = true;
            this.refreshLicenseButton.Click += new System.EventHandler(this.refreshLicenseButton_Click);
            // 
            // timer
            // 
            this.timer.Interval = 70000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // modeMetroLabel
            // 
            this.modeMetroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.modeMetroLabel.AutoSize = true;
            this.modeMetroLabel.Location = new System.Drawing.Point(564, 26);
            this.modeMetroLabel.Name = "modeMetroLabel";
            this.modeMetroLabel.Size = new System.Drawing.Size(125, 19);
            this.modeMetroLabel.TabIndex = 7;
            this.modeMetroLabel.Text = "Get More Feedback";
            this.modeMetroLabel.Click += new System.EventHandler(this.modeMetroLabel_Click);
            // 
            // modeMetroTrackBar
            // 
            this.modeMetroTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.modeMetroTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.modeMetroTrackBar.Location = new System.Drawing.Point(711, 25);
            this.modeMetroTrackBar.Maximum = 1;
            this.modeMetroTrackBar.Name = "modeMetroTrackBar";
            this.modeMetroTrackBar.Size = new System.Drawing.Size(25, 23);
            this.modeMetroTrackBar.TabIndex = 47;
            this.modeMetroTrackBar.Value = 0;
            this.modeMetroTrackBar.ValueChanged += new System.EventHandler(this.modeMetroTrackBar_ValueChanged);
            // 
            // ignoreDedupCheckBox
            // 
            this.ignoreDedupCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ignoreDedupCheckBox.AutoSize = true;
            this.ignoreDedupCheckBox.Location = new System.Drawing.Point(621, 93);
            this.ignoreDedupCheckBox.Name = "ignoreDedupCheckBox";
            this.ignoreDedupCheckBox.Size = new System.Drawing.Size(82, 15);
            this.ignoreDedupCheckBox.TabIndex = 47;
            this.ignoreDedupCheckBox.Text = "Ignore this ";
            this.toolTip.SetToolTip(this.ignoreDedupCheckBox, "Enable SSL or not. Gmail need it to be set.");
            this.ignoreDedupCheckBox.UseSelectable = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 500);
            this.Controls.Add(this.modeMetroLabel);
            this.Controls.Add(this.modeMetroTrackBar);
            this.Controls.Add(this.mainTabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(750, 500);
            this.Name = "MainForm";
            this.Text = "TalneRio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mainTabControl.ResumeLayout(false);
            this.accountTabPage.ResumeLayout(false);
            this.accountTabPage.PerformLayout();
            this.emailTabPage.ResumeLayout(false);
            this.emailTabPage.PerformLayout();
            this.emailTemplateTabPage.ResumeLayout(false);
            this.emailTemplateTabPage.PerformLayout();
            this.advanceTabPage.ResumeLayout(false);
            this.advanceTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.getOrdersTabPage.ResumeLayout(false);
            this.getOrdersTabPage.PerformLayout();
            this.getOrderTabControl.ResumeLayout(false);
            this.getShippedOrdersTabPage.ResumeLayout(false);
            this.getShippedOrdersTabPage.PerformLayout();
            this.getOrdersFromFeedTabPage.ResumeLayout(false);
            this.getOrdersFromFeedTabPage.PerformLayout();
            this.mwsReportTabPage.ResumeLayout(false);
            this.mwsReportTabPage.PerformLayout();
            this.filterOrdersTabPage.ResumeLayout(false);
            this.filterOrdersTabPage.PerformLayout();
            this.trackTabPage.ResumeLayout(false);
            this.trackTabPage.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.sendEmailTabPage.ResumeLayout(false);
            this.sendEmailTabPage.PerformLayout();
            this.extraTabPage.ResumeLayout(false);
            this.extraTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel label1;
        private MetroFramework.Controls.MetroTextBox awsKeyTextBox;
        private MetroFramework.Controls.MetroTextBox secretKeyTextBox;
        private MetroFramework.Controls.MetroLabel label2;
        private MetroFramework.Controls.MetroTextBox merchantIdTextBox;
        private MetroFramework.Controls.MetroLabel label3;
        private MetroFramework.Controls.MetroTextBox marketPlaceTextBox;
        private MetroFramework.Controls.MetroLabel label4;
        private MetroFramework.Controls.MetroTabControl mainTabControl;
        private MetroFramework.Controls.MetroTabPage accountTabPage;
        private MetroFramework.Controls.MetroButton saveSecretButton;
        private MetroFramework.Controls.MetroButton saveAWSButton;
        private System.Windows.Forms.LinkLabel mwsLinkLabel;
        private MetroFramework.Controls.MetroButton saveMerchantIdButton;
        private System.Windows.Forms.RichTextBox richTextBox;
        private MetroFramework.Controls.MetroButton agreeButton;
        private MetroFramework.Controls.MetroTabPage emailTabPage;
        private MetroFramework.Controls.MetroTabPage extraTabPage;
        private MetroFramework.Controls.MetroButton refreshLicenseButton;
        private MetroFramework.Controls.MetroRadioButton brRadioButton;
        private MetroFramework.Controls.MetroRadioButton auRadioButton;
        private MetroFramework.Controls.MetroRadioButton mxRadioButton;
        private MetroFramework.Controls.MetroRadioButton cnRadioButton;
        private MetroFramework.Controls.MetroRadioButton caRadioButton;
        private MetroFramework.Controls.MetroRadioButton jpRadioButton;
        private MetroFramework.Controls.MetroRadioButton inRadioButton;
        private MetroFramework.Controls.MetroRadioButton itRadioButton;
        private MetroFramework.Controls.MetroRadioButton esRadioButton;
        private MetroFramework.Controls.MetroRadioButton frRadioButton;
        private MetroFramework.Controls.MetroRadioButton deRadioButton;
        private MetroFramework.Controls.MetroRadioButton ukRadioButton;
        private MetroFramework.Controls.MetroRadioButton usRadioButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ListBox emailListBox;
        private MetroFramework.Controls.MetroLabel label5;
        private MetroFramework.Controls.MetroTabPage sendEmailTabPage;
        private MetroFramework.Controls.MetroButton stopEmailButton;
        private MetroFramework.Controls.MetroButton sendSelectedEmailButton;
        private System.Windows.Forms.RichTextBox dedupRichTextBox;
        private MetroFramework.Controls.MetroButton selectDedupButton;
        private MetroFramework.Controls.MetroTextBox dedupFileTextBox;
        private MetroFramework.Controls.MetroLabel label17;
        private MetroFramework.Controls.MetroButton sendEmailButton;
        private MetroFramework.Controls.MetroCheckBox realCheckBox;
        private System.Windows.Forms.ProgressBar progressBar;
        private MetroFramework.Controls.MetroButton aboutButton;
        private MetroFramework.Controls.MetroLabel labelVersion;
        private MetroFramework.Controls.MetroLabel label19;
        private MetroFramework.Controls.MetroLabel label18;
        private MetroFramework.Controls.MetroLabel label6;
        private MetroFramework.Controls.MetroTextBox emailTextBox;
        private MetroFramework.Controls.MetroLabel label9;
        private MetroFramework.Controls.MetroTextBox portTextBox;
        private MetroFramework.Controls.MetroLabel label8;
        private MetroFramework.Controls.MetroTextBox smtpTextBox;
        private MetroFramework.Controls.MetroLabel label7;
        private MetroFramework.Controls.MetroTextBox passwordTextBox;
        private MetroFramework.Controls.MetroCheckBox sslCheckBox;
        private MetroFramework.Controls.MetroButton addEmailButton;
        private MetroFramework.Controls.MetroButton deleteEmailButton;
        private MetroFramework.Controls.MetroButton testEmailButton;
        private MetroFramework.Controls.MetroButton updateEmailButton;
        private MetroFramework.Controls.MetroTabPage emailTemplateTabPage;
        private MetroFramework.Controls.MetroTextBox emailBodyTextBox;
        private MetroFramework.Controls.MetroLabel label10;
        private MetroFramework.Controls.MetroTextBox emailItemTextBox;
        private MetroFramework.Controls.MetroLabel label11;
        private MetroFramework.Controls.MetroButton testButton;
        private MetroFramework.Controls.MetroLabel label15;
        private MetroFramework.Controls.MetroTextBox subjectTextBox;
        private MetroFramework.Controls.MetroButton saveButton;
        private MetroFramework.Controls.MetroCheckBox useHTMLCheckBox;
        private MetroFramework.Controls.MetroButton resetButton;
        private System.Windows.Forms.RichTextBox emailRichTextBox;
        private MetroFramework.Controls.MetroTextBox testEmailTextBox;
        private MetroFramework.Controls.MetroTabPage advanceTabPage;
        private MetroFramework.Controls.MetroTextBox asinTextBox;
        private MetroFramework.Controls.MetroLabel label12;
        private System.Windows.Forms.ListBox asinListBox;
        private MetroFramework.Controls.MetroCheckBox asinTemplateCheckBox;
        private MetroFramework.Controls.MetroTextBox asinSubjectTextBox;
        private MetroFramework.Controls.MetroLabel label13;
        private MetroFramework.Controls.MetroTextBox asinEmailBodyTextBox;
        private MetroFramework.Controls.MetroLabel label14;
        private MetroFramework.Controls.MetroButton deleteASINButton;
        private MetroFramework.Controls.MetroButton saveASINButton;
        private MetroFramework.Controls.MetroRadioButton excludeASINRadioButton;
        private MetroFramework.Controls.MetroRadioButton excludeOrderRadioButton;
        private MetroFramework.Controls.MetroCheckBox overrideASINCheckBox;
        private MetroFramework.Controls.MetroButton loadEmailServerButton;
        private MetroFramework.Controls.MetroButton saveEmailServerButton;
        private MetroFramework.Controls.MetroButton loadEmailTemplateButton;
        private MetroFramework.Controls.MetroButton saveEmailTemplateButton;
        private MetroFramework.Controls.MetroTabPage getOrdersTabPage;

        private MetroFramework.Controls.MetroTrackBar getOrdersTrackBar;
        private MetroFramework.Controls.MetroButton getOrdersButton;
        private System.Windows.Forms.ListView orderListView;
        private System.Windows.Forms.ColumnHeader OrderIdHeader;
        private System.Windows.Forms.ColumnHeader orderDateHeader;
        private System.Windows.Forms.ColumnHeader lastUpdatedColumnHeader;
        private System.Windows.Forms.ColumnHeader buyerNameHeader;
        private System.Windows.Forms.ColumnHeader buyerCommentColumnHeader;
        private MetroFramework.Controls.MetroTabPage trackTabPage;
        private MetroFramework.Controls.MetroLabel label29;
        private MetroFramework.Controls.MetroTextBox upsAccessTokenTextBox;
        private MetroFramework.Controls.MetroLabel label31;
        private MetroFramework.Controls.MetroTextBox upsUserNameTextBox;
        private MetroFramework.Controls.MetroLabel label30;
        private MetroFramework.Controls.MetroTextBox upsPasswordTextBox;
        private MetroFramework.Controls.MetroButton saveTrackingButton;

        private MetroFramework.Controls.MetroButton selectTrackingInfoFileButton;
        private MetroFramework.Controls.MetroTextBox trackingFileTextBox;
        private MetroFramework.Controls.MetroLabel label32;
        private MetroFramework.Controls.MetroTextBox fedexPasswordTextBox;
        private MetroFramework.Controls.MetroLabel label35;
        private MetroFramework.Controls.MetroTextBox fedexKeyTextBox;
        private MetroFramework.Controls.MetroLabel label36;
        private System.Windows.Forms.GroupBox groupBox4;
        private MetroFramework.Controls.MetroTextBox uspsUserIDTextBox;
        private MetroFramework.Controls.MetroLabel label37;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private MetroFramework.Controls.MetroTextBox testTrackingIDTextBox;
        private MetroFramework.Controls.MetroComboBox testTrackingCarrierComboBox;
        private MetroFramework.Controls.MetroButton testTrackingButton;
        private MetroFramework.Controls.MetroCheckBox useServerTrackingCheckBox;
        private MetroFramework.Controls.MetroLabel label38;
        private MetroFramework.Controls.MetroLabel label34;
        private MetroFramework.Controls.MetroTextBox textBoxEndDay;
        private MetroFramework.Controls.MetroLabel label27;
        private MetroFramework.Controls.MetroTextBox textBoxStartDay;
        private MetroFramework.Controls.MetroLabel dontSendLabel;
        private MetroFramework.Controls.MetroLabel searchLabel;

        private MetroFramework.Controls.MetroButton loadOrdersButton;
        private MetroFramework.Controls.MetroButton saveOrdersButton;
        private MetroFramework.Controls.MetroButton stopButton;
        private MetroFramework.Controls.MetroLabel label33;
        private MetroFramework.Controls.MetroTextBox feedFilesFolderTextBox;
        private MetroFramework.Controls.MetroButton selectFeedFilesFolderButton;
        private MetroFramework.Controls.MetroButton checkVersionButton;
        private MetroFramework.Controls.MetroLabel label28;
        private MetroFramework.Controls.MetroLabel label39;
        private MetroFramework.Controls.MetroTextBox emailTimeDelayTextBox;
        private MetroFramework.Controls.MetroLabel label16;
        private MetroFramework.Controls.MetroTextBox emailLoginTextBox;
        private MetroFramework.Controls.MetroButton selectAttachmentMetroButton;
        private MetroFramework.Controls.MetroCheckBox useAttachmentMetroCheckBox;
        private MetroFramework.Controls.MetroTextBox attachmentMetroTextBox;
        private MetroFramework.Controls.MetroButton deleteEmailTemplateMetroButton;
        private System.Windows.Forms.ComboBox emailTemplateSetMetroComboBox;
        private MetroFramework.Controls.MetroButton asinSelectAttachmentMetroButton;
        private MetroFramework.Controls.MetroCheckBox asinIncludeAttachmentMetroCheckBox;
        private MetroFramework.Controls.MetroTextBox asinAttachmentMetroTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private MetroFramework.Controls.MetroRadioButton whitelistRadioButton;
        private MetroFramework.Controls.MetroRadioButton blacklistRadioButton;
        private MetroFramework.Controls.MetroTabPage getOrdersFromFeedTabPage;
        private MetroFramework.Controls.MetroTabPage mwsReportTabPage;
        private MetroFramework.Controls.MetroTabPage filterOrdersTabPage;
        private MetroFramework.Controls.MetroTabControl getOrderTabControl;
        private MetroFramework.Controls.MetroTabPage getShippedOrdersTabPage;
        private MetroFramework.Controls.MetroTextBox trackingFilterMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroTextBox orderIdFilterMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroTextBox buyerNameMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox asinFilterMetroTextBox;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private System.Windows.Forms.ColumnHeader carrierColumnHeader;
        private System.Windows.Forms.ColumnHeader trackingColumnHeader;
        private System.Windows.Forms.ColumnHeader asinColumnHeader;
        private System.Windows.Forms.ColumnHeader statusColumnHeader;
        private System.Windows.Forms.ColumnHeader fulfillmentChannelColumnHeader;
        private MetroFramework.Controls.MetroButton clearOrdersMetroButton;
        private MetroFramework.Controls.MetroLabel mwsThrottleMetroLabel;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.DateTimePicker reportEndDateTimePicker;
        private MetroFramework.Controls.MetroButton selectMatchMetroButton;
        private MetroFramework.Controls.MetroButton reverseSelectMetroButton;
        private MetroFramework.Controls.MetroButton getReportListMetroButton;
        private MetroFramework.Controls.MetroComboBox reportsMetroComboBox;
        private MetroFramework.Controls.MetroButton downloadReportMetroButton;
        private MetroFramework.Controls.MetroButton requestReportMetroButton;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.DateTimePicker reportStartDateTimePicker;
        private MetroFramework.Controls.MetroTrackBar getOrdersEndTrackBar;
        private MetroFramework.Controls.MetroTrackBar dedupTrackBar;
        private MetroFramework.Controls.MetroRadioButton mfnRadioButton;
        private MetroFramework.Controls.MetroRadioButton fbaRadioButton;
        private MetroFramework.Controls.MetroRadioButton bothRadioButton;
        private System.Windows.Forms.LinkLabel fbaReportLinkLabel;
        private System.Windows.Forms.LinkLabel confirmShipmentLinkLabel;
        private MetroFramework.Controls.MetroLabel modeMetroLabel;
        private MetroFramework.Controls.MetroTrackBar modeMetroTrackBar;
        private MetroFramework.Controls.MetroCheckBox trackingCheckBox;
        private MetroFramework.Controls.MetroCheckBox ignoreDuplicationMetroCheckBox;
        private MetroFramework.Controls.MetroCheckBox ignoreDedupCheckBox;
    }
}
