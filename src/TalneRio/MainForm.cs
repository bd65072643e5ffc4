/*
 * Loads per-marketplace settings from the current user's registry into the form. It keeps a
 * license and a blacklist current through asynchronous requests to a JSON endpoint, and it can
 * start an order fetch unattended when launched with command-line arguments. The constructor
 * applies the saved language and reads the arguments, and MainForm_Load sets the marketplace id.
 * The instance readRegistry and writeRegistry key on that marketplace id, so every setting is
 * scoped to it. LoadFromReg decrypts stored values and restores control states, then decides
 * whether to ask for a new license or refresh the blacklist. The two download callbacks store the
 * server replies back in the registry, encrypted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MarketplaceWebService;
using MarketplaceWebServiceOrders;
using MarketplaceWebServiceOrders.Model;
using System.Security.Cryptography;
using Newtonsoft.Json;
using System.Globalization;
using System.Text.RegularExpressions;
using MetroFramework.Controls;
using System.Threading;
using MarketplaceWebService.Model;
using System.IO.Compression;
using System.Security.Authentication;
using MetroFramework.Forms;
using System.Web;
using System.Net;

namespace TalneRio
{
    public partial class MainForm : MetroForm
    {
        /// <summary>
        /// Host for license and blacklist requests; each URL is built as https plus this host plus
        /// /JSON.aspx with a function query parameter.
        /// </summary>
        private const string HOSTURL = "license-server.example";
        /// <summary>
        /// Prefix of registry value names that hold email template sets; the rest of the value name
        /// is the set name shown in the template combo box.
        /// </summary>
        private const string EMAIL_TEMPLATES = "emailtemplates";

        /// <summary>
        /// Run-mode flags set only by the constructor from the arguments; SaveOrders or SendEmail
        /// makes MainForm_Load start the order fetch, and auto suppresses message boxes such as the
        /// one in loadEmailTemplateFromString.
        /// </summary>
        private bool SaveOrders = false;
        private bool SendEmail = false;
        private bool realEmail = false;
        private bool auto = false;
        /// <summary>
        /// Output file for SaveOrders mode, taken from the second argument or else named after
        /// today's date in yyyy-MM-dd form with a .txt extension.
        /// </summary>
        String ordersFilename = "";

        /// <summary>
        /// Matches exactly ten uppercase letters or digits: "B00ABC1234" passes, while lowercase
        /// text or nine characters fails.
        /// </summary>
        Regex asinReg = new Regex("^[0-9A-Z]{10}$");
        Dictionary<string, ASINEmailTemplate> asinTemplate = new Dictionary<string, ASINEmailTemplate>();

        /// <summary>
        /// Stays null until read from the registry or downloaded; LoadFromReg treats null the same
        /// as a stale blacklist and requests a new one.
        /// </summary>
        Blacklist blacklist = null;
        /// <summary>
        /// When true, getLicense returns a generous license without touching the registry, and none
        /// of the license or blacklist requests is sent.
        /// </summary>
        bool FREE = false;

        string nextToken;
        int nextEmail;
        TrackingCredentials trackingCredentials;
        bool stopped = true;
        HashSet<string> history = new HashSet<string>();
        Dictionary<string, Tuple<string, string>> tracking = new Dictionary<string, Tuple<string, string>>();
        Dictionary<string, string> feedback = new Dictionary<string, string>();
        int sortColumn = -1;
        HashSet<string> requestedReport = new HashSet<string>();
        bool getMoreFeedbackMode = true;

        public MainForm(string[] args)
        {
            // Uses the Utils registry reader, not the instance one, because the instance reader
            // keys on marketPlaceTextBox, which exists only after InitializeComponent.
            string language = Utils.readRegistry("language");

            if (!string.IsNullOrWhiteSpace(language))
            {
                // The culture is set before InitializeComponent so the localized resources loaded
                // there follow the saved language.
                CultureInfo ci = new CultureInfo(language);
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
            }

            InitializeComponent();

            if (args != null && args.Length > 0)
            {
                // Argument names are compared case-sensitively; any other first argument leaves
                // the form in interactive mode.
                if (args[0] == "SaveOrders")
                {
                    auto = true;
                    SaveOrders = true;

                    if (args.Length > 1)
                    {
                        ordersFilename = args[1];
                    }
                    else
                    {
                        ordersFilename = DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                    }
                }
                else if (args[0] == "SendEmail")
                {
                    auto = true;
                    SendEmail = true;
                    if (args.Length > 1)
                    {
                        if (args[1] == "true")
                        {
                            realEmail = true;
                        }
                    }
                }
            }
        }

        private void writeRegistry(string name, string value)
        {
            try
            {
                // Each marketplace id gets its own subkey, so keys and licenses saved for one
                // marketplace do not show under another.
                Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TalneRio\" + marketPlaceTextBox.Text, true);

                if (k == null)
                {
                    // A missing key is created, closed and reopened writable before the value is
                    // set.
                    Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\TalneRio\" + marketPlaceTextBox.Text).Close();
                    k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TalneRio\" + marketPlaceTextBox.Text, true);
                }

                // A blank value deletes the name instead of storing it; the false argument avoids
                // an error when the name is absent, and any registry failure is silently dropped.
                if (string.IsNullOrWhiteSpace(value))
                {
                    k.DeleteValue(name, false);
                }
                else
                {
                    k.SetValue(name, value, Microsoft.Win32.RegistryValueKind.String);
                }
                k.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns "" when the key or value is missing, when the value is not a string (the as-cast
        /// yields null), or when access throws, so callers only need to test for empty.
        /// </summary>
        private string readRegistry(string name)
        {
            try
            {
                Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TalneRio\" + marketPlaceTextBox.Text);
                if (k != null)
                {
                    var s = k.GetValue(name) as string;
                    k.Close();
                    if (s != null) return s;
                }
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Never returns null: a stored license is used only if it decrypts, deserializes and
        /// passes isValid; otherwise a fallback is built, and any exception also ends in the
        /// fallback.
        /// </summary>
        private FeedbackLicense getLicense()
        {
            if (!FREE)
            {
                // The value name carries the merchant id, so each merchant under a marketplace
                // keeps a separate license.
                String s = Utils.Decrypt(readRegistry("license" + merchantIdTextBox.Text));
                try
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        FeedbackLicense license = Utils.Deserialize<FeedbackLicense>(s);
                        // licenseExp is set to the current time before isValid runs, so the stored
                        // value of that field plays no part in the check.
                        license.licenseExp = DateTime.Now;

                        //If current time is valid, good, If not, set them back to free
                        if (license.isValid())
                        {
                            return license;
                        }
                    }
                }
                catch
                {

                }

                // Fallback license expires now and leaves level and left at their defaults, but it
                // carries the merchant id and the machine fingerprint so the request in
                // LoadFromReg can identify this client.
                return new FeedbackLicense() { exp = DateTime.Now, licenseExp = DateTime.Now, merchantId = merchantIdTextBox.Text, signature = FingerPrint.Value() };
            }
            else
            {
                // FREE mode: ten-year expiry, level 4 and a very large left count.
                return new FeedbackLicense() { exp = DateTime.Now.AddYears(10), licenseExp = DateTime.Now.AddYears(10), merchantId = merchantIdTextBox.Text, left = 99999999, level = 4, signature = FingerPrint.Value() };
            }
        }

        /// <summary>
        /// Fills the form from the registry, decrypting the credential values; each setting is
        /// parsed separately, and a failure only leaves that control at its current value.
        /// </summary>
        private void LoadFromReg()
        {
            awsKeyTextBox.Text = Utils.Decrypt(readRegistry("AWSKey"));
            secretKeyTextBox.Text = Utils.Decrypt(readRegistry("SecretKey"));
            merchantIdTextBox.Text = Utils.Decrypt(readRegistry("MerchantId"));

            upsAccessTokenTextBox.Text = Utils.Decrypt(readRegistry("UPSAccessToken"));
            upsUserNameTextBox.Text = Utils.Decrypt(readRegistry("UPSUserName"));
            upsPasswordTextBox.Text = Utils.Decrypt(readRegistry("UPSPassword"));
            fedexKeyTextBox.Text = Utils.Decrypt(readRegistry("FedexKey"));
            fedexPasswordTextBox.Text = Utils.Decrypt(readRegistry("FedexPassword"));
            uspsUserIDTextBox.Text = Utils.Decrypt(readRegistry("USPSUserID"));

            string getOrdersTab = readRegistry("getOrdersTab");
            int getOrdersTabIndex = 0;
            int.TryParse(getOrdersTab, out getOrdersTabIndex);
            getOrderTabControl.SelectedIndex = getOrdersTabIndex;

            // A refresh is requested when anything has been sent, when the level is zero or below,
            // or when fewer than two days remain; for example, an expiry 1.5 days away triggers a
            // request.
            FeedbackLicense license = getLicense();

            //refresh license unless it is active, not sent today and has 2 days or more left
            if (license == null || license.sent > 0 || license.level <= 0 || (license.exp - DateTime.Now).TotalDays < 2)
            {
                // The hash covers merchantId, level, sent and signature concatenated in that
                // order, and the whole serialized license travels URL-encoded as the token.
                license.hash = Utils.GetClientSideHash(license.merchantId + license.level + license.sent + license.signature);
                //no return, will update UI, no harm if fail
                WebClient wc = new WebClient();
                wc.DownloadStringCompleted += wc_DownloadStringCompleted;
                String targetURL = "https://" + HOSTURL + "/JSON.aspx?function=getlicense&token=" + UrlEncode(Utils.Serialize(license));
                if (!FREE)
                {
                    wc.DownloadStringAsync(new Uri(targetURL));
                }
            }
            else if (license.level >= 2)
            {
                String s = readRegistry("blacklist");

                if (!string.IsNullOrEmpty(s))
                {
                    try
                    {
                        blacklist = Utils.Deserialize<Blacklist>(Utils.Decrypt(s));
                    }
                    catch
                    {

                    }
                }

                //0.25 days = 6 hours
                if (blacklist == null || blacklist.checktime.AddHours(6) < DateTime.Now)
                {
                    //no return, will update UI, no harm if fail
                    WebClient wc2 = new WebClient();
                    wc2.DownloadStringCompleted += wc2_DownloadStringCompleted;
                    // The merchant id is trimmed both in the query and in the hash that serves as
                    // the token, so stray spaces in the text box do not change either.
                    String url = "https://" + HOSTURL + "/JSON.aspx?function=getblacklist&merchantid=" + merchantIdTextBox.Text.Trim() + "&token=" + UrlEncode(Utils.GetClientSideHash(merchantIdTextBox.Text.Trim()));
                    if (!FREE)
                    {
                        wc2.DownloadStringAsync(new Uri(url));
                    }
                }
            }

            dedupFileTextBox.Text = readRegistry("dedupFile");
            feedFilesFolderTextBox.Text = readRegistry("feedFilesFolder");
            trackingFileTextBox.Text = readRegistry("trackingFile");
            //load from registry

            String emails = readRegistry("emails").Trim();

            // The stored account list is encrypted serialized EmailAccounts; if decryption or
            // parsing fails, the list stays empty and the delay box keeps its old text.
            if (!string.IsNullOrEmpty(emails))
            {
                emailListBox.Items.Clear();
                try
                {
                    emails = Utils.Decrypt(emails);
                    EmailAccounts accs = Utils.Deserialize<EmailAccounts>(emails);
                    EmailAccount[] emailArray = accs.emails;
                    emailListBox.Items.AddRange(emailArray);
                    emailTimeDelayTextBox.Text = accs.delayInSeconds.ToString();
                }
                catch
                {

                }
            }
            else
            {
                emailListBox.Items.Clear();
            }

            // bool.Parse accepts "true" or "false" in any letter case; an empty or other value
            // throws and selects blacklist mode.
            string whitelistMode = readRegistry("WhitelistMode");
            try
            {
                whitelistRadioButton.Checked = bool.Parse(whitelistMode);
            }
            catch
            {
                blacklistRadioButton.Checked = true;
            }

            string useServerTracking = readRegistry("useServerTrackingCred");
            try
            {
                // On a parse failure this checkbox keeps its designer state, unlike
                // trackingCheckBox below, which is forced off.
                useServerTrackingCheckBox.Checked = bool.Parse(useServerTracking);
            }
            catch
            {
            }

            string useTracking = readRegistry("UseTracking");
            try
            {
                trackingCheckBox.Checked = bool.Parse(useTracking);
            }
            catch
            {
                trackingCheckBox.Checked = false;
            }

            string getOrdersDate = readRegistry("GetOrdersDate");

            try
            {
                // Both a non-numeric string and a number outside the track bar's range throw here,
                // so the bar keeps its previous value.
                getOrdersTrackBar.Value = int.Parse(getOrdersDate);
            }
            catch
            {

            }

            string getOrdersDateEnd = readRegistry("GetOrdersDateEnd");

            try
            {
                getOrdersEndTrackBar.Value = int.Parse(getOrdersDateEnd);
            }
            catch
            {

            }

            // Runs after both bars are restored so the range is computed from the saved start and
            // end together.
            setOrdersDateRange();

            string dedupDay = readRegistry("DedupDay");

            try
            {
                dedupTrackBar.Value = int.Parse(dedupDay);
                // The scroll handler is called directly with null arguments to refresh whatever
                // depends on the bar, but only when the saved value was applied.
                dedupTrackBar_Scroll(null, null);
            }
            catch
            {

            }

            string fulfillmentChannel = readRegistry("fulfillmentChannel");
            try
            {
                // Only the exact strings "mfn" and "afn" select a single channel; empty or any
                // other text selects both.
                if ("mfn" == fulfillmentChannel)
                {
                    mfnRadioButton.Checked = true;
                }
                else if ("afn" == fulfillmentChannel)
                {
                    fbaRadioButton.Checked = true;
                }
                else
                {
                    bothRadioButton.Checked = true;
                }
            }
            catch
            {

            }

            // The combo box must be filled before the saved template name can be matched against
            // it.
            refreshEmailTemplateFromReg();

            String selectedTemplate = readRegistry("selectedEmailTemplate");
            //reselect the email template;
            if (emailTemplateSetMetroComboBox.Items.Count > 0)
            {
                // If the saved name is not in the list, the first template set is selected
                // instead.
                int index = emailTemplateSetMetroComboBox.FindStringExact(selectedTemplate);
                if (index >= 0)
                {
                    emailTemplateSetMetroComboBox.SelectedIndex = index;
                }
                else
                {
                    emailTemplateSetMetroComboBox.SelectedIndex = 0;
                }
            }


            int tabSelected = 0;
            // TryParse leaves 0 on an empty or non-numeric value, so the first tab opens.
            try { int.TryParse(readRegistry("tabSelected"), out tabSelected); }
            catch { }
            mainTabControl.SelectedIndex = tabSelected;
        }

        /// <summary>
        /// Refresh email template comboBox
        /// </summary>
        private void refreshEmailTemplateFromReg()
        {
            // Clearing first lets this be called again without duplicating entries.
            emailTemplateSetMetroComboBox.Items.Clear();

            Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TalneRio\" + marketPlaceTextBox.Text); ;

            if (k != null)
            {
                foreach (string name in k.GetValueNames())
                {
                    if (name.StartsWith(EMAIL_TEMPLATES))
                    {
                        // A value named exactly with the prefix yields an empty set name in the
                        // list.
                        string template = name.Substring(EMAIL_TEMPLATES.Length);
                        emailTemplateSetMetroComboBox.Items.Add(template);
                    }
                }
                k.Close();
            }
        }

        /// <summary>
        /// Reading e.Result throws when the download failed, and the catch drops it, leaving the
        /// current blacklist unchanged.
        /// </summary>
        void wc2_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            try
            {
                string s = e.Result;
                if (!string.IsNullOrEmpty(s))
                {
                    blacklist = Utils.Deserialize<Blacklist>(s);
                    // checktime is stamped with local time on arrival, so the six-hour cache in
                    // LoadFromReg counts from this moment.
                    blacklist.checktime = DateTime.Now;
                    writeRegistry("blacklist", Utils.Encrypt(Utils.Serialize<Blacklist>(blacklist)));
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the editor from one serialized template set; on failure the fields already
        /// assigned keep their new values, and a message appears only outside auto mode.
        /// </summary>
        private void loadEmailTemplateFromString(String data)
        {
            try
            {
                EmailTemplate et = Utils.Deserialize<EmailTemplate>(data);
                subjectTextBox.Text = et.subject;
                emailBodyTextBox.Text = et.body;
                emailItemTextBox.Text = et.item;
                asinTemplateCheckBox.Checked = et.useASIN;
                useHTMLCheckBox.Checked = et.useHTML;
                attachmentMetroTextBox.Text = et.attachment;
                useAttachmentMetroCheckBox.Checked = et.useAttachment;

                // The ASIN list is replaced rather than merged; a null asins array throws and
                // falls into the catch.
                asinListBox.Items.Clear();
                foreach (ASINEmailTemplate item in et.asins)
                {
                    asinListBox.Items.Add(item);
                }
            }
            catch
            {
                if (!auto)
                    MessageBox.Show("Sorry, load email template failed.");
            }
        }

        /// <summary>
        /// Only a reply that passes isValid is stored, as the raw reply string encrypted, which
        /// matches how getLicense decrypts and deserializes it.
        /// </summary>
        void wc_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            try
            {
                string s = e.Result;
                if (!string.IsNullOrEmpty(s))
                {
                    FeedbackLicense license = Utils.Deserialize<FeedbackLicense>(s);
                    if (license.isValid())
                    {
                        // The value name uses the merchant id from the reply, not from the text
                        // box.
                        writeRegistry("license" + license.merchantId, Utils.Encrypt(s));
                        // Levels below 4 clear the ASIN template option on the form.
                        if (license.level < 4)
                        {
                            asinTemplateCheckBox.Checked = false;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = "TalneRio v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            labelVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // The marketplace id is read through Utils first, because every instance registry call
            // keys on this text box.
            marketPlaceTextBox.Text = Utils.readRegistry("MarketplaceId");
            reportEndDateTimePicker.Value = DateTime.Now;
            reportStartDateTimePicker.Value = DateTime.Now.AddDays(-7);

            // Each known marketplace id checks its matching country radio button; an unknown or
            // empty id falls through to the US button.
            switch (marketPlaceTextBox.Text)
            {
                case "A1F83G8C2ARO7P":
                    ukRadioButton.Checked = true;
                    break;
                case "A1PA6795UKMFR9":
                    deRadioButton.Checked = true;
                    break;
                case "A13V1IB3VIYZZH":
                    frRadioButton.Checked = true;
                    break;
                case "A1RKKUPIHCS9HS":
                    esRadioButton.Checked = true;
                    break;
                case "APJ6JRA9NG5V4":
                    itRadioButton.Checked = true;
                    break;
                case "A21TJRUUN4KGV":
                    inRadioButton.Checked = true;
                    break;
                case "A1VC38T7YXB528":
                    jpRadioButton.Checked = true;
                    break;
                case "A2EUQ1WTGCTBG2":
                    caRadioButton.Checked = true;
                    break;
                case "AAHKV2X7AFYLW":
                    cnRadioButton.Checked = true;
                    break;
                case "ATVPDKIKX0DER":
                default:
                    usRadioButton.Checked = true;
                    break;
            }

            //already agreed
            if (Utils.readRegistry("Agreed") == "true")
            {
                agreeButton.Enabled = false;
                agreeButton.Text = "You accepted the terms already. Please exit if you changed your mind.";
            }
            // In either automated mode the order fetch starts right after loading, without user
            // input.
            if (SaveOrders || SendEmail)
            {
                //fetch feed report
                getOrdersButton_Click(null, null);
            }
        }

        private void mwsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://developer.amazonservices.com/index.html");
        }

        private void saveAWSButton_Click(object sender, EventArgs e)
        {
            writeRegistry("AWSKey", Utils.Encrypt(awsKeyTextBox.Text.Trim()));
        }

        private void saveSecretButton_Click(object sender, EventArgs e)
        {
            writeRegistry("SecretKey", Utils.Encrypt(secretKeyTextBox.Text.Trim()));
        }

        private void saveMerchantIdButton_Click(object sender, EventArgs e)
        {
            // The merchant id is saved before getLicense runs, and the license it builds carries
            // the new id from the text box.
            writeRegistry("MerchantId", Utils.Encrypt(merchantIdTextBox.Text.Trim()));

            FeedbackLicense license = getLicense();
            // Builds the same hash and token as LoadFromReg, but asks for a license on every save,
            // whatever the current license state.
            license.hash = Utils.GetClientSideHash(license.merchantId + license.level + license.sent + license.signature);
            WebClient wc = new WebClient();
            wc.DownloadStringCompleted += wc_DownloadStringCompleted;
            String targetURL = "https://" + HOSTURL + "/JSON.aspx?function=getlicense&token=" + UrlEncode(Utils.Serialize<FeedbackLicense>(license));
            if (!FREE)
            {
                wc.DownloadStringAsync(new Uri(targetURL));
            }
        }
    }
}
