/*
 * Event handlers for the main form. They keep user choices in the registry, load and save email
 * accounts and templates through file dialogs, fetch license, blacklist and tracking data over
 * HTTP unless FREE is set, and open order, tracking and product pages from the order list. They
 * also run the report list, request and download calls through the client that
 * getMarketplaceWebServiceClient returns. Several handlers share state: the auto flag suppresses
 * message boxes, getMoreFeedbackMode picks the report type and the template registry name, and
 * stopped blocks mode changes. The report flow follows a fixed order: requesting a report adds its
 * id to requestedReport and enables timer, and each tick clicks the list button, which removes ids
 * that have appeared and disables timer once none remain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TalneRio.Model;
using MetroFramework;
using MetroFramework.Forms;
namespace TalneRio {
    public partial class MainForm : MetroForm {

        /// <summary>
        /// Several radio buttons share this handler, and it runs on both check and uncheck, so only
        /// the button becoming checked acts. Its Tag must hold the marketplace id string for the
        /// cast to succeed.
        /// </summary>
        void marketplaceRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (((RadioButton)sender).Checked) {
                marketPlaceTextBox.Text = (string)((RadioButton)sender).Tag;
                
                // The id is written before LoadFromReg so that the reload reads the newly chosen
                // marketplace and not the previous one.
                Utils.writeRegistry("MarketplaceId", marketPlaceTextBox.Text);
                LoadFromReg();
            }
        }
        /// <summary>
        /// The license fetch and the blacklist fetch sit in separate try blocks, so a failure in
        /// the first still lets the blacklist request run. Only the license part needs a non-blank
        /// merchant id; returning early skips both.
        /// </summary>
        void refreshLicenseButton_Click(object sender, EventArgs e) {
            try {
                if (string.IsNullOrWhiteSpace(merchantIdTextBox.Text)) {
                    MessageBox.Show("Your MerchantId is empty, please provide a merchant Id first!");
                    return;
                }
                System.Net.WebClient wc = new System.Net.WebClient();

                FeedbackLicense license = getLicense();
                // The hash covers merchantId, level, sent and signature concatenated in that
                // order. It is set before serialization so that it travels inside the token.
                license.hash = Utils.GetClientSideHash(license.merchantId + license.level + license.sent + license.signature);

                // The whole license object is serialized and URL-encoded into a single token query
                // parameter.
                string jsonData = "http://feedback-tool.example/JSON.aspx?function=getlicense&token=" + UrlEncode(Utils.Serialize(license)); 

                // When FREE is set, no request is made and no message appears, even though the
                // token was already built.
                if (!FREE) {
                    string jsonString = wc.DownloadString(jsonData);
                    if (!string.IsNullOrEmpty(jsonString)) {
                        FeedbackLicense l = Utils.Deserialize<FeedbackLicense>(jsonString);
                        // A response counts only if it passes isValid and its signature equals
                        // this machine's FingerPrint.Value(). The raw JSON is then stored
                        // encrypted under "license" plus the merchant id, so merchant A1B2 is
                        // stored as "licenseA1B2".
                        if (l.isValid() && l.signature == FingerPrint.Value()) {
                            writeRegistry("license" + l.merchantId, Utils.Encrypt(jsonString));
                            StringBuilder sb = new StringBuilder();
                            sb.Append("A new ");
                            // Level 3 is described as free and every other level as paid, but only
                            // levels above 3 add the expiry line.
                            if (l.level == 3) {
                                sb.Append("free");
                            } else {
                                sb.Append("paid");
                            }
                            sb.AppendLine(" license is downloaded.");
                            if (l.level > 3) {
                                sb.AppendLine("Your paid license will expire at " + l.licenseExp.ToShortDateString());
                            }
                            sb.AppendLine("You can send " + l.left + " more emails this month.");
                            // auto suppresses every message box in this method, including the one
                            // for errors.
                            if (!auto) {
                                MessageBox.Show(sb.ToString());
                            }
                        } else {
                            if (!auto) {
                                MessageBox.Show("Sorry, Something wrong. Please make sure your system time is correct.");
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // The message includes the full exception text, stack trace included.
                if (!auto) {
                    MessageBox.Show("Sorry, Something wrong. Please try again later.\r\n" + ex.ToString());
                }
            }
            /** Get ASIN blacklist **/
            try {
                // Both the merchantid parameter and the token hash use the trimmed merchant id, so
                // surrounding spaces in the text box do not change the request.
                string blacklistapi = "http://feedback-tool.example/JSON.aspx?function=getblacklist&merchantid=" + merchantIdTextBox.Text.Trim() + "&token=" + UrlEncode(Utils.GetClientSideHash(merchantIdTextBox.Text.Trim()));

                System.Net.WebClient wc2 = new System.Net.WebClient();
                // The handler is attached before the download starts, and the result is handled
                // asynchronously in wc2_DownloadStringCompleted after this method has returned.
                // The empty catch below only covers building the URI and starting the request.
                wc2.DownloadStringCompleted += new System.Net.DownloadStringCompletedEventHandler(wc2_DownloadStringCompleted);
                if (!FREE) {
                    wc2.DownloadStringAsync(new Uri(blacklistapi));
                }
            } catch (Exception ) {
            }

        }
        /// <summary>
        /// Serializes the list box accounts with getEmailsFromListBox, encrypts the whole text as
        /// one block, and overwrites the chosen file.
        /// </summary>
        void saveEmailServerButton_Click(object sender, EventArgs e) {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt";
            if (DialogResult.OK == dialog.ShowDialog()) {
                string emailAccounts = Utils.Serialize<EmailAccounts>(getEmailsFromListBox());
                // Encrypt
                emailAccounts = Utils.Encrypt(emailAccounts);
                System.IO.File.WriteAllText(dialog.FileName, emailAccounts);
            }
        }
        /// <summary>
        /// Reverses saveEmailServerButton_Click by reading, decrypting, deserializing, then filling
        /// the list. A failure at any of these steps shows the same single message, unless auto is
        /// set.
        /// </summary>
        void loadEmailServerButton_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt";
            if (DialogResult.OK == dialog.ShowDialog()) {
                try {
                    string emailAccounts = System.IO.File.ReadAllText(dialog.FileName);
                    emailAccounts = Utils.Decrypt(emailAccounts);
                    TalneRio.EmailAccounts accounts = Utils.Deserialize<EmailAccounts>(emailAccounts);

                    EmailAccount[] emails = accounts.emails;
                    // Setting this text raises emailTimeDelayTextBox_TextChanged, which calls
                    // saveEmailListBox whenever the new text parses as an integer.
                    emailTimeDelayTextBox.Text = accounts.delayInSeconds.ToString();
                    emailListBox.Items.Clear();
                    emailListBox.Items.AddRange(emails);
                } catch {
                    if (!auto) {
                        MessageBox.Show("Sorry, load email server from file failed.");
                    }
                }
            }
        }
        /// <summary>
        /// Templates are written as plain serialized text, without the encryption and file filter
        /// that email accounts use.
        /// </summary>
        void saveEmailTemplateButton_Click(object sender, EventArgs e) {
            SaveFileDialog dialog = new SaveFileDialog();
            if (DialogResult.OK == dialog.ShowDialog()) {
                EmailTemplate template = this.getEmailTemplate();

                System.IO.File.WriteAllText(dialog.FileName, Utils.Serialize<EmailTemplate>(template));
            }
        }

        /// <summary>
        /// Parsing goes through loadEmailTemplateFromString, the same path used for templates
        /// stored in the registry.
        /// </summary>
        void loadEmailTemplateButton_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();

            if (DialogResult.OK == dialog.ShowDialog()) {
                string template = System.IO.File.ReadAllText(dialog.FileName);
                loadEmailTemplateFromString(template);
            }
        }
        /// <summary>
        /// Restores the default subject, body and per-item markup. Angle-bracket placeholders such
        /// as &lt;OrderId&gt;, &lt;ItemList&gt; and &lt;ItemTitle&gt; stay as literal text here.
        /// </summary>
        void resetButton_Click(object sender, EventArgs e) {
            subjectTextBox.Text = "About your recent order from Amazon (<OrderId>)";
            emailBodyTextBox.Text = @"Dear <BuyerName>:<br/><br/>

We are contacting you to ensure that your expectations were met for your order with us.<br/><br/>

Here are the details for the order:<br/>
Order Number: <OrderId><br/>
Order Date: <PurchaseDate><br/>
<ItemList>

<br/>Our goal is for you to be completely satisfied with this transaction. If this is not the case, we would appreciate it if you would give us a chance to address your concerns before leaving feedback.<br/><br/>

If you've had a pleasant buying experience, we would be grateful if you would leave us positive feedback by clicking on the following link:<br/><br/>

<a href=""<FeedbackLink>"">Leave Feedback</a><br/><br/>

Thank You!<br/>

xxxx Company";
            // The item template holds one list element; its <ASINDetailLink> and <ItemTitle>
            // placeholders stay as literal text in the box.
            emailItemTextBox.Text = "<li><a href=\"<ASINDetailLink>\"><ItemTitle></a></li>";

            // The default body is HTML markup, so HTML mode is switched on with it.
            useHTMLCheckBox.Checked = true;
        }
        /// <summary>
        /// Below license level 4 the box is forced back off. That raises this handler again with
        /// Checked false, which skips the inner branch, so it does not loop.
        /// </summary>
        private void asinTemplateCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (asinTemplateCheckBox.Checked) {
                if (getLicense().level < 4) {
                    asinTemplateCheckBox.Checked = false;
                    System.Windows.Forms.MessageBox.Show("Advanced Template is for paid user only.");
                    return;
                }
            }
        }
        /// <summary>
        /// Both override fields can be edited only while the override box is checked.
        /// </summary>
        private void overrideASINCheckBox_CheckedChanged(object sender, EventArgs e) {
            asinEmailBodyTextBox.Enabled = overrideASINCheckBox.Checked;
            asinSubjectTextBox.Enabled = overrideASINCheckBox.Checked;
        }

        // open ASIN link or tracking link
        private void orderListView_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Acts only on a left double-click with exactly one row selected.
            if (e.Button == MouseButtons.Left) {
                if (orderListView.SelectedItems.Count == 1) {
                    // The column is found by hit-testing the current mouse position converted to
                    // client coordinates, then finding the clicked subitem's index within its row.
                    Point cp = orderListView.PointToClient(Control.MousePosition);
                    ListViewHitTestInfo hit = orderListView.HitTest(cp);
                    int indexOfColumn = hit.Item.SubItems.IndexOf(hit.SubItem);

                    ListViewItem item = orderListView.SelectedItems[0];
                    MyOrder o = (MyOrder)item.Tag;

                    String link = null;
                    // Column index to action: 0 opens the order details, 3 opens the buyer contact
                    // page, 6 or 7 open carrier tracking, and 8 opens one page per item ASIN.
                    // Columns 4, 5 and any others do nothing.
                    switch (indexOfColumn) {
                        case 0: // Order ID
                            // The host comes from the order's marketplace id, so orders from
                            // different marketplaces open on their own host.
                            link = Utils.getSCAddressFromMarketplaceId(o.order.MarketplaceId) + "/gp/orders-v2/details?orderID=" + o.order.AmazonOrderId;
                            System.Diagnostics.Process.Start(link);
                            break;
                        case 3: // contact buyer
                            link = "https://sellercentral.amazon.com/gp/help/contact/contact.html?orderID=" + o.order.AmazonOrderId;
                            System.Diagnostics.Process.Start(link);
                            break;
                        case 4:
                            break;
                        case 5:
                            break;
                        case 6:
                        case 7:
                            {
                                // Carrier text from column 6 is lowercased so that "UPS" matches
                                // "ups". An unrecognised carrier leaves link null and nothing
                                // opens. The tracking number always comes from column 7, whichever
                                // of the two columns was clicked.
                                string carrier = item.SubItems[6].Text.ToLower();
                                string trackingNumber = item.SubItems[7].Text;
                                link = null;
                                if (carrier == "ups") {
                                    link = "http://wwwapps.ups.com/ietracking/tracking.cgi?tracknum=" + trackingNumber;
                                }
                                if (carrier == "fedex") {
                        link = "https://www.fedex.com/apps/fedextrack/?action=track&trackingnumber=" + trackingNumber;
                                }
                                if (carrier == "usps") {
                                    link = "https://tools.usps.com/go/TrackConfirmAction?qtc_tLabels1=" + trackingNumber;
                                }
                                if (carrier == "lasership") {
                                    link = "http://www.lasership.com/track/" + trackingNumber;
                                }
                                if (carrier == "dhl") {
                                    link = "http://www.dhl.com/en/express/tracking.html?AWB=" + trackingNumber + "&brand=DHL";
                                }
                                if (carrier == "prestige") {
                                    // This carrier's link does not include the tracking number.
                                    link = "http://www.prestigedelivery.com/trackpackage.aspx";
                                }
                                if (link != null) {
                                    System.Diagnostics.Process.Start(link);
                                }
                            }
                            break;
                        case 8: // open asin pages
                            // One browser launch per order item. Orders whose items are null open
                            // nothing.
                            if (o.items != null) {
                                foreach (MarketplaceWebServiceOrders.Model.OrderItem i in o.items) {
                                    link = "http://feedback-tool.example/pw.aspx?asin=" + i.ASIN + "&marketplace=" + Utils.getAmazonFromMarketplaceId(o.order.MarketplaceId);
                                    System.Diagnostics.Process.Start(link);
                                }
                            }
                            break;
                    }
                }
            }
        }

        private void aboutButton_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://feedback-tool.example");
        }

        /// <summary>
        /// Only the checked button's Tag is saved; this handler makes no other change to the
        /// interface.
        /// </summary>
        void languageRadioButton_CheckedChanged(object sender, EventArgs e) {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked) {
                Utils.writeRegistry("language", (string)radioButton.Tag);
            }
        }
        private void checkVersionButton_Click(object sender, EventArgs e) {
            try {
                System.Net.WebClient client = new System.Net.WebClient();
                // The trimmed text of the version file is compared with the running assembly's
                // version.
                string version = client.DownloadString("http://feedback-tool.example/version.txt").Trim();
                Version current = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                Version latest;
                bool newer = Version.TryParse(version, out latest) ? latest > current : version.CompareTo(current.ToString()) > 0;
                if (newer) {
                    if (DialogResult.Yes == MessageBox.Show("Do you want to download new version?", "New version found", MessageBoxButtons.YesNo)) {
                        System.Diagnostics.Process.Start("http://feedback-tool.example");
                    }
                } else {
                    MessageBox.Show("No new version found.");
                }
            } catch {
                MessageBox.Show("Sorry, check version failed. Please try again later or contact us.");
            }
            
        }

        private void getOrdersEndTrackBar_Scroll(object sender, ScrollEventArgs e) {
            // Keeps the start bar strictly above the end bar. With end moved to 5 while start is
            // 5, start becomes 6.
            if (getOrdersEndTrackBar.Value >= getOrdersTrackBar.Value) {
                getOrdersTrackBar.Value = getOrdersEndTrackBar.Value + 1;
            }
            setOrdersDateRange();
        }

        /// <summary>
        /// Copies both trackbar values into their text boxes and persists them under GetOrdersDate
        /// and GetOrdersDateEnd.
        /// </summary>
        void setOrdersDateRange() {
            textBoxStartDay.Text = getOrdersTrackBar.Value.ToString();
            textBoxEndDay.Text = getOrdersEndTrackBar.Value.ToString();
            writeRegistry("GetOrdersDate", getOrdersTrackBar.Value.ToString());
            writeRegistry("GetOrdersDateEnd", getOrdersEndTrackBar.Value.ToString());
        }

        /// <summary>
        /// Rewords the two exclusion options for blacklist or whitelist mode. The stored flag is
        /// whitelistRadioButton.Checked, which stays correct only because the two radio buttons are
        /// mutually exclusive.
        /// </summary>
        void blacklistRadioButton_CheckedChanged(object sender, EventArgs e) {
            if (blacklistRadioButton.Checked) {
                excludeOrderRadioButton.Text = "Skip orders contain this asin. No email will be sent if an order has this ASIN";
                excludeASINRadioButton.Text = "Exclude this asin from regular email template (if an order has other asins it will send email)";
            } else {
                excludeOrderRadioButton.Text = "Only send email for orders has whitelist asin. (No email for orders contains other asin)";
                excludeASINRadioButton.Text = "Send email if the order has this asin. (Other asin in the same order will be excluded) ";
            }
            // This runs on both check and uncheck of the blacklist button, so the flag is
            // rewritten on every switch.
            writeRegistry("WhitelistMode", whitelistRadioButton.Checked.ToString());
        }

        private void timer_Tick(object sender, EventArgs e) {
            // Each tick acts like a click on the report-list button.
            // requestReportMetroButton_Click enables the timer, and the list handler disables it
            // once no requested reports are pending.
            getReportListMetroButton.PerformClick();
        }


        void saveTrackingButton_Click(object sender, EventArgs e) {
            // Each credential is trimmed and encrypted separately before it is stored.
            writeRegistry("UPSAccessToken", Utils.Encrypt(upsAccessTokenTextBox.Text.Trim()));
            writeRegistry("UPSUserName", Utils.Encrypt(upsUserNameTextBox.Text.Trim()));
            writeRegistry("UPSPassword", Utils.Encrypt(upsPasswordTextBox.Text.Trim()));

            writeRegistry("FedexKey", Utils.Encrypt(fedexKeyTextBox.Text.Trim()));
            writeRegistry("FedexPassword", Utils.Encrypt(fedexPasswordTextBox.Text.Trim()));
            writeRegistry("USPSUserID", Utils.Encrypt(uspsUserIDTextBox.Text.Trim()));
        }

        void selectTrackingInfoFileButton_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK) {
                // Setting the text raises trackingFileTextBox_TextChanged, which persists the
                // path. Typing a path by hand is persisted the same way.
                trackingFileTextBox.Text = dialog.FileName;
            }
        }
        void trackingFileTextBox_TextChanged(object sender, EventArgs e) {
            writeRegistry("trackingFile", trackingFileTextBox.Text);
        }
        void getOrderTabControl_SelectedIndexChanged(object sender, EventArgs e) {
            // SelectedIndex is -1 while the tab control has no pages, as during the mode switch,
            // and that value is not saved.
            if (getOrderTabControl.SelectedIndex >= 0) {
                writeRegistry("getOrdersTab", getOrderTabControl.SelectedIndex.ToString());
            }
        }

        private void selectFeedFilesFolderButton_Click(object sender, EventArgs e) {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK) {
                // The chosen folder is persisted by feedFilesFolderTextBox_TextChanged when the
                // text changes.
                feedFilesFolderTextBox.Text = dialog.SelectedPath;
            }
        }

        private void feedFilesFolderTextBox_TextChanged(object sender, EventArgs e) {
            writeRegistry("feedFilesFolder", feedFilesFolderTextBox.Text);
        }
        private void confirmShipmentLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.amazon.com/gp/help/customer/display.html?nodeId=200340910");
        }

        private void merchantIdTextBox_TextChanged(object sender, EventArgs e) {
            // Any edit to the merchant id, even one character, empties the order list.
            orderListView.Items.Clear();
        }

        private void useServerTrackingCheckBox_CheckedChanged(object sender, EventArgs e) {
            // The checkbox state is saved before the fetch, so a failure that unchecks the box
            // below saves "False" again through a second run of this handler.
            writeRegistry("useServerTrackingCred", useServerTrackingCheckBox.Checked.ToString());
            if (useServerTrackingCheckBox.Checked) {
                try {
                    if (!FREE) {
                        System.Net.WebClient wc = new System.Net.WebClient();
                        // The response is decrypted, then deserialized into trackingCredentials.
                        // When FREE is set, checking the box succeeds without fetching anything.
                        string jsonString = wc.DownloadString("http://feedback-tool.example/JSON.aspx?function=gettrackingcred");
                        trackingCredentials = Utils.Deserialize<TrackingCredentials>(Utils.Decrypt(jsonString));
                    }
                } catch {
                    if (!auto) {
                        MessageBox.Show("Sorry, server side tracking info is not available now");
                    }
                    // Unchecking raises this handler again, and that run only writes the flag,
                    // because Checked is now false.
                    useServerTrackingCheckBox.Checked = false;
                }
            }
        }
        private void testTrackingButton_Click(object sender, EventArgs e) {
            // The service is built outside the try, so exceptions from getTrackingCred or the
            // constructor are not caught here.
            Tracking.TrackingService ts = new Tracking.TrackingService(getTrackingCred());

            try {
                // The carrier is passed as the combo box text exactly as shown; any exception from
                // the check produces the generic message.
                if (ts.IsDelivered(testTrackingIDTextBox.Text, testTrackingCarrierComboBox.Text)) {
                    MessageBox.Show("The package is delivered.");
                } else {
                    MessageBox.Show("The package is NOT delivered.");
                }
            } catch (Exception) {
                MessageBox.Show("Something is wrong, please contact us if you want more detail.");
            }
        }
        private void emailTimeDelayTextBox_TextChanged(object sender, EventArgs e) {
            int delayInSeconds;
	        // Only text that parses as an integer triggers saveEmailListBox. Typing "30" saves
	        // after "3" and again after "30", while "" or "5s" saves nothing.
	        if(Int32.TryParse(this.emailTimeDelayTextBox.Text, out delayInSeconds)) {
                saveEmailListBox();
            } 
        }

        void fbaReportLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.amazon.com/gp/help/customer/display.html/?nodeId=200592790");
        }

        void orderListView_ColumnClick(object sender, ColumnClickEventArgs e) {
        // Clicking a new column sorts it ascending. Clicking the current sortColumn again flips
        // between ascending and descending.
        if (e.Column != sortColumn)
            {
                // Set the sort column to the new column.
                sortColumn = e.Column;
                // Set the sort order to ascending by default.
                orderListView.Sorting = SortOrder.Ascending;
            }
            else
            {
                // Determine what the last sort order was and change it.
                if (orderListView.Sorting == SortOrder.Ascending)
                    orderListView.Sorting = SortOrder.Descending;
                else
                    orderListView.Sorting = SortOrder.Ascending;
            }

            // Call the sort method to manually sort.
            orderListView.Sort();
            // Set the ListViewItemSorter property to a new ListViewItemComparer
            // object.
            this.orderListView.ListViewItemSorter = new ListViewItemComparer(e.Column, orderListView.Sorting);
        }

        void orderListView_KeyDown(object sender, KeyEventArgs e) {
            // The Delete key removes the selected rows from the list view only.
            if (e.KeyCode == Keys.Delete) {
                if (orderListView.SelectedItems.Count > 0) {
                    foreach (ListViewItem i in ((ListView)sender).SelectedItems) {
                        i.Remove();
                    }
                }
            }
        }

        void clearOrdersMetroButton_Click(object sender, EventArgs e) {
            // nextToken is cleared together with the list.
            this.nextToken = null;
            orderListView.Items.Clear();
        }

        void deleteEmailTemplateMetroButton_Click(object sender, EventArgs e) {
            // A blank combo text would address the bare EMAIL_TEMPLATES name, so a selection is
            // required.
            if (string.IsNullOrWhiteSpace(emailTemplateSetMetroComboBox.Text)) {
                MessageBox.Show("You must select a template first!");
                return;
            }
            // Writes null under the template's registry name, then reloads the combo from the
            // registry and selects the first remaining entry if there is one.
            writeRegistry(EMAIL_TEMPLATES + emailTemplateSetMetroComboBox.Text, null);

            refreshEmailTemplateFromReg();
            if (emailTemplateSetMetroComboBox.Items.Count > 0) {
                emailTemplateSetMetroComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Each mode remembers its own selected template: get-more-feedback mode uses
        /// "selectedEmailTemplate" and the other mode uses "selectedEmailTemplateForRemove".
        /// </summary>
        string EmailTemplateRegName {
            get {
                return this.getMoreFeedbackMode ? "selectedEmailTemplate" : "selectedEmailTemplateForRemove";
            }
        }
        void emailTemplateSetMetroComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Save selected template id
            writeRegistry(EmailTemplateRegName, this.emailTemplateSetMetroComboBox.Text);

            // The template body is stored under EMAIL_TEMPLATES plus the template name. An empty
            // value leaves the editor unchanged.
            string template = readRegistry(EMAIL_TEMPLATES + this.emailTemplateSetMetroComboBox.Text).Trim();
            if (!string.IsNullOrEmpty(template)) {
                loadEmailTemplateFromString(template);
            }
        }
        void mainTabControl_SelectedIndexChanged(object sender, EventArgs e) {
            // -1 is skipped, which happens while the pages are cleared during a mode switch.
            if (mainTabControl.SelectedIndex >= 0) {
                writeRegistry("tabSelected", mainTabControl.SelectedIndex.ToString());
            }
        }

        /// <summary>
        /// MWS Report related
        /// </summary>
        void getReportListMetroButton_Click(object sender, EventArgs e) {
            // The report type follows the mode and must match the one used in
            // requestReportMetroButton_Click, or pending request ids would never be found.
            MarketplaceWebService.MarketplaceWebService client = getMarketplaceWebServiceClient();
            MarketplaceWebService.Model.GetReportListRequest request = new MarketplaceWebService.Model.GetReportListRequest();
            request.Merchant = this.merchantIdTextBox.Text;

            request.ReportTypeList = new MarketplaceWebService.Model.TypeList();
            request.ReportTypeList.Type = new List<string>();

            if (getMoreFeedbackMode) {
                request.ReportTypeList.Type.Add("_GET_AMAZON_FULFILLED_SHIPMENTS_DATA_");
            } else {
                request.ReportTypeList.Type.Add("_GET_SELLER_FEEDBACK_DATA_");
            }

            try {
                MarketplaceWebService.Model.GetReportListResponse response = client.GetReportList(request);
                reportsMetroComboBox.Items.Clear();
                bool showDialog = false;
                // Each report is wrapped in an MWSReport. A report whose request id is pending is
                // flagged justRequested and removed from requestedReport, so later polls do not
                // announce it again.
                response.GetReportListResult.ReportInfo.ForEach(r => {
                    MWSReport m = new MWSReport();
                    m.info = r;
                    if (this.requestedReport.Contains(r.ReportRequestId)) {
                        showDialog = true;
                        m.justRequested = true;
                        requestedReport.Remove(r.ReportRequestId);
                    }
                    reportsMetroComboBox.Items.Add(m);
                });
                // The newest listed report is selected first. The "no report" message is held back
                // while the timer is polling, so it does not pop up on every tick.
                if (reportsMetroComboBox.Items.Count > 0) {
                    reportsMetroComboBox.SelectedIndex = 0;
                } else {
                    if (!this.timer.Enabled) {
                        MessageBox.Show("No report is found. Please request one first.");
                    }
                }
                if (showDialog) {
                    // The timer stops only once all pending requests have appeared. With two
                    // pending and one found, polling continues but the message still shows.
                    if (this.requestedReport.Count == 0) {
                        this.timer.Enabled = false;
                    }
                    MessageBox.Show("Your recently requested report is avaiable to be used now!");
                }
            } catch {
                MessageBox.Show("Exception when get report list.");
            }
        }

        void downloadReportMetroButton_Click(object sender, EventArgs e) {
            // An item must be selected because its ReportId identifies the download.
            if (reportsMetroComboBox.SelectedItem == null) {
                MessageBox.Show("Please select a report first.");
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Text files (*.txt)|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK) {
                // The file is deleted first because OpenOrCreate does not truncate, and a shorter
                // report would otherwise leave old bytes at the end.
                System.IO.File.Delete(dialog.FileName);
                MarketplaceWebService.MarketplaceWebService client = getMarketplaceWebServiceClient();
                MarketplaceWebService.Model.GetReportRequest request = new MarketplaceWebService.Model.GetReportRequest();
                request.Merchant = this.merchantIdTextBox.Text;
                request.ReportId = ((MWSReport)reportsMetroComboBox.SelectedItem).info.ReportId;
                // The open stream is handed to the client as the report's destination, and it is
                // closed on both the success and the failure path.
                request.Report = System.IO.File.Open(dialog.FileName,
                                     System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);

                try {
                    MarketplaceWebService.Model.GetReportResponse response = client.GetReport(request);
                    request.Report.Close();
                    MessageBox.Show("Download completed.");
                    

                } catch {
                    request.Report.Close();
                    MessageBox.Show("Exception when get report list.");
                }
            }
        }
        void requestReportMetroButton_Click(object sender, EventArgs e) {
            // Requests one report for the merchant, the single marketplace id in the text box, the
            // report type for the current mode, and the picker date range.
            MarketplaceWebService.MarketplaceWebService service = getMarketplaceWebServiceClient();
            MarketplaceWebService.Model.RequestReportRequest request = new MarketplaceWebService.Model.RequestReportRequest();
            request.Merchant = merchantIdTextBox.Text;
            request.MarketplaceIdList = new MarketplaceWebService.Model.IdList();
            request.MarketplaceIdList.Id = new List<string>() { marketPlaceTextBox.Text };
            request.ReportType = getMoreFeedbackMode ? "_GET_AMAZON_FULFILLED_SHIPMENTS_DATA_" : "_GET_SELLER_FEEDBACK_DATA_";
            request.StartDate = reportStartDateTimePicker.Value;
            request.EndDate = reportEndDateTimePicker.Value;
            try {
                MarketplaceWebService.Model.RequestReportResponse response = service.RequestReport(request);
                if (response.IsSetRequestReportResult() && response.RequestReportResult.ReportRequestInfo != null) {
                    // The request id is queued before the timer starts, so the first tick's list
                    // call can match it.
                    this.requestedReport.Add(response.RequestReportResult.ReportRequestInfo.ReportRequestId);
                    MessageBox.Show("Request report successfully. We will check every 1 min for this request. Or come back later if you don't want to wait.");
                    this.timer.Enabled = true;
                } else {
                    MessageBox.Show("Request report failed. ");
                }
            } catch(Exception exception) {
                MessageBox.Show("Exception when request report.\r\n" + exception.ToString());
            }
        }
        void modeMetroLabel_Click(object sender, EventArgs e) {
            // Toggles the trackbar between 0 and 1, which raises modeMetroTrackBar_ValueChanged.
            if (modeMetroTrackBar.Value == 0) {
                modeMetroTrackBar.Value = 1;
            } else {
                modeMetroTrackBar.Value = 0;
            }
        }

        void modeMetroTrackBar_ValueChanged(object sender, EventArgs e) {
            // Mode changes are refused unless stopped is true.
            if (stopped == false) {
                MessageBox.Show("Can't change mode when sending email or getting orders.");
                return;
            }

            // Below license level 4, value 1 is pushed back to 0. That raises this handler again,
            // and the check at 567 returns early there if the mode already matches.
            if (getLicense().level < 4) {
                if (modeMetroTrackBar.Value == 1) {
                    MessageBox.Show("This feature is for paid user only.");
                    modeMetroTrackBar.Value = 0;
                    return;
                }
            }
            // Value 0 means get-more-feedback mode. When the flag already agrees, nothing is
            // rebuilt.
            if (this.getMoreFeedbackMode == (modeMetroTrackBar.Value == 0)) {
                return;
            }
            this.getMoreFeedbackMode = modeMetroTrackBar.Value == 0 ? true : false;

            // The current tab is remembered before all pages are removed, and the pages are
            // re-added in display order.
            TabPage selectedTab = mainTabControl.SelectedTab;
            reportsMetroComboBox.Items.Clear();
            mainTabControl.Controls.Clear();
            getOrderTabControl.Controls.Clear();

            // Get-more-feedback mode shows all four order-source pages and the tracking page and
            // hides the buyer comment column by giving it width 0. The other mode shows only the
            // report and filter pages and a 370-pixel comment column.
            if (this.getMoreFeedbackMode) {
                // get more feedback
                modeMetroLabel.Text = "Get More Feedback";

                getOrderTabControl.Controls.Add(this.getShippedOrdersTabPage);
                getOrderTabControl.Controls.Add(this.getOrdersFromFeedTabPage);
                getOrderTabControl.Controls.Add(this.mwsReportTabPage);
                getOrderTabControl.Controls.Add(this.filterOrdersTabPage);

                mainTabControl.Controls.Add(this.accountTabPage);
                mainTabControl.Controls.Add(this.emailTabPage);
                mainTabControl.Controls.Add(this.emailTemplateTabPage);
                mainTabControl.Controls.Add(this.advanceTabPage);
                
                mainTabControl.Controls.Add(this.trackTabPage);

                mainTabControl.Controls.Add(this.getOrdersTabPage);
                mainTabControl.Controls.Add(this.sendEmailTabPage);
                mainTabControl.Controls.Add(this.extraTabPage);
                
                this.buyerCommentColumnHeader.Width = 0;
                this.buyerCommentColumnHeader.Text = "";
            } else {
                // remove bad feedback
                modeMetroLabel.Text = "Remove Bad Feedback";
                
                getOrderTabControl.Controls.Add(this.mwsReportTabPage);
                getOrderTabControl.Controls.Add(this.filterOrdersTabPage);

                mainTabControl.Controls.Add(this.accountTabPage);
                mainTabControl.Controls.Add(this.emailTabPage);
                mainTabControl.Controls.Add(this.emailTemplateTabPage);
                mainTabControl.Controls.Add(this.advanceTabPage);
                mainTabControl.Controls.Add(this.getOrdersTabPage);
                mainTabControl.Controls.Add(this.sendEmailTabPage);
                mainTabControl.Controls.Add(this.extraTabPage);
                this.buyerCommentColumnHeader.Width = 370;
                this.buyerCommentColumnHeader.Text = "Buyer Comment";
            }

            // The report page exists in both modes, so it is always a valid selection.
            getOrderTabControl.SelectedTab = mwsReportTabPage;
            // Restores the template remembered for the new mode, falling back to the first entry;
            // selecting it loads the template through the combo's change handler.
            string selected = readRegistry(this.EmailTemplateRegName);
            if (this.emailTemplateSetMetroComboBox.Items.Count > 0) {
                 int i = this.emailTemplateSetMetroComboBox.FindStringExact(selected);
                 if (i >= 0) {
                     this.emailTemplateSetMetroComboBox.SelectedIndex = i;
                 } else {
                     this.emailTemplateSetMetroComboBox.SelectedIndex = 0;
                 }
            }
            this.orderListView.Items.Clear();
            // The previous tab is reselected only if it still exists, so leaving get-more-feedback
            // mode from the tracking page leaves the default selection.
            if (mainTabControl.Controls.Contains(selectedTab)) {
                mainTabControl.SelectedTab = selectedTab;
            }
        }

        
        void selectMatchMetroButton_Click(object sender, EventArgs e) {
            // Each non-blank filter must match, making the filters an AND. Each test is a
            // case-insensitive substring test on column 8 (ASINs), 0 (order id), 3 (buyer) or 7
            // (tracking).
            bool vAsin = this.asinFilterMetroTextBox.Text.Trim().Length > 0;
            bool vOrderId = this.orderIdFilterMetroTextBox.Text.Trim().Length > 0;
            bool vBuyer = this.buyerNameMetroTextBox.Text.Trim().Length > 0;
            bool vTracking = this.trackingFilterMetroTextBox.Text.Trim().Length > 0;

            if (!vAsin
                && !vOrderId
                && !vBuyer
                && !vTracking) {

                MessageBox.Show("You need to input at least filter.");
                return;
            }

            ListViewItem firstSelected = null;
            foreach (ListViewItem i in orderListView.Items) {
                bool match = true;

                if (vAsin) {
                    // Rows with fewer than 9 subitems count as having no ASINs, so an ASIN filter
                    // rejects them.
                    string asins = i.SubItems.Count >= 9 ? i.SubItems[8].Text.ToUpper() : "";
                    if (!asins.Contains(this.asinFilterMetroTextBox.Text.Trim().ToUpper())) {
                        match = false;
                    }
                }
                if (vOrderId && !i.SubItems[0].Text.ToUpper().Contains(this.orderIdFilterMetroTextBox.Text.Trim().ToUpper())) {
                    match = false;
                }
                if (vBuyer && !i.SubItems[3].Text.ToUpper().Contains(this.buyerNameMetroTextBox.Text.Trim().ToUpper())) {
                    match = false;
                }
                if (vTracking && !i.SubItems[7].Text.ToUpper().Contains(this.trackingFilterMetroTextBox.Text.Trim().ToUpper())) {
                    match = false;
                }
                // Rows that fail are deselected. With ASIN "b00x" and buyer "smith", only rows
                // whose column 8 contains "B00X" and whose column 3 contains "SMITH" stay
                // selected.
                i.Selected = match;
                if (firstSelected == null && match) {
                    firstSelected = i;
                }
            }
            // Scrolls the first match into view, then moves focus to the list.
            if (firstSelected != null) {
                firstSelected.EnsureVisible();
            }
            this.orderListView.Focus();
        }

        void reverseSelectMetroButton_Click(object sender, EventArgs e) {
            foreach (ListViewItem i in orderListView.Items) {
                // Inverts the selection of every row.
                i.Selected = !i.Selected;
            }
            this.orderListView.Focus();
        }

        void ignoreDuplicationMetroCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (ignoreDuplicationMetroCheckBox.Checked) {
                // Any answer except Yes unchecks the box. That raises this handler again with
                // Checked false, which skips the prompt.
                if (DialogResult.Yes != MessageBox.Show("Are you sure you want to bypass duplication check? Use it with extreme caution!", "Warning!", MessageBoxButtons.YesNo)) {
                    ignoreDuplicationMetroCheckBox.Checked = false;
                }
            }
        }
        void selectAttachmentMetroButton_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK) {
                // Only the path is stored in the text box; the file is not read here.
                attachmentMetroTextBox.Text = dialog.FileName;
            }
        }
        void asinSelectAttachmentMetroButton_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK) {
                asinAttachmentMetroTextBox.Text = dialog.FileName;
            }
        }
        void trackingCheckBox_CheckedChanged(object sender, EventArgs e) {
            // Stored as the text form of the bool, "True" or "False".
            writeRegistry("UseTracking", trackingCheckBox.Checked.ToString());
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose; base.Dispose runs in both cases.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
