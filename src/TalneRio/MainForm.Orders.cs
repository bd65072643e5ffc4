/*
 * Collects shipped orders into the order list and sends follow-up emails for them, as part of
 * MainForm. Orders come from one of two sources. One is tab-separated feed files in a folder,
 * whose ids are then fetched in batches from the MWS Orders API. The other is a ListOrders query
 * that pages by next token and retries throttled calls after sleep(60). Feed files and a separate
 * tracking file fill the shared tracking and feedback dictionaries that the email pass later
 * reads. The shared stopped flag is false while either long job runs and true when idle, so
 * neither job starts while the other runs, and the stop button or form closing ends loops early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using TalneRio.Model;
using TalneRio.Tracking;
using MarketplaceWebService;
using MarketplaceWebServiceOrders;
using MarketplaceWebServiceOrders.Model;
using Microsoft.Win32;
using MetroFramework;
using MetroFramework.Forms;

namespace TalneRio
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Runs one order fetch, chosen by the selected tab. Once the try is entered, the finally
        /// block restores the idle state. In SaveOrders or SendEmail mode it also ends the process
        /// after saving or sending.
        /// </summary>
        private void getOrdersButton_Click(object sender, EventArgs e)
        {
            // Tracking from the tracking file is loaded first. It overwrites entries, while
            // readOneLineData only adds missing ones, so the file's values win over feed-file
            // values for the same order.
            getTrackingInfo();
            // stopped is false while another job such as sendEmails is running, so the fetch
            // refuses to start. This return comes before the try, so the finally block does not
            // run and the buttons are left as they are.
            if (!stopped)
            {
                if(!auto)
                MessageBox.Show("Are you sending emails now? Please wait till that finished.");
                return;
            }
            // Marks the form busy. Every exit from the try below passes through finally, which
            // sets stopped back to true.
            stopped = false;
            getOrdersButton.Enabled = false;
            clearOrdersMetroButton.Enabled = false;
            bool isResumeNext = false;
            try
            {
                // Feed-folder path: reads each .txt file, collects order ids plus tracking and
                // feedback from each row, then fetches those orders by id.
                if (getOrderTabControl.SelectedTab == getOrdersFromFeedTabPage)
                {
                    orderListView.Items.Clear();

                    if (Directory.Exists(feedFilesFolderTextBox.Text))
                    {
                        DirectoryInfo dir = new DirectoryInfo(feedFilesFolderTextBox.Text);
                        FileInfo[] files = dir.GetFiles();
                        List<string> orderIds = new List<string>();
                        foreach (var f in files)
                        {
                            // The extension test is an exact, case-sensitive match, so a file
                            // ending in .TXT is not read.
                            if (f.Extension != ".txt")
                                continue;
                            // The first line is the tab-separated header that tells which column
                            // holds each field.
                            StreamReader sr = new StreamReader(f.FullName);
                            var data = sr.ReadLine();
                            int orderIdIndex = -1;
                            int carrierIndex = -1;
                            int trackingNumIndex = -1;
                            int feedbackIndex = -1;
                            // Get Index first; an empty file has no header.
                            MainForm.getHeader(data ?? "", out orderIdIndex, out carrierIndex, out trackingNumIndex, out feedbackIndex);
                            // A file without a recognized order-id column is skipped entirely,
                            // including any tracking or feedback columns it has.
                            if (orderIdIndex < 0)
                            {
                                sr.Close();
                                continue;
                            }
                            // Every following line is a data row; rows too short or without an
                            // order id are dropped inside readOneLineData.
                            while ((data = sr.ReadLine()) != null)
                            {
                                readOneLineData(data, orderIds, orderIdIndex, carrierIndex, trackingNumIndex, feedbackIndex);
                            }
                            sr.Close();
                        }
                        // fillOrdersFromList removes ids from orderIds as it goes and requests at
                        // most 50 per call.
                        fillOrdersFromList(orderIds);
                        
                        // This return still runs the finally block, which re-enables the buttons
                        // and shows the order count.
                        return;

                    }
                    else
                    {
                        if (!auto)
                            MessageBox.Show("Feed files folder doesn't exists. \n" + feedFilesFolderTextBox.Text);
                        return;
                    }
                }
                else if (getOrderTabControl.SelectedTab == mwsReportTabPage)
                {
                    // The report tab no longer fetches anything; it only checks that a report is
                    // selected before telling the user the function is unavailable.
                    if (reportsMetroComboBox.SelectedItem == null)
                    {
                        if (!auto)
                            MessageBox.Show("Please select a report first.");
                        return;
                    }
                    if (!auto)
                        MessageBox.Show("Sorry. This function is not supported anymore");
                    return;
                }
                
                // A non-null nextToken means an earlier API fetch stopped before its last page.
                // Yes keeps the current list and continues paging from that token, No starts a
                // fresh query, and Cancel ends without fetching.
                if (nextToken != null)
                {
                    DialogResult response = MessageBox.Show("Click 'YES' to resume last Get Orders process or Click 'NO' to start over again", "Resume or not?", MessageBoxButtons.YesNoCancel);
                    if (response == DialogResult.Yes)
                    {
                        // On resume fillASINData runs first and can itself be stopped, in which
                        // case no further pages are fetched.
                        fillASINData();
                        if (stopped)
                            return;
                        isResumeNext = true;
                    }
                    else if (response == DialogResult.Cancel)
                        return;
                }
                ListOrdersResponse listOrdersResponse = null;
                if (!isResumeNext)
                {
                    // A fresh query replaces whatever is already in the list.
                    orderListView.Items.Clear();

                    ListOrdersRequest request = new ListOrdersRequest();
                    request.SellerId = merchantIdTextBox.Text;
                    
                    // Marketplace ids may be separated by spaces or commas; for example "A B,C"
                    // yields three ids A, B and C.
                    request.MarketplaceId = new List<string>(marketPlaceTextBox.Text.Split(new char[] { ' ', ',' }));
                    request.OrderStatus = new List<string>();
                    // Only orders in the Shipped state are requested.
                    request.OrderStatus.Add("Shipped");
                    // Round-trips through the short date string to drop the time of day, leaving
                    // midnight of today.
                    DateTime currentDate = DateTime.Parse(DateTime.Now.ToShortDateString());
                    int startDay = 0;
                    int endDay = 0;
                    // Both boxes count days back from today. With start 7 and end 1, the request
                    // covers orders last updated between midnight seven days ago and midnight
                    // yesterday. Unparsable input ends the run before any call is made.
                    if (!int.TryParse(textBoxStartDay.Text, out startDay) || !int.TryParse(textBoxEndDay.Text, out endDay))
                    {
                        MessageBox.Show("Invalid start day or end day");
                        return;
                    }
                    DateTime startDate = currentDate.AddDays(-startDay);
                    DateTime endDate = currentDate.AddDays(-endDay);
                    request.LastUpdatedAfter = startDate;
                    request.LastUpdatedBefore = endDate;
                    // When neither the FBA nor the MFN option is checked, no channel filter is set
                    // and orders from all channels are returned.
                    if (fbaRadioButton.Checked || mfnRadioButton.Checked)
                    {
                        request.FulfillmentChannel = new List<string>();
                        if (fbaRadioButton.Checked)
                        {
                            request.FulfillmentChannel.Add("AFN");
                        }
                        else
                        {
                            request.FulfillmentChannel.Add("MFN");
                        }
                    }
                    MarketplaceWebServiceOrdersClient client = getOrderClient();

                    // Retries the same request until it succeeds. A throttled error shows the
                    // throttle label and waits with sleep(60) before the next attempt, while any
                    // other service error ends the run. The stop flag is checked after each failed
                    // attempt.
                    while (listOrdersResponse == null)
                    {
                        try
                        {
                            listOrdersResponse = client.ListOrders(request);
                            // Stores the token for the next page, or clears it on the last page.
                            // The stored token is also what a later click offers to resume from.
                            if (listOrdersResponse.IsSetListOrdersResult() && listOrdersResponse.ListOrdersResult.IsSetNextToken())
                            {
                                nextToken = listOrdersResponse.ListOrdersResult.NextToken;
                            }
                            else
                            {
                                nextToken = null;
                            }
                            Application.DoEvents();
                            mwsThrottleMetroLabel.Visible = false;
                        }
                        catch (MarketplaceWebServiceOrdersException ex)
                        {
                            if (ex.ErrorCode == "RequestThrottled")
                            {
                                mwsThrottleMetroLabel.Visible = true;
                                sleep(60);
                            }
                            else
                            {
                                if(!auto)
                                MessageBox.Show(ex.Message);
                                return;
                            }
                            if (stopped)
                                return;
                        }
                    }
                }
                
                // On resume listOrdersResponse is still null, so isResumeNext has to be tested
                // first; the short-circuit keeps the right side from being evaluated.
                if (isResumeNext || listOrdersResponse.IsSetListOrdersResult())
                {
                    if (!isResumeNext)
                    {
                        // Each API order is wrapped in a MyOrder, and fillData adds the page to
                        // the list view.
                        List<Order> orders = listOrdersResponse.ListOrdersResult.Orders;
                        List<MyOrder> myOrders = new List<MyOrder>();
                        

                        foreach (Order o in orders)
                        {
                            myOrders.Add(new MyOrder { order = o });
                        }

                        fillData(myOrders);

                        if (stopped)
                            return;
                    }

                    // Pages through the remaining results until the service returns no next token,
                    // using the same throttle-and-retry loop as the first page.
                    if (nextToken != null)
                    {
                        MarketplaceWebServiceOrdersClient client = getOrderClient();
                        // The loop ends only by break after the last page is filled, or by return
                        // on a stop or a non-throttle error.
                        while (true)
                        {
                            Application.DoEvents();
                            ListOrdersByNextTokenRequest request = new ListOrdersByNextTokenRequest();
                            request.SellerId = merchantIdTextBox.Text;
                            request.NextToken = nextToken;

                            ListOrdersByNextTokenResponse response = null;
                            while (response == null)
                            {
                                try
                                {
                                    response = client.ListOrdersByNextToken(request);
                                    // The token is updated before this page is filled. A stop
                                    // after fillData therefore leaves nextToken pointing at the
                                    // following page, which is where a resume picks up.
                                    if (response.IsSetListOrdersByNextTokenResult() && response.ListOrdersByNextTokenResult.IsSetNextToken())
                                    {
                                        nextToken = response.ListOrdersByNextTokenResult.NextToken;
                                    }
                                    else
                                    {
                                        nextToken = null;
                                    }
                                    mwsThrottleMetroLabel.Visible = false;
                                }
                                catch (MarketplaceWebServiceOrdersException ex)
                                {
                                    if (ex.ErrorCode == "RequestThrottled")
                                    {
                                        mwsThrottleMetroLabel.Visible = true;
                                        sleep(60);
                                    }
                                    else
                                    {
                                        if(!auto)
                                        MessageBox.Show(ex.Message);
                                        return;
                                    }
                                    if (stopped)
                                        return;
                                }
                            }

                            if (response.IsSetListOrdersByNextTokenResult())
                            {
                                List<Order> orders = response.ListOrdersByNextTokenResult.Orders;
                                List<MyOrder> myOrders = new List<MyOrder>();
                                

                                foreach (Order o in orders)
                                {
                                    myOrders.Add(new MyOrder { order = o });
                                }
                                
                                fillData(myOrders);
                                if (stopped)
                                {
                                    return;
                                }
                                if (nextToken == null)
                                {
                                    break;
                                }
                            }
                        }
                    }

                }
                

            }
            finally
            {
                // The flag goes back to idle before anything else in finally.
                // sendEmailButton_Click below leads to sendEmails, which refuses to run while
                // stopped is false.
                stopped = true;
                // In SaveOrders mode the collected list is written to ordersFilename and the
                // process exits, so nothing after this runs.
                if (SaveOrders)
                {
                    saveOrdersToFile(ordersFilename);
                    System.Environment.Exit(0);
                }
                // In SendEmail mode realEmail first switches real sending on. Then every listed
                // order goes through the normal send path and the process exits.
                if (SendEmail)
                {
                    if (realEmail)
                    {
                        realCheckBox.Checked = true;
                    }
                    sendEmailButton_Click(null, null);
                    
                    System.Environment.Exit(0);
                }
                // The success count is shown only when paging finished. An interrupted run that
                // still holds a pending token shows no count.
                if (!auto && nextToken == null)
                    MessageBox.Show("You get " + orderListView.Items.Count + " orders successfully!");
                getOrdersButton.Enabled = true;
                clearOrdersMetroButton.Enabled = true;
            }
        }

        /// <summary>
        /// Takes ids from the front of orderIds in batches of up to 50 per GetOrder call; for
        /// example, 120 ids make calls of 50, 50 and 20. Each batch uses the throttle-retry loop,
        /// pauses with sleep(1) and hands its orders to fillData. The caller's list is left empty
        /// unless a stop or error ends the loop early.
        /// </summary>
        private void fillOrdersFromList(List<string> orderIds)
        {
            while (orderIds.Count > 0)
            {
                GetOrderRequest request = new GetOrderRequest();
                request.AmazonOrderId = new List<string>();
                while(request.AmazonOrderId.Count < 50 && orderIds.Count > 0)
                {
                    request.AmazonOrderId.Add(orderIds[0]);
                    orderIds.RemoveAt(0);
                }

                request.SellerId = merchantIdTextBox.Text;
                MarketplaceWebServiceOrdersClient client = getOrderClient();
                GetOrderResponse response = null;
                while (response == null)
                {
                    try
                    {
                        response = client.GetOrder(request);
                        Application.DoEvents();
                        mwsThrottleMetroLabel.Visible = false;
                    }
                    catch (MarketplaceWebServiceOrdersException ex)
                    {
                        if (ex.ErrorCode == "RequestThrottled")
                        {
                            mwsThrottleMetroLabel.Visible = true;
                            sleep(60);
                        }
                        else
                        {
                            if(!auto)
                            MessageBox.Show(ex.Message);
                            // A non-throttle error abandons this batch and all remaining ones.
                            return;
                        }
                        if (stopped)
                            return;
                    }
                }
                // Short pause after each successful batch before its orders are processed.
                sleep(1);
                List<Order> orders = response.GetOrderResult.Orders;
                List<MyOrder> myOrders = new List<MyOrder>();
                

                foreach (Order o in orders)
                {
                    myOrders.Add(new MyOrder { order = o });
                }

                fillData(myOrders);

                // A stop during fillData ends batching, and the unsent ids stay in orderIds.
                if (stopped)
                    break;
                Application.DoEvents();
         }
        }
        
        /// <summary>
        /// Finds column positions in a tab-separated header, matching names after trimming and
        /// lowercasing, so " Order-ID" matches. Fields that never match stay -1, and if a name
        /// appears twice the later column wins. Example: "order-id\tcarrier-code\ttracking-number"
        /// gives 0, 1 and 2, with -1 for feedback.
        /// </summary>
        private static void getHeader(string header, out int orderIdIndex, out int carrierIndex, out int trackingNumIndex, out int feedbackIndex)
        {
            string[] fields = header.Split(new char[] { '\t' });
            orderIdIndex = -1;
            carrierIndex = -1;
            trackingNumIndex = -1;
            feedbackIndex = -1;

            for (int i = 0; i < fields.Length; i++ )
            {
                string field = fields[i].Trim().ToLower();
                if (field == "amazon-order-id" || field == "order-id" || field =="order id")
                {
                    orderIdIndex = i;
                }
                if (field == "carrier" || field == "carrier-code")
                {
                    carrierIndex = i;
                }
                if (field == "tracking-number")
                {
                    trackingNumIndex = i;
                }
                if (field == "comments")
                {
                    feedbackIndex = i;
                }
            }


        }

        /// <summary>
        /// Parses one data row. It appends the order id to orderIds and records feedback and
        /// tracking for that id in the shared dictionaries.
        /// </summary>
        private void readOneLineData(string data, List<string> orderIds, int orderIdIndex, int carrierIndex, int trackingNumIndex, int feedbackIndex)
        {
            // Rows are split on tabs only and not trimmed. The length test that follows requires
            // the row to reach the largest column index in use, and -1 indices never raise that
            // bound; for example, indices 0, 3, 5 and -1 need at least six fields.
            string[] fields = data.Split('\t');
            // A blank or short line has no order to read.
            if (fields.Length <= Math.Max(Math.Max(orderIdIndex, carrierIndex), Math.Max(trackingNumIndex, feedbackIndex))
                || string.IsNullOrWhiteSpace(fields[orderIdIndex]))
                return;
            // The order id is used exactly as written in the row.
            string orderId = fields[orderIdIndex];
            orderIds.Add(orderId);

            // Feedback text is overwritten if the same order id appears on a later row.
            if (feedbackIndex >= 0)
            {
                feedback[orderId] = fields[feedbackIndex];
            }
            // Tracking is recorded only when both columns exist, and it never replaces an entry
            // already present. The first row for an order, or an earlier tracking-file entry,
            // therefore takes precedence.
            if (trackingNumIndex >= 0 && carrierIndex >= 0)
            {
                if (!tracking.ContainsKey(orderId))
                {
                    // The carrier text is lowercased and trimmed, then several aliases are mapped
                    // to one canonical label each.
                    string carrier = fields[carrierIndex].ToLower().Trim();
                    string num = fields[trackingNumIndex];
                    if (carrier == "ups" || carrier == "surepost")
                    {
                        tracking.Add(orderId, new Tuple<string, string>("UPS", num));
                    }
                    else if (carrier == "fedex" || carrier == "fedex smartpost" || carrier == "smartpost")
                    {
                        tracking.Add(orderId, new Tuple<string, string>("FedEx", num));
                    }
                    else if (carrier == "usps" || carrier == "parcelpool")
                    {
                        tracking.Add(orderId, new Tuple<string, string>("USPS", num));
                    }
                    else if (carrier == "lasership")
                    {
                        tracking.Add(orderId, new Tuple<string, string>("Lasership", num));
                    }
                    else if (carrier == "dhl" || carrier == "dhl global mail")
                    {
                        tracking.Add(orderId, new Tuple<string, string>("DHL", num));
                    }
                    else if (carrier == "prestige")
                    {
                        tracking.Add(orderId, new Tuple<string, string>("Prestige", num));
                    }
                    else
                    {
                        // Unknown carriers keep their lowercased, trimmed text, which later
                        // reaches the tracking service as is.
                        tracking.Add(orderId, new Tuple<string, string>(carrier, num));
                    }
                }
            }
        }
        

        /// <summary>
        /// Only sets the flag; running loops notice it at their next check, not at once.
        /// </summary>
        private void stopButton_Click(object sender, EventArgs e)
        {
            stopped = true;
        }

        /// <summary>
        /// Saves the selected fulfillment channel to the registry; any state other than both or MFN
        /// is saved as afn.
        /// </summary>
        private void bothRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (bothRadioButton.Checked)
            {
                writeRegistry("fulfillmentChannel", "both");
            }
            else if (mfnRadioButton.Checked)
            {
                writeRegistry("fulfillmentChannel", "mfn");
            }
            else
            {
                writeRegistry("fulfillmentChannel", "afn");
            }
        }

        /// <summary>
        /// Signals any running fetch or send loop to end when the form closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            stopped = true;
        }

        private void selectDedupButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed choice changes the path, and that change is then saved by the
                // TextChanged handler.
                dedupFileTextBox.Text = dlg.SelectedPath;
            }
        }

        private void dedupFileTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every edit is saved to the registry at once.
            writeRegistry("dedupFile", dedupFileTextBox.Text);
        }

        /// <summary>
        /// Rebuilds the dedup history from each line of each .txt file in DedupFolder, trimmed, so
        /// a blank line adds an empty entry. If the folder is missing, history keeps its previous
        /// contents.
        /// </summary>
        private void refreshDedupFiles()
        {
            if (Directory.Exists(DedupFolder))
            {
                DirectoryInfo dir = new DirectoryInfo(DedupFolder);
                FileInfo[] files = dir.GetFiles();
                history = new HashSet<string>();
                foreach (var f in files)
                {
                    if (f.Extension != ".txt")
                        continue;
                    StreamReader sr = new StreamReader(f.FullName);
                    string line = null;
                    while ((line = sr.ReadLine()) != null)
                    {
                        history.Add(line.Trim());
                    }
                    sr.Close();
                }
            }
        }
        
        /// <summary>
        /// Gate run before any email batch. It checks remaining quota, terms agreement and the
        /// attachment file, then rebuilds the ASIN template and loads dedup history. The first
        /// failing check shows its message, unless auto is set, and returns false.
        /// </summary>
        private bool preCheckStatus()
        {
            if (getLicense().left <= 0)
            {
                if (!auto)
                    MessageBox.Show("You haven't no more email quota, please refresh license.");
                return false;
            }

            // The agree button is enabled while the terms are not yet accepted, so an enabled
            // button blocks sending.
            if (agreeButton.Enabled)
            {
                if (!auto)
                    MessageBox.Show("You haven't agree our terms yet.");
                return false;
            }

            if (useAttachmentMetroCheckBox.Checked &&
                !System.IO.File.Exists(attachmentMetroTextBox.Text))
            {
                if(!auto)
                MessageBox.Show("The attachment file for your email template doesn't exists!");
                return false;
            }

            rebuildAsinTemplate();
            // Only the base dedup folder is tested here, while refreshDedupFiles reads
            // DedupFolder, which may be its removemode subfolder.
            if (Directory.Exists(dedupFileTextBox.Text))
                refreshDedupFiles();
            else
            {
                if(!auto)
                    MessageBox.Show("Please make sure the dedup folder is correct.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Merges a tab-separated tracking file into tracking, one line per order with order id,
        /// carrier and number. Lines without exactly three fields are ignored, and existing entries
        /// for the same order id are replaced. Only the order id is trimmed.
        /// </summary>
        private void getTrackingInfo()
        {
            if (System.IO.File.Exists(trackingFileTextBox.Text))
            {
                var lines = System.IO.File.ReadAllLines(trackingFileTextBox.Text);
                foreach (var line in lines)
                {
                    var tokens = line.Split(new char[] { '\t' });
                    if (tokens.Length == 3)
                    {
                        tracking[tokens[0].Trim()] = new Tuple<string, string>(tokens[1], tokens[2]);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the server-provided credentials when that option is checked. Otherwise it builds
        /// a fresh set from the text boxes on every call.
        /// </summary>
        private TrackingCredentials getTrackingCred()
        {
            if (useServerTrackingCheckBox.Checked)
            {
                return trackingCredentials;
            }
            {
                TrackingCredentials cred = new TrackingCredentials();
                cred.UPSToken = upsAccessTokenTextBox.Text;
                cred.UPSName = upsUserNameTextBox.Text;
                cred.UPSPassword = upsPasswordTextBox.Text;
                cred.FedexKey = fedexKeyTextBox.Text;
                cred.FedexPassword = fedexPasswordTextBox.Text;
                cred.USPSUserID = uspsUserIDTextBox.Text;
                return cred;
            }
            
        }
        /// <summary>
        /// In getMoreFeedbackMode the dedup records live in the chosen folder itself; otherwise
        /// they live in its removemode subfolder, so "C:\dedup" becomes "C:\dedup\removemode".
        /// </summary>
        private string DedupFolder
        {
            get
            {
                if (getMoreFeedbackMode)
                    return dedupFileTextBox.Text;
                else
                    return dedupFileTextBox.Text + "\\removemode";
            }
        }
        /// <summary>
        /// Sends one email per eligible item and writes a status into each item's status column.
        /// Items are skipped as dedup, opted out, missing email, missing or undelivered tracking,
        /// or fully excluded by the ASIN template. A real send goes to the buyer, counts against
        /// the license and is appended to the day's dedup file. A test send goes to the sending
        /// account itself.
        /// </summary>
        private void sendEmails(List<ListViewItem> items)
        {
            FeedbackLicense license = getLicense();
            
            int count = 0;
            // Copied into a set for lookup; a missing blacklist means no buyer is treated as opted
            // out.
            var blacklistedEmails = new HashSet<string>();
            if (blacklist != null && blacklist.emails != null)
            {
                foreach (var email in blacklist.emails)
                {
                    blacklistedEmails.Add(email);
                }
            }
            // Refuses to run while a fetch is in progress, since stopped is false then.
            if (!stopped)
            {
                if(!auto)
                    MessageBox.Show("Are you getting orders now? Please wait till it finished.");
                return;
            }

            stopped = false;

            progressBar.Minimum = 0;
            progressBar.Maximum = items.Count;
            progressBar.Value = 0;
            if (!Directory.Exists(DedupFolder))
            {
                try
                {
                    Directory.CreateDirectory(DedupFolder);
                }
                catch
                {
                    MessageBox.Show("Can NOT create Dedupe folder at " + DedupFolder);
                    return;
                }
            }
            // Sent order ids are appended to a per-day file named yyyyMMdd.txt in DedupFolder,
            // which refreshDedupFiles later reads back as history.
            StreamWriter sw = File.AppendText(DedupFolder + "\\" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            {
                bool someSent = false;
                try
                {
                    
                    // The status subitem sits at this column index. An item that already holds a
                    // status from an earlier run has it removed, so the new status takes its
                    // place.
                    int statusIndex = orderListView.Columns.IndexOf(statusColumnHeader);
                    foreach (ListViewItem item in items)
                    {
                        // A stop ends the batch, and items not yet reached get no new status.
                        if (stopped)
                            break;
                        if (item.SubItems.Count == statusIndex + 1)
                        {
                            // Remove Result
                            item.SubItems.RemoveAt(statusIndex);
                        }
                        Application.DoEvents();
                        MyOrder order = (MyOrder)item.Tag;
                        // The dedup check is bypassed when the ignore-duplication box is ticked.
                        if (!ignoreDuplicationMetroCheckBox.Checked && history.Contains(order.order.AmazonOrderId))
                        {
                            //Already sent email
                            
                            item.SubItems.Add("dedup, sent before");
                        }
                        else if (blacklistedEmails.Contains(order.order.BuyerEmail))
                        {
                            item.SubItems.Add("Buyer opted out email.");
                        }
                        else if (string.IsNullOrEmpty(order.order.BuyerEmail))
                        {
                            item.SubItems.Add("No Buyer email, could be removal order");
                        }
                        else
                        {
                            // With tracking checks on, an order is emailed only when it has
                            // tracking and the service reports it delivered. A lookup that throws
                            // is reported on that item, which is then skipped.
                            if (trackingCheckBox.Checked)
                            {
                                TrackingService trackingService = new TrackingService(getTrackingCred());
                                

                                if (!tracking.ContainsKey(order.order.AmazonOrderId))
                                {
                                    item.SubItems.Add("No tracking info, skipped");
                                    continue;
                                }
                                // The carrier is lowercased before the lookup, so canonical labels
                                // set in readOneLineData arrive in lowercase.
                                string carrier = tracking[order.order.AmazonOrderId].Item1.ToLower();
                                string num = tracking[order.order.AmazonOrderId].Item2;

                                try
                                {
                                    if (!trackingService.IsDelivered(num, carrier))
                                    {
                                        item.SubItems.Add((num) + " from " + carrier + " is Not Deliveried yet");
                                        continue;
                                    }
                                }
                                catch
                                {
                                    item.SubItems.Add("Can't get tracking for " + num + " from " + carrier);
                                    continue;
                                }
                            }

                            {
                                // Can Send Email
                                string content = "";
                                // Available Order Items
                                List<OrderItem> availableItems = new List<OrderItem>();

                                // Set when the ASIN template rules say the order should not be
                                // emailed; only a single-ASIN special template overrides it.
                                bool partialExclude = false;
                                // This order contains how many ASINs
                                HashSet<string> asinsInThisOrder = new HashSet<string>();
                                string specialASIN = null;


                                if (asinTemplateCheckBox.Checked)
                                {
                                    if (order.items != null)
                                    {
                                        foreach (OrderItem orderItem in order.items)
                                        {
                                            asinsInThisOrder.Add(orderItem.ASIN);
                                            // Blacklist mode: template ASINs are left out of the
                                            // item list, and one marked excludeOrder excludes the
                                            // whole order.
                                            if (blacklistRadioButton.Checked)
                                            {
                                                if (asinTemplate.ContainsKey(orderItem.ASIN))
                                                {
                                                    if (asinTemplate[orderItem.ASIN].excludeOrder)
                                                    {
                                                        partialExclude = true;
                                                    }
                                                }
                                                else
                                                {
                                                    availableItems.Add(orderItem);
                                                }
                                            }
                                            else
                                            {
                                                // Whitelist mode: only template ASINs are listed. A
                                                // listed ASIN marked excludeOrder excludes the order
                                                // when any of the order's ASINs falls outside the
                                                // template.
                                                if (asinTemplate.ContainsKey(orderItem.ASIN))
                                                {
                                                    availableItems.Add(orderItem);
                                                    if (asinTemplate[orderItem.ASIN].excludeOrder)
                                                    {
                                                        foreach (OrderItem checkOrderItem in order.items)
                                                        {
                                                            if (!asinTemplate.ContainsKey(checkOrderItem.ASIN))
                                                            {
                                                                partialExclude = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // With nothing left to list, the order is treated as excluded.
                                    if (availableItems.Count == 0)
                                    {
                                        partialExclude = true;
                                    }

                                    bool isSpecialASIN = false;
                                    // An order whose items all share one ASIN can use that ASIN's
                                    // own template when it has sendSpecialEmail. specialASIN stays
                                    // set only in that case, and null selects the default subject,
                                    // body and attachment.
                                    if (asinsInThisOrder.Count == 1)
                                    {
                                        foreach (string asin in asinsInThisOrder)
                                        {
                                            specialASIN = asin;
                                        }
                                        if (asinTemplate.ContainsKey(specialASIN) && asinTemplate[specialASIN].sendSpecialEmail)
                                        {
                                            isSpecialASIN = true;
                                        }
                                        else
                                        {
                                            specialASIN = null;
                                        }

                                    }

                                    // Example: in blacklist mode a one-ASIN order whose ASIN is
                                    // marked both excludeOrder and sendSpecialEmail has no
                                    // available items, so partialExclude is true. It is still
                                    // sent, using its own template with an empty item list.
                                    if (partialExclude && (!isSpecialASIN))
                                    {
                                        item.SubItems.Add("All items is excluded, skip");
                                        progressBar.Value = progressBar.Value + 1;
                                        Application.DoEvents();
                                        continue;
                                    }
                                }
                                else
                                {
                                    // Without the template option every order item is listed.
                                    availableItems.AddRange(order.items);
                                }
                                


                                // Placeholders are plain text replacements in the subject and
                                // body, and the purchase date uses the short date format.
                                string subject = getEmailSubject(specialASIN);
                                subject = subject.Replace("<BuyerName>", order.order.BuyerName);
                                subject = subject.Replace("<PurchaseDate>", order.order.PurchaseDate.ToShortDateString());
                                subject = subject.Replace("<OrderId>", order.order.AmazonOrderId);

                                content = getEmailBody(specialASIN);
                                content = content.Replace("<BuyerName>", order.order.BuyerName);
                                content = content.Replace("<PurchaseDate>", order.order.PurchaseDate.ToShortDateString());
                                content = content.Replace("<OrderId>", order.order.AmazonOrderId);
                                // The marketplace-derived domain id is passed with each generated
                                // link to Utils.modifyUrl.
                                int domainId = Utils.getAmazonFromMarketplaceId(order.order.MarketplaceId);
                                content = content.Replace("<FeedbackLink>", Utils.modifyUrl("http://www.amazon.com/gp/feedback/leave-customer-feedback.html?pageSize=1&order=" + order.order.AmazonOrderId, domainId));
                                content = content.Replace("<UnsubscribeLink>", getUnsubscribeLink(order.order.BuyerEmail));

                                bool includeAttachment = getEmailIncludeAttachment(specialASIN);
                                string attachmentFile = getEmailAttachment(specialASIN);
                                // <ItemList> expands to one copy of the item template per distinct
                                // ASIN among the available items, in item order; a later item with
                                // the same ASIN adds nothing.
                                if (content.Contains("<ItemList>"))
                                {
                                    HashSet<string> asinSet = new HashSet<string>();
                                    StringBuilder sb = new StringBuilder();
                                    foreach (OrderItem availableItem in availableItems)
                                    {
                                        if (!asinSet.Contains(availableItem.ASIN))
                                        {
                                            string one = emailItemTextBox.Text;
                                            one = one.Replace("<ItemTitle>", availableItem.Title);
                                            one = one.Replace("<ASIN>", availableItem.ASIN);
                                            one = one.Replace("<ASINReviewLink>", Utils.modifyUrl("http://www.amazon.com/review/create-review?asin=" + availableItem.ASIN, domainId));
                                            one = one.Replace("<ASINDetailLink>", Utils.modifyUrl("http://www.amazon.com/gp/product/" + availableItem.ASIN, domainId));
                                            asinSet.Add(availableItem.ASIN);
                                            sb.Append(one);
                                        }
                                    }
                                    content = content.Replace("<ItemList>", sb.ToString());
                                }
                                bool success = false;
                                string status = null;
                                // Accounts are used in turn, one per email attempt.
                                EmailAccount account = getNextEmail();
                                {
                                    // Real mode mails the buyer only while quota remains; without
                                    // quota, success stays false and the status reports the quota.
                                    // Test mode sends the same message to the sending account's
                                    // own address.
                                    if (realCheckBox.Checked)
                                    {
                                        if (license.left > 0)
                                        {
                                            // Real Email
                                            success = Utils.sendEmailUsingSMTP(content, order.order.BuyerEmail,
                                                    subject, account.email, account.login, account.password, account.smtp, account.port, account.ssl, useHTMLCheckBox.Checked, includeAttachment, attachmentFile, 3);

                                            // Each real success updates the license counters and
                                            // saves the encrypted license to the registry at once,
                                            // so the count is kept even if the batch ends early.
                                            if (success)
                                            {
                                                license.sent++;
                                                license.left--;
                                                writeRegistry("license" + license.merchantId, Utils.Encrypt(Utils.Serialize(license)));
                                                someSent = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        success = Utils.sendEmailUsingSMTP(content, account.email,
                                                subject, account.email, account.login, account.password, account.smtp, account.port, account.ssl, useHTMLCheckBox.Checked, includeAttachment, attachmentFile, 3);
                                    }
                                }
                                if (success)
                                {
                                    count++;
                                    status = "sent email";
                                    // Only real sends are written to the dedup file, and each line
                                    // is flushed right away.
                                    if (realCheckBox.Checked)
                                    {
                                        sw.WriteLine(order.order.AmazonOrderId);
                                        sw.Flush();
                                    }
                                }
                                else
                                {
                                    // A failure is reported as a quota problem whenever no quota
                                    // is left; otherwise it is reported as a failed send.
                                    if (license.left <= 0)
                                    {
                                        status = "Email Quota reached, please get new license.";
                                    }
                                    else
                                    {
                                        status = "sent email failed!";
                                    }
                                }
                                item.SubItems.Add(status);
                               
                                progressBar.Value = progressBar.Value + 1;
                                
                                // A non-numeric delay means there is no pause between emails.
                                int timeDelay = 0;
                                if (int.TryParse(emailTimeDelayTextBox.Text, out timeDelay))
                                {
                                    sleep(timeDelay);
                                }
                                Application.DoEvents();

                            }
                        }
                    }
                }
                finally
                {
                    // The dedup file is closed even when sending ends early or throws.
                    sw.Close();
                    // After any real send, the license with a fresh client-side hash is serialized
                    // into a request to the license service. The reply is stored only if it is
                    // valid and its signature equals FingerPrint.Value(). Nothing is sent when
                    // FREE is set.
                    if (someSent)
                    {
                        WebClient wc = new WebClient();
                        license.hash = Utils.GetClientSideHash(license.merchantId + license.level + license.sent + license.signature);
                        string upStr = "http://license.example/JSON.aspx?function=getlicense&token=" + UrlEncode(Utils.Serialize<FeedbackLicense>(license));
                        if (!FREE)
                        {
                            string str = wc.DownloadString(upStr);
                            if (!string.IsNullOrEmpty(str))
                            {
                                FeedbackLicense license2 = Utils.Deserialize<FeedbackLicense>(str);
                                if (license2.isValid() && license2.signature == FingerPrint.Value())
                                {
                                    writeRegistry("license" + license2.merchantId, Utils.Encrypt(str));
                                }
                            }
                        }
                    }
                }
                if (!auto)
                MessageBox.Show("You have successfully sent " + count + " emails!");
            }
        }

        /// <summary>
        /// Sends to the highlighted orders only, after preCheckStatus passes; that check runs
        /// before the selection is examined. The buttons are disabled during the run, and stopped
        /// is reset to idle in finally.
        /// </summary>
        private void sendSelectedEmailButton_Click(object sender, EventArgs e)
        {
            if (!preCheckStatus())
                return;
            if (orderListView.SelectedItems == null || orderListView.SelectedItems.Count == 0)
            {
                if (!auto)
                MessageBox.Show("You haven't selected any order in 'Get Orders' Tab.");
                return;
            }
            try
            {
                sendSelectedEmailButton.Enabled = false;
                sendEmailButton.Enabled = false;
                List<ListViewItem> list = new List<ListViewItem>();
                foreach (ListViewItem item in orderListView.SelectedItems)
                {
                    list.Add(item);
                }
                sendEmails(list);
            }
            finally
            {
                stopped = true;
                sendSelectedEmailButton.Enabled = true;
                sendEmailButton.Enabled = true;
            }
        }
        /// <summary>
        /// Round-robin over the email accounts: the index advances first and wraps to 0 past the
        /// end, so with three accounts and nextEmail at 2 the next pick is account 0. It expects at
        /// least one account in the list.
        /// </summary>
        private EmailAccount getNextEmail()
        {
            nextEmail++;
            if (nextEmail >= emailListBox.Items.Count)
            {
                nextEmail = 0;
            }
            return (EmailAccount)emailListBox.Items[nextEmail];
        }

        /// <summary>
        /// Works like the selected-orders send, but over every order in the list; the SendEmail
        /// mode also calls it at the end of a fetch.
        /// </summary>
        private void sendEmailButton_Click(object sender, EventArgs e)
        {
            if (!preCheckStatus())
                return;
            if (orderListView.Items == null || orderListView.Items.Count == 0)
            {
                if (!auto)
                MessageBox.Show("There is NO orders in 'Get Orders' Tab.");
                return;
            }
            try
            {
                sendSelectedEmailButton.Enabled = false;
                sendEmailButton.Enabled = false;

                List<ListViewItem> list = new List<ListViewItem>();
                foreach (ListViewItem item in orderListView.Items)
                {
                    list.Add(item);
                }
                sendEmails(list);
            }
            finally
            {
                stopped = true;
                sendSelectedEmailButton.Enabled = true;
                sendEmailButton.Enabled = true;
            }
        }

        /// <summary>
        /// Writes each listed order's MyOrder tag as one serialized, encrypted Orders object,
        /// replacing the file's contents. Any failure is caught and reported only when auto is not
        /// set.
        /// </summary>
        private void saveOrdersToFile(string filename)
        {
            try
            {
                List<MyOrder> sav = new List<MyOrder>();

                foreach (ListViewItem item in orderListView.Items)
                {
                    MyOrder order = (MyOrder)item.Tag;
                    sav.Add(order);
                }

                StreamWriter sw = new StreamWriter(filename);
                {
                    var orders = new Orders();
                    orders.orders = sav.ToArray();
                    sw.Write(Utils.Encrypt(Utils.Serialize<Orders>(orders)));
                    sw.Close();
                }
            }
            catch
            {
                if(!auto)
                MessageBox.Show("Save orders failed. Please make sure the file is accessible.");
            }
        }

        private void saveOrdersButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Text files (*.txt)|*.txt";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                saveOrdersToFile(dlg.FileName);
            }
        }

        /// <summary>
        /// Reverses saveOrdersToFile: it decrypts and deserializes an Orders object and refills the
        /// list through fillData.
        /// </summary>
        private void loadOrdersButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Items are cleared before the file is read, so a read that fails leaves the list
                // empty.
                orderListView.Items.Clear();
                var content = System.IO.File.ReadAllText(dlg.FileName);
                var sav = Utils.Deserialize<Orders>(Utils.Decrypt(content)).orders;
                
                List<MyOrder> orders = new List<MyOrder>();
                orders.AddRange(sav);
                // stopped is set to the idle value before fillData adds the loaded orders.
                stopped = true;
                fillData(orders);
            }
        }
    }
}
