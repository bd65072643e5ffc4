/*
 * Manages e-mail setup and order data for the main form. SMTP accounts typed into the text boxes
 * are checked, added to a list box, and then the whole list is serialized, encrypted and written
 * to the registry. Message templates (a general one plus per-ASIN overrides) are built from the
 * controls and saved under a name. The per-ASIN getters read the asinTemplate dictionary, which
 * rebuildAsinTemplate must fill from asinListBox first. fillData adds order rows to orderListView
 * and then calls fillASINData, which gets each order's items from a temp-folder cache or from the
 * Orders service; both client factories use getEndpoint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using MarketplaceWebServiceOrders;
using MarketplaceWebServiceOrders.Model;
using MarketplaceWebService.Model;
using Microsoft.Win32;
using MarketplaceWebService;

namespace TalneRio
{
    public partial class MainForm : MetroFramework.Forms.MetroForm
    {
        private String getEndpoint()
        {
            if ("ATVPDKIKX0DER" == marketPlaceTextBox.Text
                    || "A1AM78C64UM0Y8" == marketPlaceTextBox.Text
                    || "A2EUQ1WTGCTBG2" == marketPlaceTextBox.Text
                    || "A2Q3Y263D00KWC" == marketPlaceTextBox.Text)
            {
                return "mws.amazonservices.com";
            }
            if ("A1F83G8C2ARO7P" == marketPlaceTextBox.Text
                || "A1PA6795UKMFR9" == marketPlaceTextBox.Text
                || "A13V1IB3VIYZZH" == marketPlaceTextBox.Text
                || "A1RKKUPIHCS9HS" == marketPlaceTextBox.Text
                || "APJ6JRA9NG5V4" == marketPlaceTextBox.Text
                )
            {
                return "mws-eu.amazonservices.com";
            }
            if ("A21TJRUUN4KGV" == marketPlaceTextBox.Text)
            {
                return "mws.amazonservices.in";
            }
            if ("A1VC38T7YXB528" == marketPlaceTextBox.Text)
            {
                return "mws.amazonservices.jp";
            }
            if ("AAHKV2X7AFYLW" == marketPlaceTextBox.Text)
            {
                return "mws.amazonservices.com.cn";
            }
            if ("A39IBJ37TRP1C6" == marketPlaceTextBox.Text)
            {
                return "mws.amazonservices.com.au";
            }
            return null;
        }


        /// <summary>
        /// Stores the acceptance in the registry under "Agreed" and disables the button, so it
        /// cannot be pressed again while the form is open.
        /// </summary>
        private void agreeButton_Click(object sender, EventArgs e)
        {
            Utils.writeRegistry("Agreed", "true");
            agreeButton.Enabled = false;
            agreeButton.Text = "You accepted the terms already. Please exit if you changed your mind.";
        }

        /// <summary>
        /// Checks the fields in a fixed order: address not empty, port parses, SMTP server not
        /// empty. The first failure returns without adding anything, and its message is shown only
        /// when auto is off. The password is not checked, and duplicates are not detected, so the
        /// same account can be added twice. On success the account is appended and the whole list
        /// is saved again.
        /// </summary>
        private void addEmailButton_Click(object sender, EventArgs e)
        {
            EmailAccount email = new EmailAccount();
            if (String.IsNullOrEmpty(emailTextBox.Text))
            {
                if (!auto)
                {
                    MessageBox.Show("Email address is empty.");
                }
                return;
            }
            email.email = emailTextBox.Text;

            try
            {
                // int.Parse throws on empty text, non-digits or a value beyond the int range, and
                // the catch treats all of these as the same port error.
                email.port = int.Parse(portTextBox.Text);
            }
            catch
            {
                if (!auto)
                {
                    MessageBox.Show("Port must be integer.");
                }
                return;
            }

            if (String.IsNullOrEmpty(smtpTextBox.Text))
            {
                if (!auto)
                {
                    MessageBox.Show("SMTP server is empty.");
                }
                return;
            }

            // A blank login means the address is used as the login, e.g. address "a@b" with an
            // empty login field gives login "a@b".
            if (string.IsNullOrWhiteSpace(emailLoginTextBox.Text))
            {
                email.login = email.email;
            }
            else
            {
                email.login = emailLoginTextBox.Text;
            }
            email.smtp = smtpTextBox.Text;
            email.password = passwordTextBox.Text;
            email.ssl = sslCheckBox.Checked;
            emailListBox.Items.Add(email);
            saveEmailListBox();
        }

        /// <summary>
        /// Copies the list box items into an array in display order, so the saved order matches the
        /// screen. int.TryParse writes 0 into delayInSeconds when the delay text is empty or not an
        /// integer.
        /// </summary>
        public EmailAccounts getEmailsFromListBox()
        {
            List<EmailAccount> accounts = new List<EmailAccount>();
            for (int i = 0; i < emailListBox.Items.Count; i++)
            {
                accounts.Add((EmailAccount)emailListBox.Items[i]);
            }
            EmailAccounts emailAccounts = new EmailAccounts();
            emailAccounts.emails = accounts.ToArray();

            // number of seconds between each email.
            int.TryParse(emailTimeDelayTextBox.Text, out emailAccounts.delayInSeconds);

            return emailAccounts;
        }

        /// <summary>
        /// Always writes the full list rather than a change. The text is serialized first and then
        /// encrypted, so whatever reads the "emails" value must decrypt before it deserializes.
        /// </summary>
        private void saveEmailListBox()
        {
            String ser = Utils.Serialize<EmailAccounts>(getEmailsFromListBox());
            ser = Utils.Encrypt(ser);

            writeRegistry("emails", ser); 
        }

        /// <summary>
        /// Loads the selected account into the editing fields and also makes its address the test
        /// recipient. Update and delete are enabled only while an account is selected.
        /// </summary>
        private void emailListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (emailListBox.SelectedItem != null)
            {
                EmailAccount email = (EmailAccount)emailListBox.SelectedItem;
                smtpTextBox.Text = email.smtp;
                emailTextBox.Text = email.email;
                testEmailTextBox.Text = email.email;
                passwordTextBox.Text = email.password;
                sslCheckBox.Checked = email.ssl;
                // A login equal to the address is shown blank. Adding it again with the blank
                // field falls back to the address, so the stored login stays the same through an
                // edit.
                if (email.email != email.login)
                {
                    emailLoginTextBox.Text = email.login;
                }
                else
                {
                    emailLoginTextBox.Text = "";
                }
                portTextBox.Text = email.port.ToString();
                updateEmailButton.Enabled = true;
                deleteEmailButton.Enabled = true;
            }
            else
            {
                updateEmailButton.Enabled = false;
                deleteEmailButton.Enabled = false;
            }
        }


        /// <summary>
        /// Removes the selected object itself from the list and saves the shortened list.
        /// </summary>
        private void deleteEmailButton_Click(object sender, EventArgs e)
        {
            if (emailListBox.SelectedItem != null)
            {
                emailListBox.Items.Remove(emailListBox.SelectedItem);
                saveEmailListBox();
            }
        }

        private void updateEmailButton_Click(object sender, EventArgs e)
        {
            // Update is an add built from the current fields, then a delete of the selected
            // account once the add has taken them.
            int count = emailListBox.Items.Count;
            addEmailButton_Click(sender, e);
            // addEmailButton_Click returns nothing, so a higher item count is the only sign that
            // validation passed. When validation fails the count is unchanged and the selected
            // account is not deleted.
            if (emailListBox.Items.Count > count)
            {
                deleteEmailButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Sends a plain-text message from the entered address to that same address, using the
        /// login, password and SSL setting as typed. The login goes through unchanged even when
        /// blank, unlike the fallback used when an account is added. The input-check message is
        /// shown even in auto mode; the result messages are shown only when auto is off.
        /// </summary>
        private void testEmailButton_Click(object sender, EventArgs e)
        {
            int port;
            if (String.IsNullOrEmpty(emailTextBox.Text) || string.IsNullOrEmpty(smtpTextBox.Text) || !int.TryParse(portTextBox.Text, out port))
            {
                MessageBox.Show("Please enter correct information above before testing it.");
                return;
            }

            if (Utils.sendEmailUsingSMTP("test email", emailTextBox.Text, "Test Email", emailTextBox.Text, emailLoginTextBox.Text, passwordTextBox.Text, smtpTextBox.Text, port, sslCheckBox.Checked, false, false, null, 0)
                )
            {
                if (!auto)
                {
                    MessageBox.Show("Sent email successful. Please check your email to confirm that.");
                }
            }
            else
            {
                if (!auto)
                {
                    MessageBox.Show("Sent email FAILED. Please double check your settings.");
                }
            }
        }


        /// <summary>
        /// Takes a snapshot of every template control. The ASIN overrides are copied from
        /// asinListBox in display order.
        /// </summary>
        private EmailTemplate getEmailTemplate()
        {
            EmailTemplate et = new EmailTemplate();
            et.subject = subjectTextBox.Text;
            et.body = emailBodyTextBox.Text;
            et.item = emailItemTextBox.Text;
            et.useASIN = asinTemplateCheckBox.Checked;
            et.useAttachment = useAttachmentMetroCheckBox.Checked;
            et.attachment = attachmentMetroTextBox.Text;
            et.useHTML = useHTMLCheckBox.Checked;
            List<ASINEmailTemplate> asins = new List<ASINEmailTemplate>();
            for (int i = 0; i < asinListBox.Items.Count; i++)
            {
                asins.Add((ASINEmailTemplate)asinListBox.Items[i]);
            }
            et.asins = asins.ToArray();

            return et;
        }

        /// <summary>
        /// A non-blank name is required. The template is serialized without encryption, unlike the
        /// account list, and written under EMAIL_TEMPLATES plus the name, so saving under an
        /// existing name overwrites it.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(emailTemplateSetMetroComboBox.Text))
            {
                MessageBox.Show("You must give a name to this template first!");
                return;
            }

            EmailTemplate et = getEmailTemplate();

            writeRegistry(EMAIL_TEMPLATES + emailTemplateSetMetroComboBox.Text, Utils.Serialize<EmailTemplate>(et));

            // The name is kept before the combo box is refreshed from the registry, then selected
            // again by exact match. If it is not found, FindStringExact returns -1, which leaves
            // nothing selected.
            String txt = emailTemplateSetMetroComboBox.Text;
            refreshEmailTemplateFromReg();
            emailTemplateSetMetroComboBox.SelectedIndex = emailTemplateSetMetroComboBox.FindStringExact(txt);            
        }

        private void asinTextBox_TextChanged(object sender, EventArgs e)
        {
            // Save ASIN is enabled only when the trimmed text matches asinReg.
            if (asinReg.IsMatch(asinTextBox.Text.Trim()))
            {
                saveASINButton.Enabled = true;
            }
            else
            {
                saveASINButton.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces or adds: the first entry with the same trimmed ASIN is removed, and the new one
        /// goes to the end of the list, so this path keeps at most one entry per ASIN but changes
        /// the order. Saving the template afterwards needs a template name; without one the list
        /// change stays only in memory.
        /// </summary>
        private void saveASINButton_Click(object sender, EventArgs e)
        {
            object toDel = null;
            for (int i = 0; i < asinListBox.Items.Count; i++)
            {
                if (asinTextBox.Text.Trim() == ((ASINEmailTemplate)asinListBox.Items[i]).asin)
                {
                    toDel = asinListBox.Items[i];
                    break;
                }
            }
            if (toDel != null)
            {
                asinListBox.Items.Remove(toDel);
            }
            ASINEmailTemplate at = new ASINEmailTemplate();
            at.asin = asinTextBox.Text.Trim();
            at.body = asinEmailBodyTextBox.Text;
            at.subject = asinSubjectTextBox.Text;
            at.useAttachment = asinIncludeAttachmentMetroCheckBox.Checked;
            at.attachment = asinAttachmentMetroTextBox.Text;

            // Only excludeOrderRadioButton is stored; when an entry is selected again, the other
            // radio button is set to the opposite value.
            at.excludeOrder = excludeOrderRadioButton.Checked;
            at.sendSpecialEmail = overrideASINCheckBox.Checked;

            asinListBox.Items.Add(at);

            saveButton_Click(sender, e);  // this will save the email template.
        }

        /// <summary>
        /// Sets both radio buttons explicitly, so the pair always matches the stored excludeOrder
        /// value.
        /// </summary>
        private void asinListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (asinListBox.SelectedItem != null)
            {
                deleteASINButton.Enabled = true;
                ASINEmailTemplate at = (ASINEmailTemplate)asinListBox.SelectedItem;
                asinTextBox.Text = at.asin;
                asinSubjectTextBox.Text = at.subject;
                asinEmailBodyTextBox.Text = at.body;
                asinAttachmentMetroTextBox.Text = at.attachment;
                asinIncludeAttachmentMetroCheckBox.Checked = at.useAttachment;

                overrideASINCheckBox.Checked = at.sendSpecialEmail;
                excludeOrderRadioButton.Checked = at.excludeOrder;
                excludeASINRadioButton.Checked = !at.excludeOrder;
            }
            else
            {
                deleteASINButton.Enabled = false;
            }

        }


        private void deleteASINButton_Click(object sender, EventArgs e)
        {
            // The selected items are copied into a separate list first, because removing items
            // from Items changes the SelectedItems collection while it is being enumerated.
            ArrayList lst = new ArrayList();
            lst.AddRange(asinListBox.SelectedItems);
            foreach (Object o in lst)
            {
                asinListBox.Items.Remove(o);
            }
            saveButton_Click(sender, e);   // this will save the email template.
        }

        /// <summary>
        /// Keys each override by its ASIN; when two entries share an ASIN, the later one wins. The
        /// dictionary is rebuilt only when ASIN templates are on; otherwise it keeps its old
        /// content, and the getters ignore it because they check the same check box.
        /// </summary>
        private void rebuildAsinTemplate()
        {
            if (asinTemplateCheckBox.Checked)
            {
                asinTemplate.Clear();
                foreach (ASINEmailTemplate at in asinListBox.Items)
                {
                    asinTemplate[at.asin] = at;
                }
            }
        }

        /// <summary>
        /// Returns the override body only when all four conditions hold: ASIN templates on, ASIN
        /// not null, ASIN known, and the override flag set. Otherwise it returns the general body.
        /// For example, an ASIN that is present but has sendSpecialEmail false gets the general
        /// body, and a null ASIN always does.
        /// </summary>
        private String getEmailBody(String asin)
        {
            if (asinTemplateCheckBox.Checked
                && asin != null
                && asinTemplate.ContainsKey(asin)
                && asinTemplate[asin].sendSpecialEmail)
            {
                return asinTemplate[asin].body;
            }
            return emailBodyTextBox.Text;
        }

        /// <summary>
        /// Uses the same four conditions as getEmailBody, so the subject and the body switch to the
        /// override together.
        /// </summary>
        private String getEmailSubject(String asin)
        {
            if (asinTemplateCheckBox.Checked
               && asin != null
               && asinTemplate.ContainsKey(asin)
               && asinTemplate[asin].sendSpecialEmail)
            {
                return asinTemplate[asin].subject;
            }
            return subjectTextBox.Text;
        }

        /// <summary>
        /// Uses the same conditions again; the override's attachment flag replaces the general
        /// check box even when that flag is false.
        /// </summary>
        private Boolean getEmailIncludeAttachment(String asin)
        {
            if (asinTemplateCheckBox.Checked
              && asin != null
              && asinTemplate.ContainsKey(asin)
              && asinTemplate[asin].sendSpecialEmail)
            {
                return asinTemplate[asin].useAttachment;
            }
            return useAttachmentMetroCheckBox.Checked;
        }

        /// <summary>
        /// Returns the override's attachment path under the same conditions as the attachment flag,
        /// so the path and the flag always come from the same source.
        /// </summary>
        private String getEmailAttachment(String asin)
        {
            if (asinTemplateCheckBox.Checked
              && asin != null
              && asinTemplate.ContainsKey(asin)
              && asinTemplate[asin].sendSpecialEmail)
            {
                return asinTemplate[asin].attachment;
            }
            return attachmentMetroTextBox.Text;
        }

        /// <summary>
        /// Builds the unsubscribe URL from the trimmed merchant ID, the recipient address and a
        /// hash of the two joined together, with each value percent-encoded by UrlEncode.
        /// </summary>
        private string getUnsubscribeLink(string email)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("http://unsubscribe.example/Unsubscribe.aspx?merchantid=");
            sb.Append(UrlEncode(merchantIdTextBox.Text.Trim()));
            sb.Append("&email=");
            sb.Append(UrlEncode(email));
            sb.Append("&hash=");
            sb.Append(UrlEncode(Utils.GetClientSideHash(merchantIdTextBox.Text.Trim() + email)));

            return sb.ToString();
        }

        /// <summary>
        /// Encodes UTF-8 bytes one at a time. ASCII letters, digits and "-_.~/" are kept, and every
        /// other byte becomes "%" plus two uppercase hex digits. For example, a space becomes
        /// "%20", "é" (bytes C3 A9) becomes "%C3%A9", and "/" is kept as is. Null or empty input
        /// gives an empty string.
        /// </summary>
        private String UrlEncode(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return "";
            }

            StringBuilder builder = new StringBuilder();

            string unreservedChars = String.Concat(
                "abcdefghijklmnopqrstuvwxyz",
                "ABCDEFGHIJKLMNOPQRSTUVWXYZ",
                "0123456789",
                "-_.~/");

            foreach (byte cSharpByte in Encoding.UTF8.GetBytes(data))
            {
                // A byte cast to char stays in the range 0–255, and bytes from 128 up are never in
                // the kept set, so they are always escaped.
                Char symbol = (Char)cSharpByte;

                if (unreservedChars.IndexOf(symbol) != -1)
                {
                    builder.Append(symbol);
                }
                else
                {
                    builder.Append('%' + String.Format("{0:X2}", (int)symbol));
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Sends a preview from the selected account. It rebuilds the ASIN dictionary, starts from
        /// the general content, and switches to an ASIN's override when exactly one ASIN is
        /// selected. The message tokens are then filled with fixed text. The recipient is the test
        /// box, or the account's own address when that box is blank.
        /// </summary>
        private void testButton_Click(object sender, EventArgs e)
        {
            if (emailListBox.SelectedItem == null)
            {
                MessageBox.Show("You must select a email account in 'Email server setup tab' first.");
                return;
            }
            
            rebuildAsinTemplate();
            
            HashSet<String> selectedAsin = null;
            if (asinTemplateCheckBox.Checked)
            {
                selectedAsin = new HashSet<string>();
                foreach (ASINEmailTemplate t in asinListBox.SelectedItems)
                {
                    selectedAsin.Add(t.asin);
                }
            }

            String subject = getEmailSubject(null);
            Boolean includeAttach = getEmailIncludeAttachment(null);
            String attachment = getEmailAttachment(null);
            String body = getEmailBody(null);

            // With zero or several ASINs selected, the general content calculated above is kept.
            if (asinListBox.SelectedItems.Count == 1)
            {
                subject = getEmailSubject(((ASINEmailTemplate)asinListBox.SelectedItems[0]).asin);
                body = getEmailBody(((ASINEmailTemplate)asinListBox.SelectedItems[0]).asin);
                attachment = getEmailAttachment(((ASINEmailTemplate)asinListBox.SelectedItems[0]).asin);
                includeAttach = getEmailIncludeAttachment(((ASINEmailTemplate)asinListBox.SelectedItems[0]).asin);
            }

            // The subject gets only the buyer, date and order tokens; <FeedbackLink> and
            // <ItemList> are filled in the body only.
            subject = subject.Replace("<BuyerName>", "$Buyer Name$");
            subject = subject.Replace("<PurchaseDate>", DateTime.Now.ToShortDateString());
            subject = subject.Replace("<OrderId>", "000-1234567-1234567");

            body = body.Replace("<BuyerName>", "$Buyer Name$");
            body = body.Replace("<PurchaseDate>", DateTime.Now.ToShortDateString());
            body = body.Replace("<FeedbackLink>", "http://www.amazon.com/gp/feedback/leave-customer-feedback.html?pageSize=1&order=000-1234567-1234567");
            body = body.Replace("<OrderId>", "000-1234567-1234567");

            EmailAccount selAcc = (EmailAccount)emailListBox.SelectedItem;

            string to = testEmailTextBox.Text.Trim();


            // The unsubscribe link uses the trimmed test box text, and this happens before the
            // blank-recipient fallback below.
            body = body.Replace("<UnsubscribeLink>", getUnsubscribeLink(to));


            // <ItemList> is expanded unless exactly one ASIN is selected and its body differs from
            // the general body, that is, unless an override body is in use. Three rows are built
            // from the item template with the index in each field; for z = 1 the ASIN becomes
            // "1123456789".
            if (body.Contains("<ItemList>")
                && (asinListBox.SelectedItems.Count != 1 || getEmailBody(((ASINEmailTemplate)asinListBox.SelectedItems[0]).asin) == getEmailBody(null)))
            {
                StringBuilder sb = new StringBuilder();
                for (int z = 0; z < 3; z++)
                {
                    String item = emailItemTextBox.Text;
                    item = item.Replace("<ItemTitle>", "Item Title " + z);
                    item = item.Replace("<ASIN>", z + "123456789");
                    item = item.Replace("<ASINReviewLink>", "http://www.amazon.com/review/create-review?asin=" + z + "123456789");
                    item = item.Replace("<ASINDetailLink>", "http://www.amazon.com/gp/product/" + z + "123456789");
                    sb.Append(item);
                }
                body = body.Replace("<ItemList>", sb.ToString());
            }

            // A blank test recipient falls back to the account's own address.
            if (string.IsNullOrWhiteSpace(to))
            {
                to = selAcc.email;
            }

            // Unlike the account test, this send uses the HTML check box and the attachment chosen
            // above.
            if (Utils.sendEmailUsingSMTP(body, to,
                subject, selAcc.email, selAcc.login, selAcc.password, selAcc.smtp, selAcc.port, selAcc.ssl, useHTMLCheckBox.Checked, includeAttach
                , attachment, 0))
            {
                if (!auto)
                {
                    MessageBox.Show("An email is sent to " + to + ", please check.");
                }

            }
            else
            {
                if (!auto)
                {
                    MessageBox.Show("Failed to sent email. Please check your email settings");
                }
            }
        }

        /// <summary>
        /// Keeps the end slider strictly below the start slider. For example, start 10 and end 12
        /// sets end to 9; start 10 and end 5 leaves both as they are. The date range is then
        /// recalculated.
        /// </summary>
        private void getOrdersTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (getOrdersEndTrackBar.Value >= getOrdersTrackBar.Value)
            {
                getOrdersEndTrackBar.Value = getOrdersTrackBar.Value - 1;
            }
            setOrdersDateRange();
        }

        private void dedupTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            // The day count is saved as text under "DedupDay", and fillData compares it with each
            // order's update gap.
            dontSendLabel.Text = "Remove orders created " + dedupTrackBar.Value + " days older than last updated date";
            writeRegistry("DedupDay", dedupTrackBar.Value.ToString());
        }

        /// <summary>
        /// Does nothing while stopped is set. It uses a TalneRio folder under the temp path with
        /// one subfolder per purchase day and one encrypted file per order. Orders that already
        /// have items are skipped here, because fillData has already added their ASIN column.
        /// useCache becomes true only when the folder could be created or read; otherwise results
        /// are fetched but not cached.
        /// </summary>
        private void fillASINData()
        {
            if (!stopped)
            {
                Boolean useCache = false;
                String fullFolder = System.IO.Path.GetTempPath() + "\\TalneRio";
                try
                {
                    if (!System.IO.Directory.Exists(fullFolder))
                    {
                        System.IO.Directory.CreateDirectory(fullFolder);
                    }
                    else
                    {

                        // deleting old days
                        try
                        {
                            foreach (string dir in System.IO.Directory.GetDirectories(fullFolder))
                            {
                                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(dir);
                                // Removes, with all their contents, day folders created more than
                                // five days ago, e.g. a folder created six days ago. Errors during
                                // this cleanup are ignored.
                                if (di.CreationTime < DateTime.Now.AddDays(-5))
                                {
                                    di.Delete(true);
                                }
                            }
                        }
                        catch
                        {
                        }

                    }
                    useCache = true;
                }
                catch
                {

                }

                MarketplaceWebServiceOrders.MarketplaceWebServiceOrdersClient client = getOrderClient();
                foreach (ListViewItem lvi in orderListView.Items)
                {
                    Model.MyOrder order = (Model.MyOrder)lvi.Tag;
                    // The folder name comes from the order's purchase date formatted as yyyyMMdd,
                    // so all orders from one day share a folder.
                    String root = fullFolder + "\\" + order.order.PurchaseDate.ToString("yyyyMMdd");

                    if (order.items == null)
                    {
                        if (System.IO.File.Exists(root + "\\" + order.order.AmazonOrderId + ".txt"))
                        {
                            Model.MyOrder fileOrder = null;

                            try
                            {
                                // Any read, decrypt or deserialize error leaves fileOrder null,
                                // and the order is then fetched from the service.
                                fileOrder = Utils.Deserialize<Model.MyOrder>(Utils.Decrypt(System.IO.File.ReadAllText(root + "\\" + order.order.AmazonOrderId + ".txt")));
                            }
                            catch
                            { }

                            if (fileOrder != null)
                            {
                                order.items = fileOrder.items;
                            }
                        }

                        if (order.items == null)
                        {
                            ListOrderItemsRequest listOrderItemsRequest = new ListOrderItemsRequest();
                            listOrderItemsRequest.SellerId = merchantIdTextBox.Text;
                            listOrderItemsRequest.AmazonOrderId = order.order.AmazonOrderId;
                            ListOrderItemsResponse response = null;

                            // This loop ends with a response, when stopped is set, or at another
                            // error: a throttled call waits about two seconds and retries; other
                            // errors are shown (unless auto) and end the lookup, as in the order calls.
                            while (response == null)
                            {
                                try
                                {
                                    response = client.ListOrderItems(listOrderItemsRequest);
                                    mwsThrottleMetroLabel.Visible = false;
                                }
                                catch (MarketplaceWebServiceOrdersException ex)
                                {
                                    if (ex.ErrorCode == "RequestThrottled")
                                    {
                                        mwsThrottleMetroLabel.Visible = true;
                                        sleep(2);
                                    }
                                    else
                                    {
                                        if (!auto)
                                        {
                                            MessageBox.Show(ex.Message);
                                        }
                                        return;
                                    }
                                    if (stopped)
                                    {
                                        return;
                                    }
                                }
                            }
                            // When the response has no result, items stays null and the row gets
                            // an empty ASIN column.
                            if (response.IsSetListOrderItemsResult())
                            {
                                List<OrderItem> items = response.ListOrderItemsResult.OrderItems;
                                order.items = items;

                                if (useCache)
                                {
                                    try
                                    {
                                        if (!System.IO.Directory.Exists(root))
                                        {
                                            System.IO.Directory.CreateDirectory(root);
                                        }
                                        // Writes the whole order, encrypted, in the same format
                                        // that is read back above. Errors while writing the cache
                                        // are ignored, so a failed write only means the next run
                                        // fetches the order again.
                                        System.IO.File.WriteAllText(root + "\\" + order.order.AmazonOrderId + ".txt",
                                            Utils.Encrypt(Utils.Serialize<Model.MyOrder>(order)));
                                    }
                                    catch
                                    { }
                                }
                            }
                        }

                        // Joins the ASINs with commas, e.g. "A1,B2"; an order with no items gives
                        // an empty string.
                        String strItems = "";
                        if (order.items != null)
                        {
                            foreach (OrderItem item in order.items)
                            {
                                if (!string.IsNullOrWhiteSpace(strItems))
                                {
                                    strItems += ",";
                                }
                                strItems += item.ASIN;
                            }
                        }
                        lvi.SubItems.Add(strItems);
                        // Pumps UI messages so a stop request can set stopped, which is checked
                        // right after each row.
                        Application.DoEvents();
                        if (stopped)
                        {
                            return;
                        }
                    }
                }
            }

        }


        /// <summary>
        /// Calls DoEvents after every 70th order, since count wraps to 0 there. Unless dedup is
        /// ignored, an order is skipped when its update gap in days exceeds the slider value: with
        /// 30, a gap of 31.5 days is skipped and exactly 30 is kept. Each row gets its columns in a
        /// fixed order (ID, purchase date, update date, buyer, feedback, channel, the two tracking
        /// values, then the ASINs when items are known) and keeps the order in Tag for
        /// fillASINData.
        /// </summary>
        private void fillData(List<Model.MyOrder> orderList)
        {
            int count = 0;

            foreach (Model.MyOrder order in orderList)
            {
                count++;
                count %= 70;
                if (count == 0)
                {
                    Application.DoEvents();
                }
                if (!ignoreDedupCheckBox.Checked)
                {
                    TimeSpan ts = order.order.LastUpdateDate - order.order.PurchaseDate;
                    if (ts.TotalDays > dedupTrackBar.Value)
                    {
                        continue;
                    }
                }
                ListViewItem lvi = new ListViewItem();
                lvi.Text = order.order.AmazonOrderId;
                lvi.SubItems.Add(order.order.PurchaseDate.ToShortDateString());
                lvi.SubItems.Add(order.order.LastUpdateDate.ToShortDateString());
                lvi.SubItems.Add(order.order.BuyerName);
                // Orders with no feedback entry get an empty column and those with no tracking
                // entry get "N/A", so every row has the same columns before the ASIN column.
                if (feedback.ContainsKey(order.order.AmazonOrderId))
                {
                    lvi.SubItems.Add(feedback[order.order.AmazonOrderId]);
                }
                else
                {
                    lvi.SubItems.Add("");
                }
                lvi.SubItems.Add(order.order.FulfillmentChannel.ToString());
                if (tracking.ContainsKey(order.order.AmazonOrderId))
                {
                    lvi.SubItems.Add(tracking[order.order.AmazonOrderId].Item1);
                    lvi.SubItems.Add(tracking[order.order.AmazonOrderId].Item2);
                }
                else
                {
                    lvi.SubItems.Add("N/A");
                    lvi.SubItems.Add("N/A");
                }


                lvi.Tag = order;

                if (order.items != null)
                {
                    String strItems = "";
                    foreach (OrderItem item in order.items)
                    {
                        if (!string.IsNullOrWhiteSpace(strItems))
                        {
                            strItems += ",";
                        }
                        strItems += item.ASIN;
                    }
                    lvi.SubItems.Add(strItems);
                }
                orderListView.Items.Add(lvi);
            }
            Application.DoEvents();
            // Item lookup runs only after all rows are in the list, because fillASINData walks
            // orderListView.Items.
            fillASINData();
        }

        /// <summary>
        /// Waits about i seconds in 100 ms steps while pumping messages, and ends early once
        /// stopped is set; sleep(2) is 20 steps.
        /// </summary>
        private void sleep(int i)
        {

            for (int x = 0; x < i * 10; x++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
                if (stopped)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the Orders client from the endpoint and the key text boxes, using the
        /// application's product name and version as its identity.
        /// </summary>
        private MarketplaceWebServiceOrders.MarketplaceWebServiceOrdersClient getOrderClient()
        {
            MarketplaceWebServiceOrdersConfig config = new MarketplaceWebServiceOrdersConfig();
            config.ServiceURL = "https://" + getEndpoint();
            return new MarketplaceWebServiceOrders.MarketplaceWebServiceOrdersClient(awsKeyTextBox.Text, secretKeyTextBox.Text, Application.ProductName, Application.ProductVersion, config);
        }


        /// <summary>
        /// Uses the same endpoint, keys and identity as getOrderClient, so both clients always
        /// target the same marketplace host.
        /// </summary>
        private MarketplaceWebService.MarketplaceWebService getMarketplaceWebServiceClient()
        {
            MarketplaceWebServiceConfig config = new MarketplaceWebServiceConfig();
            config.ServiceURL = "https://" + getEndpoint();
            return new MarketplaceWebService.MarketplaceWebServiceClient(awsKeyTextBox.Text, secretKeyTextBox.Text, Application.ProductName, Application.ProductVersion, config);
        }

    }
}
